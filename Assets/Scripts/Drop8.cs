using UnityEngine;

/// <summary>
/// Same pattern as Drop7 under the keys "drop8" and "dropSelected8", with its own preset heights;
/// the front pair, uneven in preset 1, is stored under "drop8On".
/// </summary>
public class Drop8 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected8;

    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop8 other in FindObjectsOfType<Drop8>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    
    void Start()
    {
        // With no saved preset, a first run skips restoring and starts at preset 1.
        if (PlayerPrefs.GetInt("dropSelected8") == 0)
        {
            dropSelected8 = 1;
        }
        else
        {
            // GetFloat yields 0 for a missing "drop8" key, which would set every wheel's
            // suspension distance to zero.
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop8On");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop8On");
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop8");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop8");
            dropSelected8 = PlayerPrefs.GetInt("dropSelected8");
        }
    }

    void Update()
    {
        // Each pair of writes shares one key; only On_sag's and Arka_sag's distances survive each
        // frame.
        PlayerPrefs.SetFloat("drop8On", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop8On", On_sag.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop8", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop8", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetInt("dropSelected8", dropSelected8);
    }

    /// <summary>
    /// Preset 1 here is the only uneven one: fronts 0.225, rears 0.25.
    /// </summary>
    public void LoadDrop1()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        dropSelected8 = 1;
    }

    /// <summary>
    /// Preset 2 sets all four wheels to 0.225, matching preset 1's front height.
    /// </summary>
    public void LoadDrop2()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
        dropSelected8 = 2;
    }

    public void LoadDrop3()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        dropSelected8 = 3;
    }

    public void LoadDrop4()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        dropSelected8 = 4;
    }

    public void LoadDrop5()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        dropSelected8 = 5;
    }
}
