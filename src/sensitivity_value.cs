/*
 * Keeps a UI slider and MouseLook.sensitivity in step with a saved "sen_value". The slider shows
 * half of the saved value.
 */
using UnityEngine;
using UnityEngine.UI;

public class sensitivity_value : MonoBehaviour {

	#region public fields
	public Slider sen_slider;
	#endregion

	#region unity callback
	void OnEnable () {
		set_value();
	}
	void Start () {
		set_value ();
	}

	#endregion

	#region public methods


	public void on_slider_change(){
		// A slider at 0.75 saves 1.5. A slider at 0.02 gives 0.04, which is clamped up to 0.1.
		float value = sen_slider.value * 2;
		value=Mathf.Clamp(value,0.1f,2.0f);
		PlayerPrefs.SetFloat("sen_value",value);
		// Reads the clamped value back, so the slider snaps to it. In the example above it moves
		// to 0.05.
		set_value();
	}
	public void set_value(){
		
		float value ;
		// On first run this saves 1, which gives slider 0.5 and sensitivity 1.
		if(!PlayerPrefs.HasKey("sen_value")){
			PlayerPrefs.SetFloat("sen_value",1);
			value=0.5f;
		}
		
		else{
			value =PlayerPrefs.GetFloat("sen_value");
			value /=2;
		}
		
		sen_slider.value=value;
		// Doubles the slider value, so sensitivity always equals the saved value.
		MouseLook.sensitivity= value * 2.0f;
	}
	#endregion
}
