/*
 * Sets the suspension distance of four wheel colliders from a level of 1 to 5 and stores that
 * level in PlayerPrefs under the key DropSelected3. Awake applies either level 1 or, when the
 * serialized field starts non-zero, the saved level. Start then replaces the level with the
 * dropSelected3 field of the Drop3 component on the object named DropLoader and applies it again.
 * Because Unity runs Awake before Start, the Start value is the one left on the wheels, and Update
 * writes it back to PlayerPrefs every frame.
 */
using UnityEngine;

public class DropLoader3 : MonoBehaviour
{
   /// <summary>
   /// Found by name in Start and used only to reach its Drop3 component.
   /// </summary>
   GameObject DropLoader;

   /// <summary>
   /// Each of the four objects must carry a WheelCollider, because every branch calls GetComponent
   /// on all four and assigns to the result.
   /// </summary>
   public GameObject On_sol;
   public GameObject On_sag;
   public GameObject Arka_sol;
   public GameObject Arka_sag;
   
   /// <summary>
   /// Holds a level of 1 to 5. A value of 0 is the unset case tested in Awake, and any other value
   /// matches no branch, so the colliders stay unchanged.
   /// </summary>
   public int DropSelected3 = 0;

   void Awake()
   {
       // Zero means the serialized default was kept, so the level becomes 1 and 0.35 is applied
       // without reading PlayerPrefs.
       if(DropSelected3 == 0)
       {
           DropSelected3 = 1;
           On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
       }
      
       
       else
       {
           // PlayerPrefs.GetInt returns 0 for a key that was never saved, and 0 matches none of
           // the branches below.
           DropSelected3 = PlayerPrefs.GetInt("DropSelected3");
           // Higher levels give shorter travel: level 1 gives 0.35, 2 gives 0.25, 3 gives 0.2, 4
           // gives 0.15 and 5 gives 0.1. All four wheels always get the same value.
           if(DropSelected3 == 1)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
           }
           else if(DropSelected3 == 2)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
           }
            else if(DropSelected3 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected3 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
             else if(DropSelected3 == 5)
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
        // GameObject.Find returns null if no active object has this name, and the next line would
        // then throw.
        DropLoader = GameObject.Find("DropLoader");
       // Overwrites whatever Awake chose, so the Drop3 value decides the final suspension.
       DropSelected3 = DropLoader.GetComponent<Drop3>().dropSelected3;
        // Uses the same table as Awake. For example, a value of 4 read from Drop3 sets all four
        // distances to 0.15.
        if(DropSelected3 == 1)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
           }
           else if(DropSelected3 == 2)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
           }
            else if(DropSelected3 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected3 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
             else if(DropSelected3 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            }
    }

 
    void Update()
    {
        // Saving every frame keeps the key equal to the field, including the value taken in Start,
        // so a later Awake with a non-zero field reads it back.
        PlayerPrefs.SetInt("DropSelected3", DropSelected3);
    }
}
