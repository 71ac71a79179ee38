// Stand-in for the Unity engine, which can't run here: not Unity, only the members that src/ calls,
// kept plain so the scripts build and run. The host's part (example/) fills PlayerPrefs, sets the
// screen and the frame's click, and reads back what was drawn and which scene was asked for.
using System.Collections.Generic;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	/// <summary>
	/// A blank placeholder picture; only its name tells it apart.
	/// </summary>
	public class Texture2D {
		public string name;
	}

	public class GUISkin {
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height){
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public static class Screen {
		public static int width, height;
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class PlayerPrefs {
		public static Dictionary<string, int> saved = new Dictionary<string, int>();

		/// <summary>
		/// The saved value, 0 for a key never saved.
		/// </summary>
		public static int GetInt (string key){
			return saved.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetInt (string key, int value){
			saved[key] = value;
		}
	}

	public static class GUI {
		public static GUISkin skin;

		/// <summary>
		/// Where the player clicks in this frame, in screen pixels; null for no click.
		/// </summary>
		public static (float x, float y)? click;

		/// <summary>
		/// Each button drawn in the frame, in order, with its picture.
		/// </summary>
		public static List<(Rect rect, Texture2D image)> drawn = new List<(Rect, Texture2D)>();

		/// <summary>
		/// Draws the button and returns true only when the frame's click falls in its rect.
		/// </summary>
		public static bool Button (Rect rect, Texture2D image){
			drawn.Add((rect, image));
			return click is (float x, float y) && x >= rect.x && x < rect.x + rect.width
				&& y >= rect.y && y < rect.y + rect.height;
		}
	}

	public static class Application {
		/// <summary>
		/// The scene last asked for; null when none was. Scenes are not loaded.
		/// </summary>
		public static string loadedLevel;

		public static void LoadLevel (string name){
			loadedLevel = name;
		}
	}
}
