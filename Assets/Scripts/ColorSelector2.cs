/*
 * Paints one vehicle's material with one of sixteen preset colors and keeps the choice under the
 * PlayerPrefs key "colorsave2". Start reads the stored code and repaints the vehicle to match.
 * Each public picker method paints the material and records its code in colorsave2, and Update
 * copies that field back into PlayerPrefs every frame. The codes 1 to 16 link the picker methods
 * to the branches in Start, so both must pair each number with the same color.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSelector2 : MonoBehaviour
{
    /// <summary>
    /// Needs a Renderer component, since every paint step fetches one with
    /// GetComponent&lt;Renderer&gt;().
    /// </summary>
    public GameObject vehicle02;
    /// <summary>
    /// Holds 1 to 16 once a color is loaded or picked, otherwise 0; Update saves whatever value it
    /// holds.
    /// </summary>
    public int colorsave2;

    // Start is called before the first frame update
    void Start()
    {
        // GetInt gives 0 for a missing key, so on a first run no branch below matches and the
        // material keeps its own color.
        colorsave2 = PlayerPrefs.GetInt("colorsave2");

        // Setting sharedMaterial.color recolors every renderer that shares this material, not only
        // vehicle02; codes below 1 or above 16 leave it untouched.
        if (colorsave2 == 1)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        }

        else if (colorsave2 == 2)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        }

        else if (colorsave2 == 3)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        }

        else if (colorsave2 == 4)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        }

        else if (colorsave2 == 5)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        }

        else if (colorsave2 == 6)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        }

        else if (colorsave2 == 7)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        }

        else if (colorsave2 == 8)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        }

        else if (colorsave2 == 9)
        {
            // Traced through hexColor, 255, 215, 0 becomes about 1.0, 0.84, 0.0.
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255); //yellow
        }

        else if (colorsave2 == 10)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255); //pink
        }

        else if (colorsave2 == 11)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255); //teal
        }

        else if (colorsave2 == 12)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255); //purple
        }

        else if (colorsave2 == 13)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255); //silver
        }

        else if (colorsave2 == 14)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255); //apricot
        }
        else if (colorsave2 == 15)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255); //smokegray
        }
        else if (colorsave2 == 16)
        {
            vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255); //orange
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so a code set by a picker method reaches PlayerPrefs by the next
        // Update.
        PlayerPrefs.SetInt("colorsave2", colorsave2);
    }

    /// <summary>
    /// Divides each 0–255 channel by 255; because the parameters are float, 128 gives about 0.502
    /// rather than 0. The Vector4 converts implicitly to Color when assigned to material.color.
    /// </summary>
    public static Vector4 hexColor(float r, float g, float b, float a)
    {
        return new Vector4(r / 255, g / 255, b / 255, a / 255);
    }

    /// <summary>
    /// Each picker method paints at once and sets the code Start uses on the next load; the code
    /// must match the Start branch for this color, or the vehicle reloads in another color.
    /// </summary>
    public void red1()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 0f, 1f);
        colorsave2 = 1;
    }

    public void blue2()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 1f, 1f);
        colorsave2 = 2;
    }

    public void black3()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 0f, 0f, 1f);
        colorsave2 = 3;
    }

    public void cyan4()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 1f, 1f);
        colorsave2 = 4;
    }

    public void gray5()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        colorsave2 = 5;
    }

    public void green6()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(0f, 1f, 0f, 1f);
        colorsave2 = 6;
    }

    public void magenta7()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 0f, 1f, 1f);
        colorsave2 = 7;
    }

    public void white8()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = new Color(1f, 1f, 1f, 1f);
        colorsave2 = 8;
    }

    public void yellow9()
    {
        // These channel values repeat those in Start, so changing a color means editing both
        // places.
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 215, 0, 255);
        colorsave2 = 9;
    }
    public void pink10()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(255, 105, 180, 255);
        colorsave2 = 10;
    }
    public void teal11()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(0, 128, 128, 255);
        colorsave2 = 11;
    }
    public void purple12()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(128, 0, 128, 255);
        colorsave2 = 12;
    }

    public void silver13()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(188, 198, 204, 255);
        colorsave2 = 13;
    }

    public void apricot14()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(251, 206, 177, 255);
        colorsave2 = 14;
    }

    public void smokegray15()
    {
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(112, 140, 152, 255);
        colorsave2 = 15;
    }

    public void orange16()
    {
        // Code 16 is the highest value Start recognizes; a new preset needs a new code and its own
        // branch there.
        vehicle02.GetComponent<Renderer>().sharedMaterial.color = hexColor(237, 135, 45, 255);
        colorsave2 = 16;
    }
}
