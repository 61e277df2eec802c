// Stand-in for the Unity engine: input, screen, application, logging, player preferences, resources
// and the camera. There is no window or browser here: the host sets the input and reads the rest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public enum KeyCode { A, B }

    public static class Input
    {
        static HashSet<string> buttons = new HashSet<string>();
        static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; private set; }

        public static bool GetButtonDown(string buttonName) { return buttons.Contains(buttonName); }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
        public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out float value) ? value : 0f; }

        // What the host presses: each is down for the next frame only.
        public static void PressButton(string buttonName) { buttons.Add(buttonName); }
        public static void PressKey(KeyCode key) { keys.Add(key); }
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
        public static void MoveMouse(Vector3 position) { mousePosition = position; }

        internal static void Clear()
        {
            buttons.Clear();
            keys.Clear();
            axes.Clear();
        }
    }

    public struct Resolution
    {
        public int width, height;
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }

        /// <summary>
        /// The sizes this display offers, smallest first.
        /// </summary>
        public static Resolution[] resolutions
        {
            get
            {
                return new Resolution[] { new Resolution { width = 800, height = 600 }, new Resolution { width = 1024, height = 576 },
                    new Resolution { width = 1280, height = 720 }, new Resolution { width = 1600, height = 900 }, new Resolution { width = 1920, height = 1080 } };
            }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class Application
    {
        public static string dataPath { get; internal set; }

        /// <summary>
        /// There is no browser here: the address is printed.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("open " + url); }

        public static void Quit() { Engine.quitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }

    /// <summary>
    /// Ints, floats and strings by key, kept in memory; Save writes them to the file the scene read
    /// them from.
    /// </summary>
    public static class PlayerPrefs
    {
        class Stored
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Stored stored = new Stored();
        static string file;

        internal static void Load(string path)
        {
            file = path;
            stored = File.Exists(path) ? JsonSerializer.Deserialize<Stored>(File.ReadAllText(path)) : new Stored();
        }

        public static bool HasKey(string key)
        {
            return stored.ints.ContainsKey(key) || stored.floats.ContainsKey(key) || stored.strings.ContainsKey(key);
        }

        public static int GetInt(string key, int defaultValue = 0) { return stored.ints.TryGetValue(key, out int value) ? value : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return stored.floats.TryGetValue(key, out float value) ? value : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return stored.strings.TryGetValue(key, out string value) ? value : defaultValue; }

        public static void SetInt(string key, int value) { DeleteKey(key); stored.ints[key] = value; }
        public static void SetFloat(string key, float value) { DeleteKey(key); stored.floats[key] = value; }
        public static void SetString(string key, string value) { DeleteKey(key); stored.strings[key] = value; }

        static void DeleteKey(string key)
        {
            stored.ints.Remove(key);
            stored.floats.Remove(key);
            stored.strings.Remove(key);
        }

        public static void DeleteAll() { stored = new Stored(); }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonSerializer.Serialize(stored));
        }
    }

    public static class Resources
    {
        internal static Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>
        /// Files an asset under its path, as the Resources folder holds it; a GameObject becomes a
        /// prefab, out of the scene. Not a Unity call: the host makes it.
        /// </summary>
        public static void Register(string path, Object asset)
        {
            if (asset is GameObject)
                Engine.RemoveFromScene((GameObject)asset);
            assets[path] = asset;
        }

        public static Object Load(string path) { return assets.TryGetValue(path, out Object asset) ? asset : null; }
        public static T Load<T>(string path) where T : Object { return Load(path) as T; }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The scene's first active camera.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (Component component in Engine.components)
                {
                    if (component is Camera && component.gameObject.activeInHierarchy)
                        return (Camera)component;
                }
                return null;
            }
        }
    }
}
