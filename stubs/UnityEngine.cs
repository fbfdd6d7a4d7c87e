// Stand-in for the Unity engine, with only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum LogType { Error, Log }

public enum RuntimePlatform { LinuxPlayer, Android }

public class Logger
{
    public void Log(LogType logType, object message) => Console.WriteLine(logType + ": " + message);
}

public static class Debug
{
    public static Logger logger = new Logger();
}

public static class Application
{
    // Not Android until set.
    public static RuntimePlatform platform;
}

public static class AndroidJNIHelper
{
    public static bool debug;
}

public class Object
{
    // Nothing to do: no other scene loads.
    public static void DontDestroyOnLoad(Object target) { }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
}

public class GameObject : Object
{
    static List<GameObject> made = new List<GameObject>();
    List<MonoBehaviour> components = new List<MonoBehaviour>();
    public string name;

    public GameObject(string name)
    {
        this.name = name;
        made.Add(this);
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        // Only a non-public Awake is invoked here, unlike Unity, which calls Awake whatever its
        // access.
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }

    public static GameObject Find(string name) => made.FindLast(o => o.name == name);

    public void SendMessage(string methodName, object value)
    {
        foreach (MonoBehaviour component in components)
        {
            // Only public methods are reached, and a missing one is skipped silently, unlike
            // Unity, which also calls non-public methods and by default logs an error.
            component.GetType().GetMethod(methodName)?.Invoke(component, new[] { value });
        }
    }
}

public class AndroidJavaObject : IDisposable
{
    // Found by its full Java name, as JNI does.
    Type type;

    public AndroidJavaObject(string className) => type = Type.GetType(className, true);

    public void CallStatic(string methodName, params object[] args) => CallStatic<object>(methodName, args);

    public T CallStatic<T>(string methodName, params object[] args) => (T)type.GetMethod(methodName).Invoke(null, args);

    public void Dispose() { }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className) : base(className) { }
}
