/*
 * Handles buying one car whose ownership flag is the saved int "car2" and whose price is the saved
 * int "Price2", which is shown in pricetext. Start shows Buy_menu or select_menu according to the
 * flag. Buyb325i opens Purchase_menu when the money covers the price, and Buyb325iyes charges the
 * price and switches to select_menu. Update saves both values every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class b325iSale : MonoBehaviour
{
    public GameObject Buy_menu;
    public GameObject select_menu;
    public GameObject Money;
    public GameObject Purchase_menu;
    public int Car2;
    public int Price;
    public Text pricetext;

    private void Start()
    {
        Car2 = PlayerPrefs.GetInt("car2");
        if (Car2 == 1)
        {
            Buy_menu.SetActive(false);
            select_menu.SetActive(true);
        }
        else
        {
            Buy_menu.SetActive(true);
            select_menu.SetActive(false);
        }
        // A missing "Price2" key reads as 0, and a price of 0 passes the money check in Buyb325i.
        Price = PlayerPrefs.GetInt("Price2");
        pricetext.text = Price.ToString();
    }

    private void Update()
    {
        PlayerPrefs.SetInt("car2",Car2);
        PlayerPrefs.SetInt("Price2",Price);
    }

    public void Buyb325i()
    {
        if (Money.GetComponent<PlayerMoney>().money < Price)
        {
            // When the money falls short, this only sets isPaused on a PauseMenu component of the
            // Money object, and Purchase_menu stays closed.
            Money.GetComponent<PauseMenu>().isPaused = true;
        }
        else
        {
            
            Purchase_menu.SetActive(true);
            
        }
    }
    
    public void Buyb325iyes()
    {
        Money.GetComponent<PlayerMoney>().subtractMoney(Price);
        Buy_menu.SetActive(false);
        select_menu.SetActive(true);
        Car2 = 1;
        Purchase_menu.SetActive(false);
    }
    
    public void BuyNo()
    {
        Purchase_menu.SetActive(false);
    }


}
