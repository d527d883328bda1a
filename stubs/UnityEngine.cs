// A stand-in for the Unity engine, which can't run here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// True for any non-null reference in this stub, while Unity also gives false for destroyed
        /// objects.
        /// </summary>
        public static implicit operator bool(Object value) => value is not null;
    }
    public class GameObject : Object
    {
        internal List<Component> components = new();
        public GameObject(string name) { this.name = name; AddComponent<Transform>(); }
        public Transform transform => (Transform)components[0];
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : Component, new() { var component = new T { name = name, gameObject = this }; components.Add(component); return component; }
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components.ToList())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method?.Invoke(component, method.GetParameters().Length > 0 ? new[] { value } : null) is IEnumerator routine)
                    while (routine.MoveNext()) { }
            }
        }
    }
    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
        public T GetComponentInParent<T>() => GetComponent<T>() ?? (transform.parent ? transform.parent.GetComponentInParent<T>() : default);
    }
    public class Transform : Component { public Transform parent; }
    public class MonoBehaviour : Component { }
    public class Terrain : Component { }
    public class Collider : Component { public Bounds bounds; }
    public class SphereCollider : Collider { public float radius; }
    public class Renderer : Component
    {
        public Material[] materials = { };
        /// <summary>
        /// Returns the array entry itself, whereas Unity's material gives an instanced copy.
        /// </summary>
        public Material material => materials.FirstOrDefault();
    }
    public class Material : Object { public Texture mainTexture; }
    public class Texture : Object { }
    public struct Vector3 { }
    public struct Bounds { public Vector3 center; }
    public struct Color
    {
        public float r, g, b, a;
        public static Color green => new Color { g = 1, a = 1 };
    }
    public static class Gizmos
    {
        public static Color color;
        public static void DrawSphere(Vector3 center, float radius) => Debug.Log($"Sphere gizmo, radius {radius}, alpha {color.a}");
    }
    /// <summary>
    /// Blocks the thread on construction, unlike Unity, where the wait happens only when a
    /// coroutine yields it.
    /// </summary>
    public class WaitForSeconds { public WaitForSeconds(float seconds) => System.Threading.Thread.Sleep((int)(seconds * 1000)); }
    public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
}
