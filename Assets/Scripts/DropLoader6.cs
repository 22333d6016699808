/*
 * Sets four wheel colliders to one of five suspension distances chosen by a level and saves that
 * level in PlayerPrefs as DropSelected6. Awake uses level 1 when the serialized field is 0, and
 * otherwise uses the stored level. Start replaces it with dropSelected6 from the Drop6 component
 * on the object named DropLoader and reapplies the table. Because Awake comes first, the Start
 * level is what remains, and Update persists it on every frame.
 */
using UnityEngine;

public class DropLoader6 : MonoBehaviour
{
   /// <summary>
   /// Found by name in Start, only so its Drop6 component can be read.
   /// </summary>
   GameObject DropLoader;

   /// <summary>
   /// All four objects need a WheelCollider, because each branch sets suspensionDistance on every
   /// one of them through GetComponent.
   /// </summary>
   public GameObject On_sol;
   public GameObject On_sag;
   public GameObject Arka_sol;
   public GameObject Arka_sag;
   /// <summary>
   /// Holds a level of 1 to 5. A value of 0 is the unset state checked in Awake, and other
   /// out-of-range values leave the distances as they are.
   /// </summary>
   public int DropSelected6 = 0;

   void Awake()
   {
       // The default of 0 leads here: the level becomes 1 and 0.25 is applied with no PlayerPrefs
       // read.
       if(DropSelected6 == 0)
       {
           DropSelected6 = 1;
           On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
       }
      
       
       else
       {
           // GetInt gives 0 when the key has not been saved yet, and that matches no branch below.
           DropSelected6 = PlayerPrefs.GetInt("DropSelected6");
           // Level 1 gives 0.25, 2 gives 0.225, 3 gives 0.2, 4 gives 0.15 and 5 gives 0.1. The
           // step is 0.025 up to level 3 and 0.05 after it, and all four wheels get the same
           // value.
           if(DropSelected6 == 1)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
           }
           else if(DropSelected6 == 2)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
           }
            else if(DropSelected6 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected6 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
             else if(DropSelected6 == 5)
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
         // GameObject.Find returns null without an active object named DropLoader, which makes the
         // next line throw.
         DropLoader = GameObject.Find("DropLoader");
       // Discards the level picked in Awake, so the Drop6 field sets the final suspension.
       DropSelected6 = DropLoader.GetComponent<Drop6>().dropSelected6;
        // Uses the same mapping as Awake. For example, a value of 3 puts 0.2 on all four wheels.
        if(DropSelected6 == 1)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
           }
           else if(DropSelected6 == 2)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.225f;
           }
            else if(DropSelected6 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected6 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
             else if(DropSelected6 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            }
    }

 
    void Update()
    {
        // Persisting every frame means the key always holds the latest level, so a later Awake
        // whose field is non-zero reads it back.
        PlayerPrefs.SetInt("DropSelected6", DropSelected6);
    }
}
