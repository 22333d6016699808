/*
 * Maps a level from 1 to 5 onto the suspension distance of four wheel colliders and keeps that
 * level in PlayerPrefs under DropSelected5. Awake applies level 1 when the serialized field is 0,
 * or else the saved level. Start then takes dropSelected5 from the Drop5 component on the object
 * named DropLoader and applies it again. Awake runs before Start, so the Start value is what the
 * wheels end with, and Update stores it every frame.
 */
using UnityEngine;

public class DropLoader5 : MonoBehaviour
{
    /// <summary>
    /// Looked up by name in Start and used only to get its Drop5 component.
    /// </summary>
    GameObject DropLoader;

    /// <summary>
    /// Each of these four objects must have a WheelCollider, because every branch assigns
    /// suspensionDistance through GetComponent on all four.
    /// </summary>
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Holds a level of 1 to 5. Awake reads 0 as unset, and any value outside 1 to 5 leaves the
    /// colliders unchanged.
    /// </summary>
    public int DropSelected5 = 0;

    void Awake()
    {
        // With the serialized default of 0, the level becomes 1 and 0.25 is set without consulting
        // PlayerPrefs.
        if(DropSelected5 == 0)
        {
            DropSelected5 = 1;
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
        }
        
        else
        {
            // GetInt returns 0 for a missing key, so a first run with a non-zero field matches no
            // branch and changes nothing.
            DropSelected5 = PlayerPrefs.GetInt("DropSelected5");
            // The distance falls by 0.025 per level: level 1 gives 0.25, 2 gives 0.225, 3 gives
            // 0.2, 4 gives 0.175 and 5 gives 0.15. The same value goes to all four wheels.
            if(DropSelected5 == 1)
          {
              On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            }
            else if(DropSelected5 == 2)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            }
            else if(DropSelected5 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected5 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            }
             else if(DropSelected5 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
        }
    }
    
    void Start()
    {
        // If no active object is named DropLoader, GameObject.Find returns null and the next line
        // throws.
        DropLoader = GameObject.Find("DropLoader");
       // Overrides the Awake result, so the Drop5 field determines the final distances.
       DropSelected5 = DropLoader.GetComponent<Drop5>().dropSelected5;
        // Uses the Awake table again. For example, a value of 2 sets every wheel to 0.225, since
        // 0.25 minus one step of 0.025 is 0.225.
        if(DropSelected5 == 1)
          {
              On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            }
            else if(DropSelected5 == 2)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            }
            else if(DropSelected5 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected5 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.175f;
            }
             else if(DropSelected5 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
    }

    void Update()
    {
        // Saving on each frame keeps the stored level in step with the field, so a later Awake
        // with a non-zero field restores it.
        PlayerPrefs.SetInt("DropSelected5", DropSelected5);
    }
}
