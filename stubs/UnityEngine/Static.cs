// Stand-in for the Unity engine, which cannot run here: the static services that the scripts call,
// working on the host's state in Engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>
        /// The named scene replaces the loaded one at the next frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.pending = name;
        }

        public static void LoadLevelAsync(string name)
        {
            LoadLevel(name);
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }

        public static void Quit()
        {
            Engine.quit = true;
        }
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key)
        {
            return Engine.key == key;
        }

        /// <summary>
        /// True only in the first frame of those that the key is held in.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return GetKey(key) && Engine.held != key;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }
    }

    public static class Screen
    {
        public static int width => 1920;
        public static int height => 1080;
    }

    public static class GUI
    {
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Engine.drawn.Add((position, text));
            return Engine.touch is Vector3 touch && position.Contains(touch);
        }

        public static void DrawTexture(Rect position, Texture2D image)
        {
            Engine.drawn.Add((position, image));
        }
    }
}
