// A plain stand-in for the Unity engine: only the members called here.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public Vector3 normalized
        {
            get
            {
                var length = (float)System.Math.Sqrt(x * x + y * y + z * z);
                return length == 0 ? this : new Vector3(x / length, y / length, z / length);
            }
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class GameObject
    {
        private static readonly List<GameObject> all = new();
        private readonly string name;
        internal readonly List<Component> components = new();
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

        public static GameObject Find(string name) => all.Find(go => go.name == name);
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public T GetComponentInParent<T>() where T : Component => GetComponent<T>() ?? transform.parent?.GetComponentInParent<T>();
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new();
        private Transform parentTransform;
        /// <summary>
        /// A plain field: moving a parent leaves its children in place, unlike Unity, where
        /// children follow their parent.
        /// </summary>
        public Vector3 position;

        public Transform parent
        {
            get => parentTransform;
            // An old parent keeps this child listed here, unlike Unity, which removes it.
            set
            {
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}
