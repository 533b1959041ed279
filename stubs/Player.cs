// Stand-in for Unity's player: loads a level, makes the scene's root with the scripts on it, runs frames,
// and takes taps, keys and waits from standard input. Nothing is rendered: `show` prints the screen as text.
using System.Globalization;
using UnityEngine;

/// <summary>
/// Reads commands from standard input until it ends or gives quit: tap sends process to the root's
/// components with the named active object, key holds a key for one frame, wait runs sixty frames a
/// second, and show prints the active widgets and playing sounds. Each frame starts any unstarted
/// scripts, then updates them all, then advances audio, and only after that loads a level that
/// LoadLevel asked for.
/// </summary>
public static class Player {
	// Objects that TouchPoint.process compares by name but that no script looks up.
	private static string[] touchNames = {"_Touch", "$Move", "$Middle", "$Prev", "Link_Touch"};
	private static GameObject root;

	public static void Main(string[] args) {
		string[] size = (args.Length > 1 ? args[1] : "640x960").Split('x');
		Screen.width = int.Parse(size[0]);
		Screen.height = int.Parse(size[1]);
		Load(args.Length > 0 ? args[0] : "op");
		string line;
		while ((line = Console.ReadLine()) != null && line != "quit") {
			string[] words = line.Split(' ', 2);
			string argument = words.Length > 1 ? words[1] : string.Empty;
			KeyCode key;
			float seconds;
			if (words[0] == "tap") {
				GameObject target = GameObject.FindActive(argument);
				if (target == null) {
					Console.WriteLine("nothing to tap: " + argument);
				} else {
					root.SendMessage("process", target);
				}
			} else if (words[0] == "key" && Enum.TryParse(argument, out key)) {
				Input.held = key;
				Frame();
				Input.held = null;
			} else if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
				for (int frame = 0; frame < Math.Round(seconds * 60); frame++) {
					Frame();
				}
			} else if (line == "show") {
				Show();
			} else {
				Console.WriteLine("unknown command: " + line);
			}
		}
	}

	private static void Load(string level) {
		GameObject.scene.Clear();
		Application.levelToLoad = null;
		Application.loadedLevelName = level;
		Console.WriteLine("level " + level);
		root = new GameObject("UI Root");
		root.AddComponent<UIRoot>();
		root.AddComponent<MakeSpace>();
		root.AddComponent<TouchPoint>();
		foreach (string name in touchNames) {
			new GameObject(name);
		}
	}

	private static void Frame() {
		List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		List<AudioSource> sources = new List<AudioSource>();
		foreach (GameObject go in GameObject.scene.ToArray()) {
			if (!go.activeSelf) {continue;}
			foreach (Component component in go.components) {
				if (component is MonoBehaviour) {behaviours.Add((MonoBehaviour)component);}
				if (component is AudioSource) {sources.Add((AudioSource)component);}
			}
		}
		foreach (MonoBehaviour behaviour in behaviours) {
			if (!behaviour.started) {
				behaviour.started = true;
				behaviour.Call("Start", null);
			}
		}
		foreach (MonoBehaviour behaviour in behaviours) {
			behaviour.Call("Update", null);
		}
		foreach (AudioSource source in sources) {
			source.Advance(Time.deltaTime);
		}
		if (Application.levelToLoad != null) {
			Load(Application.levelToLoad);
		}
	}

	private static void Show() {
		Console.WriteLine("level " + Application.loadedLevelName);
		Console.WriteLine("root height " + root.GetComponent<UIRoot>().manualHeight);
		foreach (GameObject go in GameObject.scene) {
			if (!go.activeSelf) {continue;}
			if (go.components.Count == 0) {Console.WriteLine("touch " + go.name);}
			foreach (Component component in go.components) {
				UIWidget widget = component as UIWidget;
				if (widget != null && widget.color.a > 0f) {
					string alpha = widget.color.a.ToString("0.00", CultureInfo.InvariantCulture);
					if (widget is UISprite) {
						string sprite = ((UISprite)widget).spriteName;
						Console.WriteLine("sprite " + go.name + " " + (string.IsNullOrEmpty(sprite) ? "-" : sprite) + " " + alpha);
					} else {
						Console.WriteLine("label " + go.name + " " + alpha + " " + ((UILabel)widget).text);
					}
				}
				AudioSource source = component as AudioSource;
				if (source != null && source.isPlaying) {Console.WriteLine("sound " + source.clip.name);}
			}
		}
	}
}
