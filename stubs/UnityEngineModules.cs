// Stand-in for Unity's UI and SceneManagement: what the scripts and the start call.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class Button : Component { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static Action build;
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// Rebuilds the scene at once through build, whereas Unity finishes the load in the next
        /// frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            GameObject.scene.Clear();
            MonoBehaviour.all.Clear();
            MonoBehaviour.routines.Clear();
            active.name = sceneName;
            build();
        }
    }
}
