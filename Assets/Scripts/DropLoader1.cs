/*
 * Applies one of five suspension presets to four wheel colliders when the scene starts, and
 * records the chosen number in PlayerPrefs. Awake sets the wheels from the inspector value of
 * DropSelected1, or from the saved "DropSelected1" key when that value is nonzero. Start then
 * takes the number from the Drop1 component on the object named "DropLoader" and applies the
 * matching preset again, so Start's choice wins whenever that number is 1 to 5. Update writes the
 * number back every frame.
 */
using UnityEngine;

public class DropLoader1 : MonoBehaviour
{
    /// <summary>
    /// Set in Start by a name lookup and read only there.
    /// </summary>
    GameObject DropLoader;
    public GameObject On_sol;
    public GameObject On_sag;
    public GameObject Arka_sol;
    public GameObject Arka_sag;
    /// <summary>
    /// Preset number 1 to 5; its inspector value chooses Awake's path, and Start replaces it with
    /// the number held by the DropLoader object.
    /// </summary>
    public int DropSelected1;


    void Awake()

    
    {
        // Zero, the default for an unset int field, means preset 1 without consulting PlayerPrefs;
        // any other inspector value sends Awake to the saved key instead.
        if (DropSelected1 == 0)
        {
            DropSelected1 = 1;

            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;

        }
            else
            {
                // GetInt returns 0 when the key was never saved, and 0 or any value outside 1 to 5
                // matches no branch below, so the wheels stay as they were.
                DropSelected1 = PlayerPrefs.GetInt("DropSelected1");

                // Same table as in Start, with one height for all four wheels: 1 gives 0.35, 2
                // gives 0.25, 3 gives 0.2, 4 gives 0.15 and 5 gives 0.1.
                if (DropSelected1 == 1)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
             
                }

                else if (DropSelected1 == 2)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
             
                }

                else if (DropSelected1 == 3)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;

                }

                else if (DropSelected1 == 4)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
             
                }

                else if (DropSelected1 == 5)
                {
                    On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
                    On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;

                    Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
                    Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
             
                }
            }
    }

    void Start()                                       
    {
        // GameObject.Find searches only active objects by exact name; if none matches it returns
        // null and the next line throws, ending Start before any wheel is set.
        DropLoader = GameObject.Find("DropLoader");

        // If Drop1's number is outside 1 to 5, no branch below runs and the wheels keep what Awake
        // gave them, while that number is still what Update saves.
        DropSelected1 = DropLoader.GetComponent<Drop1>().dropSelected1;

        if (DropSelected1 == 1)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
    
        }

        else if (DropSelected1 == 2)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            
        }

        else if (DropSelected1 == 3)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
        }

        else if (DropSelected1 == 4)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
    
        }

        else if (DropSelected1 == 5)
        {
            On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
    
        }

    }

   
    void Update()
    {
        // Stores the number every frame so a later Awake can read it, though Awake reads the key
        // only when DropSelected1 is nonzero in the inspector.
        PlayerPrefs.SetInt("DropSelected1", DropSelected1);
    }
}
