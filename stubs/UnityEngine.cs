// Stand-in for the Unity engine: only the members that src/ calls, and what stubs/Player.cs needs to run a level.
// Scenes are not written: GameObject.Find fills in a blank placeholder for an object that the scene does not hold.
using System.Globalization;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T>() where T : Component, new() {
			return gameObject.GetComponent<T>();
		}
		// Unity calls a script's private Awake, Start and Update by name.
		internal void Call(string methodName, object value) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				object[] args = method.GetParameters().Length == 0 ? null : new object[] {value};
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	public class Transform {
		public Vector2 localPosition;
		public Vector2 localScale = new Vector2(1, 1);
	}

	public struct Vector2 {
		public float x;
		public float y;
		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Color {
		public float a;
	}

	public class GameObject : Object {
		// The loaded scene's objects, in the order they were made.
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal bool placeholder;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		public GameObject gameObject {
			get { return this; }
		}
		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}
		/// <summary>
		/// Only this object's flag changes, with no OnEnable or OnDisable call, unlike Unity.
		/// </summary>
		public void SetActive(bool value) {
			activeSelf = value;
		}
		public T GetComponent<T>() where T : Component, new() {
			foreach (Component component in components) {
				if (component is T) {return (T)component;}
			}
			// A placeholder made by Find gets a new component of the asked type where Unity would
			// return null.
			return placeholder ? AddComponent<T>() : null;
		}
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			component.Call("Awake", null);
			return component;
		}
		public void SendMessage(string methodName, object value) {
			foreach (Component component in components.ToArray()) {
				component.Call(methodName, value);
			}
		}
		/// <summary>
		/// A name that no active object holds gives a new blank placeholder added to the scene,
		/// unlike Unity, which returns null.
		/// </summary>
		public static GameObject Find(string name) {
			if (string.IsNullOrEmpty(name)) {return null;}
			GameObject found = FindActive(name);
			if (found != null) {return found;}
			GameObject blank = new GameObject(name);
			blank.placeholder = true;
			return blank;
		}
		internal static GameObject FindActive(string name) {
			foreach (GameObject go in scene) {
				if (go.activeSelf && go.name == name) {return go;}
			}
			return null;
		}
	}

	public static class Screen {
		public static int width = 640;
		public static int height = 960;
	}

	public static class Time {
		/// <summary>
		/// Fixed at 1/60 here; in Unity it is the measured length of the last frame.
		/// </summary>
		public static float deltaTime {
			get { return 1f / 60f; }
		}
	}

	public enum KeyCode {A, B, D, L, P, R, S, Space, U, W}

	public static class Input {
		internal static KeyCode? held;
		public static bool GetKey(KeyCode key) {
			return held == key;
		}
	}

	public static class Random {
		private static System.Random random = new System.Random();
		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
		/// <summary>
		/// max is never returned here, while Unity's float Range can return it.
		/// </summary>
		public static float Range(float min, float max) {
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.Error.WriteLine(message);
		}
	}

	public static class PlayerPrefs {
		private static string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		private static Dictionary<string, int> Read() {
			Dictionary<string, int> values = new Dictionary<string, int>();
			if (File.Exists(path)) {
				foreach (string line in File.ReadAllLines(path)) {
					int at = line.IndexOf('=');
					values[line.Substring(0, at)] = int.Parse(line.Substring(at + 1), CultureInfo.InvariantCulture);
				}
			}
			return values;
		}
		public static int GetInt(string key) {
			int value;
			Read().TryGetValue(key, out value);
			return value;
		}
		public static void SetInt(string key, int value) {
			Dictionary<string, int> values = Read();
			values[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) {
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(path, lines);
		}
	}

	public static class Resources {
		/// <summary>
		/// The type argument is ignored: only a WAV file beside the program is read, giving an
		/// AudioClip or null.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav");
			if (!File.Exists(file)) {return null;}
			// The canonical 44-byte WAV header: sample rate at 24, bytes a second at 28, data size at 40.
			byte[] wav = File.ReadAllBytes(file);
			AudioClip clip = new AudioClip();
			clip.name = Path.GetFileName(path);
			clip.frequency = BitConverter.ToInt32(wav, 24);
			clip.length = (float)BitConverter.ToInt32(wav, 40) / BitConverter.ToInt32(wav, 28);
			return clip;
		}
	}

	public class AudioClip : Object {
		public float length;
		public int frequency;
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;
		public float time;
		public int timeSamples {
			get { return clip == null ? 0 : (int)(time * clip.frequency); }
		}
		public void Play() {
			time = 0f;
			isPlaying = clip != null;
		}
		public void Stop() {
			time = 0f;
			isPlaying = false;
		}
		// One frame of playback; at the clip's end a looping source starts over and any other stops.
		internal void Advance(float seconds) {
			if (!isPlaying) {return;}
			time += seconds;
			if (time >= clip.length) {
				if (loop) {time -= clip.length;} else {Stop();}
			}
		}
	}

	public static class Application {
		public static string loadedLevelName;
		internal static string levelToLoad;
		public static void LoadLevel(string name) {
			levelToLoad = name;
		}
		public static void OpenURL(string url) {
			Console.WriteLine("open " + url);
		}
		public static void CaptureScreenshot(string filename) {
			Console.WriteLine("screenshot " + filename);
		}
	}
}
