/*
 * Checks Scoredeneme's drift score against the speed and rear right wheel slip set on the car it
 * holds, and checks that SettingsLoader's three tab buttons each leave one tab active.
 */
using UnityEngine;
using Xunit;

/// <summary>The drift score and the settings tabs.</summary>
public class DriftAndSettingsTests
{
    [Fact]
    public void DriftScoresOnlyOnSlipOverAQuarterAtSpeedFortyOrMore()
    {
        using Scene scene = new Scene();
        Scoredeneme drift = scene.Add<Scoredeneme>();
        // The car goes on the object Scene made for drift.vehicle, so it is the car Scoredeneme
        // reads; Scene also fills its RearRightWheelCollider.
        RCCCarControllerV2 car = scene.Add<RCCCarControllerV2>(drift.vehicle);
        scene.Start();
        Assert.Equal("Drift : 0 m", drift.scoreText.text);

        car.speed = 40f;
        // A slip of exactly 0.25 at speed 40 adds nothing, so the slip must be over a quarter.
        car.RearRightWheelCollider.SetGroundHit(new WheelHit { sidewaysSlip = 0.25f });
        scene.Frame();
        Assert.Equal(0, drift.score);

        // A negative slip counts as well. Two frames of one second each (Scene sets deltaTime to
        // 1) take the score from 0 to 4.
        car.RearRightWheelCollider.SetGroundHit(new WheelHit { sidewaysSlip = -0.3f });
        scene.Frame();
        scene.Frame();
        Assert.Equal(4, drift.score);
        Assert.Equal("Drift : 4 m", drift.scoreText.text);

        // Just under 40, the same slip adds nothing.
        car.speed = 39.9f;
        scene.Frame();
        Assert.Equal(4, drift.score);
    }

    [Fact]
    public void SettingsKeepExactlyOneTabOpen()
    {
        using Scene scene = new Scene();
        SettingsLoader settings = scene.Add<SettingsLoader>();
        // A tab opened before Start shows that Start leaves only the Ads tab active.
        settings.QualitySettings.SetActive(true);
        scene.Start();
        Assert.Equal(new[] { "AdsSettings" }, Scene.Active(settings));
        Assert.Equal(1, settings.settingsSelected);
        settings.loadQuality();
        Assert.Equal(new[] { "QualitySettings" }, Scene.Active(settings));
        Assert.Equal(3, settings.settingsSelected);
        settings.loadAudio();
        Assert.Equal(new[] { "AudioSettings" }, Scene.Active(settings));
        Assert.Equal(2, settings.settingsSelected);
        settings.loadAds();
        Assert.Equal(new[] { "AdsSettings" }, Scene.Active(settings));
        Assert.Equal(1, settings.settingsSelected);
    }
}
