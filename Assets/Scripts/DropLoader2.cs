/*
 * Puts four wheel colliders on one of five suspension presets at scene start and saves the preset
 * number in PlayerPrefs under "DropSelected2". Awake makes a first choice: preset 1 when the
 * inspector value of DropSelected2 is 0, otherwise the preset read from the saved key. Start then
 * reads the number from the Drop2 component on the object named "DropLoader" and applies it,
 * overriding Awake for values 1 to 5. Update saves the number every frame.
 */
using UnityEngine;

public class DropLoader2 : MonoBehaviour
{
    /// <summary>
    /// Holds the object found by name in Start; nothing else reads it.
    /// </summary>
    GameObject DropLoader;
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Chosen preset; its inspector value steers Awake, and Start sets it from the Drop2 number.
    /// </summary>
    public int DropSelected2;

    void Awake()

    
    {
        // An unset int field is 0, which picks preset 1 without touching PlayerPrefs; a nonzero
        // inspector value reads the saved key instead.
        if (DropSelected2 == 0)
        {
            DropSelected2 = 1;

            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

        }
            else
            {
                // A key that was never saved reads as 0; that and any number above 5 or below 1
                // fall through every branch, leaving the wheel heights unchanged.
                DropSelected2 = PlayerPrefs.GetInt("DropSelected2");

                // Each preset lowers the height by 0.025: 0.15, 0.125, 0.1, 0.075, 0.05; preset 3
                // is 0.15 minus 2 times 0.025, giving 0.1.
                if (DropSelected2 == 1)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
             
                }

                else if (DropSelected2 == 2)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
             
                }

                else if (DropSelected2 == 3)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

                }

                else if (DropSelected2 == 4)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
             
                }

                else if (DropSelected2 == 5)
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
        // GameObject.Find returns null when no active object has this exact name, and the next
        // line then throws before any wheel changes.
        DropLoader = GameObject.Find("DropLoader");

        // When this number is outside 1 to 5, no branch applies, Awake's heights stay, and Update
        // saves the number all the same.
        DropSelected2 = DropLoader.GetComponent<Drop2>().dropSelected2;

        // Same heights as Awake's table, the same on all four wheels.
        if (DropSelected2 == 1)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
    
        }

        else if (DropSelected2 == 2)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.125f;
            
        }

        else if (DropSelected2 == 3)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
        }

        else if (DropSelected2 == 4)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.075f;
    
        }

        else if (DropSelected2 == 5)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.05f;
    
        }

    }

   
    void Update()
    {
        // Saving every frame keeps the key current for a later Awake, which reads it only when the
        // inspector value is nonzero.
        PlayerPrefs.SetInt("DropSelected2", DropSelected2);
    }
}
