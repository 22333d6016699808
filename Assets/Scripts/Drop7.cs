/*
 * Keeps one of five suspension presets for four wheel colliders and carries it between runs
 * through PlayerPrefs. Awake leaves one surviving copy that lasts across scene loads, and Start
 * restores the saved preset. Update saves the current distance and preset number every frame. The
 * LoadDrop methods switch preset by setting all four wheels and the number together.
 */
using UnityEngine;

public class Drop7 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Preset number, 1 to 5 once Start or a LoadDrop method has run; Update saves it under
    /// "dropSelected7".
    /// </summary>
    public int dropSelected7;

    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop7 other in FindObjectsOfType<Drop7>())
            if (other != this) Destroy(other.gameObject);
        // Keeps this object, with its preset number, alive when another scene loads.
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        // A first run has no saved preset, so it takes the first branch and sets preset 1
        // without touching the wheels.
        if (PlayerPrefs.GetInt("dropSelected7") == 0)
        {
            dropSelected7 = 1;
        }
        else
        {
            // Reached when an earlier run saved a preset; GetFloat returns 0 when "drop7" was never
            // saved.
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop7");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop7");
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop7");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop7");
            dropSelected7 = PlayerPrefs.GetInt("dropSelected7");
        }
    }

    void Update()
    {
        // All four writes share the key "drop7", so each overwrites the one before and only
        // Arka_sag's distance is kept; after any LoadDrop call the four wheels are equal, so that
        // one value stands for all of them.
        PlayerPrefs.SetFloat("drop7", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop7", On_sag.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop7", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop7", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);
        // Saving the number every frame, including the 1 set on a first run, sends the next run
        // down Start's restoring branch.
        PlayerPrefs.SetInt("dropSelected7", dropSelected7);
    }

    public void LoadDrop1()
    {
        // Preset 1 puts all four wheels at 0.35; presets 2 to 5 step down through 0.25, 0.2, 0.15
        // and 0.1.
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        dropSelected7 = 1;

    }

    public void LoadDrop2()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        dropSelected7 = 2;
    }

    public void LoadDrop3()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        dropSelected7 = 3;
    }

    public void LoadDrop4()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        dropSelected7 = 4;
    }

    public void LoadDrop5()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        dropSelected7 = 5;
    }
}
