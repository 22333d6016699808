/*
 * Turns on exactly one of ten camera objects for the chosen car and turns the other nine off. The
 * choice is made twice. Awake uses the number saved in PlayerPrefs under "carSelected". Start,
 * which Unity runs after every Awake, repeats the choice with carSel read from the DataHandler
 * object, so Start's number wins whenever it is between 1 and 10. Numbers outside 1 to 10 match no
 * branch and leave every camera as it was.
 */
using UnityEngine;

[System.Serializable]
public class CameraImplementer : MonoBehaviour {

	/// <summary>
	/// Holds the last car number read; Start overwrites what Awake stored. Only 1 through 10 select
	/// a camera here.
	/// </summary>
	public int carSelected;

	/// <summary>
	/// The ten cameras are switched as a set: every branch below writes all ten, so each field must
	/// be assigned in the Inspector, or SetActive on the empty one throws and the rest of that
	/// branch is skipped.
	/// </summary>
	public GameObject b325i_Camera;
	public GameObject b320_Camera;
	public GameObject b325ci_Camera;
	public GameObject Polizei_Camera;
	public GameObject Tour_Camera;
	public GameObject Caprio_Camera;
	public GameObject E36_Camera;
	public GameObject M3_Camera;
	public GameObject M5Gt_Camera;
	public GameObject E46Gt_Camera;

	/// <summary>
	/// Runs before Start of any object in the scene, so the camera for the saved number is already
	/// on by the time those Start methods run.
	/// </summary>
	void Awake(){
		// GetInt returns 0 when the key has never been set. Unlike DataImplementer, 0 has no
		// branch here, so on a first run Awake switches no camera and only Start decides.
		carSelected = PlayerPrefs.GetInt("carSelected");
		// The checks are separate ifs rather than else-ifs, but each compares against a different
		// constant, so at most one branch runs; a saved 4 skips 1 to 3, turns Polizei_Camera on
		// and the other nine off, then fails 5 to 10.
		if(carSelected == 1){
			b325i_Camera.SetActive(true);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 2){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(true);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 3){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(true);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 4){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(true);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 5){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(true);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 6){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(true);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 7){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(true);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 8){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(true);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 9){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(true);
			E46Gt_Camera.SetActive(false);
		}
		// 10 is the highest value handled; 11 or a negative number leaves all cameras unchanged.
		if(carSelected == 10){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(true);
		}
	}

	/// <summary>
	/// Replaces Awake's choice with the live selection; with PlayerPrefs at 2 and carSel at 7,
	/// Awake turns b320_Camera on, then Start turns it off and E36_Camera on.
	/// </summary>
	void Start () {
		// GameObject.Find only returns an active object with exactly this name. If none exists, or
		// it has no DataHandler, this line throws before carSelected changes, and Awake's camera
		// stays. A carSel outside 1 to 10 likewise keeps Awake's result.
		carSelected = GameObject.Find("DataHandler").GetComponent<DataHandler>().carSel;
		if(carSelected == 1){
			b325i_Camera.SetActive(true);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 2){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(true);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 3){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(true);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 4){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(true);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 5){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(true);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 6){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(true);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 7){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(true);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 8){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(true);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 9){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(true);
			E46Gt_Camera.SetActive(false);
		}
		if(carSelected == 10){
			b325i_Camera.SetActive(false);
			b320_Camera.SetActive(false);
			b325ci_Camera.SetActive(false);
			Polizei_Camera.SetActive(false);
			Tour_Camera.SetActive(false);
			Caprio_Camera.SetActive(false);
			E36_Camera.SetActive(false);
			M3_Camera.SetActive(false);
			M5Gt_Camera.SetActive(false);
			E46Gt_Camera.SetActive(true);
		}
	}

	/// <summary>
	/// Empty: the camera is fixed after Start, and later changes to carSelected or carSel have no
	/// effect through this component.
	/// </summary>
	void Update () {
	
	}
}
