// A stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion { public static Quaternion identity; }

public class Object {
    internal static List<GameObject> scene = new();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        var copy = new GameObject(original.name) { tag = original.tag };
        copy.transform.position = position;
        copy.components.AddRange(original.components.Skip(1).Select(component => (Component)component.MemberwiseClone()));
        copy.components.ForEach(component => component.gameObject = copy);
        scene.Add(copy);
        return copy;
    }
    /// <summary>
    /// Removes at once, unlike Unity, which destroys at the frame's end.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);
}

public class GameObject : Object {
    public string name, tag;
    public Transform transform;
    internal List<Component> components = new();
    /// <summary>
    /// Not added to scene, so FindGameObjectsWithTag misses it, unlike Unity, where a new
    /// GameObject is found.
    /// </summary>
    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
    /// <summary>
    /// A missing method is skipped silently, unlike Unity, which by default logs an error.
    /// </summary>
    public void SendMessage(string method) => components.ForEach(component =>
        component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null));
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(obj => obj.tag == tag).ToArray();
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component {
    public Vector3 position, eulerAngles;
    // No orientation is kept, so up is the world's.
    public Vector3 up => new(0, 1, 0);
    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
}

public class AudioClip : Object { }

public class AudioSource : Component {
    public bool playOnAwake = true, isPlaying;
    public AudioClip clip;
    public void Play() => isPlaying = true;
}

public class Rigidbody : Component {
    public Vector3 torque;
    public void AddTorque(Vector3 torque) => this.torque += torque;
}

public static class Random {
    static System.Random random = new();
    public static void InitState(int seed) => random = new(seed);
    public static float Range(float min, float max) => min + (max - min) * random.NextSingle();
}

public enum KeyCode { Escape, Menu, Home }

public static class Input {
    public static KeyCode? pressed;
    public static bool GetKeyDown(KeyCode key) => pressed == key;
}

public static class Application {
    public static bool quit;
    public static void Quit() => quit = true;
}
