/*
 * Shows one of five rim variants when the object starts, using the variant number in the rimSel
 * field of the UpgradeHandler7 component on the scene object named "UpgradeHandler". Start runs
 * once, so the choice is fixed after that, and later changes to rimSel are not picked up by this
 * script. The twenty rim objects form five sets of four. The matching set is switched on and the
 * other four sets are switched off.
 */
using UnityEngine;

public class RimsLoader7 : MonoBehaviour {

	/// <summary>
	/// Holds the copied variant number. Any Inspector value is overwritten when Start runs, and
	/// only 1 through 5 select a set.
	/// </summary>
	public int rimSelected; 

	/// <summary>
	/// Each set has four objects, _a through _d. All twenty fields must be assigned in the
	/// Inspector, because every branch calls SetActive on each of them.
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
	
	void Start () {
	
		// GameObject.Find only finds active objects. If "UpgradeHandler" is missing or lacks
		// UpgradeHandler7, the chained access throws before any rim changes.
		rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler7>().rimSel;
			
			// A value outside 1 to 5, such as 0, matches no branch, so every rim object stays as
			// it was set in the scene.
			if(rimSelected==1){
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
			
			else if(rimSelected==2){
			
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
			
			
			else if(rimSelected==3){
			
			// Example: rimSel 3 reaches this branch, which hides the rim1, rim2, rim4 and rim5
			// sets and shows rim3_a through rim3_d.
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
			
			
			else if(rimSelected==4){
			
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
			
			
			else if(rimSelected==5){
			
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
	

	
}
