/*
 * Handles buying and showing four rims, each costing 1000, with ownership held as int flags saved
 * in PlayerPrefs. A rim is either visible or hidden behind a locked marker, and a separate prompt
 * object asks the player to confirm the purchase. Start reads the flags and arranges the objects
 * once, while Update keeps PlayerPrefs in step with the flags every frame. RimNLock must run
 * before YesRimN, since only RimNLock checks the balance held by the PlayerMoney component before
 * the prompt is shown.
 */
using UnityEngine;

public class RimSaleM5Gt : MonoBehaviour
{
    /// <summary>
    /// Shown only once the rim is bought; its locked marker and prompt below are the other two
    /// states.
    /// </summary>
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    /// <summary>
    /// Ownership flag for Rim2; suffix 1 maps to Rim2 and suffix 4 to Rim5. It is saved and loaded
    /// under a key equal to its own name.
    /// </summary>
    public int RimLockM5Gt1;

    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockM5Gt2;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockM5Gt3;

    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockM5Gt4;

    /// <summary>
    /// Low-funds panel, closed by Start and opened by any RimNLock call that finds less than 1000.
    /// </summary>
    public GameObject Market;

    public GameObject Money;

    void Start()
    {
        RimLockM5Gt1 = PlayerPrefs.GetInt("RimLockM5Gt1");

        // A value of 0, including the value returned for a key never saved, means locked; any
        // other number means owned.
        if (RimLockM5Gt1 == 0)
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

        RimLockM5Gt2 = PlayerPrefs.GetInt("RimLockM5Gt2");

        if (RimLockM5Gt2 == 0)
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

        RimLockM5Gt3 = PlayerPrefs.GetInt("RimLockM5Gt3");

        if (RimLockM5Gt3 == 0)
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

        RimLockM5Gt4 = PlayerPrefs.GetInt("RimLockM5Gt4");

        if (RimLockM5Gt4 == 0)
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
    /// Called every frame after Start, so the fields loaded there are written back unchanged until
    /// a purchase flips one to 1.
    /// </summary>
    void Update()
    {
        PlayerPrefs.SetInt("RimLockM5Gt1", RimLockM5Gt1);
        PlayerPrefs.SetInt("RimLockM5Gt2", RimLockM5Gt2);
        PlayerPrefs.SetInt("RimLockM5Gt3", RimLockM5Gt3);
        PlayerPrefs.SetInt("RimLockM5Gt4", RimLockM5Gt4);
    }



    public void Rim2Lock()
    {
        // For example, a balance of 1200 opens the prompt, while 800 opens Market and charges
        // nothing.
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
    /// The charge happens here without a second balance check; then the rim replaces its locked
    /// marker and the prompt closes.
    /// </summary>
    public void YesRim2()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);

        // Persisted by Update; on the next load, Start takes the else branch and shows Rim2
        // directly.
        RimLockM5Gt1 = 1;
    }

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

        RimLockM5Gt2 = 1;
    }

    public void NoRim3()
    {
        // Closes the prompt, and Rim3 remains locked.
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

        RimLockM5Gt3 = 1;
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

        // Last flag, for Rim5. Without it the purchase would be lost on reload, even though 1000
        // was charged.
        RimLockM5Gt4 = 1;
    }

    public void NoRim5()
    {
        Rim5UnLocked.SetActive(false);
    }
}
