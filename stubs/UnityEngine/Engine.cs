// Stand-in for the Unity engine (not Unity's code): time, input, saved preferences, the application,
// resources, logging, and the plain components that the scripts only switch or fill in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The frame's length times timeScale.</summary>
        public static float deltaTime { get; internal set; }

        /// <summary>Scaled seconds since the start.</summary>
        public static float time { get; internal set; }

        public static float timeScale = 1f;
    }

    public static class Mathf
    {
        /// <summary>The nearest whole number, an even one at .5.</summary>
        public static int RoundToInt(float f) { return (int)Math.Round(f); }
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    /// <summary>A key or button pressed by the host reads down on that frame and up on the next.</summary>
    public static class Input
    {
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        internal static HashSet<string> buttons = new HashSet<string>();

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

        public static bool GetButtonDown(string buttonName) { return buttons.Contains(buttonName); }
    }

    /// <summary>Whole numbers by key, saved to a file in the working folder and read back at first use.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "playerprefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, int>();
                    if (File.Exists(FileName))
                        foreach (string line in File.ReadAllLines(FileName))
                        {
                            int split = line.LastIndexOf('=');
                            if (split > 0) values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                        }
                }
                return values;
            }
        }

        public static int GetInt(string key) { return Values.TryGetValue(key, out int value) ? value : 0; }

        public static void SetInt(string key, int value) { Values[key] = value; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void Save() { File.WriteAllLines(FileName, Values.Select(kv => kv.Key + "=" + kv.Value)); }

        internal static void Clear() { values = new Dictionary<string, int>(); }
    }

    public static class Application
    {
        /// <summary>Marks the program as quitting.</summary>
        public static void Quit()
        {
            Host.HasQuit = true;
            Debug.Log("Application.Quit");
        }

        /// <summary>There is no browser: the address is printed.</summary>
        public static void OpenURL(string url)
        {
            Host.OpenedUrl = url;
            Debug.Log("OpenURL " + url);
        }

        /// <summary>Records the level; at the end of the frame every object not kept by DontDestroyOnLoad is destroyed.</summary>
        public static void LoadLevel(int index) { Host.LoadLevel(index); }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>A prefab from the Resources folder beside the program, or null when there is none.</summary>
        public static Object Load(string path)
        {
            if (!loaded.TryGetValue(path, out Object asset))
            {
                if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab"))) return null;
                loaded[path] = asset = new GameObject(Path.GetFileName(path), false);
            }
            return asset;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void LogException(Exception exception)
        {
            Console.WriteLine(exception.GetType().Name + ": " + exception.Message + " (in " + exception.TargetSite?.DeclaringType?.Name + "." + exception.TargetSite?.Name + ")");
        }

        /// <summary>No renderer: draws nothing.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir) { }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Gizmos
    {
        /// <summary>No renderer: draws nothing.</summary>
        public static void DrawLine(Vector3 from, Vector3 to) { }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public class AudioSource : Behaviour
    {
        /// <summary>No sound device: nothing is played.</summary>
        public void Play() { }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { bools[name] = value; }

        public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }

        internal override Component CloneFor(GameObject owner)
        {
            var c = (Animator)base.CloneFor(owner);
            c.bools = new Dictionary<string, bool>(bools);
            return c;
        }
    }

    public class Texture : Object { }

    public class Sprite : Object { }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        Material own;

        public Material material { get { return own ?? (own = new Material()); } set { own = value; } }

        internal override Component CloneFor(GameObject owner)
        {
            var c = (Renderer)base.CloneFor(owner);
            c.own = own == null ? null : new Material { mainTexture = own.mainTexture };
            return c;
        }
    }
}
