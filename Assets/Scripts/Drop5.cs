using UnityEngine;

/// <summary>
/// Ride-height store under "drop5" and "dropSelected5". It has the narrowest range, 0.25 down to
/// 0.15 in steps of 0.025.
/// </summary>
public class Drop5 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected5;

    /// <summary>
    /// Persisting across scenes limits the PlayerPrefs restore in Start to once per instance.
    /// </summary>
    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop5 other in FindObjectsOfType<Drop5>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // No saved index means nothing was picked: it is set to preset 1 and the scene's height
        // stays.
        if (PlayerPrefs.GetInt("dropSelected5") == 0)
        {
            dropSelected5 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop5");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop5");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop5");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop5");

            dropSelected5 = PlayerPrefs.GetInt("dropSelected5");
        }
    }

    /// <summary>
    /// Runs each frame. Because four writes share "drop5", only the rear-right wheel's distance
    /// stays stored.
    /// </summary>
    void Update()
    {
        // Ön wheel
        PlayerPrefs.SetFloat("drop5", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop5", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop5", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop5", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        PlayerPrefs.SetInt("dropSelected5", dropSelected5);
    }

    /// <summary>
    /// Presets 1 to 5 map to 0.25, 0.225, 0.2, 0.175 and 0.15, so the whole span is 0.1.
    /// </summary>
    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        dropSelected5 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;

        dropSelected5 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        dropSelected5 = 3;
    }

    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.175f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.175f;

        dropSelected5 = 4;
    }

    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected5 = 5;
    }
}
