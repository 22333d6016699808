// The start: plays Unity's part for the game's scripts. It builds a scene from the real scripts, fills their fields
// as a scene's Inspector would, runs Awake, Start and Update, and presses their buttons.
//   dotnet run --project example -- ARG...
//   ARG: Class (put that script in the scene), Class.method or Class.method:N (press that button, then run one
//   frame), load (load the scene again), drive:SPEED:SLIP:SECONDS (drive every car at that speed and rear right
//   wheel slip for that many seconds of frames).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

static class Program
{
    /// <summary>
    /// Script class names from the command line, each kept once in order of first use. BuildScene
    /// puts each of them in the scene and Main prints each of them at the end.
    /// </summary>
    static readonly List<string> named = new List<string>();

    static void Main(string[] args)
    {
        // The class is the text before the first dot, so Class, Class.method and Class.method:N
        // all name Class. Load and drive arguments name no class.
        foreach (string arg in args.Where(a => a != "load" && !a.StartsWith("drive:")))
            if (!named.Contains(arg.Split('.')[0]))
                named.Add(arg.Split('.')[0]);
        // One sixtieth of a second per frame, matching Drive's 60 frames for each second asked.
        Time.deltaTime = 1f / 60f;
        BuildScene();
        foreach (string arg in args)
        {
            if (arg == "load")
            {
                // LoadScene drops every object that DontDestroyOnLoad did not keep. BuildScene
                // then remakes only what Find no longer sees, so a kept DataHandler is neither
                // doubled nor woken again.
                SceneManager.LoadScene("Garage");
                BuildScene();
                continue;
            }
            if (arg.StartsWith("drive:"))
            {
                Drive(arg.Split(':'));
                continue;
            }
            // Class.method:N splits into three parts. A bare Class gives one part, and BuildScene
            // has already placed it.
            string[] parts = arg.Split('.', ':');
            if (parts.Length == 1)
                continue;
            MonoBehaviour script = Script(parts[0]);
            // N is passed as an int, so GetMethod picks the public overload taking one int.
            // Without N it looks for one with no parameters.
            object[] values = parts.Length > 2 ? new object[] { int.Parse(parts[2]) } : new object[0];
            MethodInfo method = script.GetType().GetMethod(parts[1], values.Select(v => v.GetType()).ToArray())
                ?? throw new ArgumentException(parts[0] + " has no button " + parts[1]);
            method.Invoke(script, values);
            // One frame after each press lets Update store the choice in PlayerPrefs, as
            // DataHandler and PlayerMoney do.
            Frame();
        }
        // Writing PlayerPrefs.txt here lets the next run's Start read back this run's choices.
        PlayerPrefs.Save();
        foreach (string name in named)
            Print(Script(name));
    }

    /// <summary>Makes what the scene lacks, then runs Awake and Start on the new objects and one frame.</summary>
    static void BuildScene()
    {
        // Holds only the objects made in this call, so kept objects are not woken twice.
        List<GameObject> fresh = new List<GameObject>();
        // Money is made first so that Fill can hand it to any later script with a Money field.
        Named("Money", fresh, "PlayerMoney", "PauseMenu");
        Named("DataHandler", fresh, "DataHandler");
        Named("UpgradeHandler", fresh, Enumerable.Range(1, 10).Select(i => "UpgradeHandler" + i).ToArray());
        Named("DropLoader", fresh, Enumerable.Range(1, 10).Select(i => "Drop" + i).ToArray());
        foreach (string name in named.Where(n => Script(n) == null))
            Named(name, fresh, name);
        // Every new object gets Awake before any of them gets Start.
        foreach (GameObject gameObject in fresh)
            gameObject.SendMessage("Awake");
        foreach (GameObject gameObject in fresh)
            gameObject.SendMessage("Start");
        Frame();
    }

    /// <summary>
    /// If an active object of that name exists, it is returned with its scripts untouched.
    /// Otherwise the object is made with each script looked up in the game's assembly and filled.
    /// </summary>
    static GameObject Named(string name, List<GameObject> fresh, params string[] scripts)
    {
        GameObject gameObject = GameObject.Find(name);
        if (gameObject != null)
            return gameObject;
        gameObject = new GameObject(name);
        foreach (string script in scripts)
            Fill(Add(gameObject, typeof(DataHandler).Assembly.GetType(script) ?? throw new ArgumentException("no script named " + script)));
        fresh.Add(gameObject);
        return gameObject;
    }

