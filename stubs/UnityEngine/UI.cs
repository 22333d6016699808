// Stand-in for the Unity engine's UI Text, scene loading and the advertisements namespace that three scripts import.
using System.Linq;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Unloads every object that DontDestroyOnLoad does not keep; the host then builds the new scene.</summary>
        public static void LoadScene(string sceneName)
        {
            foreach (GameObject gameObject in GameObject.scene.Where(g => !g.keptOnLoad).ToArray())
                Object.Destroy(gameObject);
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Empty placeholder: the scripts import this namespace and use nothing from it.</summary>
    public static class Advertisement
    {
    }
}
