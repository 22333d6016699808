/*
 * Runs a shop for four unlockable options, numbered 2 to 5. Each option has an active object, a
 * locked object, a confirmation object and an int flag saved in PlayerPrefs under DropLockCaprio1
 * to DropLockCaprio4. Start loads each flag and shows either the locked or the active object, with
 * Market hidden. A DropNLock call opens Market when money is below 1000 and the confirmation
 * otherwise. YesDropN pays and unlocks, NoDropN closes the confirmation, and Update writes the
 * flags back every frame.
 */
using UnityEngine;

public class DropSaleCaprio : MonoBehaviour
{
    public GameObject Drop2;
    public GameObject Drop2Locked;
    public GameObject Drop2UnLocked;
    /// <summary>
    /// 0 means locked and any other value unlocked; only YesDrop2 sets it, to 1. Flag numbers run
    /// one below option numbers, so option 3 uses DropLockCaprio2.
    /// </summary>
    public int DropLockCaprio1;

    public GameObject Drop3;
    public GameObject Drop3Locked;
    public GameObject Drop3UnLocked;
    public int DropLockCaprio2;


    public GameObject Drop4;
    public GameObject Drop4Locked;
    public GameObject Drop4UnLocked;
    public int DropLockCaprio3;

    public GameObject Drop5;
    public GameObject Drop5Locked;
    public GameObject Drop5UnLocked;
    public int DropLockCaprio4;

    


    /// <summary>
    /// Shown when the player cannot afford an option, and hidden on every path through Start.
    /// </summary>
    public GameObject Market;
    /// <summary>
    /// Must carry a PlayerMoney component, which is read for the balance and charged on purchase.
    /// </summary>
    public GameObject Money;



    // Start is called before the first frame update




    void Start()
    {
        // A missing key reads as 0, so on a first run every option starts locked.
        DropLockCaprio1 = PlayerPrefs.GetInt("DropLockCaprio1");
        if (DropLockCaprio1 == 0)
        {
            Drop2.SetActive(false);
            Drop2Locked.SetActive(true);
            Drop2UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            // Any nonzero flag counts as owned, so both the locked object and the confirmation are
            // hidden.
            Drop2.SetActive(true);
            Drop2Locked.SetActive(false);
            Drop2UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        DropLockCaprio2 = PlayerPrefs.GetInt("DropLockCaprio2");
        if (DropLockCaprio2 == 0)
        {
            Drop3.SetActive(false);
            Drop3Locked.SetActive(true);
            Drop3UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Drop3.SetActive(true);
            Drop3Locked.SetActive(false);
            Drop3UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        DropLockCaprio3 = PlayerPrefs.GetInt("DropLockCaprio3");
        if (DropLockCaprio3 == 0)
        {
            Drop4.SetActive(false);
            Drop4Locked.SetActive(true);
            Drop4UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Drop4.SetActive(true);
            Drop4Locked.SetActive(false);
            Drop4UnLocked.SetActive(false);
            Market.SetActive(false);
        }


        DropLockCaprio4 = PlayerPrefs.GetInt("DropLockCaprio4");
        if (DropLockCaprio4 == 0)
        {
            Drop5.SetActive(false);
            Drop5Locked.SetActive(true);
            Drop5UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            Drop5.SetActive(true);
            Drop5Locked.SetActive(false);
            Drop5UnLocked.SetActive(false);
            Market.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Because flags are saved each frame, a purchase made in YesDropN reaches PlayerPrefs on
        // the next Update rather than at the moment of buying.
        PlayerPrefs.SetInt("DropLockCaprio1", DropLockCaprio1);
        PlayerPrefs.SetInt("DropLockCaprio2", DropLockCaprio2);
        PlayerPrefs.SetInt("DropLockCaprio3", DropLockCaprio3);
        PlayerPrefs.SetInt("DropLockCaprio4", DropLockCaprio4);
    }

    public void Drop2Lock()
    {
        // The check is strict: a balance of 999 opens Market, and exactly 1000 opens the
        // confirmation.
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
           
            Market.SetActive(true);
        }
        else
        { 
            
            Drop2UnLocked.SetActive(true);
        }
    }
    public void YesDrop2()
    {
        // No balance check happens here. This expects to be reached from the confirmation, which
        // Drop2Lock opens only when money is at least 1000, and it charges 1000 through
        // subtractMoney.
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);
        Drop2.SetActive(true);
        Drop2Locked.SetActive(false);
        Drop2UnLocked.SetActive(false);
        // Marks option 2 as owned. Update saves the flag, and on the next load Start shows Drop2
        // instead of Drop2Locked.
        DropLockCaprio1 = 1;
    }
    public void NoDrop2()
    {
        // Cancelling only hides the confirmation; no money is charged and the flag stays 0.
        Drop2UnLocked.SetActive(false);
    }
    /// <summary>
    /// Follows the same pattern as Drop2Lock at the same price of 1000; all four options cost the
    /// same.
    /// </summary>
    public void Drop3Lock()
    {
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {

            Market.SetActive(true);
        }
        else
        {

            Drop3UnLocked.SetActive(true);
        }
    }
    public void YesDrop3()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);
        Drop3.SetActive(true);
        Drop3Locked.SetActive(false);
        Drop3UnLocked.SetActive(false);
        // Option 3 is recorded in the second flag, DropLockCaprio2.
        DropLockCaprio2 = 1;
    }
    public void NoDrop3()
    {
        Drop3UnLocked.SetActive(false);
    }
    public void Drop4Lock()
    {
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {

            Market.SetActive(true);
        }
        else
        {

            Drop4UnLocked.SetActive(true);
        }
    }
    public void YesDrop4()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);
        Drop4.SetActive(true);
        Drop4Locked.SetActive(false);
        Drop4UnLocked.SetActive(false);
        // Option 4 is recorded in DropLockCaprio3, which Start reads back to choose between Drop4
        // and Drop4Locked.
        DropLockCaprio3 = 1;
    }
    public void NoDrop4()
    {
        Drop4UnLocked.SetActive(false);
    }

    public void Drop5Lock()
    {
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {

            Market.SetActive(true);
        }
        else
        {

            Drop5UnLocked.SetActive(true);
        }
    }
    public void YesDrop5()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);
        Drop5.SetActive(true);
        Drop5Locked.SetActive(false);
        Drop5UnLocked.SetActive(false);
        // Option 5 is recorded in DropLockCaprio4, the last of the four keys Update saves.
        DropLockCaprio4 = 1;
    }
    public void NoDrop5()
    {
        Drop5UnLocked.SetActive(false);
    }


}
