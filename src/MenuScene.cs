/*
 * Draws the main menu with Unity's immediate-mode GUI, laid out in a fixed 480x800 design space
 * that is scaled to the screen. Start finds the start-up sound controller, and every later sound
 * change is sent to it by SendMessage. The buttons load other scenes, open a store page, set the
 * RateUs flag or toggle sound. Static flags carry state between scenes: while RateUs is true the
 * menu buttons are not drawn, and sceneChange set to 1 shows a loading overlay.
 */
using System;
using UnityEngine;
[Serializable]
public class MenuScene : MonoBehaviour
{
	[NonSerialized]
	public static bool AllowAdd;

	private float originalWidth;

	private float originalHeight;

	private Vector3 scale;

	[NonSerialized]
	public static bool isPlayingBtn;

	[NonSerialized]
	public static int sceneChange;

	public StartUpSoundController_Script startUpSoundController;

	public GUISkin mySkin;

	public GUISkin LoadingSkin;

	public AudioClip clickSoundClip;

	public AudioSource clickSound;

	public bool click;

	[NonSerialized]
	public static bool RateUs;

	public virtual void Start()
	{
		if (sceneChange == 1)
		{
			sceneChange = 0;
		}
		startUpSoundController = (StartUpSoundController_Script)UnityEngine.Object.FindObjectOfType(typeof(StartUpSoundController_Script));
		RateUs = false;
		// GetInt returns 0 for a key never stored, so this runs only on first launch: it stores 1
		// and raises both volumes once.
		if (PlayerPrefs.GetInt("sound") == 0)
		{
			PlayerPrefs.SetInt("sound", 1);
			print("First time Call");
			((Component)startUpSoundController).SendMessage("soundVolumeInc");
			((Component)startUpSoundController).SendMessage("FXVolumeInc");
		}
		((Component)startUpSoundController).SendMessage("setMainMenuBGMusic");
	}

	/// <summary>
	/// Design resolution that every Rect in OnGUI is written against.
	/// </summary>
	public MenuScene()
	{
		originalWidth = 480f;
		originalHeight = 800f;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void OnGUI()
	{
		// For example, a 1080x1920 screen gives a scale of 2.25 by 2.4, so the 480x800 box fills
		// it.
		scale.x = Screen.width / originalWidth;
		scale.y = Screen.height / originalHeight;
		scale.z = 1f;
		// The previous matrix is restored at the end so this scaling does not affect other GUI
		// code.
		Matrix4x4 matrix = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		GUI.skin = mySkin;
		GUI.Box(new Rect(0f, 0f, originalWidth, originalHeight), string.Empty);
		if (!RateUs)
		{
			// Setting sceneChange here lets the loading overlay below draw in this same frame.
			if (GUI.Button(new Rect(20f, 610f, 271f, 74f), string.Empty))
			{
				sceneChange = 1;
				AllowAdd = true;
				((Component)startUpSoundController).SendMessage("playButtonSound");
				Application.LoadLevel("Select_Scene");
				Debug.Log("evvidor Clicked on play Button");
			}
			// originalHeight - 87 places these 83-unit buttons 4 units above the bottom edge.
			if (GUI.Button(new Rect(30f, originalHeight - 87f, 83f, 83f), string.Empty, GUI.skin.GetStyle("HighScore")))
			{
				AllowAdd = true;
				((Component)startUpSoundController).SendMessage("playButtonSound");
				Application.LoadLevel("HighScore");
			}
			if (GUI.Button(new Rect(256f, originalHeight - 87f, 83f, 83f), string.Empty, GUI.skin.GetStyle("Rate")))
			{
				((Component)startUpSoundController).SendMessage("playButtonSound");
				RateUs = true;
			}
			if (GUI.Button(new Rect(369f, originalHeight - 87f, 83f, 83f), string.Empty, GUI.skin.GetStyle("MoreGame")))
			{
				((Component)startUpSoundController).SendMessage("playButtonSound");
				Application.OpenURL("https://play.google.com/store/apps/developer?id=PridaTro");
			}
			// Toggle returns its state every frame, so the isPlayingBtn check sends the volume
			// messages only when that state changes.
			if (GUI.Toggle(new Rect(143f, originalHeight - 87f, 83f, 83f), isPlayingBtn, string.Empty))
			{
				if (!isPlayingBtn)
				{
					isPlayingBtn = true;
					((Component)startUpSoundController).SendMessage("playButtonSound");
					((Component)startUpSoundController).SendMessage("soundVolumeDec");
					((Component)startUpSoundController).SendMessage("FXVolumeDec");
				}
			}
			else if (isPlayingBtn)
			{
				isPlayingBtn = false;
				((Component)startUpSoundController).SendMessage("playButtonSound");
				((Component)startUpSoundController).SendMessage("soundVolumeInc");
				((Component)startUpSoundController).SendMessage("FXVolumeInc");
			}
		}
		// Drawn last so the loading skin covers the whole menu.
		if (sceneChange == 1)
		{
			GUI.skin = LoadingSkin;
			GUI.Box(new Rect(0f, 0f, originalWidth, originalHeight), string.Empty);
		}
		GUI.matrix = matrix;
	}
}
