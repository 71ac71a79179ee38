// Plays the engine's part for one frame: creates the two scripts as a scene would, fills the
// inspector fields, takes saved progress, the click and the switch from the command line as
// key=value words, runs Start, Update and OnGUI, then prints what came of it.
using System;
using System.Linq;
using UnityEngine;

public static class Program {

	public static void Main (string[] args){
		Run(args);
		Console.WriteLine("time scale: " + Time.timeScale);
		var banner = AdmobCall.banner;
		Console.WriteLine($"banner: {banner.adUnitId}, {banner.size}, {banner.position}, test devices: {string.Join(", ", banner.testDevices)}");
		foreach (var (rect, image) in GUI.drawn)
			Console.WriteLine($"button {image.name} at ({rect.x:0.##}, {rect.y:0.##}) sized {rect.width:0.##}x{rect.height:0.##}");
		Console.WriteLine("scene loaded: " + (Application.loadedLevel ?? "none"));
		Console.WriteLine("pausemenu.GUIEnabled: " + pausemenu.GUIEnabled);
	}

	/// <summary>
	/// Sets up the scene and the frame from the key=value words and runs it; returns the level-select screen.
	/// </summary>
	public static levelsecme Run (string[] args){
		var screen = new levelsecme();
		var ad = new admobreklam();
		foreach (var field in typeof(levelsecme).GetFields().Where(f => f.FieldType == typeof(Texture2D)))
			field.SetValue(screen, new Texture2D { name = field.Name });
		screen.skinGui = new GUISkin();
		Screen.width = 1000;
		Screen.height = 600;

		foreach (var word in args) {
			var parts = word.Split('=', 2);
			var point = parts.Length == 2 ? parts[1].Split(',') : new string[0];
			if (parts.Length == 2 && int.TryParse(parts[1], out var saved))
				PlayerPrefs.SetInt(parts[0], saved);
			else if (parts[0] == "click" && point.Length == 2 && float.TryParse(point[0], out var x) && float.TryParse(point[1], out var y))
				GUI.click = (x, y);
			else if (parts[0] == "GUIEnabled" && parts.Length == 2 && bool.TryParse(parts[1], out var enabled))
				screen.GUIEnabled = enabled;
			else
				Console.WriteLine("ignored: " + word);
		}

		// As the engine does, an exception in one call is reported and the frame goes on.
		foreach (Action call in new Action[] { screen.Start, ad.Start, screen.Update, ad.Update, screen.OnGUI }) {
			try { call(); }
			catch (Exception e) { Console.WriteLine($"exception in {call.Target.GetType().Name}.{call.Method.Name}: {e.Message}"); }
		}
		return screen;
	}
}
