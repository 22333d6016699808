/*
 * Manages four rim slots, Rim2 through Rim5, whose owned state is kept in int fields mirrored to
 * PlayerPrefs keys named like the fields. Start turns each stored flag into either the rim or its
 * locked view and closes Market. Each RimNLock handler compares money with 1000 and opens Market
 * or that slot's confirmation. YesRimN spends 1000, shows the rim and sets the flag to 1, while
 * NoRimN just closes the confirmation. Update saves all four flags every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class RimSaleb325ci : MonoBehaviour
{

    /// <summary>
    /// Per slot, RimN is the owned view, RimNLocked is the locked view, and RimNUnLocked is the
    /// yes/no confirmation. The int flag stores 0 for locked and 1 for owned.
    /// </summary>
    public GameObject Rim2;
    public GameObject Rim2Locked;
    public GameObject Rim2UnLocked;
    /// <summary>
    /// Suffix 1 belongs to Rim2. The numbering of the flags runs one behind the rim numbers.
    /// </summary>
    public int RimLockb325ci1;


    public GameObject Rim3;
    public GameObject Rim3Locked;
    public GameObject Rim3UnLocked;
    public int RimLockb325ci2;

    public GameObject Rim4;
    public GameObject Rim4Locked;
    public GameObject Rim4UnLocked;
    public int RimLockb325ci3;


    public GameObject Rim5;
    public GameObject Rim5Locked;
    public GameObject Rim5UnLocked;
    public int RimLockb325ci4;

    public GameObject Market;
    public GameObject Money;

    // Use this for initialization
    void Start()
    {




        // A missing key yields 0, which selects the locked layout. Any nonzero value shows the
        // rim. Each of the four blocks also hides Market.
        RimLockb325ci1 = PlayerPrefs.GetInt("RimLockb325ci1");

        if (RimLockb325ci1 == 0)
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

        RimLockb325ci2 = PlayerPrefs.GetInt("RimLockb325ci2");

        if (RimLockb325ci2 == 0)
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

        RimLockb325ci3 = PlayerPrefs.GetInt("RimLockb325ci3");

        if (RimLockb325ci3 == 0)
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

        RimLockb325ci4 = PlayerPrefs.GetInt("RimLockb325ci4");

        if (RimLockb325ci4 == 0)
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


        // Written every frame, so purchases need no separate save step and persist from the next
        // frame on.
        PlayerPrefs.SetInt("RimLockb325ci1", RimLockb325ci1);
        PlayerPrefs.SetInt("RimLockb325ci2", RimLockb325ci2);
        PlayerPrefs.SetInt("RimLockb325ci3", RimLockb325ci3);
        PlayerPrefs.SetInt("RimLockb325ci4", RimLockb325ci4);


    }


    public void Rim2Lock()
    {
        // The price is 1000 for every slot. For example, 999 opens Market and 1000 opens the Rim2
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
        // Spends without checking again, relying on Rim2Lock having opened this confirmation only
        // when money was at least 1000.
        Money.GetComponent<PlayerMoney>().subtractMoney(1000);

        Rim2.SetActive(true);
        Rim2Locked.SetActive(false);
        Rim2UnLocked.SetActive(false);
        RimLockb325ci1 = 1;

    }

    public void NoRim2()
    {
        // Only the prompt closes. The flag and locked view are unchanged, so the rim can be bought
        // later.
        Rim2UnLocked.SetActive(false);
    }





    public void Rim3Lock()
    {
        // Same threshold for the third slot, whose flag is RimLockb325ci2.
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
        // Update will copy this to the "RimLockb325ci2" key on the next frame.
        RimLockb325ci2 = 1;

    }

    public void NoRim3()
    {
        Rim3UnLocked.SetActive(false);
    }



    public void Rim4Lock()
    {
        // Same threshold for the fourth slot, whose flag is RimLockb325ci3.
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
        RimLockb325ci3 = 1;

    }

    public void NoRim4()
    {
        Rim4UnLocked.SetActive(false);
    }



    public void Rim5Lock()
    {
        // Same threshold for the fifth slot, whose flag is RimLockb325ci4.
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
        // The last slot's flag. Once 1, Start shows Rim5 in later sessions.
        RimLockb325ci4 = 1;

    }

    public void NoRim5()
    {
        // Closes the prompt without changing RimLockb325ci4.
        Rim5UnLocked.SetActive(false);
    }
}
