// Stand-in for the Unity engine (Time, Random), which can't run here: just the members the game's
// scripts and examples/Player use.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>How fast game time runs: 0 stops it.</summary>
        public static float timeScale { get; set; } = 1f;

        /// <summary>The frame's length in real seconds, set by whoever runs the frames.</summary>
        public static float unscaledDeltaTime { get; set; }

        /// <summary>The frame's length in game time.</summary>
        public static float deltaTime
        {
            get { return unscaledDeltaTime * timeScale; }
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>A whole number from minInclusive up to, not including, maxExclusive.</summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return generator.Next(minInclusive, maxExclusive);
        }
    }
}
