/*
 * Runs the unlock flow for one car, using the saved int "car1" as its ownership flag and a price
 * of 3250. Start chooses between the Select panel (owned) and the Unlock panel (locked).
 * Unlockbutton then opens either the Market panel or the UnlockBuy confirmation, and Yesbutton
 * subtracts 3250 through PlayerMoney and sets Car1 to 1. Update stores Car1 every frame, so the
 * saved flag follows the last button pressed.
 */
using UnityEngine;
public class b320Sale : MonoBehaviour
{
    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    public int Car1;
    private void Start()
    {
        // A missing "car1" key reads as 0, so the car starts out locked.
        Car1 = PlayerPrefs.GetInt("car1");
        if (Car1 == 0)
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
        Car1 = PlayerPrefs.GetInt("car1");
    }

    private void Update()
    {


        PlayerPrefs.SetInt("car1", Car1);


    }

    public void Unlockbutton()
    {
        // For example, 3249 money opens the Market panel, while 3250 or more opens the
        // confirmation.
        if (Money.GetComponent<PlayerMoney>().money < 3250)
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

        Money.GetComponent<PlayerMoney>().subtractMoney(3250);
        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car1 = 1;
    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car1 = 0;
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
