/*
 * Runs the unlock flow for one car, using the saved int "car2" as its ownership flag and a price
 * of 3950. Start shows the Select panel or the Unlock panel according to that flag. Unlockbutton
 * then opens the Market panel or the UnlockBuy confirmation, and Yesbutton charges PlayerMoney and
 * sets Car2 to 1. Update writes "car2" every frame, the same key b325iSale reads and writes, so
 * both scripts act on one ownership flag.
 */
using UnityEngine;

public class b325ciSale : MonoBehaviour
{
    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    public int Car2;


    private void Start()
    {
        // A missing key reads as 0, so the car starts out locked.
        Car2 = PlayerPrefs.GetInt("car2");
        if (Car2 == 0)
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
        Car2 = PlayerPrefs.GetInt("car2");
    }

    private void Update()
    {


        PlayerPrefs.SetInt("car2", Car2);


    }

    public void Unlockbutton()
    {
        // For example, 3949 money opens the Market panel, while 3950 or more opens the
        // confirmation.
        if (Money.GetComponent<PlayerMoney>().money < 3950)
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

        Money.GetComponent<PlayerMoney>().subtractMoney(3950);
        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car2 = 1;
    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car2 = 0;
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
