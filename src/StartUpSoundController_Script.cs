/*
 * Drives two audio sources: the music source is given the menu clip and played, the effects source
 * plays the click clip once, and each source's volume is set to either 1 or 0.
 */
using UnityEngine;

public class StartUpSoundController_Script : MonoBehaviour 
{
	public AudioSource	musicSource;
	public AudioClip	mainMenuMusic;
	public AudioSource	fxSource;
	public AudioClip	buttonClip;

	void setMainMenuBGMusic ()
	{
		musicSource.clip = mainMenuMusic;
		musicSource.Play();
	}

	void playButtonSound ()
	{
		fxSource.PlayOneShot(buttonClip);
	}

	void soundVolumeInc ()
	{
		musicSource.volume = 1;
	}

	void soundVolumeDec ()
	{
		musicSource.volume = 0;
	}

	void FXVolumeInc ()
	{
		fxSource.volume = 1;
	}

	void FXVolumeDec ()
	{
		fxSource.volume = 0;
	}
}
