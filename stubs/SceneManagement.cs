// Stand-in for Unity's scene loading (namespace UnityEngine.SceneManagement). Scenes are not
// files here: loading drops the old scene's objects and asks the host to build the new one.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        // The host's builder: makes the named scene's objects.
        public static Action<string> build;

        static string active;

        public static void LoadScene(string sceneName)
        {
            foreach (GameObject go in GameObject.scene.ToArray()) Object.Destroy(go);
            active = sceneName;
            build(sceneName);
        }

        // The build's scene list: "LevelSelect" at index 0, then "1" to "25".
        public static void LoadScene(int sceneBuildIndex)
        {
            LoadScene(sceneBuildIndex == 0 ? "LevelSelect" : sceneBuildIndex.ToString());
        }

        public static Scene GetActiveScene() { return new Scene { name = active }; }
    }
}
