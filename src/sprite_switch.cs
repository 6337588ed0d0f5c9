/*
 * Sets this object's UI Image to one of two sprites depending on whether a saved "Music" or
 * "Audio" setting equals "yes". Start applies both checks, and sprite_swap and sprite_swap2 each
 * apply one of them when called.
 */
using UnityEngine;
using UnityEngine.UI;
public class sprite_switch : MonoBehaviour {
	
	
	#region public fields
	
	public Sprite image_1;
	public Sprite image_2;
	#endregion
	#region pr fields
	/// <summary>
	/// Never assigned or read in this class.
	/// </summary>
	private SpriteRenderer spriteRenderer;
	private Image image_com;
	
	#endregion
	
	// Use this for initialization
	void Start () {
		image_com = gameObject.GetComponent<Image> ();
		
		
		if(PlayerPrefs.GetString("Music")=="yes"){
			image_com.sprite=image_2;
		}else
			image_com.sprite=image_1;
		
		
		// This runs after the Music check and overwrites its result, so at start the sprite
		// depends only on Audio.
		if(PlayerPrefs.GetString("Audio")=="yes"){
			image_com.sprite=image_2;
		}else
			image_com.sprite=image_1;
		
	}
	
	#region public methods
	
	/// <summary>
	/// Uses image_com, which is set in Start, so calling it before Start runs throws.
	/// </summary>
	public void sprite_swap(){
		
		if(PlayerPrefs.GetString("Music")=="yes"){
			image_com.sprite=image_2;
		}else
			image_com.sprite=image_1;
		
		
		
	}
	/// <summary>
	/// Any value other than exactly "yes", including a missing key, picks image_1.
	/// </summary>
	public void sprite_swap2(){
		
		
		if(PlayerPrefs.GetString("Audio")=="yes"){
			image_com.sprite=image_2;
		}else{
			
			
			
			image_com.sprite=image_1;}
		
	}
	
	#endregion
}
