// Plain stand-in for the Unity engine: what would be seen or heard is printed.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Unity clones the original's components; here an empty object of the same name is returned.
    /// </summary>
    public static Object Instantiate(Object original) { Console.WriteLine("show " + original.name); return new GameObject(original.name); }
}

public class GameObject : Object
{
    private List<Component> mComponents = new();
    public string tag;
    public Transform transform = new();
    public GameObject(string name) => this.name = name;
    public T GetComponent<T>() => mComponents.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        mComponents.Add(component);
        // Unity calls Awake only on the new component; here every component on the object gets it
        // on every add.
        SendMessage("Awake");
        return component;
    }

    public void SendMessage(string methodName, params object[] args)
    {
        foreach (Component component in mComponents)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Renderer renderer => GetComponent<Renderer>();
    public AudioSource audio => GetComponent<AudioSource>();
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component
{
    private static Queue<IEnumerator> mRoutines = new();
    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) mRoutines.Enqueue(routine); }

    public static void Run()
    {
        while (mRoutines.TryDequeue(out IEnumerator routine))
        {
            // Unlike Unity, WaitForSeconds causes no delay; queued steps run at once.
            if (routine.MoveNext()) mRoutines.Enqueue(routine);
        }
    }
}

public record WaitForSeconds(float seconds);
public record Vector3(float x, float y, float z);
public class Transform { public Transform parent; public Vector3 localPosition; }
public class Camera : Component { public static Camera main; }
public class Collider2D : Component { }
public class Renderer : Component { public bool isVisible; }
public class ParticleSystem : Component { public void Play() => Console.WriteLine("particles " + gameObject.name); }

public class AudioSource : Component
{
    public bool loop;
    public float volume, pitch;
    public void Play() => Console.WriteLine("play " + gameObject.name);
    public void Stop() => Console.WriteLine("stop " + gameObject.name);
}

public static class Random
{
    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}
