/*
 * Sells four rims at 1000 each and remembers which were bought. Each rim has a shown object, a
 * locked marker, a confirm prompt and an int flag that is 0 while locked and nonzero once bought.
 * Start loads the flags from PlayerPrefs and sets which objects are visible, and Update writes the
 * flags back every frame. A buy button calls RimNLock, which opens the Market panel or the rim's
 * prompt depending on the PlayerMoney balance on Money. YesRimN then charges and unlocks the rim,
 * while NoRimN only closes the prompt.
 */
using UnityEngine;

public class RimSaleE36 : MonoBehaviour
{
    /// <summary>
    /// Objects are numbered Rim2 to Rim5 while their flags end in 1 to 4, so Rim2 pairs with
    /// RimLockE361 and Rim5 with RimLockE364.
    /// </summary>
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    public int RimLockE361;

    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockE362;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockE363;

    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockE364;

    /// <summary>
    /// Shown only when a buy attempt finds too little money; Start hides it in every branch.
    /// </summary>
    public GameObject Market;

    public GameObject Money;



    void Start()
    {
        RimLockE361 = PlayerPrefs.GetInt("RimLockE361");

        // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run every rim starts
        // locked; any nonzero stored value counts as bought.
        if (RimLockE361 == 0)
        {
            Rim2.SetActive(false);
            Rim2Locked.SetActive(true);
            Rim2UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Rim2.SetActive(true);
            Rim2Locked.SetActive(false);
            Rim2UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        RimLockE362 = PlayerPrefs.GetInt("RimLockE362");

        if (RimLockE362 == 0)
        {
            Rim3.SetActive(false);
            Rim3Locked.SetActive(true);
            Rim3UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Rim3.SetActive(true);
            Rim3Locked.SetActive(false);
            Rim3UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        RimLockE363 = PlayerPrefs.GetInt("RimLockE363");

        if (RimLockE363 == 0)
        {
            Rim4.SetActive(false);
            Rim4Locked.SetActive(true);
            Rim4UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Rim4.SetActive(true);
            Rim4Locked.SetActive(false);
            Rim4UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        RimLockE364 = PlayerPrefs.GetInt("RimLockE364");

        if (RimLockE364 == 0)
        {
            Rim5.SetActive(false);
            Rim5Locked.SetActive(true);
            Rim5UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Rim5.SetActive(true);
            Rim5Locked.SetActive(false);
            Rim5UnLocked.SetActive(false);
            Market.SetActive(false);
        }

    }

     /// <summary>
     /// Runs every frame, so a flag set by a YesRim method reaches PlayerPrefs on the next frame.
     /// It depends on Start having loaded the fields first, since the first Update would otherwise
     /// store zeros over saved purchases.
     /// </summary>
     void Update()
    {
        PlayerPrefs.SetInt("RimLockE361", RimLockE361);
        PlayerPrefs.SetInt("RimLockE362", RimLockE362);
        PlayerPrefs.SetInt("RimLockE363", RimLockE363);
        PlayerPrefs.SetInt("RimLockE364", RimLockE364);
    }



    public void Rim2Lock()
    {
        // The check is strict: a balance of 999 opens Market, while exactly 1000 opens the confirm
        // prompt.
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
            Market.SetActive(true);
        }
        else
        {
            Rim2UnLocked.SetActive(true);
        }
    }

    /// <summary>
    /// Charges without checking the balance again, so it expects to be reached only from the prompt
    /// that Rim2Lock opens when the balance is at least 1000.
    /// </summary>
    public void YesRim2()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);

        RimLockE361 = 1;
    }

    /// <summary>
    /// Closes the prompt without charging; the flag and the locked marker stay as they were.
    /// </summary>
    public void NoRim2()
    {
        Rim2UnLocked.SetActive(false);
    }

    public void Rim3Lock()
    {
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
            Market.SetActive(true);
        }
        else
        {
            Rim3UnLocked.SetActive(true);
        }
    }

    public void YesRim3()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim3.SetActive(true);
        Rim3Locked.SetActive(false);
        Rim3UnLocked.SetActive(false);

        RimLockE362 = 1;
    }

    public void NoRim3()
    {
        Rim3UnLocked.SetActive(false);
    }



    public void Rim4Lock()
    {
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
            Market.SetActive(true);
        }
        else
        {
            Rim4UnLocked.SetActive(true);
        }
    }

    public void YesRim4()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim4.SetActive(true);
        Rim4Locked.SetActive(false);
        Rim4UnLocked.SetActive(false);

        RimLockE363 = 1;
    }

    public void NoRim4()
    {
        Rim4UnLocked.SetActive(false);
    }



    public void Rim5Lock()
    {
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
            Market.SetActive(true);
        }
        else
        {
            Rim5UnLocked.SetActive(true);
        }
    }

    public void YesRim5()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim5.SetActive(true);
        Rim5Locked.SetActive(false);
        Rim5UnLocked.SetActive(false);

        // Last of the four flags. Update saves it, and the next Start takes its else branch and
        // shows Rim5 straight away.
        RimLockE364 = 1;
    }

    public void NoRim5()
    {
        Rim5UnLocked.SetActive(false);
    }

}
