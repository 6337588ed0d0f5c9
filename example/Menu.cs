// The start: wires the scripts as the scene would, shows the menu and prints what it shows.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Menu {

	public GameObject menu=new GameObject();
	public mission_sel_locking missions;
	public more_games games;
	public purchase_meta shop_item;
	public sensitivity_value sensitivity;
	public show_values[] values=new show_values[4];
	public sprite_switch sound_icon;

	public Menu(){
		// click_sound finds its AudioSource with GetComponent on its own object, so the two must
		// share this object.
		GameObject main_camera=new GameObject();
		main_camera.AddComponent<Camera>();
		main_camera.AddComponent<AudioSource>();
		main_camera.AddComponent<click_sound>();

		// Kept inactive while scripts are added so none runs Awake, OnEnable or Start before its
		// fields are set; SetActive(true) at the end starts them in adding order.
		menu.SetActive(false);
		// Added first, so its Awake writes the default star strings before any later script reads
		// them.
		menu.AddComponent<stars_init>();
		missions=menu.AddComponent<mission_sel_locking>();
		missions.mission_locked=three_objects();
		missions.mission_unlocked=three_objects();
		games=menu.AddComponent<more_games>();
		games.games_panels=three_objects();
		shop_item=menu.AddComponent<purchase_meta>();
		shop_item.price=500;
		shop_item.text_label=label();
		sensitivity=menu.AddComponent<sensitivity_value>();
		sensitivity.sen_slider=new GameObject().AddComponent<Slider>();
		for(int i=0;i<values.Length;i++){
			values[i]=menu.AddComponent<show_values>();
			values[i].type=(show_values.value_type)i;
			values[i].text=label();
		}
		menu.AddComponent<Image>();
		sound_icon=menu.AddComponent<sprite_switch>();
		sound_icon.image_1=new Sprite();
		sound_icon.image_2=new Sprite();
		menu.SetActive(true);
	}

	static GameObject[] three_objects(){
		return new GameObject[]{new GameObject(),new GameObject(),new GameObject()};
	}

	static Text label(){
		return new GameObject().AddComponent<Text>();
	}

	static void Main(string[] args){
		foreach(string arg in args){
			// Arguments take the form key=value and split at the first '=', so the value may
			// contain more. A value is stored as an int only if it prints back unchanged:
			// levels_unlocked=20 sets int 20, while 007 stays a string.
			string[] pair=arg.Split('=',2);
			if(int.TryParse(pair[1],out int number) && number.ToString()==pair[1])
				PlayerPrefs.SetInt(pair[0],number);
			else
				PlayerPrefs.SetString(pair[0],pair[1]);
		}
		Menu shown=new Menu();
		for(int i=0;i<3;i++)
			Console.WriteLine("mission "+(i+1)+": "+(shown.missions.mission_unlocked[i].activeSelf ? "unlocked" : "locked"));
		// FindIndex gives -1 when no panel is active, so that prints 0; otherwise it prints the
		// 1-based panel number.
		Console.WriteLine("more games panel: "+(Array.FindIndex(shown.games.games_panels,panel=>panel.activeSelf)+1));
		Console.WriteLine("price: "+shown.shop_item.text_label.text);
		Console.WriteLine("sensitivity: "+MouseLook.sensitivity);
		foreach(show_values value in shown.values)
			Console.WriteLine(value.type+": "+value.text.text);
		Console.WriteLine("sound icon: "+(shown.menu.GetComponent<Image>().sprite==shown.sound_icon.image_2 ? "image_2" : "image_1"));
	}
}
