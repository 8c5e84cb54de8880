// Stand-in for the Unity engine (AudioClip, AudioSource, Animator), which can't run here: there is
// no sound or animation, only the state the game's scripts set, for examples/Player to show.
namespace UnityEngine
{
    /// <summary>A placeholder clip: a name and no sound.</summary>
    public sealed class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public sealed class AudioSource : Behaviour
    {
        AudioClip current;

        /// <summary>A different clip stops the one playing, as in the engine.</summary>
        public AudioClip clip
        {
            get => current;
            set
            {
                if (value != current)
                {
                    isPlaying = false;
                }
                current = value;
            }
        }

        public bool isPlaying { get; private set; }

        /// <summary>Plays clip; with no clip nothing plays.</summary>
        public void Play()
        {
            isPlaying = clip != null;
        }

        public void Pause()
        {
            isPlaying = false;
        }
    }

    public sealed class Animator : Behaviour
    {
        /// <summary>The state last played, or null before any.</summary>
        public string stateName { get; private set; }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            this.stateName = stateName;
        }
    }
}
