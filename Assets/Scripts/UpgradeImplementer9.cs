/*
 * Keeps one of five four-object groups active according to a stored integer. Awake restores the
 * choice saved under PlayerPrefs key rimSelected9. Start overwrites that choice with rimSel from
 * the UpgradeHandler9 component on the object named UpgradeHandler and applies it again. Update
 * stores rimSelected under rimSelected9 every frame. Because of this, the handler's value is what
 * the next Awake restores. Only the values 1 to 5 switch anything.
 */
using UnityEngine;

[System.Serializable]

public class UpgradeImplementer9 : MonoBehaviour 
{
	/// <summary>
	/// Holds the group number that Awake, Start and Update share. A value outside 1 to 5, including
	/// the default 0, matches no branch and leaves all twenty objects untouched.
	/// </summary>
	public int rimSelected;
	/// <summary>
	/// Each row lists the four objects of one group, and each branch sets all four to the same
	/// state. All twenty fields must be assigned, because every branch from 1 to 5 calls SetActive
	/// on each of them.
	/// </summary>
	public GameObject rim1_a, rim1_b, rim1_c, rim1_d;
	public GameObject rim2_a, rim2_b, rim2_c, rim2_d;
	public GameObject rim3_a, rim3_b, rim3_c, rim3_d;
	public GameObject rim4_a, rim4_b, rim4_c, rim4_d;
	public GameObject rim5_a, rim5_b, rim5_c, rim5_d;
	
	/// <summary>
	/// Restores the stored choice before Start runs. Start then replaces it whenever the handler's
	/// value falls in 1 to 5.
	/// </summary>
	public void Awake()
	{
			// Returns 0 if rimSelected9 has never been stored. In that case no branch runs, and
			// the objects keep their scene state until Start applies a value.
			rimSelected = PlayerPrefs.GetInt ("rimSelected9");
		
		
		// Example: a stored 1 activates rim1_a to rim1_d and deactivates the other sixteen.
		// Deactivating them explicitly is what removes a group that an earlier choice left active.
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
	/// Uses the same mapping as Awake, but reads from the handler. A handler value outside 1 to 5
	/// keeps the group Awake picked.
	/// </summary>
	public void Start () 
	{
		// Needs an active object named UpgradeHandler with an UpgradeHandler9 component. If either
		// is absent, this line throws, Start stops, and Awake's selection remains.
		rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler9>().rimSel;
		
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
	/// Writing rimSelected on every frame makes the value taken in Start the one restored by the
	/// next Awake.
	/// </summary>
	void Update () 
	{
		PlayerPrefs.SetInt("rimSelected9" , rimSelected);	
	}

}
