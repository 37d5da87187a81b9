// Stand-in for the Unity engine's scene manager: scenes are loaded by the player loop in Motor.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Motor.Cargar(sceneName);
        }
    }
}
