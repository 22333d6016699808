/*
 * Recolors one vehicle's material from a set of sixteen presets and keeps the chosen preset number
 * under the PlayerPrefs key "colorsave3". On startup, Start loads that number and applies the
 * matching color. The public picker methods each paint the material and store their number in
 * colorsave3, which Update writes back to PlayerPrefs on every frame. Each number from 1 to 16
 * must name the same color in Start and in its picker method.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSelector3 : MonoBehaviour
{
    /// <summary>
    /// Must carry a Renderer component, since every color change looks one up through
    /// GetComponent&lt;Renderer&gt;().
    /// </summary>
    public GameObject vehicle03;
    /// <summary>
    /// Holds 1 to 16 once a preset is loaded or picked, and 0 before that; it is the only state
    /// Update saves.
    /// </summary>
    public int colorsave3;

    // Start is called before the first frame update
    void Start()
    {
        // A key that was never set reads back as 0, which matches no branch below, so the
        // material's existing color stays.
        colorsave3 = PlayerPrefs.GetInt("colorsave3");

        // Assigning sharedMaterial.color changes the material for every renderer using it; a
        // stored number outside 1 to 16 changes nothing.
        if (colorsave3 == 1)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        }

        else if (colorsave3 == 2)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        }

        else if (colorsave3 == 3)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        }

        else if (colorsave3 == 4)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        }

        else if (colorsave3 == 5)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        else if (colorsave3 == 6)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        }

        else if (colorsave3 == 7)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        }

        else if (colorsave3 == 8)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        }

        else if (colorsave3 == 9)
        {
            // Through hexColor, 255, 215, 0 gives roughly 1.0, 0.84, 0.0 in Unity's 0–1 range.
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255); //yellow
        }

        else if (colorsave3 == 10)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255); //pink
        }
        else if (colorsave3 == 11)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255); //teal
        }
        else if (colorsave3 == 12)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255); //purple
        }
        else if (colorsave3 == 13)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255); //silver
        }
        else if (colorsave3 == 14)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255); //apricot
        }
        else if (colorsave3 == 15)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255); //smokegray
        }
        else if (colorsave3 == 16)
        {
            vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255); //orange
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Called every frame, so the latest picked number is in PlayerPrefs by the following
        // Update.
        PlayerPrefs.SetInt("colorsave3", colorsave3);
    }

    /// <summary>
    /// Scales 0–255 channel values to 0–1 by dividing by 255; the float parameters keep the
    /// division fractional, so 0, 128, 128 gives about 0, 0.502, 0.502. The result converts
    /// implicitly from Vector4 to Color.
    /// </summary>
    public static Vector4 hexColor(float r, float g, float b, float a)
    {
        return new Vector4(r / 255, g / 255, b / 255, a / 255);
    }

    /// <summary>
    /// Picker methods recolor immediately and record the number Start reads next time; that number
    /// must select the same color in Start, or the reload shows another color.
    /// </summary>
    public void red1()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        colorsave3 = 1;
    }

    public void blue2()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        colorsave3 = 2;
    }

    public void black3()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        colorsave3 = 3;
    }

    public void cyan4()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        colorsave3 = 4;
    }

    public void gray5()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        colorsave3 = 5;
    }

    public void green6()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        colorsave3 = 6;
    }

    public void magenta7()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        colorsave3 = 7;
    }

    public void white8()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        colorsave3 = 8;
    }

    public void yellow9()
    {
        // These values duplicate the ones in Start, so a changed color has to be edited in both.
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255);
        colorsave3 = 9;
    }
    public void pink10()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255);
        colorsave3 = 10;
    }
    public void teal11()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255);
        colorsave3 = 11;
    }
    public void purple12()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255);
        colorsave3 = 12;
    }

    public void silver13()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255);
        colorsave3 = 13;
    }

    public void apricot14()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255);
        colorsave3 = 14;
    }

    public void smokegray15()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255);
        colorsave3 = 15;
    }

    /// <summary>
    /// Start knows codes up to 16 only; adding a preset means a new number plus a matching branch
    /// in Start.
    /// </summary>
    public void orange16()
    {
        vehicle03.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255);
        colorsave3 = 16;
    }
}
