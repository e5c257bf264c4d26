using UnityEngine;

/// <summary>
/// Plays the music. The first one to wake is kept across scenes; later ones remove themselves.
/// </summary>
public class AudioManager : MonoBehaviour
{
	public AudioClip[] audioClips;
	public AudioClip currentClip;
	static AudioManager instance;

	void Awake()
	{
		if (instance != null)
		{
			Destroy(gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(gameObject);
		// The Loop flag, set once Fermat's Rooms open, picks the second clip.
		currentClip = audioClips[ApplicationModel.player.Progress["Loop"]];
		PlayMusic();
	}

	public AudioManager GetInstance()
	{
		return instance;
	}

	public void PlayMusic()
	{
		GetComponent<AudioSource>().clip = currentClip;
		GetComponent<AudioSource>().Play();
	}

	public void StopMusic()
	{
		GetComponent<AudioSource>().Stop();
	}
}
