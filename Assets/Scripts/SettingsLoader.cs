/*
 * Switches among three settings panels so that each method leaves exactly one panel active. It
 * records the choice in settingsSelected as 1 for ads, 2 for audio and 3 for quality. Start opens
 * the ads panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsLoader : MonoBehaviour
{
    public GameObject AdsSettings;
    public GameObject AudioSettings;
    public GameObject QualitySettings;
    public int settingsSelected;

    void Start()
    { 
        AdsSettings.SetActive(true);
        AudioSettings.SetActive(false); 
        QualitySettings.SetActive(false);
        settingsSelected = 1;
    }

    public void loadAds()
    {   
        AdsSettings.SetActive(true);
        AudioSettings.SetActive(false);
        QualitySettings.SetActive(false);
        settingsSelected = 1;
    }
    public void loadAudio()
    {
        AdsSettings.SetActive(false);
        AudioSettings.SetActive(true);
        QualitySettings.SetActive(false);
        settingsSelected = 2;
    }
    public void loadQuality()
    {
        AdsSettings.SetActive(false);
        AudioSettings.SetActive(false);
        QualitySettings.SetActive(true);
        settingsSelected = 3;
    }

    
}
