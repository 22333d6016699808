/*
 * Checks that VehicleGraphicsManager puts the chosen texture on the car and restores it in the
 * next scene, and that each ColorSelector's colour button paints the car and is restored from
 * PlayerPrefs.
 */
using UnityEngine;
using Xunit;

/// <summary>Painting the car, and the paint restored on the next start.</summary>
public class PaintTests
{
    [Fact]
    public void TextureChoiceIsPaintedAndRestored()
    {
        using Scene scene = new Scene();
        VehicleGraphicsManager paint = scene.Add<VehicleGraphicsManager>();
        scene.Start();
        Assert.Same(paint.textures[0], paint.vehicle01.sharedMaterial.mainTexture);
        paint.Black();
        Assert.Same(paint.textures[1], paint.vehicle01.sharedMaterial.mainTexture);
        Assert.Equal(1, PlayerPrefs.GetInt("ChosenColor"));
        // With three textures, index 3 is out of range and the car keeps texture 1.
        paint.ChangeTexture(3);
        Assert.Same(paint.textures[1], paint.vehicle01.sharedMaterial.mainTexture);

        // Load removes the first manager, and the new one must get texture 1 back from the saved
        // ChosenColor.
        scene.Load();
        VehicleGraphicsManager next = scene.Add<VehicleGraphicsManager>();
        scene.Start();
        Assert.Equal(1, next.ChosenColor);
        Assert.Same(next.textures[1], next.vehicle01.sharedMaterial.mainTexture);
    }

    [Theory]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    public void ColourButtonPaintsAndIsRestored(int car)
    {
        using Scene scene = new Scene();
        MonoBehaviour selector = scene.Add("ColorSelector" + car);
        Material material = Scene.Field<GameObject>(selector, "vehicle0" + car).GetComponent<Renderer>().sharedMaterial;
        // The colour is set before Start, and nothing is saved yet, so Start must leave it as it
        // is.
        material.color = new Color(0.1f, 0.2f, 0.3f, 1f);
        scene.Start();
        Assert.Equal(new Color(0.1f, 0.2f, 0.3f, 1f), material.color);

        // The colour is 0, 128 and 128 out of 255, with full alpha.
        Color teal = new Color(0f, 128f / 255f, 128f / 255f, 1f);
        // The button paints the car and saves 11 under colorsave plus the car number.
        Scene.Press(selector, "teal11");
        scene.Frame();
        Assert.Equal(teal, material.color);
        Assert.Equal(11, PlayerPrefs.GetInt("colorsave" + car));

        scene.Load();
        MonoBehaviour next = scene.Add("ColorSelector" + car);
        scene.Start();
        Assert.Equal(teal, Scene.Field<GameObject>(next, "vehicle0" + car).GetComponent<Renderer>().sharedMaterial.color);
    }
}
