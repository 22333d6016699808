/*
 * Tracks which of four rims have been bought and shows or hides their objects to match. For each
 * rim there is the rim object, a locked marker, a confirm prompt and an int flag in PlayerPrefs,
 * with 0 meaning locked. Start loads the four flags and sets the objects, Update stores the flags
 * back on every frame, and the button methods change the flags. Buying is a two-step exchange:
 * RimNLock compares the PlayerMoney balance with 1000 and opens the prompt or the Market panel.
 * YesRimN then charges and unlocks, or NoRimN cancels.
 */
using UnityEngine;

public class RimSalePolizei : MonoBehaviour
{
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    /// <summary>
    /// Flag for Rim2. The numbers are offset by one, so RimLockPolizei4 goes with Rim5.
    /// </summary>
    public int RimLockPolizei1;

    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockPolizei2;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockPolizei3;

    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockPolizei4;

    /// <summary>
    /// Shown for a buy attempt under 1000; hidden at Start.
    /// </summary>
    public GameObject Market;

    /// <summary>
    /// Looked up for PlayerMoney on every check and every charge.
    /// </summary>
    public GameObject Money;

    /// <summary>
    /// Sets every object of all four rims, plus Market, so the view matches the saved flags before
    /// the first Update runs.
    /// </summary>
    void Start()
    {
        RimLockPolizei1 = PlayerPrefs.GetInt("RimLockPolizei1");

        // GetInt yields 0 when the key has never been saved, so on first play this branch shows
        // the locked marker.
        if (RimLockPolizei1 == 0)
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

        RimLockPolizei2 = PlayerPrefs.GetInt("RimLockPolizei2");

        if (RimLockPolizei2 == 0)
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

        RimLockPolizei3 = PlayerPrefs.GetInt("RimLockPolizei3");

        if (RimLockPolizei3 == 0)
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

        RimLockPolizei4 = PlayerPrefs.GetInt("RimLockPolizei4");

        if (RimLockPolizei4 == 0)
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
    /// Stores the current flags each frame. Because Start loaded them first, stored purchases are
    /// written back as they were.
    /// </summary>
    void Update()
    {
        PlayerPrefs.SetInt("RimLockPolizei1", RimLockPolizei1);
        PlayerPrefs.SetInt("RimLockPolizei2", RimLockPolizei2);
        PlayerPrefs.SetInt("RimLockPolizei3", RimLockPolizei3);
        PlayerPrefs.SetInt("RimLockPolizei4", RimLockPolizei4);
    }



    public void Rim2Lock()
    {
        // With 999 the player sees Market; with 1000 or more, the Rim2 confirm prompt opens.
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
    /// Charges 1000 with no balance check of its own, depending on Rim2Lock having opened the
    /// prompt. It then shows Rim2 and hides its marker and prompt.
    /// </summary>
    public void YesRim2()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);

        // Update saves this on the next frame, after which Start shows Rim2 on later loads.
        RimLockPolizei1 = 1;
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

        RimLockPolizei2 = 1;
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

        RimLockPolizei3 = 1;
    }

    public void NoRim4()
    {
        // Cancels the Rim4 prompt without charging or changing RimLockPolizei3.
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

        // Marks Rim5 as owned; Update saves it on the next frame.
        RimLockPolizei4 = 1;
    }

    public void NoRim5()
    {
        Rim5UnLocked.SetActive(false);
    }
}
