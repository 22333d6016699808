/*
 * Runs the unlock flow for one car, using the saved int "car4" as its ownership flag and a price
 * of 5100. Start chooses between the Select panel (owned) and the Unlock panel (locked).
 * Unlockbutton then opens the Market panel or the UnlockBuy confirmation, and Yesbutton subtracts
 * the price through PlayerMoney and sets Car4 to 1. Update saves Car4 every frame, so Yesbutton
 * and Nobutton take effect in storage on the next frame.
 */
using UnityEngine;
public class TourSale : MonoBehaviour
{
    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    public int Car4;
    private void Start()
    {
        // A missing "car4" key reads as 0, so a first launch shows the car as locked.
        Car4 = PlayerPrefs.GetInt("car4");
        if (Car4 == 0)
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
        Car4 = PlayerPrefs.GetInt("car4");
    }

    private void Update()
    {


        PlayerPrefs.SetInt("car4", Car4);


    }

    public void Unlockbutton()
    {
        // For example, 5099 money opens the Market panel, while 5100 or more opens the
        // confirmation.
        if (Money.GetComponent<PlayerMoney>().money < 5100)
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

        Money.GetComponent<PlayerMoney>().subtractMoney(5100);
        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car4 = 1;
    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car4 = 0;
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
