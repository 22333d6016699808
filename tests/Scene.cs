// Test helper: plays Unity's part as the example does. Scripts go on objects of their own with their public fields
// filled as a scene's Inspector would, Awake and Start run on the new objects, Update on every script each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public sealed class Scene : IDisposable
{
    /// <summary>
    /// Every object this Scene made, so Quit can remove them all, including ones kept by
    /// DontDestroyOnLoad.
    /// </summary>
    readonly List<GameObject> made = new List<GameObject>();
    /// <summary>
    /// Objects given a script since the last Start. Only these get Awake and Start.
    /// </summary>
    readonly List<GameObject> fresh = new List<GameObject>();

    public Scene()
    {
        // PlayerPrefs and the scene list are static and shared by all tests, which is why tests
        // run one at a time. Clearing here stops one test's saved values reaching the next, and
        // since Scene never calls Save, the file is untouched.
        PlayerPrefs.DeleteAll();
        // Each frame counts as one whole second.
        Time.deltaTime = 1f;
    }

    /// <summary>The Money object that the sale panels hold, with PlayerMoney and PauseMenu.</summary>
    public PlayerMoney Money(int money)
    {
        // The money is stored before PlayerMoney's Start reads it.
        PlayerPrefs.SetInt("money", money);
        // The object is named Money so that scripts added afterwards get it through their Money
        // field.
        GameObject holder = Make("Money");
        Add(typeof(PauseMenu), holder);
        return (PlayerMoney)Add(typeof(PlayerMoney), holder);
    }

    public MonoBehaviour Add(string script, string objectName = null)
    {
        // A separate object name lets one object name, such as UpgradeHandler, hold whichever
        // numbered script a test picks.
        return Add(typeof(DataHandler).Assembly.GetType(script), Make(objectName ?? script));
    }

    public MonoBehaviour Add(string script, GameObject holder)
    {
        return Add(typeof(DataHandler).Assembly.GetType(script), holder);
    }

    public T Add<T>(string objectName = null) where T : MonoBehaviour
    {
        return (T)Add(typeof(T), Make(objectName ?? typeof(T).Name));
    }

    public T Add<T>(GameObject holder) where T : MonoBehaviour
    {
        return (T)Add(typeof(T), holder);
    }

    /// <summary>Awake, then Start, on the objects made since the last call, then one frame.</summary>
    public void Start()
    {
        // The list is copied and cleared first, so a script added while these wake waits for the
        // next Start.
        GameObject[] starting = fresh.ToArray();
        fresh.Clear();
        // Every object gets Awake before any gets Start.
        foreach (GameObject gameObject in starting)
            gameObject.SendMessage("Awake");
        foreach (GameObject gameObject in starting)
            gameObject.SendMessage("Start");
        Frame();
    }

    public void Frame()
    {
        foreach (GameObject gameObject in Object.FindObjectsOfType<MonoBehaviour>().Select(m => m.gameObject).Distinct().ToArray())
            gameObject.SendMessage("Update");
    }

    public void Load()
    {
        // Only objects not kept by DontDestroyOnLoad go. The test then adds the next scene's
        // scripts and calls Start.
        SceneManager.LoadScene("Garage");
    }

    public static void Press(object script, string button, params object[] values)
    {
        script.GetType().GetMethod(button).Invoke(script, values);
    }

    public static T Field<T>(object script, string name)
    {
        return (T)script.GetType().GetField(name).GetValue(script);
    }

    /// <summary>The names of the script's GameObject fields whose objects are active.</summary>
    public static string[] Active(object script)
    {
        return script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && Field<GameObject>(script, f.Name).activeSelf)
            .Select(f => f.Name).ToArray();
    }

    /// <summary>Ends the run: every object goes, kept ones too; PlayerPrefs stay for the next run.</summary>
    public void Quit()
    {
        // Kept objects go too, imitating a fresh launch of the game, while PlayerPrefs stay for it
        // to read.
        foreach (GameObject gameObject in made)
            Object.Destroy(gameObject);
        made.Clear();
        fresh.Clear();
    }

    public void Dispose()
    {
        Quit();
        // Prefs are cleared after the test as well as before.
        PlayerPrefs.DeleteAll();
    }

    public GameObject Make(string name)
    {
        GameObject gameObject = new GameObject(name);
        made.Add(gameObject);
        return gameObject;
    }

    MonoBehaviour Add(Type type, GameObject holder)
    {
        MonoBehaviour script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(holder, null);
        // A holder joins the list once, even when it carries several scripts, such as DropLoader
        // with Drop1 to Drop10.
        if (!fresh.Contains(holder))
            fresh.Add(holder);
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // This is null unless Money was called first.
            if (field.FieldType == typeof(GameObject) && field.Name == "Money")
                field.SetValue(script, GameObject.Find("Money"));
            else if (field.FieldType == typeof(GameObject))
            {
                // The part is made through Make so Quit removes it. It carries a WheelCollider and
                // a Renderer with its own material. Unlike the example's Fill, it never gets a
                // car, so tests add one themselves.
                GameObject part = Make(field.Name);
                part.AddComponent<WheelCollider>();
                part.AddComponent<Renderer>().sharedMaterial = new Material();
                field.SetValue(script, part);
            }
            else if (field.FieldType == typeof(Renderer))
            {
                Renderer renderer = Make(field.Name).AddComponent<Renderer>();
                renderer.sharedMaterial = new Material();
                field.SetValue(script, renderer);
            }
            else if (field.FieldType == typeof(WheelCollider))
                field.SetValue(script, Make(field.Name).AddComponent<WheelCollider>());
            else if (field.FieldType == typeof(UnityEngine.UI.Text))
                field.SetValue(script, Make(field.Name).AddComponent<UnityEngine.UI.Text>());
            else if (field.FieldType == typeof(Texture2D[]))
                field.SetValue(script, new[] { new Texture2D(), new Texture2D(), new Texture2D() });
        }
        // Three blank textures are given for any Texture2D[] field, so indexes 0 to 2 are valid.
        return script;
    }
}
