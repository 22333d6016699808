/*
 * Runs the purchase panel for one car stored under PlayerPrefs "car7". Start reads the flag, where
 * 0 (including an unset key) shows Unlock and anything else shows Select. The button handlers
 * switch panels and set Car7, which Update writes back every frame. Buying requires Unlockbutton
 * to open UnlockBuy first, which happens only when money is at least 8750.
 */
using UnityEngine;
using UnityEngine.UI;


public class M3Sale : MonoBehaviour
{

    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    /// <summary>
    /// The lock flag: 0 is locked and 1 is unlocked. It is persisted by Update, not by the
    /// handlers.
    /// </summary>
    public int Car7;

    // Use this for initialization
    void Start()
    {
        Car7 = PlayerPrefs.GetInt("car7");

        if (Car7 == 0)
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
        Car7 = PlayerPrefs.GetInt("car7");

    }

    // Update is called once per frame
    void Update()
    {


        // Runs every frame, so the most recent value set by a handler is what the next session
        // reads in Start.
        PlayerPrefs.SetInt("car7", Car7);

    }


    public void Unlockbutton()
    {
        // For example, 8749 opens Market, while 8750 opens the confirmation whose Yes button
        // subtracts 8750.
        if (Money.GetComponent<PlayerMoney>().money < 8750)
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
        Money.GetComponent<PlayerMoney>().subtractMoney(8750);

        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car7 = 1;

    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);

        Car7 = 0;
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
