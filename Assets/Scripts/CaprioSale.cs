/*
 * Runs the purchase panel for one car from a single stored flag. Start reads PlayerPrefs key
 * "car5", which returns 0 when the key is unset, so the car starts locked, and shows either Select
 * or Unlock. The button handlers switch the panels and set Car5. Update writes Car5 back to "car5"
 * every frame. Yesbutton expects to be reached from the confirmation that Unlockbutton opens only
 * when the balance covers the price.
 */
using UnityEngine;
using UnityEngine.UI;


public class CaprioSale : MonoBehaviour
{

    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    /// <summary>
    /// 0 means locked and any other value means unlocked. Start only tests for zero, and the
    /// handlers only assign 0 or 1.
    /// </summary>
    public int Car5;

    // Use this for initialization
    void Start()
    {
        Car5 = PlayerPrefs.GetInt("car5");

        if (Car5 == 0)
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
        Car5 = PlayerPrefs.GetInt("car5");

    }

    // Update is called once per frame
    void Update()
    {


        // Because this runs every frame, a change made by Yesbutton or Nobutton reaches
        // PlayerPrefs on the next frame without a separate save call.
        PlayerPrefs.SetInt("car5", Car5);

    }


    public void Unlockbutton()
    {
        // The test is strict less-than: with exactly 6250 the UnlockBuy confirmation opens, while
        // with 6249 Market is shown instead.
        if (Money.GetComponent<PlayerMoney>().money < 6250)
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
        Money.GetComponent<PlayerMoney>().subtractMoney(6250);

        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car5 = 1;

    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);

        Car5 = 0;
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
