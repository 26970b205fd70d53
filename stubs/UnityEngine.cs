// Stands in for the Unity engine: what the scripts call, and the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement { } // for the scripts' usings; the types are global

public class Object
{
    public string name;

    /// <summary>
    /// Copies only name and tag and ignores position and rotation, whereas Unity clones the whole
    /// object with its components.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { name = original.name, tag = original.tag };

    public static void Destroy(GameObject obj) => GameObject.all.Remove(obj);
}

public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        routine.MoveNext();
        Time.waiting.Add(routine);
    }
}

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public string tag;
    public bool activeSelf = true;
    List<Component> components = new();

    public GameObject() => all.Add(this);

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

    /// <summary>
    /// An undefined tag gives null here, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindWithTag(string tag) => all.Find(o => o.activeSelf && o.tag == tag);

    public void SendMessage(string method, object value = null)
    {
        foreach (var c in components)
        {
            // Only non-public methods are found, and a component without the method is skipped
            // silently, whereas Unity also calls public methods and reports an error when no
            // receiver exists.
            var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Collider : Component { }

public class AudioClip : Object { }

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip) => Console.WriteLine("Sound: " + clip.name);
}

public record struct Vector3(float x, float y, float z);

public struct Quaternion
{
    public static Quaternion identity;

    public static Quaternion Euler(Vector3 euler) => default;
}

public class WaitForSeconds(float seconds)
{
    internal float until = Time.time + seconds;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Resources
{
    public static T Load<T>(string path) where T : Object, new() =>
        typeof(Object).Assembly.GetManifestResourceInfo(path) == null ? null : new T { name = path };
}

public static class Time
{
    public static float time;
    internal static List<IEnumerator> waiting = new();

    public static void Run(float seconds)
    {
        for (var end = time + seconds; time < end; time += 1 / 64f)
        {
            GameObject.all.FindAll(o => o.activeSelf).ForEach(o => o.SendMessage("Update"));
            foreach (var routine in waiting.ToArray())
            {
                if (((WaitForSeconds)routine.Current).until <= time && waiting.Remove(routine) && routine.MoveNext())
                    waiting.Add(routine);
            }
        }
    }
}

public record struct Scene(string name);

public static class SceneManager
{
    public static Action sceneLoaded;
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string name)
    {
        GameObject.all.Clear();
        Time.waiting.Clear();
        active = new(name);
        sceneLoaded();
        GameObject.all.ForEach(o => o.SendMessage("Awake"));
        GameObject.all.ForEach(o => o.SendMessage("Start"));
    }
}
