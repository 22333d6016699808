// Stand-in for the Unity engine's Object: not the engine, only what the game's scripts and the host call.
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>Marks the object to survive SceneManager.LoadScene.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            if (target is GameObject gameObject)
                gameObject.keptOnLoad = true;
        }

        /// <summary>Removes a GameObject from the scene.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
                GameObject.scene.Remove(gameObject);
        }

        /// <summary>Every component of type T on the active objects of the scene.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().ToArray();
        }
    }
}
