using UnityEngine;

/// <summary>
/// With ExecuteInEditMode, Start also runs in the editor. Loading the saved color there changes the
/// shared material outside play mode.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]// Add this attribute to the script to use it in edit mode
public class VehicleGraphicsManager : MonoBehaviour
{
	public int ChosenColor;
	public int savedDecal;
	public Renderer vehicle01;
	public Texture2D[] textures;
	public Texture btnTextureWhite;
	public Texture btnTextureBlack;
	public Texture btnTextureAlpine;

	
	
	void Start () 
	{ 

        
		
		ChosenColor = PlayerPrefs.GetInt("ChosenColor");
		// A missing key reads as 0, so a first run applies texture 0, which White also uses. Saved
		// values other than 0, 1 and 2 apply nothing.
		if(ChosenColor == 0)
			ChangeTexture(0);

		if(ChosenColor == 1)
			ChangeTexture(1);

		if(ChosenColor == 2)
			ChangeTexture(2);
	}

    
	
	public void White()
	{
		ChangeTexture(0);
		PlayerPrefs.SetInt("ChosenColor", 0);
		Debug.Log("ChosenColor = White");
	}
	
	public void Black()
	{

		ChangeTexture(1);
		PlayerPrefs.SetInt("ChosenColor", 1);
        Debug.Log("ChosenColor = Black");
	}
	
	public void Alpine()
	{
		
		ChangeTexture(2);
		PlayerPrefs.SetInt("ChosenColor", 2);
        Debug.Log("ChosenColor = Alpine");
	}
	
	public void ChangeTexture(int textureIndex)
	{
        // Check if the index is within bounds to avoid errors
        if (textureIndex >= textures.Length)
            return;

        // This changes sharedMaterial, not a per-renderer copy. Every renderer using that material
        // changes too, and in the editor the material asset itself is modified.
        Renderer vehicleRenderer = vehicle01.GetComponent<Renderer>();

        // Change the material's main texture
        vehicleRenderer.sharedMaterial.mainTexture = textures[textureIndex];
    }

}
