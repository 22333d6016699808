/*
 * Sets the suspension travel of four wheel colliders from a numbered preset from 1 to 5, where a
 * higher number gives a shorter suspensionDistance. Awake applies a preset taken from the
 * serialized field or from PlayerPrefs. Start then reads the choice from a Drop8 component on the
 * scene object named "DropLoader" and applies it again. Update writes the field back to
 * PlayerPrefs every frame. Unity runs Start after Awake, so the Drop8 value decides the final
 * distances whenever it lies from 1 to 5; any other number leaves the distances as Awake set them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
 
public class DropLoader8 : MonoBehaviour {
    /// <summary>
    /// Filled in Start by a name lookup and used only there to reach the Drop8 component.
    /// </summary>
    private GameObject DropLoader;
 
    /// <summary>
    /// The four wheel objects must each carry a WheelCollider, because every preset calls
    /// GetComponent on all four and sets its suspensionDistance.
    /// </summary>
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
 
    /// <summary>
    /// Preset number shared by all three methods. It is public, so the inspector value is what
    /// Awake sees first.
    /// </summary>
    public int DropSelected8;
 
    void Awake(){
        // Zero, the default for an unset int field, counts as no choice yet. The field becomes 1
        // and preset 1 is applied without consulting PlayerPrefs.
        if (DropSelected8 == 0)
        {
            // Preset 1 is the only one that treats the axles differently: the front pair gets
            // 0.225 and the rear pair gets 0.25.
            DropSelected8 = 1;
            On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.25f;
            Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.25f;
        }
        else
        {
            // A missing key makes GetInt return 0, which matches no branch below, so the colliders
            // keep their current distances.
            DropSelected8 = PlayerPrefs.GetInt("DropSelected8");
            // Presets 2 to 5 give all four wheels one distance each, stepping through 0.225, 0.2,
            // 0.15 and 0.1.
            if (DropSelected8 == 1)
            {
                On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
                On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
                Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.25f;
                Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.25f;
            }
            else if (DropSelected8 == 2)
            {
                On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
                On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
                Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
                Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            }
            else if (DropSelected8 == 3)
            {
                On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
                On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
                Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
                Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
            }
            else if (DropSelected8 == 4)
            {
                On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
                On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
                Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
                Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
            }
            else if (DropSelected8 == 5)
            {
                On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
                On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
                Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
                Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
            }
        }
    }
 
    void Start()
    {
        // Find matches only active objects with this exact name.
        DropLoader = GameObject.Find("DropLoader");
        // This replaces whatever Awake chose, so the Drop8 field overrides both the saved value
        // and the inspector value.
        DropSelected8 = DropLoader.GetComponent < Drop8 > ().dropSelected8;
        if (DropSelected8 == 1)
        {
            On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.25f;
            Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.25f;
        }
        else if (DropSelected8 == 2)
        {
            On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
            Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.225f;
        }
        else if (DropSelected8 == 3)
        {
            On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
            On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
            Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
            Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.200f;
        }
        else if (DropSelected8 == 4)
        {
            On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
            On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
            Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
            Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.150f;
        }
        else if (DropSelected8 == 5)
        {
            On_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
            On_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
            Arka_sol.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
            Arka_sag.GetComponent < WheelCollider > ().suspensionDistance = 0.100f;
        }
    }
 
    void Update()
    {
        // The value is written every frame, so the key follows the field. A later Awake reads it
        // back only when the inspector value is nonzero.
        PlayerPrefs.SetInt("DropSelected8", DropSelected8);
    }
}
