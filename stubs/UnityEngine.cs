// Stand-in for the Unity engine: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string tag;
        public bool activeSelf = true;
        List<Component> components = new();

        /// <summary>
        /// Only sets the flag, unlike Unity, which also calls OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
            {
                // Skips a missing method silently, unlike Unity, which logs an error by default.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public string tag => gameObject.tag;

        public static implicit operator bool(Component c) => c is not null;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public bool enabled = true;
    }

    public class Rigidbody : Component { }

    public class Collider : Component { }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour { }

    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick = new();
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action calls;

        public void AddListener(Action call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string lastLoadedScene;

        /// <summary>
        /// Only records the name, unlike Unity, which loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => lastLoadedScene = sceneName;
    }
}