    static Component Add(GameObject gameObject, Type type)
    {
        // AddComponent<T> needs its type at compile time, so the call is built from the Type by
        // reflection.
        Component component = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gameObject, null);
        // A Renderer gets its own material, so scripts and Print can read sharedMaterial at once.
        if (component is Renderer renderer)
            renderer.sharedMaterial = new Material();
        return component;
    }

    /// <summary>Fills the public fields as a scene's Inspector would.</summary>
    static void Fill(Component script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A Money field gets the existing Money object. Any other GameObject field gets a new
            // object of its name with a WheelCollider and a Renderer, so wheel scripts and paint
            // scripts both find what they use.
            if (field.FieldType == typeof(GameObject) && field.Name == "Money")
                field.SetValue(script, GameObject.Find("Money"));
            else if (field.FieldType == typeof(GameObject))
            {
                GameObject part = new GameObject(field.Name);
                Add(part, typeof(WheelCollider));
                Add(part, typeof(Renderer));
                // Scoredeneme's part also becomes a car. Fill gives that car's
                // RearRightWheelCollider field a new WheelCollider, and that is the wheel Drive
                // sets.
                if (script is Scoredeneme)
                    Fill(Add(part, typeof(RCCCarControllerV2)));
                field.SetValue(script, part);
            }
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
                field.SetValue(script, Add(new GameObject(field.Name), field.FieldType));
            else if (field.FieldType == typeof(Texture2D[]))
                field.SetValue(script, new[] { new Texture2D(), new Texture2D(), new Texture2D() });
        }
    }

    /// <summary>Plays the car physics: every car at that speed, its rear right wheel at that slip, for SECONDS × 60 frames.</summary>
    static void Drive(string[] parts)
    {
        foreach (RCCCarControllerV2 car in Object.FindObjectsOfType<RCCCarControllerV2>())
        {
            car.speed = float.Parse(parts[1], CultureInfo.InvariantCulture);
            car.RearRightWheelCollider.SetGroundHit(new WheelHit { sidewaysSlip = float.Parse(parts[2], CultureInfo.InvariantCulture) });
        }
        // SECONDS × 60 frames of 1/60 s each: drive:40:0.3:2 runs 120 frames and drive:40:0.3:0.5
        // runs 30.
        for (int frame = 0; frame < float.Parse(parts[3], CultureInfo.InvariantCulture) * 60; frame++)
            Frame();
    }

    static void Frame()
    {
        // Objects are listed before any Update runs, so scripts that add or destroy objects do not
        // disturb the loop. Distinct sends each object one message, which reaches all its scripts.
        foreach (GameObject gameObject in Object.FindObjectsOfType<MonoBehaviour>().Select(m => m.gameObject).Distinct().ToArray())
            gameObject.SendMessage("Update");
    }

    static MonoBehaviour Script(string name)
    {
        return Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(m => m.GetType().Name == name);
    }

    static void Print(MonoBehaviour script)
    {
        Console.WriteLine(script.GetType().Name);
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object value = field.GetValue(script);
            if (value is int || value is float || value is bool)
                Console.WriteLine("  " + field.Name + " = " + Convert.ToString(value, CultureInfo.InvariantCulture));
            else if (value is Renderer renderer)
                Console.WriteLine("  " + field.Name + ": texture " + Array.IndexOf((Texture2D[])script.GetType().GetField("textures").GetValue(script), renderer.sharedMaterial.mainTexture));
            else if (value is Text text)
                Console.WriteLine("  " + field.Name + " = \"" + text.text + "\"");
            else if (value is GameObject gameObject)
            {
                string line = "  " + field.Name + ": " + (gameObject.activeSelf ? "active" : "inactive");
                if (gameObject.GetComponent<WheelCollider>() != null)
                    line += ", suspensionDistance " + gameObject.GetComponent<WheelCollider>().suspensionDistance.ToString(CultureInfo.InvariantCulture);
                if (gameObject.GetComponent<Renderer>() != null)
                    line += ", colour " + gameObject.GetComponent<Renderer>().sharedMaterial.color;
                if (gameObject.GetComponent<PlayerMoney>() != null)
                    line += ", money " + gameObject.GetComponent<PlayerMoney>().money;
                Console.WriteLine(line);
            }
        }
    }
}
