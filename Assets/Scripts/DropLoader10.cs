/*
 * Sets four wheel colliders to one of five suspension presets when the scene loads, and keeps the
 * preset number in PlayerPrefs under "DropSelected10". Awake applies a first choice, based on the
 * inspector value of DropSelected10 and, when that is nonzero, on the saved key. Start replaces it
 * with the number read from the Drop10 component on the object named "DropLoader" and applies that
 * preset. Update saves the number every frame.
 */
using UnityEngine;

public class DropLoader10 : MonoBehaviour
{
    /// <summary>
    /// Private lookup result, filled in Start and used only there.
    /// </summary>
    GameObject DropLoader;
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Preset number; nonzero in the inspector makes Awake read PlayerPrefs, and Start overwrites
    /// it with the Drop10 number.
    /// </summary>
    public int DropSelected10;

    void Awake()

    
    {
        // The default 0 gives preset 1 straight away; only a nonzero inspector value makes Awake
        // look at the saved key.
        if (DropSelected10 == 0)
        {
            DropSelected10 = 1;

            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        }
            else
            {
                // An unsaved key reads as 0, which, like any number outside 1 to 5, matches no
                // branch and leaves the wheels untouched.
                DropSelected10 = PlayerPrefs.GetInt("DropSelected10");

                // Heights fall by 0.025 per preset, from 0.15 at preset 1 to 0.05 at preset 5;
                // preset 4, for example, is 0.15 minus 3 times 0.025, which is 0.075.
                if (DropSelected10 == 1)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
             
                }

                else if (DropSelected10 == 2)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
             
                }

                else if (DropSelected10 == 3)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

                }

                else if (DropSelected10 == 4)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
             
                }

                else if (DropSelected10 == 5)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
             
                }
            }
    }

    void Start()                                       
    {
        // Finds only an active object with exactly this name; a null result makes the next line
        // throw, and no wheel is then changed by Start.
        DropLoader = GameObject.Find("DropLoader");

        // A number outside 1 to 5 skips every branch below, so Awake's heights remain, yet Update
        // still saves that number.
        DropSelected10 = DropLoader.GetComponent<Drop10>().dropSelected10;

        // Same table as Awake: 0.15, 0.125, 0.1, 0.075 and 0.05 for presets 1 to 5, equal on all
        // four wheels.
        if (DropSelected10 == 1)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
    
        }

        else if (DropSelected10 == 2)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            
        }

        else if (DropSelected10 == 3)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        }

        else if (DropSelected10 == 4)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
    
        }

        else if (DropSelected10 == 5)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
    
        }

    }

   
    void Update()
    {
        // Written every frame so the key holds the latest number for the next Awake that reads it.
        PlayerPrefs.SetInt("DropSelected10", DropSelected10);
    }
}
