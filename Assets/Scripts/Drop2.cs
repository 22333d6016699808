using UnityEngine;

/// <summary>
/// Ride-height store for this model under "drop2" and "dropSelected2". Presets run from 0.15 to
/// 0.05 in steps of 0.025, the same table as Drop10.
/// </summary>
public class Drop2 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected2;

    /// <summary>
    /// Surviving scene loads means Start, and therefore the restore from PlayerPrefs, happens once
    /// per object.
    /// </summary>
    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop2 other in FindObjectsOfType<Drop2>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // No saved index skips the restore and becomes preset 1, leaving the scene's own
        // suspension in place.
        if (PlayerPrefs.GetInt("dropSelected2") == 0)
        {
            dropSelected2 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop2");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop2");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop2");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop2");

            dropSelected2 = PlayerPrefs.GetInt("dropSelected2");
        }
    }

    /// <summary>
    /// Saved every frame, not on selection. Because every SetFloat targets "drop2", the last write,
    /// the rear-right wheel, wins.
    /// </summary>
    void Update()
    {
        // Ön wheel
        PlayerPrefs.SetFloat("drop2", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop2", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop2", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop2", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        PlayerPrefs.SetInt("dropSelected2", dropSelected2);
    }

    /// <summary>
    /// Each LoadDrop sets one height on all four wheels, then records its 1 to 5 index so it can be
    /// restored later.
    /// </summary>
    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected2 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;

        dropSelected2 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        dropSelected2 = 3;
    }

    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

        dropSelected2 = 4;
    }

    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;

        dropSelected2 = 5;
    }
}
