/*
 * Drives the menu through MenuHost with scripted input, one line per frame, and checks the console
 * log it writes. Taps are pixels on the stub's 1080 by 1920 screen. PlayerPrefs and the stub's
 * object list are static, so state such as the stored sound value carries from one run to the
 * next.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
public class MenuSceneTests
{
	static string Run(string lines)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(lines));
		MenuHost.Main();
		return output.ToString();
	}

	[Fact]
	public void FirstStartRaisesSoundOnce()
	{
		// Zero takes the first-start path, which prints the greeting and stores 1; the second run
		// then skips it.
		PlayerPrefs.SetInt("sound", 0);
		Assert.Equal("First time Call\nPlay MainMenuBG at volume 1\n", Run(""));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal("Play MainMenuBG at volume 1\n", Run(""));
	}

	[Fact]
	public void PlayLoadsSelectSceneUnderLoadingScreen()
	{
		Assert.EndsWith("Box Menu\nPlay Click at volume 1\nLoadLevel Select_Scene\nevvidor Clicked on play Button\nBox Loading\n", Run("tap 225 1536\n"));
		Assert.DoesNotContain("Loading", Run("\n"));
	}

	[Fact]
	public void HighScoreLoadsItsScene()
	{
		Assert.Contains("LoadLevel HighScore", Run("tap 160 1810\n"));
	}

	[Fact]
	public void MoreGamesOpensStorePage()
	{
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=", Run("tap 923 1810\n"));
	}

	[Fact]
	public void RateHidesTheMenuButtons()
	{
		Assert.DoesNotContain("LoadLevel", Run("tap 669 1810\ntap 225 1536\n"));
	}

	[Fact]
	public void SoundToggleMutesAndRestores()
	{
		// Reads the controller built by the latest run.
		Func<float> music = () => ((StartUpSoundController_Script)UnityEngine.Object.FindObjectOfType(typeof(StartUpSoundController_Script))).musicSource.volume;
		// Toggle then HighScore, twice: the first click logs volume 0, the second volume 1.
		var output = Run("tap 415 1810\ntap 160 1810\ntap 415 1810\ntap 160 1810\n");
		Assert.Contains("Play Click at volume 0\nLoadLevel HighScore\n", output);
		Assert.EndsWith("Play Click at volume 1\nLoadLevel HighScore\n", output);
		Assert.Equal(1f, music());
		Run("tap 415 1810\n");
		Assert.Equal(0f, music());
		Run("tap 415 1810\n");
	}

	[Fact]
	public void BackQuits()
	{
		Assert.Contains("Quit", Run("escape\n"));
	}
}
