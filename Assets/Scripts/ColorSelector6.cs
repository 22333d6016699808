/*
 * Restores and records one vehicle's paint color. Start reads an integer code from PlayerPrefs
 * under "colorsave6" and, for codes 1 to 16, paints the vehicle's shared material with the
 * matching color. Any other code, including the 0 that GetInt returns when the key is missing,
 * leaves the material unchanged. Each of the sixteen public selector methods paints one color and
 * sets the code, and Update writes the code back to PlayerPrefs every frame. The codes in Start
 * and in the selector methods must stay paired, or a restored color will differ from the one
 * chosen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSelector6 : MonoBehaviour
{
  /// <summary>
  /// Must be assigned and carry a Renderer. Colors go through its sharedMaterial, so every other
  /// renderer using the same material asset changes too.
  /// </summary>
  public GameObject vehicle06;
  /// <summary>
  /// Code 1 to 16 of the last selection. Start replaces any value set in the inspector with the
  /// stored one.
  /// </summary>
  public int colorsave6;
  // Use this for initialization
  void Start()
  {
    // Start runs before the first Update, so the stored code is loaded before Update first writes
    // the field back. Otherwise the saved choice would be overwritten with the field's initial
    // value.
    colorsave6 = PlayerPrefs.GetInt("colorsave6");

    // For example, a stored 11 fails ten tests, then sets hexColor(0, 128, 128, 255), which is
    // about (0, 0.502, 0.502, 1).
    if (colorsave6 == 1)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (1.0f, 0.0f, 0.0f, 1.0f);
    else if (colorsave6 == 2)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 0.0f, 1.0f, 1.0f);
    else if (colorsave6 == 3)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 0.0f, 0.0f, 1.0f);
    else if (colorsave6 == 4)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 1.0f, 1.0f, 1.0f);
    else if (colorsave6 == 5)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.5f, 0.5f, 0.5f, 1.0f);
    else if (colorsave6 == 6)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 1.0f, 0.0f, 1.0f);
    else if (colorsave6 == 7)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (1.0f, 0.0f, 1.0f, 1.0f);
    else if (colorsave6 == 8)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
    else if (colorsave6 == 9)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(255f, 215f, 0f, 255f);
    else if (colorsave6 == 10)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(255f, 105f, 180f, 255f);
    else if (colorsave6 == 11)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(0f, 128f, 128f, 255f);
    else if (colorsave6 == 12)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(128f, 0f, 128f, 255f);
    else if (colorsave6 == 13)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(188f, 198f, 204f, 255f);
    else if (colorsave6 == 14)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(251f, 206f, 177f, 255f);
    else if (colorsave6 == 15)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(112f, 140f, 152f, 255f);
    else if (colorsave6 == 16)
      vehicle06.GetComponent<Renderer> ().sharedMaterial.color = hexColor(237f, 135f, 45f, 255f);
  }
  void Update(){
	// Saving here every frame means the key always holds the latest selection, so the selector
	// methods never save it themselves.
	PlayerPrefs.SetInt("colorsave6", colorsave6);
  }
  /// <summary>
  /// Scales 0 to 255 components into Unity's 0 to 1 range. The Vector4 becomes a Color through
  /// Unity's implicit conversion on assignment. For example, (237, 135, 45, 255) gives about
  /// (0.929, 0.529, 0.176, 1).
  /// </summary>
  public static Vector4 hexColor(float r, float g, float b, float a) {
    return new Vector4 (r / 255f, g / 255f, b / 255f, a / 255f);
  }
  public void red1()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
	colorsave6 = 1 ;
  }
  public void blue2()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);
	colorsave6 = 2 ;
  }
  public void black3()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 0.0f, 0.0f, 1.0f);
	colorsave6 = 3 ;
  }
  public void cyan4()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);
	colorsave6 = 4 ;
  }
  public void gray5()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
	colorsave6 = 5 ;
  }
  public void green6()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 1.0f, 0.0f, 1.0f);
	colorsave6 = 6 ;
  }
  public void magenta7()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(1.0f, 0.0f, 1.0f, 1.0f);
	colorsave6 = 7 ;
  }
  public void white8()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	colorsave6 = 8 ;
  }
  /// <summary>
  /// Codes 9 to 16 give colors as 0 to 255 values scaled by hexColor. Codes 1 to 8 use 0 to 1
  /// values directly.
  /// </summary>
  public void yellow9()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (255f, 215f, 0f, 255f);
	colorsave6 = 9 ;
  }
  public void pink10()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (255f, 105f, 180f, 255f);
	colorsave6 = 10 ;
  }
  public void teal11()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (0f, 128f, 128f, 255f);
	colorsave6 = 11 ;
  }
  public void purple12()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (128f, 0f, 128f, 255f);
	colorsave6 = 12 ;
  }
  public void silver13()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (188f, 198f, 204f, 255f);
	colorsave6 = 13 ;
  }
  public void apricot14()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (251f, 206f, 177f, 255f);
	colorsave6 = 14 ;
  }
  public void smokegray15()
  {
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (112f, 140f, 152f, 255f);
	colorsave6 = 15 ;
  }
  public void orange16()
  {
	// 16 is the highest code that Start recognises.
	vehicle06.GetComponent<Renderer>().sharedMaterial.color = hexColor (237f, 135f, 45f, 255f);
	colorsave6 = 16 ;
  }
}
