/*
 * Keeps a purchase state for four rims and drives their on-screen objects from it. Per rim there
 * is a visible rim, a locked marker, a confirm prompt and an int flag where 0 means locked. Start
 * reads each flag from PlayerPrefs under a key equal to the field name and shows either the rim or
 * its marker, and Update stores the flags again every frame. Buying takes two calls: RimNLock
 * checks the balance on the PlayerMoney component and opens a prompt or the Market panel, then
 * YesRimN or NoRimN settles it.
 */
using UnityEngine;

public class RimSaleE46Gt : MonoBehaviour
{
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    /// <summary>
    /// Pairs with Rim2, not Rim1; the suffixes 1 to 4 map to Rim2 to Rim5. Only YesRim2 sets it in
    /// this class.
    /// </summary>
    public int RimLockE46Gt1;

    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockE46Gt2;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockE46Gt3;

    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockE46Gt4;

    public GameObject Market;

    /// <summary>
    /// Holds the PlayerMoney component, which is fetched with GetComponent on every check and
    /// charge.
    /// </summary>
    public GameObject Money;

    /// <summary>
    /// Each of the four blocks hides the prompt and Market whatever the flag, so the scene opens
    /// with no dialog showing.
    /// </summary>
    void Start()
    {
        RimLockE46Gt1 = PlayerPrefs.GetInt("RimLockE46Gt1");

        if (RimLockE46Gt1 == 0)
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

        RimLockE46Gt2 = PlayerPrefs.GetInt("RimLockE46Gt2");

        if (RimLockE46Gt2 == 0)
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

        RimLockE46Gt3 = PlayerPrefs.GetInt("RimLockE46Gt3");

        if (RimLockE46Gt3 == 0)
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

        RimLockE46Gt4 = PlayerPrefs.GetInt("RimLockE46Gt4");

        if (RimLockE46Gt4 == 0)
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
    /// Writes every flag on every frame. Start has already loaded them, so this keeps saved values
    /// and picks up new purchases within one frame.
    /// </summary>
    void Update()
    {
        PlayerPrefs.SetInt("RimLockE46Gt1", RimLockE46Gt1);
        PlayerPrefs.SetInt("RimLockE46Gt2", RimLockE46Gt2);
        PlayerPrefs.SetInt("RimLockE46Gt3", RimLockE46Gt3);
        PlayerPrefs.SetInt("RimLockE46Gt4", RimLockE46Gt4);
    }



    public void Rim2Lock()
    {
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
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);

        RimLockE46Gt1 = 1;
    }

    public void NoRim2()
    {
        Rim2UnLocked.SetActive(false);
    }

    public void Rim3Lock()
    {
        // The price is fixed at 1000: with 1500 the prompt opens, and with 400 Market opens and
        // nothing is charged.
        if (Money.GetComponent<PlayerMoney>().money < 1000)
        {
            Market.SetActive(true);
        }
        else
        {
            Rim3UnLocked.SetActive(true);
        }
    }

    /// <summary>
    /// Has no balance check of its own. It assumes Rim3Lock opened Rim3UnLocked only after finding
    /// at least 1000, charges that amount, then swaps the locked marker for the rim.
    /// </summary>
    public void YesRim3()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim3.SetActive(true);
        Rim3Locked.SetActive(false);
        Rim3UnLocked.SetActive(false);

        // Setting the flag makes the unlock last once Update saves it; the object changes above
        // only hold for this session.
        RimLockE46Gt2 = 1;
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

        RimLockE46Gt3 = 1;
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

        RimLockE46Gt4 = 1;
    }

    /// <summary>
    /// Declining leaves RimLockE46Gt4 at 0, so the rim stays locked and can be offered again.
    /// </summary>
    public void NoRim5()
    {
        Rim5UnLocked.SetActive(false);
    }
}
