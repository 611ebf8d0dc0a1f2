// A stand-in for the Unity engine: what the scripts and the start call, and no more.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
    /// <summary>
    /// Removes the object at once, while Unity destroys it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.all.Remove(obj);
    public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
    /// <summary>
    /// Unity's Instantiate returns a copy with all its components, but this stub returns nothing
    /// and makes a bare object with only the name plus "(Clone)" and the tag.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new GameObject(original.name + "(Clone)", original.tag);
}

public class GameObject : Object {
    public static List<GameObject> all = new();
    public string name, tag;
    public bool active = true, kept;
    public Transform transform = new();
    List<Component> components = new();
    public GameObject(string name, string tag = null) { this.name = name; this.tag = tag; all.Add(this); }
    /// <summary>
    /// This stub also finds inactive objects, unlike Unity, whose Find returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => all.Find(g => g.name == name);
    public static GameObject FindGameObjectWithTag(string tag) => all.Find(g => g.tag == tag);
    public void SetActive(bool value) => active = value;
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public void SendMessage(string methodName, params object[] args) {
        foreach (var c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
    }
}

public class Component : Object {
    public GameObject gameObject;
}

public class MonoBehaviour : Component {
    public static void print(object message) => System.Console.WriteLine(message);
    public void StartCoroutine(IEnumerator routine) => Time.Resume(routine);
}

public record WaitForSeconds(float seconds);

public static class Time {
    public static float timeScale = 1, time;
    static Dictionary<IEnumerator, float> waiting = new();
    internal static void Resume(IEnumerator routine) {
        waiting.Remove(routine);
        if (routine.MoveNext()) waiting[routine] = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
    }
    public static void Step(float deltaTime) {
        time += deltaTime * timeScale;
        foreach (var w in waiting.ToArray())
            if (w.Value <= time) Resume(w.Key);
    }
}

public class Transform { public Vector3 position; }
public struct Vector3 { }
public struct Quaternion { public static Quaternion identity; }
public class Collider2D { }
public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; }

public static class Random {
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class PlayerPrefs {
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Application {
    public static string companyName = "DefaultCompany", identifier = "com.DefaultCompany.Game", openedURL;
    public static bool quitAsked;
    public static void OpenURL(string url) => openedURL = url;
    public static void Quit() => quitAsked = true;
}
