// Stands in for the Unity engine (namespace UnityEngine.SceneManagement): scenes in build order,
// loaded by index, plus the plumbing that runs a frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>The scenes in build order: each makes its objects when it is loaded.</summary>
        public static List<Action> buildList = new List<Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>The old scene's objects go, the new scene's are made, then each behaviour gets Start.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            objects.Clear();
            active = new Scene { buildIndex = sceneBuildIndex };
            buildList[sceneBuildIndex]();
            SendToAll("Start");
        }

        /// <summary>One frame: Update on every behaviour of the active scene.</summary>
        public static void RunFrame() => SendToAll("Update");

        static void SendToAll(string methodName)
        {
            foreach (GameObject o in objects.ToArray()) o.SendMessage(methodName);
        }
    }
}
