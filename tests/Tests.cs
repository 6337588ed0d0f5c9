/*
 * Sets PlayerPrefs, builds a Menu, which activates the menu scripts, and asserts on the objects
 * and labels it holds. PlayerPrefs, console output and MouseLook.sensitivity are static, so one
 * test's values carry into later tests.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that the tests, which share static state, run one after another.
public class Tests {

	[Fact]
	public void mission_select_unlocks_by_20_levels(){
		PlayerPrefs.SetInt("levels_unlocked",20);
		Menu menu=new Menu();
		Assert.Equal(new[]{true,true,false},menu.missions.mission_unlocked.Select(mission=>mission.activeSelf));
		Assert.Equal(new[]{false,false,true},menu.missions.mission_locked.Select(mission=>mission.activeSelf));
	}

	[Fact]
	public void mission_select_clicks(){
		StringWriter output=new StringWriter();
		// AudioSource.Play prints sound played, so splitting the captured output counts plays:
		// three plays give four parts, hence the minus one.
		Console.SetOut(output);
		new Menu();
		Assert.Equal(3,output.ToString().Split("sound played").Length-1);
	}

	[Fact]
	public void more_games_shows_the_next_panel(){
		Menu menu=new Menu();
		GameObject[] panels=menu.games.games_panels;
		for(int i=0;i<3;i++){
			int shown=Array.FindIndex(panels,panel=>panel.activeSelf);
			// Switching off and on runs each script's OnEnable again; the panel shown must move
			// one on, wrapping from the third to the first.
			menu.menu.SetActive(false);
			menu.menu.SetActive(true);
			Assert.Single(panels,panel=>panel.activeSelf);
			Assert.True(panels[(shown+1)%3].activeSelf);
		}
	}

	[Fact]
	public void shop_item_shows_its_price(){
		Assert.Equal("500",new Menu().shop_item.text_label.text);
	}

	[Fact]
	public void sensitivity_is_clamped_twice_the_slider(){
		sensitivity_value sensitivity=new Menu().sensitivity;
		// Slider 0.75 gives 1.5, twice it; slider 0 is clamped to 0.1, and the slider is set back
		// to 0.05, half that.
		sensitivity.sen_slider.value=0.75f;
		sensitivity.on_slider_change();
		Assert.Equal(1.5f,PlayerPrefs.GetFloat("sen_value"));
		Assert.Equal(1.5f,MouseLook.sensitivity);
		sensitivity.sen_slider.value=0;
		sensitivity.on_slider_change();
		Assert.Equal(0.1f,PlayerPrefs.GetFloat("sen_value"));
		Assert.Equal(0.05f,sensitivity.sen_slider.value);
	}

	[Fact]
	public void value_labels_show_the_saved_game(){
		PlayerPrefs.SetInt("total_coins",300);
		PlayerPrefs.SetInt("medic_pack_count",2);
		PlayerPrefs.SetInt("air_strike_count",5);
		PlayerPrefs.SetString("stars_value1","9321"+new string('0',27));
		PlayerPrefs.SetString("stars_value2","0"+new string('1',30));
		PlayerPrefs.SetString("stars_value3",new string('0',30)+"4");
		// The expected 40 leaves out index 0 of each star string: 6, 30 and 4, without the 9 in
		// front.
		Assert.Equal(new[]{"300","40","2","5"},new Menu().values.Select(value=>value.text.text));
	}

	[Fact]
	public void value_labels_show_0_on_a_new_save(){
		PlayerPrefs.DeleteAll();
		Assert.All(new Menu().values,value=>Assert.Equal("0",value.text.text));
	}

	[Fact]
	public void sound_icons_show_image_2_for_yes(){
		PlayerPrefs.SetString("Music","yes");
		PlayerPrefs.SetString("Audio","no");
		sprite_switch icon=new Menu().sound_icon;
		Image image=icon.GetComponent<Image>();
		icon.sprite_swap();
		Assert.Same(icon.image_2,image.sprite);
		icon.sprite_swap2();
		Assert.Same(icon.image_1,image.sprite);
	}
}
