/*
 * Runs one frame through Program.Run per test and checks the static state the stubs record: the
 * banner request, saved values, drawn buttons, the scene asked for and the pause-menu switch. All
 * of that state is static and shared, so the constructor resets it before each test and the
 * assembly attribute keeps tests from running in parallel.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One frame of each job, run as the example runs it; every test starts from a clean state.
/// </summary>
public class JobTests {

	public JobTests (){
		Array.Clear(levelsecme.level);
		PlayerPrefs.saved.Clear();
		GUI.click = null;
		GUI.skin = null;
		GUI.drawn.Clear();
		Application.loadedLevel = null;
		AdmobCall.testDevices.Clear();
		AdmobCall.banner = null;
		// Both start at values Start or a level click must change, so a test can see the change.
		pausemenu.GUIEnabled = true;
		Time.timeScale = 0;
	}

	[Fact]
	public void BannerIsAskedForAfterTheTestDevices (){
		Program.Run(new string[0]);
		var banner = AdmobCall.banner;
		Assert.Equal(("ADMOB_AD_UNIT_ID", AdSize.Banner, AdPosition.Top), (banner.adUnitId, banner.size, banner.position));
		Assert.Equal(new[] { "TEST_DEVICE_ID_1", "TEST_DEVICE_ID_2" }, banner.testDevices);
	}

	[Fact]
	public void StartResetsTimeAndUnlocksSavedScore (){
		Program.Run(new[] { "Score=3" });
		Assert.Equal(1, Time.timeScale);
		// Score=3 should leave the first three level flags true and the other seventeen false.
		Assert.Equal(new[] { true, true, true }.Concat(new bool[17]), levelsecme.level);
	}

	[Fact]
	public void PicturesFollowStarsAndLocks (){
		var screen = Program.Run(new[] { "Score=2", "level1yildiz=3", "level2yildiz=7", "level4yildiz=1", "level20yildiz=2" });
		Assert.Equal(new[] { "gui1d", "gui2", "gui3a", "lockedlevel", "lockedlevel" },
			new[] { screen.gui1, screen.gui2, screen.gui3, screen.gui4, screen.gui20 }.Select(t => t.name));
		Assert.Equal(21, GUI.drawn.Count);
		Assert.Same(screen.gui1, GUI.drawn[1].image);
	}

	[Theory]
	[InlineData("click=540,140", "level3", true)]
	[InlineData("click=640,140", null, true)]
	[InlineData("click=340,140", "level1", false)]
	public void ClickOpensOnlyUnlockedLevels (string click, string scene, bool pauseMenu){
		Program.Run(new[] { "Score=2", click });
		Assert.Equal(scene, Application.loadedLevel);
		Assert.Equal(pauseMenu, pausemenu.GUIEnabled);
	}

	[Fact]
	public void HomeButtonLoadsMainMenu (){
		var screen = Program.Run(new[] { "click=200,96" });
		Assert.Equal("MainMenu", Application.loadedLevel);
		var (rect, image) = GUI.drawn[0];
		Assert.Same(screen.guihome, image);
		// Compared with a tolerance because the sizes are floats.
		Assert.Equal(new[] { 200f, 96f, 94.5f, 99f }, new[] { rect.x, rect.y, rect.width, rect.height }, (a, b) => Math.Abs(a - b) < 0.01f);
	}

	[Fact]
	public void SwitchedOffScreenDrawsNothingButSetsSkin (){
		var screen = Program.Run(new[] { "GUIEnabled=false", "click=250,150" });
		Assert.Empty(GUI.drawn);
		Assert.Null(Application.loadedLevel);
		Assert.Same(screen.skinGui, GUI.skin);
	}
}
