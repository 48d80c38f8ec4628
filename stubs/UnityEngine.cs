// Plain stand-in for Unity: with no frames drawn here, a coroutine runs to its end at once.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class HeaderAttribute : Attribute
{
    public HeaderAttribute(string header) { }
}

public class SerializeField : Attribute { }

public record WaitForSeconds(float seconds);

public record struct Color(float r, float g, float b);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 one => new(1, 1, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class GameObject
{
    internal static List<GameObject> all = new();
    internal List<MonoBehaviour> scripts = new();
    public string name;
    public bool activeSelf = true;
    public Transform transform;

    public GameObject(string name, Transform parent = null)
    {
        this.name = name;
        transform = new Transform { gameObject = this, parent = parent };
        all.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        scripts.Add(script);
        return script;
    }

    /// <summary>
    /// Reaches only non-public methods, where Unity's SendMessage also calls public ones.
    /// </summary>
    public void SendMessage(string method)
    {
        foreach (var script in scripts)
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
    }
}

public class Transform
{
    public GameObject gameObject;
    public Transform parent;
    public Vector3 position, localPosition, localEulerAngles, localScale = Vector3.one;

    public Transform Find(string name) => GameObject.all.Find(g => g.transform.parent == this && g.name == name)?.transform;

    public T GetComponentInParent<T>() where T : MonoBehaviour => gameObject.scripts.OfType<T>().FirstOrDefault() ?? parent?.GetComponentInParent<T>();
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    /// <summary>
    /// Only null is false here, while Unity also treats destroyed objects as false.
    /// </summary>
    public static implicit operator bool(MonoBehaviour script) => script is not null;

    /// <summary>
    /// Checks each object's own flag only, while Unity also skips children of inactive parents.
    /// </summary>
    public static T FindObjectOfType<T>() where T : MonoBehaviour => GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.scripts).OfType<T>().FirstOrDefault();

    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext()) { }
    }
}
