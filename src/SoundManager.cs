/*
 * Declares sound identifiers and a serializable pairing of an audio source with one identifier.
 */
using UnityEngine;
using UnityEngine.UI;

public enum  SoundName   {
	AIM_OVER,
	GRENADE_THROW,
	KILL_COUNT,
	KILL_MULTY,
	KILL_STREAK,
	ANNOUNCER,
    SPRAYSOUND
};
[System.Serializable]
public class SoundClass{
	public AudioSource soundClip;
	public SoundName id;
}
