// A stand-in for the Unity engine: only the members that src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Input
{
    public static char key; // set by the host for each frame

    public static float GetAxisRaw(string axisName) => axisName switch
    {
        "Horizontal" => key == 'd' ? 1 : key == 'a' ? -1 : 0,
        "Vertical" => key == 'w' ? 1 : key == 's' ? -1 : 0,
        _ => 0
    };
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public Transform transform = new();
    List<Component> components = new();

    public GameObject() => scene.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls each component's private method of that name.
    public void SendMessage(string methodName, params object[] args)
    {
        // Only non-public methods are found here, unlike Unity, whose SendMessage also reaches
        // public ones.
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Removes the object from the scene list at once, unlike Unity, which destroys it only after
    /// the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime; // mass 1
}
