// A plain stand-in for the Unity engine: what src/ calls and Unity's part needs; it renders,
// plays and loads nothing.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Only a null reference counts as false here, unlike Unity, whose operator also gives false
    /// for a destroyed object.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object
{
    readonly List<Component> components = new();
    public GameObject(string name) { this.name = name; }
    public bool activeSelf { get; private set; } = true;
    public readonly Transform transform = new();
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    // Calls the named method, public or private, on each script.
    public void SendMessage(string methodName)
    {
        foreach (var script in components.OfType<MonoBehaviour>())
            script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, System.Type.EmptyTypes, null)?.Invoke(script, null);
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Transform { public Vector3 position, localScale; }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public class Texture : Object { }
public class Texture2D : Texture { }
public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip clip;
    public readonly List<AudioClip> played = new();
    public void PlayOneShot(AudioClip clip) => played.Add(clip);
}

/// <summary>
/// The seconds are ignored here, unlike Unity, where yielding this pauses a coroutine for that
/// long.
/// </summary>
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

public static class Time
{
    public static float timeScale = 1;
    public static float unscaledDeltaTime;
    public static float deltaTime => unscaledDeltaTime * timeScale;
}

public static class Application { public static int targetFrameRate; }
public static class Screen { public static int sleepTimeout; }
public static class SleepTimeout { public const int NeverSleep = -1; }
