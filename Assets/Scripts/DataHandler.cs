using UnityEngine;

/// <summary>
/// Keeps the car choice under the PlayerPrefs key "carSel" for DataImplementer and CameraImplementer,
/// which read carSel from the object named "DataHandler" in Start.
/// </summary>
public class DataHandler : MonoBehaviour
{

    public int carSel;
    void Awake()
    {
        foreach (DataHandler other in FindObjectsOfType<DataHandler>())
            if (other != this) Destroy(other.gameObject);
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        carSel = PlayerPrefs.GetInt("carSel");
    }

    public void selectCar(int car)
    {
        carSel = car;

    }

    // Update is called once per frame
    void Update()
    {
        PlayerPrefs.SetInt("carSel", carSel);

    }
}
