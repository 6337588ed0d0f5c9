// Plain stand-in for the Unity engine, the host, which is not here: only the members that are called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		List<Component> components=new List<Component>();
		public bool activeSelf { get; private set; }=true;

		public T AddComponent<T>() where T : Component, new() {
			T component=new T();
			component.gameObject=this;
			components.Add(component);
			if(activeSelf)
				component.wake();
			return component;
		}
		public T GetComponent<T>(){
			return components.OfType<T>().FirstOrDefault();
		}
		/// <summary>
		/// Deactivating calls no OnDisable here, while Unity does.
		/// </summary>
		public void SetActive(bool value){
			bool waking=value && !activeSelf;
			activeSelf=value;
			if(waking)
				foreach(Component component in components)
					component.wake();
		}
		public void SendMessage(string name){
			foreach(Component component in components)
				component.call(name);
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		bool awake;

		public T GetComponent<T>(){
			return gameObject.GetComponent<T>();
		}
		public void SendMessage(string name){
			gameObject.SendMessage(name);
		}
		internal void wake(){
			// Start runs right after OnEnable here; Unity calls it later, before the first frame
			// update.
			string[] calls=awake ? new[]{"OnEnable"} : new[]{"Awake","OnEnable","Start"};
			awake=true;
			foreach(string name in calls)
				call(name);
		}
		internal void call(string name){
			GetType().GetMethod(name,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(this,null);
		}
	}

	public class MonoBehaviour : Component {}

	public class Camera : Component {
		public static Camera main;
		/// <summary>
		/// Any Camera becomes Camera.main on waking; Unity picks an enabled camera tagged
		/// MainCamera.
		/// </summary>
		void Awake(){
			main=this;
		}
	}

	// Stands in for the sound device.
	public class AudioSource : Component {
		public void Play(){
			Debug.Log("sound played");
		}
	}

	public class Sprite {}
	public class SpriteRenderer {}

	public static class Debug {
		public static void Log(object message){
			Console.WriteLine(message);
		}
	}

	public static class Mathf {
		public static float Clamp(float value,float min,float max){
			return Math.Clamp(value,min,max);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Held in memory only; Unity saves PlayerPrefs to disk.
		/// </summary>
		static Dictionary<string,string> prefs=new Dictionary<string,string>();

		public static bool HasKey(string key){
			return prefs.ContainsKey(key);
		}
		public static int GetInt(string key){
			return int.TryParse(GetString(key),out int value) ? value : 0;
		}
		public static float GetFloat(string key){
			return float.TryParse(GetString(key),out float value) ? value : 0;
		}
		public static string GetString(string key){
			return prefs.TryGetValue(key,out string value) ? value : "";
		}
		public static void SetInt(string key,int value){
			prefs[key]=value.ToString();
		}
		public static void SetFloat(string key,float value){
			prefs[key]=value.ToString();
		}
		public static void SetString(string key,string value){
			prefs[key]=value;
		}
		public static void DeleteAll(){
			prefs.Clear();
		}
	}
}

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text;
	}
	public class Slider : MonoBehaviour {
		public float value;
	}
	public class Image : MonoBehaviour {
		public Sprite sprite;
	}
}
