/*
 * Persists a single suspension height for four wheel colliders across scene loads and game runs,
 * using the PlayerPrefs keys drop6 and dropSelected6. Awake keeps one live instance and marks it
 * to survive scene changes. Start restores the saved height and preset number when a nonzero
 * number exists, and Update writes both back every frame. The five LoadDrop methods set all wheels
 * to a fixed height, 0.25 at preset 1 falling to 0.1 at preset 5.
 */
using UnityEngine;

public class Drop6 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Holds 1 to 5 after Start; zero in PlayerPrefs is the only value read as no saved choice,
    /// which is also what GetInt returns for a missing key.
    /// </summary>
    public int dropSelected6;

    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop6 other in FindObjectsOfType<Drop6>())
            if (other != this) Destroy(other.gameObject);
        // From here the object outlives scene loads, so Start, and with it the restore, runs once
        // for this instance rather than on every scene entry.
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
        // No saved index becomes preset 1 and leaves the scene's suspension untouched.
        if (PlayerPrefs.GetInt("dropSelected6") == 0)
        {
            dropSelected6 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop6");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop6");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop6");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop6");

            dropSelected6 = PlayerPrefs.GetInt("dropSelected6");
        }
    }

    void Update()
    {
        // Ön wheel
        PlayerPrefs.SetFloat("drop6", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop6", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop6", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop6", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Storing the number every frame turns the 1 chosen in Start into a saved choice, so the
        // next Start restores the height from drop6.
        PlayerPrefs.SetInt("dropSelected6", dropSelected6);
    }

    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        dropSelected6 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;

        dropSelected6 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        dropSelected6 = 3;
    }

    /// <summary>
    /// Preset 4 steps down by 0.05 from preset 3, where the earlier presets step by 0.025.
    /// </summary>
    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected6 = 4;
    }

    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        dropSelected6 = 5;
    }
}
