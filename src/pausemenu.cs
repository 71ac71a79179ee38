using UnityEngine;

[System.Serializable]
public class pausemenu : MonoBehaviour {

	/// <summary>
	/// Static switch for the pause menu's buttons; levelsecme clears it before it loads level 1.
	/// </summary>
	public static bool GUIEnabled;
}
