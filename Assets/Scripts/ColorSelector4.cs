/*
 * Applies one of sixteen preset colors to a vehicle's material and remembers which one under the
 * PlayerPrefs key "colorsave4". Start restores the saved preset when the object begins. The public
 * picker methods paint the material and set colorsave4, and Update writes that field into
 * PlayerPrefs every frame. Presets are identified by the numbers 1 to 16, which must mean the same
 * color in Start and in the picker methods.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSelector4 : MonoBehaviour
{
    /// <summary>
    /// Has to have a Renderer component, because each paint step calls
    /// GetComponent&lt;Renderer&gt;() on it.
    /// </summary>
    public GameObject vehicle04;
    /// <summary>
    /// Holds 1 to 16 after a load or a pick, 0 otherwise; this value is what Update persists.
    /// </summary>
    public int colorsave4;

    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, which no branch below handles, so on a first run the material
        // keeps the color it already had.
        colorsave4 = PlayerPrefs.GetInt("colorsave4");

        // Changing sharedMaterial.color affects all renderers sharing the material, not only
        // vehicle04; an out-of-range code leaves the color as it was.
        if (colorsave4 == 1)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        }

        else if (colorsave4 == 2)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        }

        else if (colorsave4 == 3)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        }

        else if (colorsave4 == 4)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        }

        else if (colorsave4 == 5)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        else if (colorsave4 == 6)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        }

        else if (colorsave4 == 7)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        }

        else if (colorsave4 == 8)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        }

        else if (colorsave4 == 9)
        {
            // hexColor maps 255, 215, 0 to about 1.0, 0.84, 0.0.
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255); //yellow
        }

        else if (colorsave4 == 10)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255); //pink
        }

        else if (colorsave4 == 11)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255); //teal
        }
        else if (colorsave4 == 12)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255); //purple
        }
        else if (colorsave4 == 13)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255); //silver
        }
        else if (colorsave4 == 14)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255); //apricot
        }
        else if (colorsave4 == 15)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255); //smokegray
        }
        else if (colorsave4 == 16)
        {
            vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255); //orange
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Repeats each frame, so a number set by a picker method is stored by the next Update.
        PlayerPrefs.SetInt("colorsave4", colorsave4);
    }

    /// <summary>
    /// Turns 0–255 channels into 0–1 values by dividing by 255; the float parameters mean 128
    /// yields about 0.502 rather than being cut to 0. The Vector4 becomes a Color implicitly on
    /// assignment.
    /// </summary>
    public static Vector4 hexColor(float r, float g, float b, float a)
    {
        return new Vector4(r / 255, g / 255, b / 255, a / 255);
    }

    /// <summary>
    /// Picker methods repaint right away and store the number Start reads on the next run; a
    /// mismatch with Start's branch would reload a different color.
    /// </summary>
    public void red1()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        colorsave4 = 1;
    }

    public void blue2()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        colorsave4 = 2;
    }

    public void black3()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        colorsave4 = 3;
    }

    public void cyan4()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        colorsave4 = 4;
    }

    public void gray5()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        colorsave4 = 5;
    }

    public void green6()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        colorsave4 = 6;
    }

    public void magenta7()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        colorsave4 = 7;
    }

    public void white8()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        colorsave4 = 8;
    }

    public void yellow9()
    {
        // The same channel values appear in Start, so a color edit must be made in both places.
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255);
        colorsave4 = 9;
    }
    public void pink10()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255);
        colorsave4 = 10;
    }
    public void teal11()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255);
        colorsave4 = 11;
    }
    public void purple12()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255);
        colorsave4 = 12;
    }

    public void silver13()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255);
        colorsave4 = 13;
    }

    public void apricot14()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255);
        colorsave4 = 14;
    }

    public void smokegray15()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255);
        colorsave4 = 15;
    }

    /// <summary>
    /// 16 is the last code Start checks; a further preset needs both a new code and a Start branch.
    /// </summary>
    public void orange16()
    {
        vehicle04.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255);
        colorsave4 = 16;
    }
}
