// A plain stand-in for the Unity engine, with only the members the code calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static List<Object> objects = new();
        public string name;

        public Object() { objects.Add(this); }

        public static Object FindObjectOfType(Type type) { return objects.Find(type.IsInstanceOfType); }

        /// <summary>
        /// This stub tests only for null, unlike Unity, which also counts destroyed objects as
        /// false.
        /// </summary>
        public static implicit operator bool(Object o) { return o != null; }

        public void SendMessage(string methodName)
        {
            // A missing method is silently ignored in this stub, unlike Unity, which logs an error
            // by default.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object
    {
        public bool activeSelf;

        public void SetActive(bool value)
        {
            activeSelf = value;
            Debug.Log(name + (value ? " shown" : " hidden"));
        }
    }

    public class AudioSource : Object
    {
        public bool loop, playOnAwake;

        public void Play() { Debug.Log(name + " plays"); }
        public void Stop() { Debug.Log(name + " stops"); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        public static int loadedLevel;

        public static void LoadLevel(string name) { Debug.Log("Loading " + name); }
        public static void LoadLevel(int index) { Debug.Log("Loading level " + index); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> prefs = new();

        public static int GetInt(string key, int defaultValue) { return prefs.TryGetValue(key, out int value) ? value : defaultValue; }
        public static void SetInt(string key, int value) { prefs[key] = value; }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { }
}
