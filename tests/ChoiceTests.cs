using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Choosing a car, a rim set and a ride height, and seeing them in the next scene.</summary>
public class ChoiceTests
{
    /// <summary>Each car has its own numbered copy of the handler, loader and implementer scripts.</summary>
    public static TheoryData<int> Cars = new TheoryData<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };

    [Fact]
    public void ChosenCarIsShownWithItsCameraInTheNextScene()
    {
        using Scene scene = new Scene();
        DataHandler handler = scene.Add<DataHandler>();
        scene.Start();
        handler.selectCar(7);
        scene.Frame();
        scene.Load();
        DataImplementer cars = scene.Add<DataImplementer>();
        CameraImplementer cameras = scene.Add<CameraImplementer>();
        scene.Start();
        Assert.Equal(new[] { "E36" }, Scene.Active(cars));
        Assert.Equal(new[] { "E36_Camera" }, Scene.Active(cameras));
        Assert.Equal(7, PlayerPrefs.GetInt("carSelected"));

        // carSel 0 shows b325i; the cameras have no branch for it and keep what Awake set from the saved 7.
        handler.selectCar(0);
        scene.Frame();
        scene.Load();
        cars = scene.Add<DataImplementer>();
        cameras = scene.Add<CameraImplementer>();
        scene.Start();
        Assert.Equal(new[] { "b325i" }, Scene.Active(cars));
        Assert.Equal(new[] { "E36_Camera" }, Scene.Active(cameras));

        handler.selectCar(4);
        scene.Frame();
        scene.Quit();
        handler = scene.Add<DataHandler>();
        scene.Start();
        Assert.Equal(4, handler.carSel);

        // Back in the handler's scene, its new copy takes over from the kept one.
        scene.Load();
        handler = scene.Add<DataHandler>();
        scene.Start();
        handler.selectCar(7);
        scene.Frame();
        scene.Load();
        cars = scene.Add<DataImplementer>();
        scene.Start();
        Assert.Equal(new[] { "E36" }, Scene.Active(cars));
    }

    [Theory]
    [MemberData(nameof(Cars))]
    public void ChosenRimSetIsShownInTheNextScene(int car)
    {
        using Scene scene = new Scene();
        MonoBehaviour handler = scene.Add("UpgradeHandler" + car, "UpgradeHandler");
        scene.Start();
        Scene.Press(handler, "selectRim", 3);
        scene.Frame();
        scene.Load();
        MonoBehaviour loader = scene.Add("RimsLoader" + car);
        MonoBehaviour implementer = scene.Add("UpgradeImplementer" + car);
        scene.Start();
        string[] set3 = { "rim3_a", "rim3_b", "rim3_c", "rim3_d" };
        Assert.Equal(set3, Scene.Active(loader));
        Assert.Equal(set3, Scene.Active(implementer));
        Assert.Equal(3, PlayerPrefs.GetInt("rimSelected" + car));
        Assert.Equal(3, PlayerPrefs.GetInt("rimSel" + car));

        // A value outside 1 to 5 leaves the loader's rims as the scene had them, and the implementer's as
        // Awake restored them from the saved 3.
        Scene.Press(handler, "selectRim", 6);
        scene.Frame();
        scene.Load();
        loader = scene.Add("RimsLoader" + car);
        implementer = scene.Add("UpgradeImplementer" + car);
        scene.Start();
        Assert.Equal(20, Scene.Active(loader).Length);
        Assert.Equal(set3, Scene.Active(implementer));

        scene.Quit();
        handler = scene.Add("UpgradeHandler" + car, "UpgradeHandler");
        scene.Start();
        Assert.Equal(6, Scene.Field<int>(handler, "rimSel"));

        // Back in the handler's scene, its new copy takes over from the kept one.
        scene.Load();
        handler = scene.Add("UpgradeHandler" + car, "UpgradeHandler");
        scene.Start();
        Scene.Press(handler, "selectRim", 3);
        scene.Frame();
        scene.Load();
        loader = scene.Add("RimsLoader" + car);
        scene.Start();
        Assert.Equal(set3, Scene.Active(loader));
    }

    [Theory]
    [MemberData(nameof(Cars))]
    public void ChosenRideHeightIsAppliedInTheNextScene(int car)
    {
        using Scene scene = new Scene();
        // The DropLoader object carries Drop1 to Drop10, and the copies that keep it across scene loads keep
        // them all.
        MonoBehaviour NewDropLoader()
        {
            GameObject dropLoader = scene.Make("DropLoader");
            for (int copy = 1; copy <= 10; copy++)
                scene.Add("Drop" + copy, dropLoader);
            scene.Start();
            return (MonoBehaviour)dropLoader.GetComponent(typeof(DataHandler).Assembly.GetType("Drop" + car));
        }
        MonoBehaviour drop = NewDropLoader();
        string[] wheels = { "On_sol", "On_sag", "Arka_sol", "Arka_sag" };
        float[] Heights(MonoBehaviour script) =>
            wheels.Select(w => Scene.Field<GameObject>(script, w).GetComponent<WheelCollider>().suspensionDistance).ToArray();
        float[] preset1 = null;
        float previous = -1f;
        for (int preset = 1; preset <= 5; preset++)
        {
            Scene.Press(drop, "LoadDrop" + preset);
            scene.Frame();
            float[] heights = Heights(drop);
            preset1 ??= heights;
            Assert.Equal(preset, Scene.Field<int>(drop, "dropSelected" + car));
            Assert.True(heights[3] > 0f && heights[3] != previous, "preset " + preset + " sets the rear right wheel");
            previous = heights[3];

            scene.Load();
            MonoBehaviour loader = scene.Add("DropLoader" + car);
            scene.Start();
            Assert.Equal(heights, Heights(loader));
            Assert.Equal(preset, PlayerPrefs.GetInt("DropSelected" + car));
        }

        // The next start restores the saved choice, and back in the garage the new copy takes over from the kept one.
        float[] preset5 = Heights(drop);
        scene.Quit();
        drop = NewDropLoader();
        Assert.Equal(5, Scene.Field<int>(drop, "dropSelected" + car));
        Assert.Equal(preset5, Heights(drop));
        scene.Load();
        drop = NewDropLoader();
        Scene.Press(drop, "LoadDrop1");
        scene.Frame();
        scene.Load();
        MonoBehaviour next = scene.Add("DropLoader" + car);
        scene.Start();
        Assert.Equal(preset1, Heights(next));
    }
}
