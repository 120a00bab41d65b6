// The engine's part of one screen, standing in for Unity: holds the screen's scripts as a scene would, with a new Text
// in every public Text field, runs Awake, Start and the frames, and presses buttons. The player and the tests both use it.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene {
	public const long Step = 100;	// game time a frame, in milliseconds
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour> ();

	public Scene (params Type[] types) {
		Application.level = null;
		Application.quit = false;
		MonoBehaviour.Reset ();
		foreach (Type type in types) {
			MonoBehaviour script = (MonoBehaviour) Activator.CreateInstance (type);
			foreach (FieldInfo field in TextFields (type))
				field.SetValue (script, new Text ());
			scripts.Add (script);
		}
		Call ("Awake");
		Call ("Start");
		Frame ();
	}

	// The level the screen has loaded, or null while it stays open.
	public string Level { get { return Application.level; } }
	public bool Quit { get { return Application.quit; } }
	public bool Ended { get { return Level != null || Quit; } }

	public void Frame () {
		MonoBehaviour.clock += Step;
		Call ("Update");
		MonoBehaviour.ResumeDue ();
	}

	// A button: the public method of that name on the screen's scripts, then one frame. False when no script has it.
	public bool Press (string button) {
		foreach (MonoBehaviour script in scripts) {
			MethodInfo method = script.GetType ().GetMethod (button, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
			if (method != null) {
				method.Invoke (script, null);
				Frame ();
				return true;
			}
		}
		return false;
	}

	// Frames until the screen loads a level, quits or has nothing pending.
	public void Finish () {
		while (!Ended) {
			Frame ();
			if (!MonoBehaviour.Pending)
				break;
		}
	}

	// Every Text on the screen, by "Script.Field".
	public Dictionary<string, string> Texts () {
		Dictionary<string, string> texts = new Dictionary<string, string> ();
		foreach (MonoBehaviour script in scripts)
			foreach (FieldInfo field in TextFields (script.GetType ()))
				texts [script.GetType ().Name + "." + field.Name] = ((Text) field.GetValue (script)).text;
		return texts;
	}

	public static void LoadPrefs (string file) {
		PlayerPrefs.DeleteAll ();
		if (File.Exists (file))
			foreach (string line in File.ReadAllLines (file)) {
				string[] pair = line.Split ('=');
				PlayerPrefs.SetInt (pair [0], int.Parse (pair [1]));
			}
	}

	public static void SavePrefs (string file) {
		File.WriteAllLines (file, PlayerPrefs.values.Select (pair => pair.Key + "=" + pair.Value));
	}

	static IEnumerable<FieldInfo> TextFields (Type type) {
		return type.GetFields (BindingFlags.Public | BindingFlags.Instance).Where (field => field.FieldType == typeof (Text));
	}

	void Call (string method) {
		foreach (MonoBehaviour script in scripts)
			script.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)?.Invoke (script, null);
	}
}
