using UnityEngine;

/// <summary>
/// Same per-model ride-height store as the other Drop classes, using the keys "drop10" and
/// "dropSelected10". Its presets run from 0.15 to 0.05.
/// </summary>
public class Drop10 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected10;

    /// <summary>
    /// This keeps the object alive across scene loads, so Start runs only once per object and the
    /// saved height is read back only when an object is made.
    /// </summary>
    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop10 other in FindObjectsOfType<Drop10>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // No saved index is treated as "none chosen": the index is set to 1 and nothing is
        // restored from PlayerPrefs.
        if (PlayerPrefs.GetInt("dropSelected10") == 0)
        {
            dropSelected10 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop10");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop10");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop10");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop10");

            dropSelected10 = PlayerPrefs.GetInt("dropSelected10");
        }
    }

    /// <summary>
    /// Writes to PlayerPrefs every frame. Four SetFloat calls share one key, so the rear-right
    /// value is the one that remains.
    /// </summary>
    void Update()
    {
        // Ön wheel
        PlayerPrefs.SetFloat("drop10", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop10", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop10", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop10", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        PlayerPrefs.SetInt("dropSelected10", dropSelected10);
    }

    /// <summary>
    /// The index set here must match the button's position, because Update saves it and Start
    /// restores it.
    /// </summary>
    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected10 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;

        dropSelected10 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        dropSelected10 = 3;
    }

    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

        dropSelected10 = 4;
    }

    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;

        dropSelected10 = 5;
    }
}
