/*
 * Sells four rim options (Rim2 to Rim5), each with a shown object, a locked marker and a
 * confirmation prompt, plus a shared Market panel. Start loads each unlock flag from PlayerPrefs,
 * then shows either the rim or its locked marker and hides the prompts and Market. RimNLock
 * compares the PlayerMoney balance with 1000: below it opens Market, otherwise it shows the
 * prompt. YesRimN pays 1000, reveals the rim and sets its flag, while NoRimN only closes the
 * prompt. Update writes the four flags back every frame, so a purchase is stored with no separate
 * save call.
 */
using UnityEngine;

public class RimSaleTour : MonoBehaviour 
{
	public GameObject Rim2;
	public GameObject Rim2Locked;
	public GameObject Rim2UnLocked;
	/// <summary>
	/// Unlock flag for Rim2: Start treats 0 as locked and any other value as unlocked. RimLockTour2
	/// to RimLockTour4 do the same for Rim3 to Rim5.
	/// </summary>
	public int RimLockTour1;

	public GameObject Rim3;
	public GameObject Rim3Locked;
	public GameObject Rim3UnLocked;
	public int RimLockTour2;

	public GameObject Rim4;
	public GameObject Rim4Locked;
	public GameObject Rim4UnLocked;
	public int RimLockTour3;

	public GameObject Rim5;
	public GameObject Rim5Locked;
	public GameObject Rim5UnLocked;
	public int RimLockTour4;

	public GameObject Market;
	public GameObject Money;

	void Start () 
	{
		// GetInt returns 0 for a key that has never been written, so on first run every rim starts
		// locked.
		RimLockTour1 = PlayerPrefs.GetInt ("RimLockTour1");

		if (RimLockTour1 == 0) 
		{			
			Rim2.SetActive (false);
			Rim2Locked.SetActive (true);
			Rim2UnLocked.SetActive (false);
			Market.SetActive (false);
		} 
		else 
		{
			Rim2.SetActive (true);
			Rim2Locked.SetActive (false);
			Rim2UnLocked.SetActive (false);
			Market.SetActive (false);
		}

		RimLockTour2 = PlayerPrefs.GetInt ("RimLockTour2");

		if (RimLockTour2 == 0) 
		{			
			Rim3.SetActive (false);
			Rim3Locked.SetActive (true);
			Rim3UnLocked.SetActive (false);
			Market.SetActive (false);
		} 
		else 
		{
			Rim3.SetActive (true);
			Rim3Locked.SetActive (false);
			Rim3UnLocked.SetActive (false);
			Market.SetActive (false);
		}

		RimLockTour3 = PlayerPrefs.GetInt ("RimLockTour3");

		if (RimLockTour3 == 0) 
		{			
			Rim4.SetActive (false);
			Rim4Locked.SetActive (true);
			Rim4UnLocked.SetActive (false);
			Market.SetActive (false);
		} 
		else 
		{
			Rim4.SetActive (true);
			Rim4Locked.SetActive (false);
			Rim4UnLocked.SetActive (false);
			Market.SetActive (false);
		}

		RimLockTour4 = PlayerPrefs.GetInt ("RimLockTour4");

		if (RimLockTour4 == 0) 
		{			
			Rim5.SetActive (false);
			Rim5Locked.SetActive (true);
			Rim5UnLocked.SetActive (false);
			Market.SetActive (false);
		} 
		else 
		{
			Rim5.SetActive (true);
			Rim5Locked.SetActive (false);
			Rim5UnLocked.SetActive (false);
			Market.SetActive (false);
		}
	}

	void Update () 
	{	
		// Start runs before the first Update, so the flags are loaded before these writes. A flag
		// set by a Yes method is saved on the next frame.
		PlayerPrefs.SetInt ("RimLockTour1", RimLockTour1);
		PlayerPrefs.SetInt ("RimLockTour2", RimLockTour2);
		PlayerPrefs.SetInt ("RimLockTour3", RimLockTour3);
		PlayerPrefs.SetInt ("RimLockTour4", RimLockTour4);
	}

	public void Rim2Lock()
	{
		// With a balance of 999 this opens Market; at exactly 1000 it shows the confirmation
		// prompt.
		if (Money.GetComponent<PlayerMoney> ().money < 1000) 
		{
			Market.SetActive (true);
		} 
		else 
		{
			Rim2UnLocked.SetActive (true);
		}
	}

	public void YesRim2()
	{
		// Charges 1000 without checking the balance again, relying on Rim2Lock to show this prompt
		// only when at least 1000 was available.
		Money.GetComponent<PlayerMoney> ().subtractMoney (1000);

		Rim2.SetActive (true);

		Rim2Locked.SetActive (false);

		Rim2UnLocked.SetActive (false);

		RimLockTour1 = 1;
	}

	public void NoRim2()
	{
		// Hides the prompt only; the balance and the unlock flag stay unchanged.
		Rim2UnLocked.SetActive (false);
	}

	public void Rim3Lock()
	{
		// Uses the same 1000 threshold and flow as Rim2Lock; Rim4 and Rim5 repeat it with their
		// own objects and flags.
		if (Money.GetComponent<PlayerMoney> ().money < 1000) 
		{
			Market.SetActive (true);
		} 
		else 
		{
			Rim3UnLocked.SetActive (true);
		}
	}

	public void YesRim3()
	{
		Money.GetComponent<PlayerMoney> ().subtractMoney (1000);

		Rim3.SetActive (true);

		Rim3Locked.SetActive (false);

		Rim3UnLocked.SetActive (false);

		RimLockTour2 = 1;
	}

	public void NoRim3()
	{
		Rim3UnLocked.SetActive (false);
	}

	public void Rim4Lock()
	{
		if (Money.GetComponent<PlayerMoney> ().money < 1000) 
		{
			Market.SetActive (true);
		} 
		else 
		{
			Rim4UnLocked.SetActive (true);
		}
	}

	public void YesRim4()
	{
		Money.GetComponent<PlayerMoney> ().subtractMoney (1000);

		Rim4.SetActive (true);

		Rim4Locked.SetActive (false);

		Rim4UnLocked.SetActive (false);

		RimLockTour3 = 1;
	}

	public void NoRim4()
	{
		Rim4UnLocked.SetActive (false);
	}

	public void Rim5Lock()
	{
		if (Money.GetComponent<PlayerMoney> ().money < 1000) 
		{
			Market.SetActive (true);
		} 
		else 
		{
			Rim5UnLocked.SetActive (true);
		}
	}

	public void YesRim5()
	{
		Money.GetComponent<PlayerMoney> ().subtractMoney (1000);

		Rim5.SetActive (true);

		Rim5Locked.SetActive (false);

		Rim5UnLocked.SetActive (false);

		RimLockTour4 = 1;
	}

	public void NoRim5()
	{
		Rim5UnLocked.SetActive (false);
	}
}
