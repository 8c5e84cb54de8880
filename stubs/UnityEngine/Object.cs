// Stand-in for the Unity engine (UnityEngine.Object, GameObject, SerializeField), which can't run
// here: just the members the game's scripts and examples/Player use, doing the engine's work.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Returns a new copy of original, in the scene now loaded.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)original.Copy();
        }

        internal virtual Object Copy()
        {
            return (Object)MemberwiseClone();
        }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true)
        {
        }

        /// <summary>An object outside the scene, such as a loaded asset, when inScene is false.</summary>
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (inScene)
            {
                SceneManager.objects.Add(this);
            }
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>Active itself and under active parents: shown on screen.</summary>
        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>The first active object of the loaded scene with this name, or null.</summary>
        public static GameObject Find(string name)
        {
            return SceneManager.objects.Find(o => o.name == name && o.activeInHierarchy);
        }

        internal override Object Copy()
        {
            var copy = new GameObject(name + "(Clone)");
            copy.activeSelf = activeSelf;
            copy.transform.position = transform.position;
            return copy;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
