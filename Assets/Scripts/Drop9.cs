using UnityEngine;

/// <summary>
/// Same pattern as Drop7 under "drop9" and "dropSelected9", with its own heights; the front pair,
/// uneven in preset 1, is stored under "drop9On".
/// </summary>
public class Drop9 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    public int dropSelected9;

    void Awake()
    {
        // A copy kept from an earlier visit to this scene gives way to this one, which restores the
        // saved preset in Start, so only one copy writes it.
        foreach (Drop9 other in FindObjectsOfType<Drop9>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    
    void Start()
    {
        // On a first run no preset is saved, so it defaults to preset 1 and leaves the
        // wheels as they are.
        if (PlayerPrefs.GetInt("dropSelected9") == 0)
        {
            dropSelected9 = 1;
        }
        else
        {
            // A missing "drop9" key reads as 0, which would set every wheel's suspension distance
            // to zero.
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop9On");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop9On");
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop9");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop9");
            dropSelected9 = PlayerPrefs.GetInt("dropSelected9");
        }
    }

    void Update()
    {
        // Each pair overwrites its key ("drop9On", "drop9"), so the stored value is that pair's last
        // wheel's distance.
        PlayerPrefs.SetFloat("drop9On", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop9On", On_sag.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop9", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop9", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetInt("dropSelected9", dropSelected9);
    }

    /// <summary>
    /// Preset 1 has fronts at 0.25 and rears at 0.35; presets 2 to 5 set all four wheels alike.
    /// </summary>
    public void LoadDrop1()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        dropSelected9 = 1;

    }

    public void LoadDrop2()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        dropSelected9 = 2;
    }

    public void LoadDrop3()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        dropSelected9 = 3;
    }

    public void LoadDrop4()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        dropSelected9 = 4;
    }

    public void LoadDrop5()
    {
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        dropSelected9 = 5;
    }
}
