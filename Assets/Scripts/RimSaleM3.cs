/*
 * Lets the player buy four rims for 1000 each and keeps the result across sessions in PlayerPrefs.
 * Every rim uses three objects (the rim itself, a locked marker and a yes/no prompt) plus an int
 * flag that stays 0 until the rim is bought. Start turns the saved flags into visibility, and
 * Update copies the flags back into PlayerPrefs each frame. The buttons call RimNLock first, which
 * checks the PlayerMoney balance on Money and opens either the prompt or Market. The prompt's
 * buttons then call YesRimN or NoRimN.
 */
using UnityEngine;

public class RimSaleM3 : MonoBehaviour
{
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    /// <summary>
    /// Flag for Rim2. Flags count from 1 while the rim objects count from 2, so RimLockM34 belongs
    /// to Rim5.
    /// </summary>
    public int RimLockM31;

    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockM32;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockM33;

    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockM34;

    /// <summary>
    /// Opened when a balance is below 1000 and closed by Start; nothing in this class closes it
    /// again.
    /// </summary>
    public GameObject Market;

    public GameObject Money;

    void Start()
    {
        RimLockM31 = PlayerPrefs.GetInt("RimLockM31");

        // A missing key reads as 0 through PlayerPrefs.GetInt, so a fresh install shows all four
        // locked markers. A value of 1, or any other nonzero value, shows the rim.
        if (RimLockM31 == 0)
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

        RimLockM32 = PlayerPrefs.GetInt("RimLockM32");

        if (RimLockM32 == 0)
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

        RimLockM33 = PlayerPrefs.GetInt("RimLockM33");

        if (RimLockM33 == 0)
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

        RimLockM34 = PlayerPrefs.GetInt("RimLockM34");

        if (RimLockM34 == 0)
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
    /// Runs after Start has loaded the fields, so it rewrites the saved values unchanged until a
    /// YesRim call sets a flag to 1.
    /// </summary>
    void Update()
    {
        PlayerPrefs.SetInt("RimLockM31", RimLockM31);
        PlayerPrefs.SetInt("RimLockM32", RimLockM32);
        PlayerPrefs.SetInt("RimLockM33", RimLockM33);
        PlayerPrefs.SetInt("RimLockM34", RimLockM34);
    }



    public void Rim2Lock()
    {
        // Strict less-than: at 999 Market opens, and at 1000 or more Rim2UnLocked opens.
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
    /// Charges 1000 without rechecking the balance, then unlocks Rim2. It depends on being reached
    /// from the prompt that Rim2Lock opens.
    /// </summary>
    public void YesRim2()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);

        // This flag is what Update saves; without it, Start would show the locked marker again
        // after a reload.
        RimLockM31 = 1;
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

        RimLockM32 = 1;
    }

    /// <summary>
    /// Dismisses the prompt only, with no charge and no flag change.
    /// </summary>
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

        RimLockM33 = 1;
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

        // Flag 4 of 4, belonging to Rim5; it is saved on the next Update.
        RimLockM34 = 1;
    }

    public void NoRim5()
    {
        Rim5UnLocked.SetActive(false);
    }
}
