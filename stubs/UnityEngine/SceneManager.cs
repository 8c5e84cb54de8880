// Stand-in for the Unity engine (SceneManager), which can't run here: it keeps the objects of the
// scene now loaded and passes a script's request for another scene to whoever runs the scenes
// (examples/Player).
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>The objects of the scene now loaded, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> sceneObjects
        {
            get { return objects; }
        }

        /// <summary>The scene last asked for and not yet loaded, or null.</summary>
        public static string requestedScene { get; private set; }

        /// <summary>Asks for sceneName to be loaded in place of this one at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            requestedScene = sceneName;
        }

        /// <summary>Called by whoever runs the scenes: the old scene's objects and request are gone.</summary>
        public static void NewScene()
        {
            objects.Clear();
            requestedScene = null;
        }

        /// <summary>Called by whoever runs the scenes when it can't load the requested scene.</summary>
        public static void DropRequest()
        {
            requestedScene = null;
        }
    }
}
