/*
 * Plays looping background music and a click sound, each only when its PrefsManager setting
 * returns 1; other scripts reach it through a static instance found lazily.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public AudioSource audioSource;
    public AudioSource[] sound;

    public static MusicManager musicManager;

    // Use this for initialization
    void Start()
    {
        if (PrefsManager.Instance().getIsMusicPlay() == 1) {
            playBackgroundMusic();
        }
    }

    /// <summary>
    /// Searches the scene on first use and caches the result; returns null if no active
    /// MusicManager exists.
    /// </summary>
    public static MusicManager Instance()
    {
        if (!musicManager)
        {
            musicManager = FindObjectOfType(typeof(MusicManager)) as MusicManager;
            if (!musicManager)
                Debug.Log("There should be 1 active Prefs Manager Object !!!");
        }
        return musicManager;
    }

    public void playClickSound()
    {
        if (PrefsManager.Instance().getIsClickSound() == 1) {
            // Needs at least one entry in sound; index 0 is the click clip.
            sound[0].Play();
        }
    }

    public void playBackgroundMusic()
    {
        audioSource.loop = true;
        audioSource.playOnAwake = true;
        audioSource.Play();
    }
    public void stopBackgroundMusic()
    {
        audioSource.Stop();
    }
}
