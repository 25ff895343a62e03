// A stand-in for Unity: what src/ and example/ call, no engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    internal static List<GameObject> scene = new();

    public static void Destroy(GameObject obj)
    {
        // Removal is immediate here, whereas Unity delays destruction until after the current
        // Update loop.
        scene.Remove(obj);
        scene.FindAll(o => o.transform.parent == obj.transform).ForEach(Destroy);
    }
}

public class GameObject : Object
{
    List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => scene.Find(o => o.activeSelf && o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this, name = name };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public void SendMessage(string methodName, params object[] value)
    {
        // Only non-public instance methods are found, unlike Unity, which also calls public ones.
        foreach (Component c in components)
            c.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class Transform : Component { public Transform parent; }
public class MonoBehaviour : Component { }
public class Texture2D : Object { }
public class Collider2D : Component { }
public class BoxCollider2D : Collider2D { public bool isTrigger; }
public class Rigidbody2D : Component { public bool isKinematic; }
public class SpriteRenderer : Component { public SpriteMaskInteraction maskInteraction; }
public enum SpriteMaskInteraction { None, VisibleInsideMask }
