/*
 * Runs the purchase panel for one car whose lock state lives in PlayerPrefs "car9". A missing key
 * reads as 0, so the car begins locked. Start picks the Select or Unlock layout, the button
 * handlers flip the layout and Car9, and Update writes Car9 back every frame. Unlockbutton gates
 * the confirmation on a 12000 balance, and Yesbutton then passes 12000 to
 * PlayerMoney.subtractMoney.
 */
using UnityEngine;
using UnityEngine.UI;


public class E46GtSale : MonoBehaviour
{

    public GameObject Select;
    public GameObject Unlock;
    public GameObject OnceUnlock;
    public GameObject UnlockBuy;
    public GameObject Money;
    public GameObject Market;
    /// <summary>
    /// 0 for locked and 1 once bought. This field is the only state that survives between sessions,
    /// through Update.
    /// </summary>
    public int Car9;

    // Use this for initialization
    void Start()
    {
        Car9 = PlayerPrefs.GetInt("car9");

        if (Car9 == 0)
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
        Car9 = PlayerPrefs.GetInt("car9");

    }

    // Update is called once per frame
    void Update()
    {


        // A per-frame write, so the purchase made by Yesbutton is stored by the next frame.
        PlayerPrefs.SetInt("car9", Car9);

    }


    public void Unlockbutton()
    {
        // At 11999 Market is shown. At 12000 the UnlockBuy prompt appears, and Yesbutton spends
        // the same amount.
        if (Money.GetComponent<PlayerMoney>().money < 12000)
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
        Money.GetComponent<PlayerMoney>().subtractMoney(12000);

        Select.SetActive(true);
        Unlock.SetActive(false);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);
        Car9 = 1;

    }

    public void Nobutton()
    {

        Select.SetActive(false);
        Unlock.SetActive(true);
        OnceUnlock.SetActive(false);
        UnlockBuy.SetActive(false);

        Car9 = 0;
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
