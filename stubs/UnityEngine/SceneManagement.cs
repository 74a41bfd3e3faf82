// Stand-in for UnityEngine.SceneManagement: scenes are built by the actions the host registers.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>The scene table: what each scene file would hold, registered by the host.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        /// <summary>Raised when a scene is left, before its objects are destroyed.</summary>
        public static event Action<Scene> sceneUnloaded;
        static string active = "";
        static string pending;

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        /// <summary>Loads at the end of the frame: destroys what is not kept, then builds the scene.</summary>
        public static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not in the scene table");
            pending = name;
        }

        internal static void LoadPending()
        {
            if (pending == null) return;
            string name = pending;
            pending = null;
            sceneUnloaded?.Invoke(GetActiveScene());
            EngineLoop.DestroySceneObjects();
            active = name;
            Debug.Log("[scene] " + name);
            EngineLoop.Guard(scenes[name]);
        }

        internal static void Reset()
        {
            active = "";
            pending = null;
            sceneUnloaded = null;
        }
    }
}
