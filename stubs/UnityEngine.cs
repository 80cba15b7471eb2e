// Stand-in for the Unity engine: what the scripts call, with no renderer or physics.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public static GameObject Instantiate(GameObject prefab) => Instantiate(prefab, prefab.position, default);
    public static GameObject Instantiate(GameObject prefab, Vector2 position, Quaternion rotation)
        => Time.Add(new GameObject(prefab.components.Select(s => (MonoBehaviour)s.MemberwiseClone()).ToArray()) { position = position });
    public static void Destroy(Object obj, float t = 0) => Time.due.Add((Time.time + t, () =>
    {
        Time.scene.Remove(obj as GameObject);
        if (obj is MonoBehaviour s) s.gameObject.components.Remove(s);
    }));
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public GameObject transform => gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public void InvokeRepeating(string method, float time, float rate) => Repeat(method, Time.time + time, rate);
    void Repeat(string method, float at, float rate) => Time.due.Add((at, () =>
    {
        if (Time.scene.Contains(gameObject)) { gameObject.SendMessage(method); Repeat(method, at + rate, rate); }
    }));
}

public class GameObject : Object
{
    public List<MonoBehaviour> components;
    public Vector2 position;
    public bool activeSelf = true;
    public GameObject(params MonoBehaviour[] scripts) { foreach (var s in components = scripts.ToList()) s.gameObject = this; }
    public void SetActive(bool value) => activeSelf = value;
    public void Translate(float x, float y, float z) => position += new Vector2(x, y);
    public void SendMessage(string method, params object[] value) =>
        components.ForEach(s => s.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(s, value));
}

public static class Time
{
    public static float deltaTime = 0.02f, time;
    public static List<GameObject> scene = new();
    internal static List<(float at, System.Action action)> due = new();
    public static GameObject Add(GameObject obj) { scene.Add(obj); obj.SendMessage("Start"); return obj; }
    public static void Frame()
    {
        time += deltaTime;
        // FixedUpdate runs once per frame here, and inactive objects are still called; Unity runs
        // it on a fixed step and skips inactive objects.
        foreach (var o in scene.ToList()) { o.SendMessage("Update"); o.SendMessage("FixedUpdate"); }
        foreach (var d in due.Where(d => d.at <= time).ToList()) { due.Remove(d); d.action(); }
    }
}

public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity;
    public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
}

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator *(Vector2 v, float d) => new(v.x * d, v.y * d);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
}

public struct Quaternion { public static Quaternion identity; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
public enum KeyCode { LeftArrow, RightArrow, Space }

public static class Input
{
    public static HashSet<KeyCode> keys = new();
    public static bool GetKey(KeyCode key) => keys.Contains(key);
    /// <summary>
    /// True on each frame a key is held, unlike Unity, where it is true only on the press frame.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => GetKey(key);
}

public class Collision2D { }
public class SpriteRenderer { public Sprite sprite; }
public class Sprite { }
