// A plain stand-in for the Unity engine: the members that the scripts in src/ call, and the
// engine's part (waking components, running coroutines on a clock).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal static List<Component> live = new List<Component>();

		// Nothing to do: no scene is ever loaded here.
		public static void DontDestroyOnLoad(Object target){
		}

		public static T[] FindObjectsOfType<T>() where T : Object {
			return live.OfType<T>().ToArray();
		}

		public static void Destroy(Object obj){
			live.RemoveAll(c => c == obj || c.gameObject == obj);
		}
	}

	public class GameObject : Object {
		List<Component> waiting = new List<Component>();
		bool active = true;

		public T GetComponent<T>() where T : Component {
			return live.OfType<T>().FirstOrDefault(c => c.gameObject == this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			live.Add(component);
			waiting.Add(component);
			SetActive(active);
			return component;
		}

		public void SetActive(bool value){
			active = value;
			if(active){
				foreach(Component component in waiting){
					Wake(component);
				}
				waiting.Clear();
			}
		}

		// The scripts declare Awake and OnEnable as private methods, so they are found by name.
		void Wake(Component component){
			foreach(string method in new string[] { "Awake", "OnEnable" }){
				component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public void StartCoroutine(IEnumerator routine){
			Time.Resume(routine);
		}
	}

	public class SpriteRenderer : Behaviour {
		public Sprite sprite;
	}

	public class Sprite : Object {
	}

	public class AudioSource : Behaviour {
	}

	public static class Debug {
		public static void Log(object message){
			System.Console.WriteLine(message);
		}
	}

	public static class Random {
		public static float Range(float min, float max){
			return min + (float)System.Random.Shared.NextDouble() * (max - min);
		}
	}

	// Only marks a field for the inspector.
	public class RangeAttribute : System.Attribute {
		public RangeAttribute(float min, float max){
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds){
			this.seconds = seconds;
		}
	}

	public static class Time {
		public static float time;
		static Dictionary<IEnumerator, float> waits = new Dictionary<IEnumerator, float>();

		// Moves the clock on, resuming in time order each coroutine whose wait ends meanwhile.
		public static void Advance(float seconds){
			float end = time + seconds;
			while(waits.Count > 0 && waits.Values.Min() <= end){
				IEnumerator routine = waits.MinBy(w => w.Value).Key;
				time = waits[routine];
				waits.Remove(routine);
				Resume(routine);
			}
			time = end;
		}

		internal static void Resume(IEnumerator routine){
			if(routine.MoveNext()){
				waits[routine] = time + ((WaitForSeconds)routine.Current).seconds;
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Image : Behaviour {
	}
}
