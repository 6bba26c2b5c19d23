/*
 * Gives the code one shared PrefsManager and reads or writes integer player preferences. Music and
 * click sound count as on (1) when never saved, and pause is stored as 1 or 0.
 */
using UnityEngine;

public class PrefsManager : MonoBehaviour {

    private static PrefsManager prefsManager;

    public static PrefsManager Instance() {
        // The lookup result is cached. If no PrefsManager exists, the method logs and returns
        // null, then searches again on the next call.
        if (!prefsManager) {
            prefsManager = FindObjectOfType(typeof(PrefsManager)) as PrefsManager;
            if (!prefsManager)
                Debug.Log("There should be 1 active Prefs Manager Object !!!");
        }
        return prefsManager;
    }

    public int getIsMusicPlay() {
        return PlayerPrefs.GetInt("IsMusicPlay", 1);
    }

    public int getIsClickSound() {
        return PlayerPrefs.GetInt("IsClickSound", 1);
    }

    public void SetGamePause(bool isPause) {
        PlayerPrefs.SetInt("IsGamePause", isPause ? 1 : 0);
    }
}
