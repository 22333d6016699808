/*
 * Applies one of five suspension presets to four WheelColliders and keeps the preset number in
 * PlayerPrefs under "DropSelected9". Awake picks a preset from the inspector value or the saved
 * one. Start, which Unity runs after Awake, replaces it with the dropSelected9 value of the Drop9
 * component on the object named "DropLoader". Update writes the current number back every frame.
 */
using UnityEngine;

public class DropLoader9 : MonoBehaviour
{
    /// <summary>
    /// Found by name in Start; its Drop9 component supplies the preset that replaces the one Awake
    /// applied.
    /// </summary>
    private GameObject DropLoader;
    /// <summary>
    /// Each of the four objects must carry a WheelCollider. On_sol and On_sag always share one
    /// value, and so do Arka_sol and Arka_sag; the two pairs differ only in preset 1.
    /// </summary>
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;

    /// <summary>
    /// Preset number from 1 to 5. Awake treats 0, the inspector default, as preset 1, and any other
    /// value outside 1 to 5 leaves the colliders unchanged.
    /// </summary>
    public int DropSelected9;

    

    void Awake()
    {
        // A zero inspector value skips PlayerPrefs entirely and applies preset 1, which is 0.25 on
        // the On_ pair and 0.35 on the Arka_ pair.
        if (DropSelected9 == 0)
        {
            DropSelected9 = 1;
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
        }
        else
        {
            // GetInt returns 0 when the key is absent. Since 0 matches no branch below, the
            // colliders then keep whatever suspensionDistance they already had.
            DropSelected9 = PlayerPrefs.GetInt("DropSelected9");
            if (DropSelected9 == 1)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            }
            else if (DropSelected9 == 2)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            }
            else if (DropSelected9 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
            }
            else if (DropSelected9 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
            else if (DropSelected9 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
            }
        }
    }
    void Start()
    {
        // GameObject.Find matches only active objects by name, so an active object called
        // "DropLoader" must be in the scene when Start runs.
        DropLoader = GameObject.Find("DropLoader");
         
            // This overwrites the value Awake used, and because Start follows Awake, this preset
            // is the one that stays in effect. For example, dropSelected9 = 3 gives 0.20 on every
            // wheel.
            DropSelected9 = DropLoader.GetComponent<Drop9>().dropSelected9;

            // This is the same table as in Awake; when a preset's values change, both copies must
            // change together.
            if (DropSelected9 == 1)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            }
            else if (DropSelected9 == 2)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            }
            else if (DropSelected9 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.20f;
            }
            else if (DropSelected9 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
            else if (DropSelected9 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
                On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
                Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
                Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.10f;
            }
        
        
    }

    // Update is called once per frame
    void Update()
    {
        // Saving every frame keeps the stored key equal to the field, so any later change to
        // DropSelected9 is persisted on the next frame.
        PlayerPrefs.SetInt("DropSelected9", DropSelected9);
    }
}
