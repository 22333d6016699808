using UnityEngine;

/// <summary>
/// Ride-height store under "drop4" and "dropSelected4". Presets step down by 0.025: 0.25, 0.2,
/// 0.15, 0.1, 0.075.
/// </summary>
public class Drop4 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected4;

    /// <summary>
    /// Kept across scene loads, so Start and its restore run only once for this object.
    /// </summary>
    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop4 other in FindObjectsOfType<Drop4>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // No saved preset stands for "not chosen": it becomes 1 and the heights are not
        // read.
        if (PlayerPrefs.GetInt("dropSelected4") == 0)
        {
            dropSelected4 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop4");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop4");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop4");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop4");

            dropSelected4 = PlayerPrefs.GetInt("dropSelected4");
        }
    }

    /// <summary>
    /// Saves every frame. All four SetFloat calls share "drop4", so the rear-right distance is what
    /// persists.
    /// </summary>
    void Update()
    {
        // Ön wheel
        PlayerPrefs.SetFloat("drop4", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop4", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop4", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop4", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        PlayerPrefs.SetInt("dropSelected4", dropSelected4);
    }

    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        dropSelected4 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        dropSelected4 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected4 = 3;
    }

    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        dropSelected4 = 4;
    }

    /// <summary>
    /// The lowest preset, 0.075; the step from preset 4 is 0.025, not 0.05 like the earlier steps.
    /// </summary>
    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

        dropSelected4 = 5;
    }
}
