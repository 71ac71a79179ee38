/*
 * Drives a level-select screen with 20 level buttons and a home button. Start resets the time
 * scale and unlocks entries of the static level array from the saved "Score" value. Every frame,
 * Update picks each button's texture from that level's saved star count and then covers
 * still-locked buttons with the locked texture. OnGUI draws the buttons in a 5-by-4 grid and loads
 * a scene only when that button's unlock flag is set.
 */
using UnityEngine;

[System.Serializable]
public class levelsecme : MonoBehaviour {

	/// <summary>
	/// When false, OnGUI still assigns the skin but draws no buttons.
	/// </summary>
	public bool GUIEnabled = true;
	/// <summary>
	/// lockedlevel is copied over gui2 to gui20 each frame for buttons whose unlock flag is false.
	/// guihome is the home button's image.
	/// </summary>
	public Texture2D lockedlevel, guihome, guinext;
	public GUISkin skinGui;

	/// <summary>
	/// guiN is the texture actually drawn on button N. Its a, b, c and d variants are picked by
	/// yildizEkle for stored values 0, 1, 2 and 3.
	/// </summary>
	public Texture2D gui1, gui1a, gui1b, gui1c, gui1d;
	public Texture2D gui2, gui2a, gui2b, gui2c, gui2d;
	public Texture2D gui3, gui3a, gui3b, gui3c, gui3d;
	public Texture2D gui4, gui4a, gui4b, gui4c, gui4d;
	public Texture2D gui5, gui5a, gui5b, gui5c, gui5d;
	public Texture2D gui6, gui6a, gui6b, gui6c, gui6d;
	public Texture2D gui7, gui7a, gui7b, gui7c, gui7d;
	public Texture2D gui8, gui8a, gui8b, gui8c, gui8d;
	public Texture2D gui9, gui9a, gui9b, gui9c, gui9d;
	public Texture2D gui10, gui10a, gui10b, gui10c, gui10d;
	public Texture2D gui11, gui11a, gui11b, gui11c, gui11d;
	public Texture2D gui12, gui12a, gui12b, gui12c, gui12d;
	public Texture2D gui13, gui13a, gui13b, gui13c, gui13d;
	public Texture2D gui14, gui14a, gui14b, gui14c, gui14d;
	public Texture2D gui15, gui15a, gui15b, gui15c, gui15d;
	public Texture2D gui16, gui16a, gui16b, gui16c, gui16d;
	public Texture2D gui17, gui17a, gui17b, gui17c, gui17d;
	public Texture2D gui18, gui18a, gui18b, gui18c, gui18d;
	public Texture2D gui19, gui19a, gui19b, gui19c, gui19d;
	public Texture2D gui20, gui20a, gui20b, gui20c, gui20d;
	
	/// <summary>
	/// The array is static, so it is shared by every instance and keeps its values across scene
	/// loads. level[i] gates button i+2, and button 1 has no gate.
	/// </summary>
	public static bool[] level = new bool[20];

	public virtual void  Start (){
		// Time.timeScale is a global setting that persists across scene loads, so it is set back
		// to normal speed here.
		Time.timeScale = 1;
		LevelLoad();
	}
	
	public virtual void  Update (){
		// Star textures are assigned first so that the locked-texture checks below can overwrite
		// them in the same frame.
		yildizEkle();

		// The index is one less than the button's number minus one. For example, with Score = 2,
		// level[0] and level[1] are true and level[2] is false, so gui2 and gui3 keep their star
		// textures while gui4 shows lockedlevel.
		if(!level[0])
        gui2 = lockedlevel;
		if(!level[1])
		gui3 = lockedlevel;
		if(!level[2])
		gui4 = lockedlevel;
		if(!level[3])
		gui5 = lockedlevel;
		
		if(!level[4])
		gui6 = lockedlevel;
		if(!level[5])
		gui7 = lockedlevel;
		if(!level[6])
		gui8 = lockedlevel;
		if(!level[7])
		gui9 = lockedlevel;
		
		if(!level[8])
		gui10 = lockedlevel;
		if(!level[9])
		gui11 = lockedlevel;
		if(!level[10])
		gui12 = lockedlevel;
		if(!level[11])
		gui13 = lockedlevel;
		
		if(!level[12])
		gui14 = lockedlevel;
		if(!level[13])
		gui15 = lockedlevel;
		if(!level[14])
		gui16 = lockedlevel;
		if(!level[15])
		gui17 = lockedlevel;
		
		if(!level[16])
		gui18 = lockedlevel;
		if(!level[17])
		gui19 = lockedlevel;
		if(!level[18])
		gui20 = lockedlevel;
	}
	
