/*
 * Keeps a music and an effects source with their clips: the Inc and Dec methods set one source's
 * volume to full (1) or silent (0), and the play methods start menu music or one click.
 */
using System;
using UnityEngine;
[Serializable]
public class StartUpSoundController_Script : MonoBehaviour
{
	public AudioSource musicSource;

	public AudioSource FXSource;

	public AudioClip mainMenuBGMusic;

	public AudioClip buttonSound;

	public virtual void soundVolumeInc()
	{
		musicSource.volume = 1f;
	}

	public virtual void soundVolumeDec()
	{
		musicSource.volume = 0f;
	}

	public virtual void FXVolumeInc()
	{
		FXSource.volume = 1f;
	}

	public virtual void FXVolumeDec()
	{
		FXSource.volume = 0f;
	}

	public virtual void setMainMenuBGMusic()
	{
		musicSource.clip = mainMenuBGMusic;
		musicSource.Play();
	}

	public virtual void playButtonSound()
	{
		FXSource.PlayOneShot(buttonSound);
	}
}
