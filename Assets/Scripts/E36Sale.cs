/*
 * Runs the purchase panel for one car keyed on PlayerPrefs "car6". Start shows Select when the
 * stored value is nonzero and Unlock when it is zero or missing. The handlers open Market or the
 * UnlockBuy confirmation, change Car6, and Update saves Car6 every frame. Yesbutton does not test
 * the balance itself and relies on Unlockbutton opening UnlockBuy only at 7500 or more.
 */
using UnityEngine;
using UnityEngine.UI;


public class E36Sale : MonoBehaviour
{

    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    /// <summary>
    /// The stored lock flag: 0 is locked and 1 is set by Yesbutton. Start treats any nonzero value
    /// as unlocked.
    /// </summary>
    public int Car6;

    // Use this for initialization
    void Start()
    {
        Car6 = PlayerPrefs.GetInt("car6");

        if (Car6 == 0)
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
        Car6 = PlayerPrefs.GetInt("car6");

    }

    // Update is called once per frame
    void Update()
    {


        // Mirrors Car6 into PlayerPrefs every frame, so Yesbutton and Nobutton only need to change
        // the field.
        PlayerPrefs.SetInt("car6", Car6);

    }


    public void Unlockbutton()
    {
        // With money at 7499 Market opens, while at 7500 or above the confirmation opens.
        if (Money.GetComponent<PlayerMoney>().money < 7500)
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
        Money.GetComponent<PlayerMoney>().subtractMoney(7500);

        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car6 = 1;

    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);

        Car6 = 0;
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
