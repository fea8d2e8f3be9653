// Stand-in for the engine's SceneManager: the scenes are those that EngineLoop.RegisterScene lists; a load runs on the next frame.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1,
    }

    public struct Scene
    {
        internal int m_Index;

        public int buildIndex { get { return m_Index; } }
        public string name { get { return EngineLoop.SceneName(m_Index); } }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            Scene s;
            s.m_Index = EngineLoop.ActiveSceneIndex;
            return s;
        }

        public static void LoadScene(int sceneBuildIndex) { EngineLoop.RequestSceneLoad(sceneBuildIndex, false); }
        public static void LoadScene(string sceneName) { EngineLoop.RequestSceneLoad(IndexOf(sceneName), false); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            return EngineLoop.RequestSceneLoad(IndexOf(sceneName), mode == LoadSceneMode.Additive);
        }

        static int IndexOf(string sceneName)
        {
            int index = EngineLoop.SceneIndex(sceneName);
            if (index < 0) Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
            return index;
        }
    }
}
