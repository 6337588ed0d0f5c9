/*
 * Shows one saved count in a Text element, chosen by type: coins, air strikes, medic packs, or a
 * star total. Awake caches all four values. After that, show re-reads only the chosen one from
 * PlayerPrefs each time the object is enabled, so the label reflects purchases or use made while
 * it was hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class show_values : MonoBehaviour {


	#region public fields

	[System.Serializable]
	public enum value_type{ coins,stars,medic,airstrike};
	public value_type type;

	#endregion
	
	#region pr fields
	private int coins_count;
	private int medic;
	private int airstrike;
	public Text text;
	private int total_stars;
	#endregion
	


	#region unity callback

	void Awake () {
		coins_count=PlayerPrefs.GetInt("total_coins");

		airstrike=PlayerPrefs.GetInt("air_strike_count");
		
		medic=PlayerPrefs.GetInt("medic_pack_count");
		
		cal_stars();
	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}



	void OnEnable () {
		show();
	}

	#endregion


	#region public methods
	
	public void show(){

		// Each branch reads fresh from PlayerPrefs instead of using the Awake cache. A missing key
		// shows 0.
		if(type==value_type.coins){
			coins_count=PlayerPrefs.GetInt("total_coins");
			
			

			text.text=coins_count.ToString();
		}
		else if(type==value_type.airstrike){
			airstrike=PlayerPrefs.GetInt("air_strike_count");
			
			text.text=airstrike.ToString();
		}
		else if(type==value_type.medic){
			medic=PlayerPrefs.GetInt("medic_pack_count");
			text.text=medic.ToString();
		}
		else if(type==value_type.stars){
			cal_stars();
			text.text=total_stars.ToString();
		}
		else
			Debug.Log("select your type");


	}
	
	/// <summary>
	/// Sums the digit characters at indexes 1 through 30 of three saved strings. Index 0 is
	/// skipped. Each string must be at least 31 characters long, or the indexer throws. A non-digit
	/// character makes GetNumericValue return -1, which lowers the sum. For example, a string
	/// starting with "x321" adds 3+2+1 = 6 from its first three counted positions.
	/// </summary>
	public void cal_stars(){
		int i;
		int count = 30;
		int result = 0;


		// A missing key gives an empty string, which throws on the first index.
		string val = PlayerPrefs.GetString("stars_value1");
		
		for (i = 1; i <= count; i++)
		{
			result += (int)char.GetNumericValue(val[i]);
		}
		
		
		
		
		val = PlayerPrefs.GetString("stars_value2");
		for (i = 1; i <= count; i++)
		{
			result += (int)char.GetNumericValue(val[i]);
		}
		
		val = PlayerPrefs.GetString("stars_value3");
		for (i = 1; i <= count; i++)
		{
			result += (int)char.GetNumericValue(val[i]);
		}
		
		total_stars=result;
	}
	#endregion
}
