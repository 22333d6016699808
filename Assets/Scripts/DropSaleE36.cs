/*
 * Unlock shop for four options numbered 2 to 5, with flags saved in PlayerPrefs under DropLockE361
 * to DropLockE364. Start turns each saved flag into visibility: the locked object while the flag
 * is 0, the active object otherwise. DropNLock compares the PlayerMoney balance with 1000 and
 * opens either Market or a confirmation. YesDropN charges 1000 and sets the flag, and NoDropN just
 * closes the confirmation. Update saves all four flags every frame, so an unlock is kept across
 * loads.
 */
using UnityEngine;

public class DropSaleE36 : MonoBehaviour
{
    public GameObject Drop2;
    public GameObject Drop2Locked;
    public GameObject Drop2UnLocked;
    /// <summary>
    /// Ownership flag for option 2. 0 means locked, and YesDrop2 sets it to 1; the other options
    /// use E362 to E364 in order.
    /// </summary>
    public int DropLockE361;

    public GameObject Drop3;
    public GameObject Drop3Locked;
    public GameObject Drop3UnLocked;
    public int DropLockE362;


    public GameObject Drop4;
    public GameObject Drop4Locked;
    public GameObject Drop4UnLocked;
    public int DropLockE363;

    public GameObject Drop5;
    public GameObject Drop5Locked;
    public GameObject Drop5UnLocked;
    public int DropLockE364;




    /// <summary>
    /// Panel shown when the balance is too low; Start always hides it.
    /// </summary>
    public GameObject Market;
    /// <summary>
    /// Holder of the PlayerMoney component whose money field is checked and charged.
    /// </summary>
    public GameObject Money;



    // Start is called before the first frame update




    void Start()
    {
        // PlayerPrefs.GetInt yields 0 for an unsaved key, so a new player sees every option
        // locked.
        DropLockE361 = PlayerPrefs.GetInt("DropLockE361");
        if (DropLockE361 == 0)
        {
            Drop2.SetActive(false);
            Drop2Locked.SetActive(true);
            Drop2UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            // A nonzero flag shows the option itself and hides both the lock and the confirmation.
            Drop2.SetActive(true);
            Drop2Locked.SetActive(false);
            Drop2UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        DropLockE362 = PlayerPrefs.GetInt("DropLockE362");
        if (DropLockE362 == 0)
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

        DropLockE363 = PlayerPrefs.GetInt("DropLockE363");
        if (DropLockE363 == 0)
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


        DropLockE364 = PlayerPrefs.GetInt("DropLockE364");
        if (DropLockE364 == 0)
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
        // Writing every frame rather than on change means a flag set in YesDropN is stored on the
        // next Update.
        PlayerPrefs.SetInt("DropLockE361", DropLockE361);
        PlayerPrefs.SetInt("DropLockE362", DropLockE362);
        PlayerPrefs.SetInt("DropLockE363", DropLockE363);
        PlayerPrefs.SetInt("DropLockE364", DropLockE364);
    }

    public void Drop2Lock()
    {
        // The comparison is strict: 999 shows Market, while 1000 or more shows the confirmation.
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
        // The balance is not checked again here; the confirmation that leads here is only opened
        // by Drop2Lock when money is at least 1000.
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);
        Drop2.SetActive(true);
        Drop2Locked.SetActive(false);
        Drop2UnLocked.SetActive(false);
        // Setting the flag lets Update save it, so Start shows Drop2 on the next load.
        DropLockE361 = 1;
    }
    public void NoDrop2()
    {
        // Declining leaves money and the flag untouched.
        Drop2UnLocked.SetActive(false);
    }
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
        // Option 3 maps to DropLockE362, one below its own number.
        DropLockE362 = 1;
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
        // Option 4 maps to DropLockE363.
        DropLockE363 = 1;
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
        // Option 5 maps to DropLockE364, the last key saved in Update.
        DropLockE364 = 1;
    }
    public void NoDrop5()
    {
        Drop5UnLocked.SetActive(false);
    }
}
