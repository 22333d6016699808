/*
 * Shows one of five sets of four rim objects and hides the rest. The set number comes from rimSel
 * on the UpgradeHandler10 component of the object named UpgradeHandler, read once in Start.
 * Numbers 1 to 5 each select a set. Any other number, including 0, leaves all twenty objects in
 * their scene state. Nothing here stores the choice or re-applies it later.
 */
using UnityEngine;

[System.Serializable]
public class RimsLoader10 : MonoBehaviour {

	/// <summary>
	/// Set only in Start; later writes to it have no visible effect.
	/// </summary>
	public int rimSelected;

	/// <summary>
	/// Twenty references in groups of four; every branch touches all of them, so an unassigned one
	/// makes the branch throw and stop at that field.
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
		// Reads UpgradeHandler10, not UpgradeHandler1, from an object with the same name. If the
		// object is missing or inactive, or lacks that component, Start throws here before any rim
		// changes.
		rimSelected = GameObject.Find("UpgradeHandler").GetComponent<UpgradeHandler10>().rimSel;
		// At most one of these independent checks matches, since each compares with a different
		// constant.
		if(rimSelected == 1) {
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
		if(rimSelected == 2) {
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
		if(rimSelected == 3) {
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
		if(rimSelected == 4) {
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
		// 5 is the last set; rimSel 5 shows rim5_a to rim5_d and hides the other sixteen, while 6
		// or more changes nothing.
		if(rimSelected == 5) {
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
