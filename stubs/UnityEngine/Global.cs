// Stand-in for the Unity engine (see README.md): input, time, cursor, application and scene loading,
// as plain state that the host sets and reads.
namespace UnityEngine
{
    public enum KeyCode { Escape, P }

    public static class Input
    {
        /// <summary>
        /// True only during the frame for which the host pressed the key.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => Engine.down.Contains(key.ToString());

        public static bool GetButtonDown(string buttonName) => Engine.down.Contains(buttonName);
    }

    public static class Time
    {
        /// <summary>
        /// Survives a scene load, as in Unity.
        /// </summary>
        public static float timeScale { get; set; } = 1;

        /// <summary>
        /// The frame's seconds times timeScale.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public enum CursorLockMode { None, Locked }

    public static class Cursor
    {
        public static bool visible { get; set; }
        public static CursorLockMode lockState { get; set; }
    }

    public static class Application
    {
        public static bool quitAsked { get; private set; }

        public static void Quit()
        {
            quitAsked = true;
            Engine.Log("the game asks to quit");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Scenes are not written here: a load is recorded and logged, and the host builds the scene it plays.
    /// </summary>
    public static class SceneManager
    {
        public static string sceneAsked { get; private set; }

        public static void LoadScene(int sceneBuildIndex)
        {
            LoadScene(sceneBuildIndex.ToString());
        }

        public static void LoadScene(string sceneName)
        {
            sceneAsked = sceneName;
            Engine.Log("scene " + sceneName + " asked for");
        }
    }
}
