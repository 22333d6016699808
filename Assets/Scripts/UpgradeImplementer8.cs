/*
 * Shows exactly one of five groups of four scene objects, chosen by a stored integer. Awake reads
 * the saved choice from PlayerPrefs key rimSelected8 and applies it. Start then replaces that
 * choice with the rimSel value of the UpgradeHandler8 component on the object named UpgradeHandler
 * and applies it again. Update writes rimSelected back to the same key every frame, so the
 * handler's value becomes the one the next Awake reads. Values 1 to 5 turn one group on and the
 * other four off; any other value changes nothing.
 */
using UnityEngine;

[System.Serializable]

public class UpgradeImplementer8 : MonoBehaviour 
{
	/// <summary>
	/// Only 1 through 5 select a group. Any other value leaves every object as it already was,
	/// including the 0 that PlayerPrefs returns for a missing key.
	/// </summary>
	public int rimSelected;
	/// <summary>
	/// Each row is one group of four objects that are switched together. Every matching branch
	/// touches all twenty fields, so all of them must be assigned before a value from 1 to 5 is
	/// applied.
	/// </summary>
	public GameObject rim1_a, rim1_b, rim1_c, rim1_d;
	public GameObject rim2_a, rim2_b, rim2_c, rim2_d;
	public GameObject rim3_a, rim3_b, rim3_c, rim3_d;
	public GameObject rim4_a, rim4_b, rim4_c, rim4_d;
	public GameObject rim5_a, rim5_b, rim5_c, rim5_d;
	
	/// <summary>
	/// Applies the choice saved earlier. Start runs after this and overrides it whenever the
	/// handler holds a different value from 1 to 5.
	/// </summary>
	public void Awake()
	{
			// A key that was never written yields 0, which matches no branch. On a first run, for
			// example, nothing is switched until Start supplies a value.
			rimSelected = PlayerPrefs.GetInt ("rimSelected8");
		
		
		// Example: a saved 3 turns rim3_a through rim3_d on and the sixteen objects of groups 1,
		// 2, 4 and 5 off. Switching the others off explicitly keeps a group chosen earlier from
		// staying visible next to the new one.
		if (rimSelected == 1) {
			rim1_a.SetActive (true);
			rim1_b.SetActive (true);
			rim1_c.SetActive (true);
			rim1_d.SetActive (true);

			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 2) {
			
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (true);
			rim2_b.SetActive (true);
			rim2_c.SetActive (true);
			rim2_d.SetActive (true);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 3) {
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (true);
			rim3_b.SetActive (true);
			rim3_c.SetActive (true);
			rim3_d.SetActive (true);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 4) {
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (true);
			rim4_b.SetActive (true);
			rim4_c.SetActive (true);
			rim4_d.SetActive (true);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 5) {
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (true);
			rim5_b.SetActive (true);
			rim5_c.SetActive (true);
			rim5_d.SetActive (true);
		}
	}


	
	/// <summary>
	/// Reapplies the same five-way mapping using the handler's value. If that value lies outside 1
	/// to 5, the group Awake chose stays active.
	/// </summary>
	public void Start () 
	{
		// Requires an active object named exactly UpgradeHandler that carries an UpgradeHandler8
		// component. Otherwise this line throws, and the groups stay as Awake left them.
		rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler8>().rimSel;
		
		if (rimSelected == 1) {
			rim1_a.SetActive (true);
			rim1_b.SetActive (true);
			rim1_c.SetActive (true);
			rim1_d.SetActive (true);

			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 2) {
			
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (true);
			rim2_b.SetActive (true);
			rim2_c.SetActive (true);
			rim2_d.SetActive (true);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 3) {
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (true);
			rim3_b.SetActive (true);
			rim3_c.SetActive (true);
			rim3_d.SetActive (true);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 4) {
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (true);
			rim4_b.SetActive (true);
			rim4_c.SetActive (true);
			rim4_d.SetActive (true);
			
			rim5_a.SetActive (false);
			rim5_b.SetActive (false);
			rim5_c.SetActive (false);
			rim5_d.SetActive (false);
		}else if (rimSelected == 5) {
			
			rim1_a.SetActive (false);
			rim1_b.SetActive (false);
			rim1_c.SetActive (false);
			rim1_d.SetActive (false);
			
			rim2_a.SetActive (false);
			rim2_b.SetActive (false);
			rim2_c.SetActive (false);
			rim2_d.SetActive (false);
			
			rim3_a.SetActive (false);
			rim3_b.SetActive (false);
			rim3_c.SetActive (false);
			rim3_d.SetActive (false);
			
			
			rim4_a.SetActive (false);
			rim4_b.SetActive (false);
			rim4_c.SetActive (false);
			rim4_d.SetActive (false);
			
			rim5_a.SetActive (true);
			rim5_b.SetActive (true);
			rim5_c.SetActive (true);
			rim5_d.SetActive (true);
		}
	}

	/// <summary>
	/// Saving every frame means that whatever rimSelected holds, normally the handler's value taken
	/// in Start, is the value the next Awake reads.
	/// </summary>
	void Update () 
	{
		PlayerPrefs.SetInt("rimSelected8" , rimSelected);	
	}

}
