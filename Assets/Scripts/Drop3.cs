using UnityEngine;

/// <summary>
/// Ride-height store under "drop3" and "dropSelected3". It uses the same tallest table as Drop1:
/// 0.35, 0.25, 0.2, 0.15, 0.1.
/// </summary>
public class Drop3 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected3;

    /// <summary>
    /// The object persists across scenes, so the PlayerPrefs restore in Start runs once per
    /// instance.
    /// </summary>
    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop3 other in FindObjectsOfType<Drop3>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // No saved preset means no choice yet. It is set to preset 1 and the scene's height
        // stays.
        if (PlayerPrefs.GetInt("dropSelected3") == 0)
        {
            dropSelected3 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop3");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop3");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop3");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop3");

            dropSelected3 = PlayerPrefs.GetInt("dropSelected3");
        }
    }

    /// <summary>
    /// Mirrored to PlayerPrefs each frame. The four writes collapse to the rear-right wheel's value
    /// under one key.
    /// </summary>
    void Update()
    {
        // Ön wheel
        PlayerPrefs.SetFloat("drop3", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop3", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop3", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop3", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        PlayerPrefs.SetInt("dropSelected3", dropSelected3);
    }

    /// <summary>
    /// Preset 1 is the tallest at 0.35. Each later preset lowers the car, down to 0.1 at preset 5.
    /// </summary>
    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;

        dropSelected3 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        dropSelected3 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        dropSelected3 = 3;
    }

    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected3 = 4;
    }

    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        dropSelected3 = 5;
    }
}
