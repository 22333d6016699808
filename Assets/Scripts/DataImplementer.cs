/*
 * Shows exactly one of ten car objects for the chosen car, hides the rest, and keeps the choice in
 * PlayerPrefs. Awake picks the car from the saved "carSelected" key. Start, run after every Awake,
 * picks it again from carSel on the DataHandler object. Update writes carSelected back under the
 * same key every frame, so Start's number is what Awake reads here and in CameraImplementer when
 * they next load.
 */
using UnityEngine;

[System.Serializable]
public class DataImplementer : MonoBehaviour {

	/// <summary>
	/// Set by Awake, replaced by Start and saved each frame by Update, so whatever it holds after
	/// Start is stored, even a number that matched no branch.
	/// </summary>
	public int carSelected;

	/// <summary>
	/// Every branch writes all ten objects, so each must be assigned; an empty field throws at that
	/// point and leaves the later objects in that branch untouched.
	/// </summary>
	public GameObject b325i;
	public GameObject b320;
	public GameObject b325ci;
	public GameObject Polizei;
	public GameObject Tour;
	public GameObject Caprio;
	public GameObject E36;
	public GameObject M3;
	public GameObject M5Gt;
	public GameObject E46Gt;

	void Awake () {
		// GetInt gives 0 for a missing key, and 0 is handled: it shows b325i just as 1 does, so a
		// first run still shows a car.
		carSelected = PlayerPrefs.GetInt("carSelected");
		// Separate ifs on distinct constants, so at most one runs; values above 10 or below 0
		// change nothing.
		if(carSelected == 0) {
			b325i.SetActive(true);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 1) {
			b325i.SetActive(true);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 2) {
			b325i.SetActive(false);
			b320.SetActive(true);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 3) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(true);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 4) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(true);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 5) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(true);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 6) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(true);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 7) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(true);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 8) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(true);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 9) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(true);
			E46Gt.SetActive(false);
		}
		if(carSelected == 10) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(true);
		}
	}

	/// <summary>
	/// Saved 0 and carSel 9: Awake shows b325i, Start hides it and shows M5Gt, and Update then
	/// stores 9.
	/// </summary>
	void Start () {
		// Find returns null when no active object has this name, and the chained calls then throw
		// before carSelected is replaced. Awake's car and the saved number then remain.
		carSelected = GameObject.Find("DataHandler").GetComponent<DataHandler>().carSel;
		if(carSelected == 0) {
			b325i.SetActive(true);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 1) {
			b325i.SetActive(true);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 2) {
			b325i.SetActive(false);
			b320.SetActive(true);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 3) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(true);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 4) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(true);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 5) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(true);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 6) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(true);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 7) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(true);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 8) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(true);
			M5Gt.SetActive(false);
			E46Gt.SetActive(false);
		}
		if(carSelected == 9) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(true);
			E46Gt.SetActive(false);
		}
		if(carSelected == 10) {
			b325i.SetActive(false);
			b320.SetActive(false);
			b325ci.SetActive(false);
			Polizei.SetActive(false);
			Tour.SetActive(false);
			Caprio.SetActive(false);
			E36.SetActive(false);
			M3.SetActive(false);
			M5Gt.SetActive(false);
			E46Gt.SetActive(true);
		}
	}

	/// <summary>
	/// The same number is written every frame. Changing the public carSelected after Start saves
	/// the new number but does not switch the visible car until a later Awake reads it.
	/// </summary>
	void Update () {
		PlayerPrefs.SetInt("carSelected", carSelected);
	}
}
