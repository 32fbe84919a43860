// A stand-in for the Unity engine, which is not rebuilt here.
namespace UnityEngine;

public class GameObject
{
    public bool activeSelf = true;
    public Component[] components = [];

    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;
    /// <summary>
    /// Own field here; Unity's Component.tag is the GameObject's tag.
    /// </summary>
    public string tag;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour { }

public class Camera : Behaviour { }

public class Collider : Component { }
