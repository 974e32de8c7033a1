// Stand-in for the Unity engine (not rebuilt): PlayerPrefs, Application, Time and WaitForSeconds.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Ints by key, 0 for a missing key. The player program keeps them in a file between runs.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        /// <summary>
        /// Stand-in only: every stored value, for the player program's display and file.
        /// </summary>
        public static IReadOnlyDictionary<string, int> all => values;

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Application
    {
        /// <summary>
        /// The build index of the scene loaded now.
        /// </summary>
        public static int loadedLevel => Engine.loadedLevel;

        /// <summary>
        /// The scene switches at the end of the frame.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Engine.nextLevel = Engine.scenes.IndexOf(name);
        }

        public static void LoadLevel(int index)
        {
            Engine.nextLevel = index;
        }

        public static void Quit()
        {
            Engine.quitting = true;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    /// <summary>
    /// Resumes a coroutine after that many seconds of scaled time.
    /// </summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Present because the scripts name this namespace; they load scenes through Application.
    /// </summary>
    public static class SceneManager
    {
    }
}
