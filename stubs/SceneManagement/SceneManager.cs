// Stand-in for the Unity engine: scene loading. No scene files exist here, so it only says which
// scene was asked for, and the objects stay.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            System.Console.WriteLine("SceneManager: loaded scene " + sceneName);
        }
    }
}
