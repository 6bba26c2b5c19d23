/*
 * Runs the pause screen: pausing sets the PrefsManager pause flag, plays a click, stops music and
 * shows both panels, while menu, retry and play clear the flag and then load a scene or hide the
 * panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseGame : MonoBehaviour {

    public GameObject pauseGamePanel;
    public GameObject topPanel;

    public Button btnMenu, btnRetry, btnPlay;

    private static PauseGame instance;

    /// <summary>
    /// Caches the first PauseGame found in the scene; returns null if none is active.
    /// </summary>
    public static PauseGame Instance() {
        if (!instance) {
            instance = FindObjectOfType(typeof(PauseGame)) as PauseGame;
            if (!instance)
                Debug.Log("There should be 1 active Projectile Dragging Object !!!");
        }
        return instance;
    }


    public void showPauseGamePanel() {
        PrefsManager.Instance().SetGamePause(true);
        MusicManager.Instance().playClickSound();
        topPanel.SetActive(true);
        MusicManager.Instance().stopBackgroundMusic();
        pauseGamePanel.SetActive(true);
    }


    public void onClickMenu() {
        PrefsManager.Instance().SetGamePause(false);
        MusicManager.Instance().playClickSound();
        topPanel.SetActive(false);
        Application.LoadLevel("LevelScene");
    }

    public void onClickRetry() {
        PrefsManager.Instance().SetGamePause(false);
        MusicManager.Instance().playClickSound();
        topPanel.SetActive(false);
        // Reloads the current scene by its build index.
        Application.LoadLevel(Application.loadedLevel);
    }

    public void onClickPlay() {
        PrefsManager.Instance().SetGamePause(false);
        MusicManager.Instance().playClickSound();
        // Play only resumes while the pause panel is open, so pressing it otherwise leaves music
        // and panels untouched.
        if (pauseGamePanel.activeSelf) {
            if (PrefsManager.Instance().getIsMusicPlay() == 1) MusicManager.Instance().playBackgroundMusic();
            pauseGamePanel.SetActive(false);
            topPanel.SetActive(false);
        }
    }
}
