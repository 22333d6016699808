/*
 * Tests the car, rim and ride-height shop panels against the money held by PlayerMoney, driving
 * each panel through a Scene helper by its object name and button names. Each test runs the same
 * sequence: first try to buy with one unit too little, then cancel at exactly the price, then
 * confirm. After confirming, it checks the money, the panels shown and the PlayerPrefs flags. It
 * then reloads the scene with no money and starts the same panel again, to show that the unlocked
 * state comes from the saved flags alone.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Buying cars, rims and ride-height levels with the money that PlayerMoney keeps.</summary>
public class ShopTests
{
    [Theory]
    [InlineData("b320Sale", 3250, 1)]
    [InlineData("b325ciSale", 3950, 2)]
    [InlineData("PolizeiSale", 4550, 3)]
    [InlineData("TourSale", 5100, 4)]
    [InlineData("CaprioSale", 6250, 5)]
    [InlineData("E36Sale", 7500, 6)]
    [InlineData("M3Sale", 8750, 7)]
    [InlineData("M5GtSale", 9500, 8)]
    [InlineData("E46GtSale", 12000, 9)]
    public void CarIsBoughtOnlyWithEnoughMoney(string panelName, int price, int car)
    {
        using Scene scene = new Scene();
        // One unit short of the price, so the first press should fail and leave the money
        // unchanged.
        PlayerMoney money = scene.Money(price - 1);
        MonoBehaviour panel = scene.Add(panelName);
        scene.Start();
        Assert.Equal(new[] { "Unlock", "Money" }, Scene.Active(panel));

        // With too little money, the press should open Market and not the purchase confirmation.
        Scene.Press(panel, "Unlockbutton");
        Assert.True(Scene.Field<GameObject>(panel, "Market").activeSelf);
        Assert.False(Scene.Field<GameObject>(panel, "UnlockBuy").activeSelf);
        Assert.Equal(price - 1, money.money);

        money.money = price;
        Scene.Press(panel, "Unlockbutton");
        Assert.True(Scene.Field<GameObject>(panel, "UnlockBuy").activeSelf);
        // Cancelling must leave the flag at 0 and the money at the exact price.
        Scene.Press(panel, "Nobutton");
        scene.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("car" + car));
        Assert.Equal(price, money.money);

        Scene.Press(panel, "Unlockbutton");
        Scene.Press(panel, "Yesbutton");
        // The money and flag checks are made only after a frame has run.
        scene.Frame();
        Assert.Equal(0, money.money);
        Assert.True(Scene.Field<GameObject>(panel, "Select").activeSelf);
        Assert.False(Scene.Field<GameObject>(panel, "Unlock").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("car" + car));

        // The reloaded scene starts with 0 money, so showing Select can only come from the saved
        // car flag.
        scene.Load();
        scene.Money(0);
        panel = scene.Add(panelName);
        scene.Start();
        Assert.Equal(new[] { "Select", "Money" }, Scene.Active(panel));
    }

    [Fact]
    public void B325iIsBoughtAtTheSavedPrice()
    {
        using Scene scene = new Scene();
        // The panel should show the saved Price2 value and charge it instead of a fixed price.
        PlayerPrefs.SetInt("Price2", 4000);
        PlayerMoney money = scene.Money(3999);
        b325iSale panel = scene.Add<b325iSale>();
        panel.Purchase_menu.SetActive(false);
        scene.Start();
        Assert.Equal("4000", panel.pricetext.text);

        panel.Buyb325i();
        // When money is short, this panel pauses through the PauseMenu on the money object instead
        // of opening Market.
        Assert.True(money.GetComponent<PauseMenu>().isPaused);
        Assert.False(panel.Purchase_menu.activeSelf);

        money.money = 4000;
        panel.Buyb325i();
        Assert.True(panel.Purchase_menu.activeSelf);
        panel.BuyNo();
        Assert.False(panel.Purchase_menu.activeSelf);
        panel.Buyb325i();
        panel.Buyb325iyes();
        scene.Frame();
        Assert.Equal(0, money.money);
        Assert.Equal(new[] { "select_menu", "Money" }, Scene.Active(panel));
        Assert.Equal(1, PlayerPrefs.GetInt("car2"));
    }

    [Theory]
    [InlineData("RimSaleb320")]
    [InlineData("RimSaleb325ci")]
    [InlineData("RimSaleb325i")]
    [InlineData("RimSalePolizei")]
    [InlineData("RimSaleTour")]
    [InlineData("RimSaleE36")]
    [InlineData("RimSaleM3")]
    [InlineData("RimSaleM5Gt")]
    [InlineData("RimSaleE46Gt")]
    public void RimsAreBoughtAndStayUnlocked(string shop)
    {
        BuyLevels2To5(shop, "Rim");
    }

    [Theory]
    [InlineData("DropSaleCaprio")]
    [InlineData("DropSaleE36")]
    [InlineData("DropSaleE46Gt")]
    public void RideHeightLevelsAreBoughtAndStayUnlocked(string shop)
    {
        BuyLevels2To5(shop, "Drop");
    }

    /// <summary>The rim and ride-height shops sell levels 2 to 5 at 1000 each, each under its own flag.</summary>
    static void BuyLevels2To5(string shopName, string item)
    {
        using Scene scene = new Scene();
        // 999 is one unit below the 1000 each level costs.
        PlayerMoney money = scene.Money(999);
        MonoBehaviour shop = scene.Add(shopName);
        scene.Start();
        string[] flags = shop.GetType().GetFields().Where(f => f.FieldType == typeof(int)).Select(f => f.Name).ToArray();
        // There is one int flag per level, for levels 2 to 5.
        Assert.Equal(4, flags.Length);
        for (int level = 2; level <= 5; level++)
        {
            GameObject shown = Scene.Field<GameObject>(shop, item + level);
            GameObject locked = Scene.Field<GameObject>(shop, item + level + "Locked");
            GameObject confirm = Scene.Field<GameObject>(shop, item + level + "UnLocked");
            Assert.False(shown.activeSelf);
            Assert.True(locked.activeSelf);

            money.money = 999;
            Scene.Field<GameObject>(shop, "Market").SetActive(false);
            Scene.Press(shop, item + level + "Lock");
            Assert.True(Scene.Field<GameObject>(shop, "Market").activeSelf);
            Assert.False(confirm.activeSelf);

            money.money = 1000;
            Scene.Press(shop, item + level + "Lock");
            Assert.True(confirm.activeSelf);
            Scene.Press(shop, "No" + item + level);
            Assert.False(confirm.activeSelf);
            Assert.Equal(1000, money.money);

            Scene.Press(shop, item + level + "Lock");
            Scene.Press(shop, "Yes" + item + level);
            scene.Frame();
            Assert.Equal(0, money.money);
            Assert.True(shown.activeSelf);
            Assert.False(locked.activeSelf);
            Assert.False(confirm.activeSelf);
            // Range(2, 4) yields levels 2 to 5, compared in turn with the flags in reflection
            // order. After buying level 3, for example, the expected values are 1, 1, 0, 0.
            Assert.Equal(Enumerable.Range(2, 4).Select(l => l <= level ? 1 : 0), flags.Select(PlayerPrefs.GetInt));
        }

        scene.Load();
        scene.Money(0);
        shop = scene.Add(shopName);
        scene.Start();
        // After the reload with 0 money, all four levels must still show as unlocked.
        for (int level = 2; level <= 5; level++)
        {
            Assert.True(Scene.Field<GameObject>(shop, item + level).activeSelf);
            Assert.False(Scene.Field<GameObject>(shop, item + level + "Locked").activeSelf);
        }
    }

    [Fact]
    public void MoneyLeftAfterAPurchaseIsReadOnTheNextStart()
    {
        using Scene scene = new Scene();
        scene.Money(5000);
        MonoBehaviour panel = scene.Add("b320Sale");
        scene.Start();
        Scene.Press(panel, "Unlockbutton");
        Scene.Press(panel, "Yesbutton");
        scene.Frame();

        scene.Load();
        PlayerMoney next = scene.Add<PlayerMoney>("Money");
        scene.Start();
        // 5000 minus the b320 price of 3250 leaves 1750, which a fresh PlayerMoney must read on
        // start.
        Assert.Equal(1750, next.money);
    }
}
