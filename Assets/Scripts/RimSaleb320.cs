/*
 * Manages four purchasable rim slots, numbered Rim2 to Rim5. Each slot's owned state is an int
 * flag persisted under a PlayerPrefs key with the same name as the field. Start reads all four
 * flags and shows each rim or its locked view. For each slot, RimNLock opens either Market or a
 * confirmation, YesRimN pays 1000 and marks the slot owned, and NoRimN closes the confirmation.
 * Update writes all four flags every frame. A YesRimN call expects the confirmation to have been
 * opened by the matching RimNLock.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class RimSaleb320 : MonoBehaviour
{

    /// <summary>
    /// Each slot is a triple of objects plus a flag. RimN is shown when owned, RimNLocked while
    /// locked, and RimNUnLocked is the purchase confirmation. The flag's suffix is one lower than
    /// the rim number, so Rim2 uses RimLockb3201.
    /// </summary>
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    public int RimLockb3201;


    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockb3202;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockb3203;


    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockb3204;

    /// <summary>
    /// Market is shown when the balance is below a rim's price. Money must carry a PlayerMoney
    /// component, because every purchase handler calls GetComponent on it.
    /// </summary>
    public GameObject Market;
    public GameObject Money;

    // Use this for initialization
    void Start()
    {




        // GetInt returns 0 for a missing key, so on a first run all four rims start locked. Each
        // branch also hides Market and the confirmation, so no prompt stays open whatever the
        // flags hold.
        RimLockb3201 = PlayerPrefs.GetInt("RimLockb3201");

        if (RimLockb3201 == 0)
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

        RimLockb3202 = PlayerPrefs.GetInt("RimLockb3202");

        if (RimLockb3202 == 0)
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

        RimLockb3203 = PlayerPrefs.GetInt("RimLockb3203");

        if (RimLockb3203 == 0)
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

        RimLockb3204 = PlayerPrefs.GetInt("RimLockb3204");

        if (RimLockb3204 == 0)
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


        // These run every frame, so a flag set by any YesRim handler is saved by the next frame
        // and read back by Start next session.
        PlayerPrefs.SetInt("RimLockb3201", RimLockb3201);
        PlayerPrefs.SetInt("RimLockb3202", RimLockb3202);
        PlayerPrefs.SetInt("RimLockb3203", RimLockb3203);
        PlayerPrefs.SetInt("RimLockb3204", RimLockb3204);


    }


    public void Rim2Lock()
    {
        // Every slot costs 1000. With money at 999 Market opens, while with 1000 or more the Rim2
        // confirmation opens.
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
        // The balance is not tested here. The confirmation this belongs to is opened by Rim2Lock
        // only when money is at least 1000.
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);
        RimLockb3201 = 1;

    }

    public void NoRim2()
    {
        // Declining only closes the confirmation. RimLockb3201 and the locked view stay as they
        // were.
        Rim2UnLocked.SetActive(false);
    }





    public void Rim3Lock()
    {
        // Same 1000 threshold and flow as Rim2Lock, for the third slot.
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
        // Rim3 maps to the flag RimLockb3202 and so to that PlayerPrefs key.
        RimLockb3202 = 1;

    }

    public void NoRim3()
    {
        Rim3UnLocked.SetActive(false);
    }



    public void Rim4Lock()
    {
        // Same check for the fourth slot, whose flag is RimLockb3203.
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
        RimLockb3203 = 1;

    }

    public void NoRim4()
    {
        Rim4UnLocked.SetActive(false);
    }



    public void Rim5Lock()
    {
        // Same check for the last slot, whose flag is RimLockb3204.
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
        // Assigning the flag last is enough, because Update stores it on the next frame.
        RimLockb3204 = 1;

    }

    public void NoRim5()
    {
        // Leaves RimLockb3204 untouched, so Rim5 stays locked and can be offered again.
        Rim5UnLocked.SetActive(false);
    }
}
