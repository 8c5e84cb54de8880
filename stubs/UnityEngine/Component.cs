// Stand-in for the Unity engine (Component, Behaviour, MonoBehaviour, Transform, Vector3), which
// can't run here: just the members the game's scripts and examples/Player use.
using System;
using System.Globalization;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Logs message, as the engine's console does, to standard output.</summary>
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Transform : Component
    {
        /// <summary>The position in the world.</summary>
        public Vector3 position { get; set; }

        public Transform parent { get; private set; }

        /// <summary>Puts this object under parent; its position in the world stays.</summary>
        public void SetParent(Transform parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Turns the position round point about axis by angle degrees, clockwise as seen looking
        /// along the axis (a positive angle about up takes (0, 0, -10) to (-10, 0, 0)).
        /// </summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            double length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
            double kx = axis.x / length, ky = axis.y / length, kz = axis.z / length;
            double vx = position.x - point.x, vy = position.y - point.y, vz = position.z - point.z;
            double radians = angle * Math.PI / 180, cos = Math.Cos(radians), sin = Math.Sin(radians);
            double dot = (kx * vx + ky * vy + kz * vz) * (1 - cos);
            // Rodrigues' rotation: v cos + (k x v) sin + k (k . v)(1 - cos).
            position = new Vector3(
                (float)(vx * cos + (ky * vz - kz * vy) * sin + kx * dot) + point.x,
                (float)(vy * cos + (kz * vx - kx * vz) * sin + ky * dot) + point.y,
                (float)(vz * cos + (kx * vy - ky * vx) * sin + kz * dot) + point.z);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0, 1, 0); }
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }
}
