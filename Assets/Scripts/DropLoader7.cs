/*
 * Chooses one of five suspension distances for four wheel colliders from a level and records that
 * level in PlayerPrefs under DropSelected7. Awake sets level 1 when the serialized field is 0, or
 * else loads the stored level. Start replaces the level with dropSelected7 from the Drop7
 * component on the object named DropLoader and applies it again. Since Start runs after Awake, its
 * value is the one kept, and Update saves it every frame.
 */
using UnityEngine;

public class DropLoader7 : MonoBehaviour
{
   /// <summary>
   /// Obtained by name in Start and used only to read its Drop7 component.
   /// </summary>
   GameObject DropLoader;

   /// <summary>
   /// Each of the four objects must carry a WheelCollider, because every branch writes
   /// suspensionDistance through GetComponent on all four.
   /// </summary>
   public GameObject On_sol;
   public GameObject On_sag;
   public GameObject Arka_sol;
   public GameObject Arka_sag;
   /// <summary>
   /// Holds a level of 1 to 5. Zero marks the unset case in Awake, and any value outside 1 to 5
   /// makes the branches do nothing.
   /// </summary>
   public int DropSelected7 = 0;

   void Awake()
   {
       // A zero field means the default was kept, so level 1 and its distance of 0.35 are applied
       // directly.
       if(DropSelected7 == 0)
       {
           DropSelected7 = 1;
           On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
       }
      
       
       else
       {
           // A never-saved key makes GetInt return 0, which falls through every branch and leaves
           // the wheels unchanged.
           DropSelected7 = PlayerPrefs.GetInt("DropSelected7");
           // Level 1 gives 0.35, 2 gives 0.25, 3 gives 0.2, 4 gives 0.15 and 5 gives 0.1. The
           // first step is 0.1, the later steps are 0.05, and all four wheels share the value.
           if(DropSelected7 == 1)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
           }
           else if(DropSelected7 == 2)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
           }
            else if(DropSelected7 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected7 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
             else if(DropSelected7 == 5)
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
         // Without an active object named DropLoader, GameObject.Find returns null and the next
         // line throws.
         DropLoader = GameObject.Find("DropLoader");
       // Overrides the Awake level, so the Drop7 field decides the suspension that remains.
       DropSelected7 = DropLoader.GetComponent<Drop7>().dropSelected7;
        // Uses the same mapping as Awake. For example, a value of 1 sets all four wheels back to
        // 0.35.
        if(DropSelected7 == 1)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.35f;
           }
           else if(DropSelected7 == 2)
           {
               On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.25f;
           }
            else if(DropSelected7 == 3)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
            }
             else if(DropSelected7 == 4)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.15f;
            }
             else if(DropSelected7 == 5)
            {
                On_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            On_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sol.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            Arka_sag.GetComponent<WheelCollider>().suspensionDistance = 0.1f;
            }
    }

 
    void Update()
    {
        // Saving every frame keeps the key equal to the field, so a later Awake with a non-zero
        // field restores this level.
        PlayerPrefs.SetInt("DropSelected7", DropSelected7);
    }
}
