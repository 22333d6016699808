using UnityEngine;

/// <summary>
/// The player's money, kept under the PlayerPrefs key "money"; the sale panels read money and call
/// subtractMoney on the object they hold as Money.
/// </summary>
public class PlayerMoney : MonoBehaviour
{
    public int money;

    void Start()
    {
        money = PlayerPrefs.GetInt("money");
    }

    void Update()
    {
        PlayerPrefs.SetInt("money", money);
    }

    public void subtractMoney(int amount)
    {
        money = money - amount;
    }
}
