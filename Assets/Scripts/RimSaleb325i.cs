/*
 * Manages four rim slots, Rim2 to Rim5, each with an owned flag persisted under a PlayerPrefs key
 * of the same name. Start reads the flags, shows each rim or its locked view, and closes Market
 * and every confirmation. The handlers work in pairs per slot: RimNLock opens Market when money is
 * under 1000 and otherwise opens the confirmation, then YesRimN spends 1000 and marks the slot
 * owned, or NoRimN closes the prompt. Update writes every flag back each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class RimSaleb325i : MonoBehaviour
{

    /// <summary>
    /// Each slot has an owned view, a locked view and a confirmation object. Its int flag is 0
    /// until YesRimN sets 1.
    /// </summary>
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    /// <summary>
    /// Rim2's flag. Flag suffixes run one lower than the rim number, from 1 to 4.
    /// </summary>
    public int RimLockb325i1;


    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockb325i2;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockb325i3;


    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockb325i4;

    public GameObject Market;
    public GameObject Money;

    // Use this for initialization
    void Start()
    {




        // An unset key reads as 0, so a fresh install shows all four rims locked. Every branch
        // also hides Market so no prompt is left open.
        RimLockb325i1 = PlayerPrefs.GetInt("RimLockb325i1");

        if (RimLockb325i1 == 0)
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

        RimLockb325i2 = PlayerPrefs.GetInt("RimLockb325i2");

        if (RimLockb325i2 == 0)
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

        RimLockb325i3 = PlayerPrefs.GetInt("RimLockb325i3");

        if (RimLockb325i3 == 0)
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

        RimLockb325i4 = PlayerPrefs.GetInt("RimLockb325i4");

        if (RimLockb325i4 == 0)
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

    // Update is called once per frame
    void Update()
    {


        // Per-frame writes. Any flag a YesRim handler sets is stored by the next frame, and Start
        // reads it in the next session.
        PlayerPrefs.SetInt("RimLockb325i1", RimLockb325i1);
        PlayerPrefs.SetInt("RimLockb325i2", RimLockb325i2);
        PlayerPrefs.SetInt("RimLockb325i3", RimLockb325i3);
        PlayerPrefs.SetInt("RimLockb325i4", RimLockb325i4);


    }


    public void Rim2Lock()
    {
        // A strict check against 1000: a balance of 999 opens Market, while 1000 opens the Rim2
        // confirmation.
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
            Market.SetActive(true);
        }
        else
        {
            Rim2UnLocked.SetActive(true);
        }

    }

    public void YesRim2()
    {
        // No balance test here. This confirmation is opened by Rim2Lock only when money is at
        // least 1000.
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);
        RimLockb325i1 = 1;

    }

    public void NoRim2()
    {
        // Declining closes only the prompt, so RimLockb325i1 stays 0 and the locked view remains.
        Rim2UnLocked.SetActive(false);
    }





    public void Rim3Lock()
    {
        // Third slot, same 1000 threshold, and the flag is RimLockb325i2.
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
        RimLockb325i2 = 1;

    }

    public void NoRim3()
    {
        Rim3UnLocked.SetActive(false);
    }



    public void Rim4Lock()
    {
        // Fourth slot, same 1000 threshold, and the flag is RimLockb325i3.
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
        RimLockb325i3 = 1;

    }

    public void NoRim4()
    {
        Rim4UnLocked.SetActive(false);
    }



    public void Rim5Lock()
    {
        // Fifth slot, same 1000 threshold, and the flag is RimLockb325i4.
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
        // Stored under "RimLockb325i4" by the next Update.
        RimLockb325i4 = 1;

    }

    public void NoRim5()
    {
        // Leaves RimLockb325i4 as it was, so Rim5 can be offered again.
        Rim5UnLocked.SetActive(false);
    }
}
