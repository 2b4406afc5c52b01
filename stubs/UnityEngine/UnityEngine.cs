// A plain stand-in for Unity: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
#pragma warning disable CS0660, CS0661

namespace UnityEngine;

public class Object
{
    public string name;
    bool destroyed;

    public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (a is null || a.destroyed) && (b is null || b.destroyed);
    public static bool operator !=(Object a, Object b) => !(a == b);

    /// <summary>
    /// Unlike Unity, which destroys at the end of the frame, this stub marks the object destroyed
    /// at once and drops a game object from the scene list immediately.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
        GameObject.all.Remove(obj as GameObject);
    }

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        var source = ((Component)original).gameObject;
        var copy = new GameObject(source.name + "(Clone)", source.components.Skip(1).Select(c => (Component)c.MemberwiseClone()).ToArray());
        copy.transform.position = position;
        return copy.components[source.components.IndexOf((Component)original)];
    }
}

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public List<Component> components;

    public GameObject(string name, params Component[] added)
    {
        this.name = name;
        components = [new Transform(), .. added];
        components.ForEach(c => c.gameObject = this);
        all.Add(this);
    }

    public Transform transform => GetComponent<Transform>();
    public static GameObject Find(string name) => all.Find(g => g.name == name);
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null && this != null)
                method.Invoke(component, method.GetParameters().Length > 0 ? new[] { value } : null);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public AudioSource audio => gameObject.GetComponent<AudioSource>();
    public GUIText guiText => gameObject.GetComponent<GUIText>();
    public Renderer renderer => gameObject.GetComponent<Renderer>();
    public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class AudioClip : Object { }
public class GUIText : Component { public string text; }
public class Renderer : Component { public Material material = new(); }

public class Transform : Component
{
    public Vector3 position;
    public Transform parent;
    /// <summary>
    /// Always +z whatever the rotation, unlike Unity.
    /// </summary>
    public Vector3 forward => new(0, 0, 1);
    public void Translate(float x, float y, float z) => position += new Vector3(x, y, z);
}

public class Camera : Component { public static Camera main; public Camera() => main = this; }

public class Material
{
    public Vector2 mainTextureOffset;
    /// <summary>
    /// The property name is ignored; only mainTextureOffset is set.
    /// </summary>
    public void SetTextureOffset(string name, Vector2 offset) => mainTextureOffset = offset;
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    /// <summary>
    /// Changes velocity at once and ignores mass, unlike Unity, which applies forces in its physics
    /// step.
    /// </summary>
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}

public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Console.WriteLine("Sound: " + clip.name); }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public record struct Vector2(float x, float y);
public record struct Rect(float x, float y, float width, float height);
public struct Quaternion { public static Quaternion identity; }
public static class Mathf { public static float Sin(float f) => MathF.Sin(f); }

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Time { public static float time, deltaTime, timeScale = 1; }

public static class Input
{
    public static Vector2? click;
    /// <summary>
    /// The button number is ignored, so any click counts.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => click != null;
}

public class GUIStyle { public int fontSize; }
public class GUISkin { public GUIStyle button = new(); }

public static class GUI
{
    public static GUISkin skin = new();

    public static bool Button(Rect r, string text)
    {
        Console.WriteLine("[" + text + "]");
        return Input.click is Vector2 p && p.x >= r.x && p.x < r.x + r.width && p.y >= r.y && p.y < r.y + r.height;
    }
}

public static class Application
{
    public static bool loading, quitting;

    public static void LoadLevel(int index) { Console.WriteLine("Loading level " + index); loading = true; }
    public static void Quit() { Console.WriteLine("Quitting"); quitting = true; }
}
