// Plays Unity's part for the menu scene. Each typed line is one frame: "tap X Y" taps the screen at pixel X,Y from the top left, "escape" presses Back, any other line has no input.
using System;
using UnityEngine;
public static class MenuHost
{
	public static void Main()
	{
		new StartUpSoundController_Script { musicSource = new AudioSource(), FXSource = new AudioSource(), mainMenuBGMusic = new AudioClip { name = "MainMenuBG" }, buttonSound = new AudioClip { name = "Click" } };
		var menu = new MenuScene { mySkin = new GUISkin { name = "Menu" }, LoadingSkin = new GUISkin { name = "Loading" } };
		menu.Start();
		for (string line; (line = Console.ReadLine()) != null;)
		{
			var words = line.Split(' ');
			Input.key = line == "escape" ? KeyCode.Escape : KeyCode.None;
			Input.tap = words[0] == "tap" ? new Vector3 { x = float.Parse(words[1]), y = float.Parse(words[2]) } : null;
			menu.Update();
			menu.OnGUI();
		}
	}
}
