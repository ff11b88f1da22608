// Stand-in for the Unity engine's host side, which no script calls: the host names the scenes, sets
// the frame's key and touch, runs the frames and reads what was drawn and whether Quit was called.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Each scene's builder, by the name the scripts load it under.
        /// </summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static KeyCode? key;
        internal static KeyCode? held;
        public static Vector3? touch;
        /// <summary>
        /// What OnGUI drew in the last frame: a button's text, or a texture, with its rect.
        /// </summary>
        public static readonly List<(Rect rect, object what)> drawn = new List<(Rect, object)>();
        public static bool quit;

        /// <summary>
        /// The loaded scene's objects; null until the first load.
        /// </summary>
        internal static List<GameObject> objects;
        internal static string pending;
        internal static readonly HashSet<Object> kept = new HashSet<Object>();
        internal static readonly HashSet<Behaviour> started = new HashSet<Behaviour>();
        internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> routines = new List<(MonoBehaviour, IEnumerator)>();

        /// <summary>
        /// The behaviours on the active objects of the loaded scene.
        /// </summary>
        public static List<MonoBehaviour> Behaviours()
        {
            return Active<MonoBehaviour>().ToList();
        }

        /// <summary>
        /// The components of type T on the active objects of the loaded scene.
        /// </summary>
        internal static IEnumerable<T> Active<T>()
        {
            return objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>();
        }

        public static void Frame()
        {
            if (pending != null)
            {
                objects = objects ?? new List<GameObject>();
                foreach (MonoBehaviour behaviour in Behaviours().Where(b => !kept.Contains(b.gameObject)))
                {
                    Invoke(behaviour, "OnDestroy");
                }
                objects = objects.Where(kept.Contains).ToList();
                routines.RemoveAll(r => !objects.Contains(r.owner.gameObject));
                Application.loadedLevelName = pending;
                pending = null;
                scenes[Application.loadedLevelName]();
            }
            Call("Update");
            foreach (var running in routines.ToList())
            {
                if (!running.routine.MoveNext())
                {
                    routines.Remove(running);
                }
            }
            drawn.Clear();
            Call("OnGUI");
            held = key;
            key = null;
            touch = null;
        }

        static void Call(string method)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.enabled || !behaviour.gameObject.activeSelf)
                {
                    continue;
                }
                if (started.Add(behaviour))
                {
                    Invoke(behaviour, "Start");
                }
                Invoke(behaviour, method);
            }
        }

        static void Invoke(MonoBehaviour behaviour, string method)
        {
            MethodInfo found = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            found?.Invoke(behaviour, null);
        }
    }
}
