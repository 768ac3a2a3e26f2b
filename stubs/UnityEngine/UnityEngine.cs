// Stands in for the Unity engine (namespace UnityEngine): a plain replacement for the members that
// the game's scripts call, plus the plumbing that the example needs to play the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject
    {
        public string name;
        readonly GameObject parent;
        readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

        /// <summary>Makes an object of the active scene, under parent when one is given.</summary>
        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            this.parent = parent;
            SceneManager.objects.Add(this);
        }

        /// <summary>The active scene's object with that name; "A/B/C" is a C whose parent is B whose parent is A.</summary>
        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            return SceneManager.objects.FirstOrDefault(o => o.Matches(path));
        }

        bool Matches(string[] path)
        {
            GameObject o = this;
            for (int i = path.Length - 1; i >= 0; i--, o = o.parent)
            {
                if (o == null || o.name != path[i]) return false;
            }
            return true;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T behaviour = new T { gameObject = this };
            behaviours.Add(behaviour);
            return behaviour;
        }

        public T GetComponent<T>() => behaviours.OfType<T>().FirstOrDefault();

        /// <summary>Calls the method of that name, private ones too, on every behaviour of this object that has it.</summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                behaviour.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                    ?.Invoke(behaviour, null);
            }
        }
    }

    public static class Random
    {
        /// <summary>A random int from minInclusive up to, not including, maxExclusive.</summary>
        public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>Raised when the game asks to quit; whoever runs the game stops on it.</summary>
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }
}
