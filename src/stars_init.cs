using UnityEngine;

public class stars_init : MonoBehaviour {

	// first run: index 0 unused, levels 1 to 30 with no stars
	void Awake () {
		for(int i=1;i<=3;i++){
			// Only missing keys are written, so saved stars are kept.
			if(!PlayerPrefs.HasKey("stars_value"+i))
				PlayerPrefs.SetString("stars_value"+i,new string('0',31));
		}
	}
}
