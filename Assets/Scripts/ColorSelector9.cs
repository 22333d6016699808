/*
 * Stores one vehicle's paint choice as an integer and repaints the vehicle from it on the next
 * run. Start loads the code under "colorsave9" and, for 1 to 16, gives the vehicle's shared
 * material the matching color. When the key is missing, GetInt yields 0, and that or any other
 * unmatched value leaves the material unchanged. Each public selector method applies one of the
 * sixteen colors and sets the code, and Update saves the code to PlayerPrefs every frame. Numbers
 * in Start and in the selector methods must name the same colors.
 */
using UnityEngine;
using UnityEngine.UI;

public class ColorSelector9 : MonoBehaviour
{
	/// <summary>
	/// Must have a Renderer. sharedMaterial changes reach every renderer that uses the same
	/// material asset.
	/// </summary>
	public GameObject vehicle09;
	/// <summary>
	/// Last selected code. The stored value replaces the inspector value in Start.
	/// </summary>
	public int colorsave9;
	// Use this for initialization
	void Start()
	{
		// This load comes before Update's first save because Start runs first. That ordering keeps
		// the saved choice from being overwritten by the field's initial value.
		colorsave9 = PlayerPrefs.GetInt("colorsave9");

		// For example, a stored 15 falls through fourteen tests to hexColor(112, 140, 152, 255),
		// which is about (0.439, 0.549, 0.596, 1).
		if (colorsave9 == 1)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (1.0f, 0.0f, 0.0f, 1.0f);
		else if (colorsave9 == 2)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 0.0f, 1.0f, 1.0f);
		else if (colorsave9 == 3)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 0.0f, 0.0f, 1.0f);
		else if (colorsave9 == 4)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 1.0f, 1.0f, 1.0f);
		else if (colorsave9 == 5)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.5f, 0.5f, 0.5f, 1.0f);
		else if (colorsave9 == 6)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (0.0f, 1.0f, 0.0f, 1.0f);
		else if (colorsave9 == 7)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (1.0f, 0.0f, 1.0f, 1.0f);
		else if (colorsave9 == 8)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		else if (colorsave9 == 9)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(255f, 215f, 0f, 255f);
		else if (colorsave9 == 10)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(255f, 105f, 180f, 255f);
		else if (colorsave9 == 11)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(0f, 128f, 128f, 255f);
		else if (colorsave9 == 12)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(128f, 0f, 128f, 255f);
		else if (colorsave9 == 13)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(188f, 198f, 204f, 255f);
		else if (colorsave9 == 14)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(251f, 206f, 177f, 255f);
		else if (colorsave9 == 15)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(112f, 140f, 152f, 255f);
		else if (colorsave9 == 16)
			vehicle09.GetComponent<Renderer> ().sharedMaterial.color = hexColor(237f, 135f, 45f, 255f);
	}
	void Update(){
		// Saving every frame keeps the key in step with each selector call, so no selector saves
		// by itself.
		PlayerPrefs.SetInt("colorsave9", colorsave9);
	}
	/// <summary>
	/// Divides each 0 to 255 component by 255 and returns a Vector4, which becomes a Color through
	/// Unity's implicit conversion. For example, (255, 105, 180, 255) gives about (1, 0.412, 0.706,
	/// 1).
	/// </summary>
	public static Vector4 hexColor(float r, float g, float b, float a) {
		return new Vector4 (r / 255f, g / 255f, b / 255f, a / 255f);
	}
	public void red1()
	{
		// The color shows at once, and the recorded code reapplies it on the next Start.
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(1.0f, 0.0f, 0.0f, 1.0f);
		colorsave9 = 1 ;
	}
	public void blue2()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 0.0f, 1.0f, 1.0f);
		colorsave9 = 2 ;
	}
	public void black3()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 0.0f, 0.0f, 1.0f);
		colorsave9 = 3 ;
	}
	public void cyan4()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);
		colorsave9 = 4 ;
	}
	public void gray5()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
		colorsave9 = 5 ;
	}
	public void green6()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(0.0f, 1.0f, 0.0f, 1.0f);
		colorsave9 = 6 ;
	}
	public void magenta7()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(1.0f, 0.0f, 1.0f, 1.0f);
		colorsave9 = 7 ;
	}
	public void white8()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		colorsave9 = 8 ;
	}
	public void yellow9()
	{
		// Codes 9 to 16 express colors as 0 to 255 values through hexColor. Codes 1 to 8 write 0
		// to 1 floats directly.
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (255f, 215f, 0f, 255f);
		colorsave9 = 9 ;
	}
	public void pink10()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (255f, 105f, 180f, 255f);
		colorsave9 = 10 ;
	}
	public void teal11()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (0f, 128f, 128f, 255f);
		colorsave9 = 11 ;
	}
	public void purple12()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (128f, 0f, 128f, 255f);
		colorsave9 = 12 ;
	}
	public void silver13()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (188f, 198f, 204f, 255f);
		colorsave9 = 13 ;
	}
	public void apricot14()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (251f, 206f, 177f, 255f);
		colorsave9 = 14 ;
	}
	public void smokegray15()
	{
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (112f, 140f, 152f, 255f);
		colorsave9 = 15 ;
	}
	public void orange16()
	{
		// 16 is the highest code that Start handles.
		vehicle09.GetComponent<Renderer>().sharedMaterial.color = hexColor (237f, 135f, 45f, 255f);
		colorsave9 = 16 ;
	}
}
