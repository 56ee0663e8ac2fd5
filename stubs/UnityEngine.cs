// A plain stand-in for the Unity engine, which is not rebuilt here.
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public class Object
{
    public static T FindObjectOfType<T>() where T : Object => GameObject.All.Where(o => o.activeSelf).SelectMany(o => o.Scripts).OfType<T>().FirstOrDefault();
    /// <summary>
    /// This stub only checks for null, while Unity also treats destroyed objects as false.
    /// </summary>
    public static implicit operator bool(Object obj) => obj != null;
}

public class MonoBehaviour : Object
{
}

public class GameObject : Object
{
    internal static List<GameObject> All = new();
    internal List<MonoBehaviour> Scripts = new();
    public string name;
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        All.Add(this);
    }

    public static GameObject Find(string name) => All.FirstOrDefault(o => o.activeSelf && o.name == name);

    public void SetActive(bool value)
    {
        if (value && !activeSelf)
        {
            activeSelf = true;
            SendMessage("OnEnable");
        }
        // Deactivating sends no OnDisable here, unlike Unity.
        activeSelf = value;
    }

    /// <summary>
    /// Unlike Unity, adding a component here calls neither Awake nor OnEnable.
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T script = new();
        Scripts.Add(script);
        return script;
    }

    public void SendMessage(string methodName)
    {
        foreach (MonoBehaviour script in Scripts)
        {
            script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }
}

public static class PlayerPrefs
{
    private static Dictionary<string, int> ints = new();

    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    public static void Quit() => Console.WriteLine("Quit");
}

public enum KeyCode
{
    Escape = 27
}

public static class Input
{
    internal static KeyCode Held;
    public static bool GetKeyDown(KeyCode key) => key == Held;
}
