/*
 * Lets the player buy four options, numbered 2 to 5, for 1000 each, keeping ownership in
 * PlayerPrefs under DropLockE46Gt1 to DropLockE46Gt4. On Start, each flag decides whether the
 * active or the locked object is visible, and Market is hidden. DropNLock opens Market when money
 * is below 1000, otherwise the confirmation for that option. YesDropN charges, unlocks and sets
 * the flag, while NoDropN dismisses the confirmation. Update rewrites the four flags every frame,
 * which is what makes a purchase persist.
 */
using UnityEngine;

public class DropSaleE46Gt : MonoBehaviour
{
    public GameObject Drop2;
    public GameObject Drop2Locked;
    public GameObject Drop2UnLocked;
    /// <summary>
    /// 0 while option 2 is locked; YesDrop2 sets it to 1, and Start treats any nonzero value as
    /// owned.
    /// </summary>
    public int DropLockE46Gt1;

    public GameObject Drop3;
    public GameObject Drop3Locked;
    public GameObject Drop3UnLocked;
    public int DropLockE46Gt2;


    public GameObject Drop4;
    public GameObject Drop4Locked;
    public GameObject Drop4UnLocked;
    public int DropLockE46Gt3;

    public GameObject Drop5;
    public GameObject Drop5Locked;
    public GameObject Drop5UnLocked;
    public int DropLockE46Gt4;




    /// <summary>
    /// Opened from DropNLock on a short balance, and closed at Start.
    /// </summary>
    public GameObject Market;
    /// <summary>
    /// Must hold a PlayerMoney component; its money field gates purchases and subtractMoney takes
    /// the price.
    /// </summary>
    public GameObject Money;



    // Start is called before the first frame update




    void Start()
    {
        // An absent key returns 0, so options start locked until bought.
        DropLockE46Gt1 = PlayerPrefs.GetInt("DropLockE46Gt1");
        if (DropLockE46Gt1 == 0)
        {
            Drop2.SetActive(false);
            Drop2Locked.SetActive(true);
            Drop2UnLocked.SetActive(false);
            Market.SetActive(false);
        }
        else
        {
            // Owned options show their active object and hide the locked and confirmation objects.
            Drop2.SetActive(true);
            Drop2Locked.SetActive(false);
            Drop2UnLocked.SetActive(false);
            Market.SetActive(false);
        }

        DropLockE46Gt2 = PlayerPrefs.GetInt("DropLockE46Gt2");
        if (DropLockE46Gt2 == 0)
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

        DropLockE46Gt3 = PlayerPrefs.GetInt("DropLockE46Gt3");
        if (DropLockE46Gt3 == 0)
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


        DropLockE46Gt4 = PlayerPrefs.GetInt("DropLockE46Gt4");
        if (DropLockE46Gt4 == 0)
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
        // Each frame the current flags are written, so any flag set since the last frame is
        // stored.
        PlayerPrefs.SetInt("DropLockE46Gt1", DropLockE46Gt1);
        PlayerPrefs.SetInt("DropLockE46Gt2", DropLockE46Gt2);
        PlayerPrefs.SetInt("DropLockE46Gt3", DropLockE46Gt3);
        PlayerPrefs.SetInt("DropLockE46Gt4", DropLockE46Gt4);
    }

    public void Drop2Lock()
    {
        // Money below 1000 opens Market. At 1000 or more, the confirmation opens, and buying goes
        // through YesDrop2.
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
        // Affordability is decided earlier, in Drop2Lock; this call charges 1000 without
        // rechecking.
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);
        Drop2.SetActive(true);
        Drop2Locked.SetActive(false);
        Drop2UnLocked.SetActive(false);
        // The flag set here is saved by Update and read back in Start on the next load.
        DropLockE46Gt1 = 1;
    }
    public void NoDrop2()
    {
        // Closes the prompt only; no charge is made and the flag stays unchanged.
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
        // Option 3 is stored under DropLockE46Gt2.
        DropLockE46Gt2 = 1;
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
        // Option 4 is stored under DropLockE46Gt3.
        DropLockE46Gt3 = 1;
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
        // Option 5 is stored under DropLockE46Gt4.
        DropLockE46Gt4 = 1;
    }
    public void NoDrop5()
    {
        Drop5UnLocked.SetActive(false);
    }
}
