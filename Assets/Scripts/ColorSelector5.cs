/*
 * Lets one vehicle's material take one of sixteen preset colors and stores the chosen preset under
 * the PlayerPrefs key "colorsave5". Start reads the stored preset and repaints the vehicle. The
 * public picker methods each set the color and write their number into colorsave5, and Update
 * copies it into PlayerPrefs every frame. Preset numbers 1 to 16 must stand for the same color in
 * Start and in the picker methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSelector5 : MonoBehaviour
{
    /// <summary>
    /// Requires a Renderer component, since all color changes reach it through
    /// GetComponent&lt;Renderer&gt;().
    /// </summary>
    public GameObject vehicle05;
    /// <summary>
    /// Holds 1 to 16 once a preset is loaded or chosen, and 0 until then; Update saves this value
    /// as it is.
    /// </summary>
    public int colorsave5;

    // Start is called before the first frame update
    void Start()
    {
        // An unset key comes back as 0, which matches none of the branches, so the first run
        // leaves the material's color unchanged.
        colorsave5 = PlayerPrefs.GetInt("colorsave5");

        // Writing sharedMaterial.color recolors every renderer sharing the material, not just
        // vehicle05; numbers outside 1 to 16 leave it alone.
        if (colorsave5 == 1)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        }

        else if (colorsave5 == 2)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        }

        else if (colorsave5 == 3)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        }

        else if (colorsave5 == 4)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        }

        else if (colorsave5 == 5)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        else if (colorsave5 == 6)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        }

        else if (colorsave5 == 7)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        }

        else if (colorsave5 == 8)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        }

        else if (colorsave5 == 9)
        {
            // After hexColor, 255, 215, 0 is about 1.0, 0.84, 0.0.
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255); //yellow
        }

        else if (colorsave5 == 10)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255); //pink
        }

        else if (colorsave5 == 11)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255); //teal
        }
        else if (colorsave5 == 12)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255); //purple
        }
        else if (colorsave5 == 13)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255); //silver
        }
        else if (colorsave5 == 14)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255); //apricot
        }
        else if (colorsave5 == 15)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255); //smokegray
        }
        else if (colorsave5 == 16)
        {
            vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255); //orange
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Executes every frame, so a picked number is in PlayerPrefs by the next Update.
        PlayerPrefs.SetInt("colorsave5", colorsave5);
    }

    /// <summary>
    /// Divides each 0–255 channel by 255; with float parameters, 237, 135, 45 comes out near 0.93,
    /// 0.53, 0.18 instead of being truncated. The returned Vector4 converts implicitly to Color.
    /// </summary>
    public static Vector4 hexColor(float r, float g, float b, float a)
    {
        return new Vector4(r / 255, g / 255, b / 255, a / 255);
    }

    /// <summary>
    /// Picker methods paint immediately and record the number Start uses on the next load; it must
    /// select the same color there.
    /// </summary>
    public void red1()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        colorsave5 = 1;
    }

    public void blue2()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        colorsave5 = 2;
    }

    public void black3()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        colorsave5 = 3;
    }

    public void cyan4()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        colorsave5 = 4;
    }

    public void gray5()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        colorsave5 = 5;
    }

    public void green6()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        colorsave5 = 6;
    }

    public void magenta7()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        colorsave5 = 7;
    }

    public void white8()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        colorsave5 = 8;
    }

    public void yellow9()
    {
        // These channel values mirror the ones in Start, so a color change needs updating in both.
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255);
        colorsave5 = 9;
    }
    public void pink10()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255);
        colorsave5 = 10;
    }
    public void teal11()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255);
        colorsave5 = 11;
    }
    public void purple12()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255);
        colorsave5 = 12;
    }

    public void silver13()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255);
        colorsave5 = 13;
    }

    public void apricot14()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255);
        colorsave5 = 14;
    }

    public void smokegray15()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255);
        colorsave5 = 15;
    }

    /// <summary>
    /// Start stops at code 16; a new preset requires a new number and its own branch in Start.
    /// </summary>
    public void orange16()
    {
        vehicle05.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255);
        colorsave5 = 16;
    }
}
