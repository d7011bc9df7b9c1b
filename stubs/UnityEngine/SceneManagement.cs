// A stand-in for the Unity engine, written from the scripts' calls: the scene loaded and loading another.
// What each scene holds is the game's: the host hands the engine the scenes' layouts by build index.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;

        public GameObject[] GetRootGameObjects() => SceneManager.objects.ToArray();
    }

    public static class SceneManager
    {
        // each layout creates the objects of the scene of that build index
        public static readonly Dictionary<int, Action> layouts = new Dictionary<int, Action>();
        public static event Action<Scene> sceneLoaded;

        internal static List<GameObject> objects = new List<GameObject>();
        static Scene active;
        static int? asked;

        public static Scene GetActiveScene() => active;

        // the scene is replaced once the current frame has ended
        public static void LoadScene(int sceneBuildIndex) => asked = sceneBuildIndex;

        public static void LoadSceneAsync(int sceneBuildIndex) => asked = sceneBuildIndex;

        internal static void LoadAsked()
        {
            if (asked is not int index) return;
            asked = null;
            foreach (var gameObject in objects) gameObject.destroyed = true;
            objects = new List<GameObject>();
            active = new Scene { buildIndex = index };
            layouts[index]();
            sceneLoaded?.Invoke(active);
        }
    }
}
