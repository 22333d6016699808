/*
 * Runs the purchase panel for one car tied to PlayerPrefs "car8". Start chooses the Select or
 * Unlock layout from the stored flag, which reads as 0 and so locked when the key is absent.
 * Unlockbutton opens Market or the UnlockBuy confirmation, Yesbutton and Nobutton set Car8, and
 * Update saves it each frame. The price checked and spent is 9500.
 */
using UnityEngine;
using UnityEngine.UI;


public class M5GtSale : MonoBehaviour
{

    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    /// <summary>
    /// Holds 0 while locked and 1 after Yesbutton. Start treats any nonzero stored value as owned.
    /// </summary>
    public int Car8;

    // Use this for initialization
    void Start()
    {
        Car8 = PlayerPrefs.GetInt("car8");

        if (Car8 == 0)
        {

            Select.SetActive(false);
            Unlock.SetActive(true);
            OnceUnlock.SetActive(false);
            UnlockBuy.SetActive(false);
            Market.SetActive(false);


        }
        else
        {
            Select.SetActive(true);
            Unlock.SetActive(false);
            OnceUnlock.SetActive(false);
            UnlockBuy.SetActive(false);
            Market.SetActive(false);


        }
        Car8 = PlayerPrefs.GetInt("car8");

    }

    // Update is called once per frame
    void Update()
    {


        // Per-frame save, so Car8 changes need no explicit PlayerPrefs call in the handlers.
        PlayerPrefs.SetInt("car8", Car8);

    }


    public void Unlockbutton()
    {
        // Strict comparison: 9499 shows Market, while 9500 or more shows the confirmation.
        if (Money.GetComponent<PlayerMoney>().money < 9500)
        {
            Market.SetActive(true);
        }
        else
        {
            UnlockBuy.SetActive(true);
        }

    }

    public void Yesbutton()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(9500);

        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car8 = 1;

    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);

        Car8 = 0;
    }

    public void OnceUnlockbutton()
    {

        OnceUnlock.SetActive(true);

    }

    public void Okeybutton()
    {
        OnceUnlock.SetActive(false);
    }

}
