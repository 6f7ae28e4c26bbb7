// Stands in for Unity, which does not run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Only GameObjects are removed, and at once. Unity also destroys components, and does so after
    /// the frame.
    /// </summary>
    public static void Destroy(Object obj) => Engine.objects.Remove(obj as GameObject);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Here the clone starts active even from an inactive original, and its components keep
        // references into the original. Unity copies the active state and remaps those references.
        GameObject clone = new GameObject(original.name + "(Clone)");
        foreach (Component component in original.components.FindAll(c => c != original.transform))
        {
            Component copy = (Component)component.MemberwiseClone();
            copy.gameObject = clone;
            clone.components.Add(copy);
        }
        clone.transform.position = position;
        clone.transform.rotation = rotation;
        return clone;
    }
}

public class GameObject : Object
{
    public string name;
    public bool activeInHierarchy = true;
    public bool started;
    public Transform transform;
    public List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        Engine.objects.Add(this);
    }

    public void SetActive(bool value) => activeInHierarchy = value;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public static GameObject Find(string name) => Engine.objects.Find(o => o.activeInHierarchy && o.name == name);

    public void SendMessage(string methodName, object value = null)
    {
        // A component without the method is passed over silently. Unity by default logs an error
        // when no component receives the message.
        foreach (Component component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component;

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
}

public class RectTransform : Transform;

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collision2D;

public struct Quaternion;

public class ContextMenu : Attribute
{
    public ContextMenu(string itemName)
    {
    }
}

public enum KeyCode
{
    Space,
    Escape
}

public struct Vector2
{
    public float x, y;
    public static Vector2 up => new Vector2 { y = 1 };
    public static Vector2 operator *(Vector2 a, float d) => new Vector2 { x = a.x * d, y = a.y * d };
}

public struct Vector3
{
    public float x, y;
    public static Vector3 up => new Vector3 { y = 1 };
    public static Vector3 left => new Vector3 { x = -1 };
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3 { x = a.x + b.x, y = a.y + b.y };
    public static Vector3 operator *(Vector3 a, float d) => new Vector3 { x = a.x * d, y = a.y * d };
    public static Vector3 operator *(float d, Vector3 a) => a * d;
}

public static class Input
{
    public static KeyCode? keyDown;
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Time
{
    public static float deltaTime;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static event Action quitting;
    public static void Quit() => quitting?.Invoke();
}

public static class Engine
{
    public static List<GameObject> objects = new();

    public static void Frame(float deltaTime, KeyCode? key)
    {
        Time.deltaTime = deltaTime;
        Input.keyDown = key;
        foreach (GameObject o in objects.FindAll(s => s.activeInHierarchy && !s.started))
        {
            o.started = true;
            o.SendMessage("Start");
        }
        foreach (GameObject o in objects.FindAll(s => s.activeInHierarchy))
        {
            o.SendMessage("Update");
        }
    }
}
