// Stand-in for the Unity engine (not Unity's code): the host side, for the example and the tests. It
// holds the scene and steps frames the way the engine's player loop would; it presses keys and
// buttons for the player, and starts clean.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Host
    {
        class Timer
        {
            public float due;
            public int frame;
            public Object owner;
            public Action action;
        }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Timer> timers = new List<Timer>();
        static bool loadPending;

        /// <summary>Frames stepped since the start.</summary>
        internal static int Frame { get; private set; }

        /// <summary>The level that Application.LoadLevel asked for last, -1 before any.</summary>
        public static int LoadedLevel { get; private set; } = -1;

        /// <summary>Set by Application.Quit.</summary>
        public static bool HasQuit { get; internal set; }

        /// <summary>The address that Application.OpenURL opened last.</summary>
        public static string OpenedUrl { get; internal set; }

        /// <summary>An object outside the scene: it gets no callbacks and is not found by tag; Instantiate puts copies of it in the scene.</summary>
        public static GameObject Prefab(string name) { return new GameObject(name, false); }

        public static void Press(KeyCode key) { Input.down.Add(key); }

        public static void PressButton(string buttonName) { Input.buttons.Add(buttonName); }

        /// <summary>
        /// One frame of the given length: physics, Start for scripts that have not started, Update
        /// for every enabled script on an active object, then the Invokes, coroutines and Destroys
        /// that fall due, and at the end the level load that was asked for.
        /// </summary>
        public static void Step(float seconds)
        {
            Frame++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Physics.Simulate(Time.deltaTime);
            List<MonoBehaviour> starting;
            while ((starting = Scripts().Where(s => !s.started).ToList()).Count > 0)
                foreach (MonoBehaviour s in starting)
                {
                    s.started = true;
                    s.Call("Start");
                }
            foreach (MonoBehaviour s in Scripts().ToList())
                if (s.enabled && s && s.gameObject.activeInHierarchy) s.Call("Update");
            foreach (Timer t in timers.OrderBy(t => t.due).ToList())
                if (t.due <= Time.time && t.frame <= Frame)
                {
                    timers.Remove(t);
                    if (t.owner) t.action();
                }
            if (loadPending)
            {
                loadPending = false;
                foreach (GameObject go in roots.ToList())
                    if (!go.keepOnLoad) Object.DestroyImmediate(go);
            }
            Input.up = Input.down;
            Input.down = new HashSet<KeyCode>();
            Input.buttons.Clear();
        }

        /// <summary>Clears the scene, the clock, input, physics and the PlayerPrefs.</summary>
        public static void Reset()
        {
            foreach (GameObject go in roots) go.MarkDestroyed();
            roots.Clear();
            timers.Clear();
            loadPending = false;
            Frame = 0;
            LoadedLevel = -1;
            HasQuit = false;
            OpenedUrl = null;
            Time.time = Time.deltaTime = 0f;
            Time.timeScale = 1f;
            Input.down.Clear();
            Input.up.Clear();
            Input.buttons.Clear();
            Physics.Reset();
            PlayerPrefs.Clear();
            AudioListener.pause = false;
        }

        internal static void LoadLevel(int index)
        {
            LoadedLevel = index;
            loadPending = true;
        }

        internal static void Schedule(float delay, int frame, Object owner, Action action)
        {
            timers.Add(new Timer { due = Time.time + delay, frame = frame, owner = owner, action = action });
        }

        /// <summary>Every object of the scene, parents before children.</summary>
        internal static IEnumerable<GameObject> All()
        {
            var stack = new Stack<GameObject>(Enumerable.Reverse(roots));
            while (stack.Count > 0)
            {
                GameObject go = stack.Pop();
                yield return go;
                for (int i = go.transform.children.Count - 1; i >= 0; i--) stack.Push(go.transform.children[i].gameObject);
            }
        }

        /// <summary>The components of that type on active objects of the scene.</summary>
        internal static List<T> Active<T>() where T : Component
        {
            return All().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToList();
        }

        /// <summary>The enabled scripts on active objects of the scene.</summary>
        static IEnumerable<MonoBehaviour> Scripts() { return Active<MonoBehaviour>().Where(s => s.enabled); }
    }
}