	public virtual void  OnGUI (){
	
		GUI.skin = skinGui;
		
		if(GUIEnabled){
		
        // Sizes are fractions of the screen, so the layout scales with resolution. On a
        // 1000-pixel-wide screen, the home button's left edge is at 200 and the level columns
        // start at 300, 400, 500, 600 and 700. Each button is 94.5 pixels wide.
        if(GUI.Button(new Rect(Screen.width*0.5f - Screen.width*0.3f,Screen.height*0.5f-Screen.height*0.34f, Screen.width*0.0945f, Screen.height*0.165f), guihome)) 
		{
			Application.LoadLevel("MainMenu");
		}
		// The first row sits at 0.16 of the screen height. Later rows step down by 0.17 of the
		// height, which leaves a 0.005 gap below each 0.165-tall button.
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.2f,Screen.height*0.5f-Screen.height*0.34f, Screen.width*0.0945f, Screen.height*0.165f), gui1)) {
        // Only the first level's button also clears the static GUIEnabled flag on pausemenu before
        // loading its scene.
        pausemenu.GUIEnabled = false;
        Application.LoadLevel("level1");
        }
		// GUI.Button is evaluated before the unlock flag, so a locked button is still drawn and
		// can be clicked, but the load is skipped. Swapping the operands would hide locked buttons
		// altogether through short-circuiting.
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.1f,Screen.height*0.5f-Screen.height*0.34f, Screen.width*0.0945f, Screen.height*0.165f), gui2) && level[0]){Application.LoadLevel("level2");}
		if(GUI.Button(new  Rect(Screen.width*0.5f,Screen.height*0.5f-Screen.height*0.34f, Screen.width*0.0945f, Screen.height*0.165f), gui3) && level[1]){Application.LoadLevel("level3");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.1f,Screen.height*0.5f-Screen.height*0.34f, Screen.width*0.0945f, Screen.height*0.165f), gui4) && level[2]){Application.LoadLevel("level4");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.2f,Screen.height*0.5f-Screen.height*0.34f, Screen.width*0.0945f, Screen.height*0.165f), gui5) && level[3]){Application.LoadLevel("level5");}
		
		// The second row's columns start at -0.2 of the width rather than -0.3, because the home
		// button takes that slot only in the first row.
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.2f,Screen.height*0.5f-Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui6) && level[4]){Application.LoadLevel("level6");}
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.1f,Screen.height*0.5f-Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui7) && level[5]){Application.LoadLevel("level7");}
		if(GUI.Button(new  Rect(Screen.width*0.5f,Screen.height*0.5f-Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui8) && level[6]){Application.LoadLevel("level8");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.1f,Screen.height*0.5f-Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui9) && level[7]){Application.LoadLevel("level9");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.2f,Screen.height*0.5f-Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui10) && level[8]){Application.LoadLevel("level10");}

		// The third row's top edge is exactly at the vertical centre of the screen.
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.2f,Screen.height*0.5f, Screen.width*0.0945f, Screen.height*0.165f), gui11) && level[9]){Application.LoadLevel("level11");}
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.1f,Screen.height*0.5f, Screen.width*0.0945f, Screen.height*0.165f), gui12) && level[10]){Application.LoadLevel("level12");}
		if(GUI.Button(new  Rect(Screen.width*0.5f,Screen.height*0.5f, Screen.width*0.0945f, Screen.height*0.165f), gui13) && level[11]){Application.LoadLevel("level13");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.1f,Screen.height*0.5f, Screen.width*0.0945f, Screen.height*0.165f), gui14) && level[12]){Application.LoadLevel("level14");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.2f,Screen.height*0.5f, Screen.width*0.0945f, Screen.height*0.165f), gui15) && level[13]){Application.LoadLevel("level15");}
		
		// The fourth row is the last one, and its bottom edge ends at 0.835 of the screen height.
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.2f,Screen.height*0.5f+Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui16) && level[14]){Application.LoadLevel("level16");}
		if(GUI.Button(new  Rect(Screen.width*0.5f - Screen.width*0.1f,Screen.height*0.5f+Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui17) && level[15]){Application.LoadLevel("level17");}
		if(GUI.Button(new  Rect(Screen.width*0.5f,Screen.height*0.5f+Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui18) && level[16]){Application.LoadLevel("level18");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.1f,Screen.height*0.5f+Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui19) && level[17]){Application.LoadLevel("level19");}
		if(GUI.Button(new  Rect(Screen.width*0.5f + Screen.width*0.2f,Screen.height*0.5f+Screen.height*0.17f, Screen.width*0.0945f, Screen.height*0.165f), gui20) && level[18]){Application.LoadLevel("level20");}

		}
		
	}

 /// <summary>
 /// Unlocks the first Score entries of level. Flags are only ever set to true here and never
 /// cleared, so a lower saved score does not relock buttons already unlocked in this session. A
 /// score of zero or less leaves the array unchanged.
 /// </summary>
 public void  LevelLoad (){
		// PlayerPrefs.GetInt is called again on each iteration for the loop bound. With Score = 3,
		// it sets level[0] to level[2], which unlocks buttons 2 to 4.
		for(var Leveluclari= 0; Leveluclari < PlayerPrefs.GetInt("Score"); Leveluclari++){
		level[Leveluclari] = true;
	}
 }

  /// <summary>
  /// Runs every frame from Update and reads twenty PlayerPrefs keys of the form "levelNyildiz", one
  /// per button. It maps each stored value onto the matching texture variant.
  /// </summary>
  public void  yildizEkle (){
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unplayed level shows
		// its 'a' texture.
		var level1 = PlayerPrefs.GetInt("level1yildiz");
		
		// A stored value of 2 selects gui1c. Any value outside 0 to 3 falls through to the
		// self-assignment, which leaves gui1 showing whatever texture it last had.
		if(level1==0)
		gui1 = gui1a;
		
		else if(level1==1)
		gui1 = gui1b;
		
		else if(level1==2)
		gui1 = gui1c;
		
		else if(level1==3)
		gui1 = gui1d;
		
		else
		gui1 = gui1;
		
		
		// From here on, Update may later replace the texture chosen in each block with
		// lockedlevel. The star choice therefore only shows once the button is unlocked.
		var level2 = PlayerPrefs.GetInt("level2yildiz");
		
		if(level2==0)
		gui2 = gui2a;
		
		else if(level2==1)
		gui2 = gui2b;
		
		else if(level2==2)
		gui2 = gui2c;
		
		else if(level2==3)
		gui2 = gui2d;
		
		else
		gui2 = gui2;
		
		
		var level3 = PlayerPrefs.GetInt("level3yildiz");
		
		if(level3==0)
		gui3 = gui3a;
		
		else if(level3==1)
		gui3 = gui3b;
		
		else if(level3==2)
		gui3 = gui3c;
		
		else if(level3==3)
		gui3 = gui3d;
		
		else
		gui3 = gui3;
		
		
		var level4 = PlayerPrefs.GetInt("level4yildiz");
		
		if(level4==0)
		gui4 = gui4a;
		
		else if(level4==1)
		gui4 = gui4b;
		
		else if(level4==2)
		gui4 = gui4c;
		
		else if(level4==3)
		gui4 = gui4d;
		
		else
		gui4 = gui4;
		
		
		var level5 = PlayerPrefs.GetInt("level5yildiz");
		
		if(level5==0)
		gui5 = gui5a;
		
		else if(level5==1)
		gui5 = gui5b;
		
		else if(level5==2)
		gui5 = gui5c;
		
		else if(level5==3)
		gui5 = gui5d;
		
		else
		gui5 = gui5;
		
		
		var level6 = PlayerPrefs.GetInt("level6yildiz");
		
		if(level6==0)
		gui6 = gui6a;
		
		else if(level6==1)
		gui6 = gui6b;
		
		else if(level6==2)
		gui6 = gui6c;
		
		else if(level6==3)
		gui6 = gui6d;
		
		else
		gui6 = gui6;
		
		
		var level7 = PlayerPrefs.GetInt("level7yildiz");
		
		if(level7==0)
		gui7 = gui7a;
		
		else if(level7==1)
		gui7 = gui7b;
		
		else if(level7==2)
		gui7 = gui7c;
		
		else if(level7==3)
		gui7 = gui7d;
		
		else
		gui7 = gui7;
		
		
		var level8 = PlayerPrefs.GetInt("level8yildiz");
		
		if(level8==0)
		gui8 = gui8a;
		
		else if(level8==1)
		gui8 = gui8b;
		
		else if(level8==2)
		gui8 = gui8c;
		
		else if(level8==3)
		gui8 = gui8d;
		
		else
		gui8 = gui8;
		
		
		var level9 = PlayerPrefs.GetInt("level9yildiz");
		
		if(level9==0)
		gui9 = gui9a;
		
		else if(level9==1)
		gui9 = gui9b;
		
		else if(level9==2)
		gui9 = gui9c;
		
		else if(level9==3)
		gui9 = gui9d;
		
		else
		gui9 = gui9;
		
		
		var level10 = PlayerPrefs.GetInt("level10yildiz");
		
		if(level10==0)
		gui10 = gui10a;
		
		else if(level10==1)
		gui10 = gui10b;
		
		else if(level10==2)
		gui10 = gui10c;
		
		else if(level10==3)
		gui10 = gui10d;
		
		else
		gui10 = gui10;
		
		
		var level11 = PlayerPrefs.GetInt("level11yildiz");
		
		if(level11==0)
		gui11 = gui11a;
		
		else if(level11==1)
		gui11 = gui11b;
		
		else if(level11==2)
		gui11 = gui11c;
		
		else if(level11==3)
		gui11 = gui11d;
		
		else
		gui11 = gui11;
		
		
		var level12 = PlayerPrefs.GetInt("level12yildiz");
		
		if(level12==0)
		gui12 = gui12a;
		
		else if(level12==1)
		gui12 = gui12b;
		
		else if(level12==2)
		gui12 = gui12c;
		
		else if(level12==3)
		gui12 = gui12d;
		
		else
		gui12 = gui12;
		
		// Blocks 13 to 20 repeat the same mapping. Each block only changes its own button's
		// texture field.
		var level13 = PlayerPrefs.GetInt("level13yildiz");
		
		if(level13==0)
		gui13 = gui13a;
		
		else if(level13==1)
		gui13 = gui13b;
		
		else if(level13==2)
		gui13 = gui13c;
		
		else if(level13==3)
		gui13 = gui13d;
		
		else
		gui13 = gui13;
		
		
		var level14 = PlayerPrefs.GetInt("level14yildiz");
		
		if(level14==0)
		gui14 = gui14a;
		
		else if(level14==1)
		gui14 = gui14b;
		
		else if(level14==2)
		gui14 = gui14c;
		
		else if(level14==3)
		gui14 = gui14d;
		
		else
		gui14 = gui14;
		
		
		var level15 = PlayerPrefs.GetInt("level15yildiz");
		
		if(level15==0)
		gui15 = gui15a;
		
		else if(level15==1)
		gui15 = gui15b;
		
		else if(level15==2)
		gui15 = gui15c;
		
		else if(level15==3)
		gui15 = gui15d;
		
		else
		gui15 = gui15;
		
		
		var level16 = PlayerPrefs.GetInt("level16yildiz");
		
		if(level16==0)
		gui16 = gui16a;
		
		else if(level16==1)
		gui16 = gui16b;
		
		else if(level16==2)
		gui16 = gui16c;
		
		else if(level16==3)
		gui16 = gui16d;
		
		else
		gui16 = gui16;
		
		
		var level17 = PlayerPrefs.GetInt("level17yildiz");
		
		if(level17==0)
		gui17 = gui17a;
		
		else if(level17==1)
		gui17 = gui17b;
		
		else if(level17==2)
		gui17 = gui17c;
		
		else if(level17==3)
		gui17 = gui17d;
		
		else
		gui17 = gui17;
		
		
		var level18 = PlayerPrefs.GetInt("level18yildiz");
		
		if(level18==0)
		gui18 = gui18a;
		
		else if(level18==1)
		gui18 = gui18b;
		
		else if(level18==2)
		gui18 = gui18c;
		
		else if(level18==3)
		gui18 = gui18d;
		
		else
		gui18 = gui18;
		
		
		var level19 = PlayerPrefs.GetInt("level19yildiz");
		
		if(level19==0)
		gui19 = gui19a;
		
		else if(level19==1)
		gui19 = gui19b;
		
		else if(level19==2)
		gui19 = gui19c;
		
		else if(level19==3)
		gui19 = gui19d;
		
		else
		gui19 = gui19;
		
		
		// For the last button, an out-of-range value keeps gui20 as it was. If gui20 was locked in
		// an earlier frame, that includes lockedlevel.
		var level20 = PlayerPrefs.GetInt("level20yildiz");
		
		if(level20==0)
		gui20 = gui20a;
		
		else if(level20==1)
		gui20 = gui20b;
		
		else if(level20==2)
		gui20 = gui20c;
		
		else if(level20==3)
		gui20 = gui20d;
		
		else
		gui20 = gui20;
	}

}
