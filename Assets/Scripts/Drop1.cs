/*
 * Saves and restores one shared suspension height for four wheel colliders through PlayerPrefs,
 * under the keys drop1 and dropSelected1. Start applies the saved height and preset number when a
 * nonzero number is stored, and Update writes the current height and number back every frame. The
 * five public LoadDrop methods each set all four wheels to one fixed height and record its number,
 * from 0.35 at preset 1 down to 0.1 at preset 5. The height that Update saves is the one Start
 * reads on the next run.
 */
using UnityEngine;

public class Drop1 : MonoBehaviour
{
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Preset number from 1 to 5 once Start has run; it is stored as dropSelected1 and is what
    /// Start tests against 0.
    /// </summary>
    public int dropSelected1;

	void Start () {
		
        // No preset saved yet means none has been picked. It becomes 1 and the stored height is
        // not read, so the collider keeps its scene value.
        if(PlayerPrefs.GetInt("dropSelected1") == 0)
        {
            dropSelected1 = 1;
        }
        else
        {
            // Ön wheel
            On_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop1");
            On_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop1");

            // Arka wheel
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop1");
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = PlayerPrefs.GetFloat("drop1");

            dropSelected1 = PlayerPrefs.GetInt("dropSelected1");
        }
	}
	
	void Update () {

        // Ön wheel
        PlayerPrefs.SetFloat("drop1", On_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop1", On_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Arka wheel
        PlayerPrefs.SetFloat("drop1", Arka_sol.GetComponent<WheelCollider>().suspensionDistance);
        PlayerPrefs.SetFloat("drop1", Arka_sag.GetComponent<WheelCollider>().suspensionDistance);

        // Saving the number every frame means a first run stores the 1 picked in Start, so the
        // next Start takes the restore branch.
        PlayerPrefs.SetInt("dropSelected1", dropSelected1);

    }

    /// <summary>
    /// The new height takes effect on the colliders at once and is written to PlayerPrefs by the
    /// next Update, not here.
    /// </summary>
    public void LoadDrop1()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;

        dropSelected1 = 1;
    }

    public void LoadDrop2()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

        dropSelected1 = 2;
    }

    public void LoadDrop3()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

        dropSelected1 = 3;
    }

    public void LoadDrop4()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        dropSelected1 = 4;
    }

    public void LoadDrop5()
    {
        // Ön wheel
        On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        // Arka wheel
        Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

        dropSelected1 = 5;
    }
}
