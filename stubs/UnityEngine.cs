// A stand-in for the Unity engine: only what this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(c => c is T) as T;
        }

        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                // A component without the method is skipped silently here, while Unity by default
                // logs an error when no component receives the message.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Animator : Component
    {
        private readonly Dictionary<string, bool> parameters = new();

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }

        public bool GetBool(string name)
        {
            return parameters.TryGetValue(name, out bool value) && value;
        }

        /// <summary>
        /// This stub does nothing here, so parameters keep their values; Unity's Rebind rebuilds
        /// the animator's bindings.
        /// </summary>
        public void Rebind()
        {
        }
    }
}
