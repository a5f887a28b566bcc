// Stand-in for Unity: what the scripts and the start call, and a frame loop (MonoBehaviour.Frame).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GooglePlayGames;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Copies only the name, tag and transform, whereas Unity's Instantiate also clones every
    /// component of the original.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new GameObject(original.name + "(Clone)") { tag = original.tag, transform = new() { position = position, rotation = rotation } };
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public Transform transform = new();
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component
{
    public static List<MonoBehaviour> all = new();
    internal static Dictionary<IEnumerator, int> routines = new();
    static int ms;
    bool started;

    public MonoBehaviour() => all.Add(this);

    void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public void InvokeRepeating(string methodName, float time, float repeatRate) => StartCoroutine(Repeat(methodName, time, repeatRate));

    IEnumerator Repeat(string methodName, float time, float repeatRate)
    {
        yield return new WaitForSeconds(time);
        while (true)
        {
            Call(methodName);
            yield return new WaitForSeconds(repeatRate);
        }
    }

    public void StartCoroutine(IEnumerator routine) => Step(routine);

    static void Step(IEnumerator routine)
    {
        routines.Remove(routine);
        if (routine.MoveNext())
        {
            // Only WaitForSeconds may be yielded, and any other value, null included, fails this
            // cast; Unity also accepts null to wait one frame.
            routines[routine] = ms + (int)Math.Round(((WaitForSeconds)routine.Current).seconds * 1000);
        }
    }

    public static void Frame()
    {
        // Every frame lasts exactly 50 ms; in Unity the frame time varies.
        ms += 50;
        Time.time = ms / 1000f;
        foreach (var b in all.Where(b => !b.started).ToArray())
        {
            b.started = true;
            b.Call("Start");
        }
        all.ToList().ForEach(b => b.Call("Update"));
        routines.Where(r => r.Value <= ms).Select(r => r.Key).ToList().ForEach(Step);
        all.ToList().ForEach(b => b.Call("LateUpdate"));
        Input.touches.Clear();
        Input.keys.Clear();
    }
}

public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public struct Quaternion { }

public struct Vector2
{
    public static Vector2 zero;
    public float x, y;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public override string ToString() => $"({x}, {y}, {z})";
}

public static class Random
{
    static System.Random random = new();
    public static int Range(int min, int max) => random.Next(min, max);
}

public static class Time
{
    public static float time, deltaTime = 0.05f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public enum KeyCode { LeftArrow, RightArrow }

public enum TouchPhase { Began, Ended }

public struct Touch
{
    public Vector2 position;
    public TouchPhase phase;
}

public static class Input
{
    public static List<Touch> touches = new();
    public static List<KeyCode> keys = new();
    public static int touchCount => touches.Count;
    public static Touch GetTouch(int index) => touches[index];
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
}

public struct RaycastHit
{
    public Collider collider;
}

public class Collider : Component { }

public class Camera : Component
{
    public static Camera main;
    public Camera() => main = this;
    /// <summary>
    /// Returns a point (the screen position shifted by the camera's position), unlike Unity, which
    /// returns a Ray.
    /// </summary>
    public Vector3 ScreenPointToRay(Vector2 position) => transform.position + new Vector3(position.x, position.y, 0);
}

public static class Physics
{
    /// <summary>
    /// Hits the nearest collider ahead in z within 0.5 units sideways, whatever its shape; Unity
    /// casts the Ray against the collider's geometry.
    /// </summary>
    public static bool Raycast(Vector3 ray, out RaycastHit hit)
    {
        hit.collider = GameObject.scene.Select(o => o.GetComponent<Collider>()).Where(c => c != null)
            .Select(c => (c, d: c.transform.position - ray)).Where(h => h.d.z >= 0 && h.d.x * h.d.x + h.d.y * h.d.y <= 0.25f)
            .OrderBy(h => h.d.z).Select(h => h.c).FirstOrDefault();
        return hit.collider != null;
    }
}

public class AudioSource : Component
{
    public void Play() => Console.WriteLine("sound " + name);
}

public static class Social
{
    public static PlayGamesPlatform Active;
    public static PlayGamesLocalUser localUser => Active.localUser;
    public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
    public static void ShowAchievementsUI() => Active.ShowAchievementsUI();
}
