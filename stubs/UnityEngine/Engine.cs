// Stand-in for the Unity engine's player loop (not a Unity type): it keeps the loaded scene's
// objects, steps frames (audio, Awake, Start, Update, coroutines) and switches scenes at the end of
// a frame. The player program gives it the build list and makes each scene's objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double resumeAt;
            public int frame;
        }

        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly HashSet<Object> kept = new HashSet<Object>();
        static readonly List<Routine> routines = new List<Routine>();
        internal static List<string> scenes = new List<string>();
        static Action<string> buildScene;
        internal static int loadedLevel;
        internal static int? nextLevel;
        static double scaledTime;
        static int frame;

        /// <summary>
        /// Set by Application.Quit, so the player program can end.
        /// </summary>
        public static bool quitting { get; internal set; }

        /// <summary>
        /// Starts a run: drops whatever a run before left and loads scene 0 of the build list.
        /// </summary>
        public static void Load(IEnumerable<string> buildList, Action<string> build)
        {
            objects.Clear();
            kept.Clear();
            routines.Clear();
            scenes = buildList.ToList();
            buildScene = build;
            nextLevel = null;
            quitting = false;
            scaledTime = 0;
            frame = 0;
            Time.timeScale = 1;
            Switch(0);
        }

        /// <summary>
        /// Runs one frame; true when it ended by loading a scene.
        /// </summary>
        public static bool Frame(float seconds)
        {
            frame++;
            scaledTime += seconds * Time.timeScale;
            foreach (var source in objects.SelectMany(o => o.GetComponents<AudioSource>()))
                source.Advance(seconds);
            var scripts = objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
            foreach (var script in scripts.Where(s => !s.awoken))
            {
                script.awoken = true;
                Call(script, "Awake");
            }
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts)
                Call(script, "Update");
            foreach (var routine in routines.ToArray())
                if (routine.frame < frame && scaledTime >= routine.resumeAt && !Resume(routine))
                    routines.Remove(routine);
            if (nextLevel is not int level)
                return false;
            Switch(level);
            return true;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var routine = new Routine { owner = owner, steps = steps };
            if (Resume(routine))
                routines.Add(routine);
        }

        /// <summary>
        /// Runs the coroutine to its next yield; false once it has ended.
        /// </summary>
        static bool Resume(Routine routine)
        {
            if (!routine.steps.MoveNext())
                return false;
            routine.resumeAt = scaledTime + (routine.steps.Current is WaitForSeconds wait ? wait.seconds : 0);
            routine.frame = frame;
            return true;
        }

        static void Call(MonoBehaviour script, string message)
        {
            if (script.gameObject.activeSelf)
                script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(script, null);
        }

        static void Switch(int level)
        {
            nextLevel = null;
            objects.RemoveAll(o => !kept.Contains(o));
            routines.RemoveAll(r => !objects.Contains(r.owner.gameObject));
            loadedLevel = level;
            buildScene(scenes[level]);
        }
    }
}
