// Does the engine's part: makes the scene's objects, starts them, clicks the pause menu.
using System;
using UnityEngine;

public class Example
{
    public static void Main(string[] args)
    {
        foreach (string arg in args)
        {
            // Each argument is key=value with an integer value, so "IsMusicPlay=0" saves
            // IsMusicPlay as 0 before any object reads it.
            string[] setting = arg.Split('=');
            PlayerPrefs.SetInt(setting[0], int.Parse(setting[1]));
        }
        // Created first so that PrefsManager.Instance() can find it, because FindObjectOfType
        // searches every Object constructed so far.
        new PrefsManager();
        MusicManager music = new MusicManager();
        music.audioSource = new AudioSource { name = "Music" };
        music.sound = new[] { new AudioSource { name = "Click" } };
        PauseGame pause = new PauseGame();
        pause.pauseGamePanel = new GameObject { name = "Pause panel" };
        pause.topPanel = new GameObject { name = "Top panel" };
        // Start runs only through this reflective call.
        music.SendMessage("Start");
        string line;
        // Each input line names a method on pause, which is invoked by reflection. A line naming
        // no method does nothing.
        while ((line = Console.ReadLine()) != null)
            pause.SendMessage(line);
    }
}
