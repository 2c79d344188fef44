using DictionaryInfo;
using UnityEngine;

/// <summary>
/// Plays the game's sounds, loaded by name from Resources/Sounds.
/// </summary>
public class SoundManager : MonoBehaviour
{
	private AudioSource _source;

	public static SoundManager Instance { get; private set; }

	private void Awake()
	{
		Instance = this;
		_source = gameObject.AddComponent<AudioSource>();
	}

	public void PlaySoundByName(string soundName)
	{
		AudioClip clip = Resources.Load<AudioClip>("Sounds/" + soundName);
		if (clip != null)
		{
			_source.PlayOneShot(clip);
		}
	}

	public void PlaySoundByBuildingType(BuildingType type)
	{
		PlaySoundByName("building_" + type.ToString().ToLowerInvariant());
	}

	/// <summary>
	/// Plays the sound; the channel the caller names shares the one audio source.
	/// </summary>
	public void PlaySoundByName(string soundName, string channel)
	{
		PlaySoundByName(soundName);
	}
}
