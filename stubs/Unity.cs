// Stand-in for the Unity engine and TextMeshPro: only what the game, the example and the tests call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public static void DontDestroyOnLoad(Object target) { } }
    public class ScriptableObject : Object { }
    public class AudioClip : Object { }
    /// <summary>
    /// Ignores the delay, unlike Unity, where the coroutine resumes only after that many seconds.
    /// </summary>
    public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
    public class RectTransform { public Vector3 localScale = Vector3.One; }
    public static class Time { public static float deltaTime; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public static class Application { public static bool quitRequested; public static void Quit() => quitRequested = true; }

    public class GameObject : Object
    {
        public List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class MonoBehaviour : Component
    {
        public List<IEnumerator> coroutines = new();
        /// <summary>
        /// Only stores the routine for callers to step, unlike Unity, which runs it at once to its
        /// first yield.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
    }

    public class AudioSource : Component { public AudioClip clip; public bool isPlaying; public void Play() => isPlaying = true; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static string loadedScene; public static void LoadScene(string sceneName) => loadedScene = sceneName; }
}

namespace UnityEngine.UI { }

namespace TMPro
{
    public class TMP_Text : UnityEngine.Component { public UnityEngine.RectTransform rectTransform = new(); }
}
