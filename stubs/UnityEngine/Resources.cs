// Stand-in for the Unity engine (Resources), which can't run here: loads the files shipped in the
// Resources folder beside the built game.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// One object per file under Resources/path, named after the file, in path order. The
        /// objects are assets, not in the scene: Instantiate puts copies there.
        /// </summary>
        public static T[] LoadAll<T>(string path) where T : Object
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (!Directory.Exists(folder))
            {
                return new T[0];
            }
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .OrderBy(file => file, StringComparer.Ordinal)
                .Select(file => (Object)new GameObject(Path.GetFileNameWithoutExtension(file), false))
                .OfType<T>()
                .ToArray();
        }
    }
}
