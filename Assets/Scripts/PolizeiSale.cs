/*
 * Runs the unlock flow for one car on a purchase screen, using the saved int "car3" as its
 * ownership flag and a price of 4550. Start shows the Select panel if the car is owned or the
 * Unlock panel if not. Unlockbutton opens either the Market panel or the UnlockBuy confirmation,
 * and Yesbutton charges the PlayerMoney component and marks the car owned. Update writes Car3 back
 * every frame, so any button change is saved by the next frame.
 */
using UnityEngine;
public class PolizeiSale : MonoBehaviour
{
    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    public int Car3;



    private void Start()
    {
        // GetInt returns 0 for a key that was never saved, so the car counts as locked until a
        // purchase stores 1.
        Car3 = PlayerPrefs.GetInt("car3");
        if (Car3 == 0)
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
        Car3 = PlayerPrefs.GetInt("car3");
    }

    private void Update()
    {


        PlayerPrefs.SetInt("car3", Car3);


    }

    public void Unlockbutton()
    {
        // With 4549 money the Market panel opens; with 4550 or more the purchase confirmation
        // opens.
        if (Money.GetComponent<PlayerMoney>().money < 4550)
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

        Money.GetComponent<PlayerMoney>().subtractMoney(4550);
        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car3 = 1;
    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car3 = 0;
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
