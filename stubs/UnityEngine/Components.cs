// Stand-in for the Unity engine (not rebuilt): the components and assets the game's scripts use.
// Nothing is drawn or heard: a material keeps its colour, an animator its flags, a text its string,
// and an audio source plays a silent clip for the clip's length as frames pass.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }

    public class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Animator : Component
    {
        readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>();

        /// <summary>
        /// Stand-in only: every flag that was set, for the player program's display.
        /// </summary>
        public IReadOnlyDictionary<string, bool> flags => bools;

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out var value) && value;
        }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Component
    {
        float time;

        public AudioClip clip;
        public bool loop;
        public bool playOnAwake;

        public bool isPlaying { get; private set; }

        /// <summary>
        /// Starts the clip from its beginning.
        /// </summary>
        public void Play()
        {
            time = 0;
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        internal void Advance(float seconds)
        {
            if (!isPlaying)
                return;
            time += seconds;
            if (time < clip.length)
                return;
            if (loop)
                time -= clip.length;
            else
                isPlaying = false;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
