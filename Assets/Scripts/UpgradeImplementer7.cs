/*
 * Activates one of five groups of four scene objects from an integer selection and keeps that
 * selection in PlayerPrefs under "rimSelected7". In Awake, the component restores the stored value
 * and switches the groups to it. In Start, it takes the rimSel field of UpgradeHandler7 on the
 * object named "UpgradeHandler" and switches again. In Update, it saves the value each frame. The
 * rimSelected field links the three steps, and because Awake runs before Start, the stored choice
 * is applied first and the handler's value last.
 */
using UnityEngine;

[System.Serializable]
	public class UpgradeImplementer7 : MonoBehaviour
	{
		 /// <summary>
		 /// Holds the active group number; only 1 to 5 have an effect. It is overwritten in Awake
		 /// and again in Start, so an Inspector value never survives into play. Changes made
		 /// afterwards are persisted by Update.
		 /// </summary>
		 public int rimSelected;
     	 /// <summary>
     	 /// Five groups of four: group N is rimN_a through rimN_d. Each field must reference an
     	 /// object in the Inspector, because any matching branch calls SetActive on all twenty.
     	 /// </summary>
     	 public GameObject rim1_a;
     	 public GameObject rim1_b;
     	 public GameObject rim1_c;
     	 public GameObject rim1_d;
     	 public GameObject rim2_a;
     	 public GameObject rim2_b;
     	 public GameObject rim2_c;
     	 public GameObject rim2_d;
     	 public GameObject rim3_a;
     	 public GameObject rim3_b;
    	 public GameObject rim3_c;
     	 public GameObject rim3_d;
     	 public GameObject rim4_a;
     	 public GameObject rim4_b;
         public GameObject rim4_c;
         public GameObject rim4_d;
         public GameObject rim5_a;
    	 public GameObject rim5_b;
     	 public GameObject rim5_c;
     	 public GameObject rim5_d;
         void Awake()
         {
          
            // The key is "rimSelected7"; GetInt yields 0 when it has not been set. In that case,
            // no branch matches and the objects stay as the scene has them.
            rimSelected = PlayerPrefs.GetInt("rimSelected7");
            // Per branch, four objects are switched on and sixteen off, so exactly one group
            // remains active.
            if(rimSelected == 1)
            {
            	rim1_a.SetActive(true);
            	rim1_b.SetActive(true);
            	rim1_c.SetActive(true);
            	rim1_d.SetActive(true);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            	
            }
            else if(rimSelected == 2)
            {
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(true);
            	rim2_b.SetActive(true);
            	rim2_c.SetActive(true);
            	rim2_d.SetActive(true);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            }
            else if(rimSelected == 3)
            {
            	// Worked case: stored value 3 gives rim3_a to rim3_d active and all other groups
            	// inactive.
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(true);
            	rim3_b.SetActive(true);
            	rim3_c.SetActive(true);
            	rim3_d.SetActive(true);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            }
            else if(rimSelected == 4)
            {
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(true);
            	rim4_b.SetActive(true);
            	rim4_c.SetActive(true);
            	rim4_d.SetActive(true);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            }
            else if(rimSelected == 5)
            {
            	// The last case handled is 5, with no else after it. A 0, a negative value or
            	// anything above 5 leaves the objects unchanged.
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(true);
            	rim5_b.SetActive(true);
            	rim5_c.SetActive(true);
            	rim5_d.SetActive(true);
            }
         	
         }

         /// <summary>
         /// Applies the handler's value over the one Awake restored. This needs an active object
         /// named "UpgradeHandler" holding an UpgradeHandler7 component. GameObject.Find ignores
         /// inactive objects, and the returned reference is used directly.
         /// </summary>
         void Start ()
         {
         	
         	// Taken only once. Update then saves this value, and later changes to rimSel are not
         	// reflected here.
         	rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler7>().rimSel;
         	// The same group switch as Awake but driven by the handler. A rimSel of 5, for
         	// example, shows only group 5 even if Awake showed group 1.
         	if(rimSelected == 1)
            {
            	rim1_a.SetActive(true);
            	rim1_b.SetActive(true);
            	rim1_c.SetActive(true);
            	rim1_d.SetActive(true);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            	
            }
            else if(rimSelected == 2)
            {
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(true);
            	rim2_b.SetActive(true);
            	rim2_c.SetActive(true);
            	rim2_d.SetActive(true);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            }
            else if(rimSelected == 3)
            {
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(true);
            	rim3_b.SetActive(true);
            	rim3_c.SetActive(true);
            	rim3_d.SetActive(true);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            }
            else if(rimSelected == 4)
            {
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(true);
            	rim4_b.SetActive(true);
            	rim4_c.SetActive(true);
            	rim4_d.SetActive(true);
            	rim5_a.SetActive(false);
            	rim5_b.SetActive(false);
            	rim5_c.SetActive(false);
            	rim5_d.SetActive(false);
            }
            else if(rimSelected == 5)
            {
            	rim1_a.SetActive(false);
            	rim1_b.SetActive(false);
            	rim1_c.SetActive(false);
            	rim1_d.SetActive(false);
            	rim2_a.SetActive(false);
            	rim2_b.SetActive(false);
            	rim2_c.SetActive(false);
            	rim2_d.SetActive(false);
            	rim3_a.SetActive(false);
            	rim3_b.SetActive(false);
            	rim3_c.SetActive(false);
            	rim3_d.SetActive(false);
            	rim4_a.SetActive(false);
            	rim4_b.SetActive(false);
            	rim4_c.SetActive(false);
            	rim4_d.SetActive(false);
            	rim5_a.SetActive(true);
            	rim5_b.SetActive(true);
            	rim5_c.SetActive(true);
            	rim5_d.SetActive(true);
            }
         }

         /// <summary>
         /// Saves every frame so that "rimSelected7" always matches rimSelected when the next Awake
         /// reads it.
         /// </summary>
         void Update()
         {
            // PlayerPrefs holds the value in memory until Unity saves on quit or on
            // PlayerPrefs.Save. This key must stay identical to the one read in Awake.
            PlayerPrefs.SetInt("rimSelected7", rimSelected);
         }
     }
