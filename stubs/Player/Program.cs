// The player, standing in for the Unity engine: opens one screen holding the scripts named on the command line,
// prints its Texts, then takes one button (a public method's name) a line from standard input.
// PlayerPrefs are kept in playerprefs.txt in the working directory; delete it to start afresh.
using System.Reflection;
using UnityEngine;

const string prefsFile = "playerprefs.txt";
if (args.Length == 0) {
	Console.WriteLine ("usage: dotnet run --project stubs/Player -- SCRIPT [SCRIPT ...], then one button a line");
	return 1;
}
Type[] scripts = Assembly.Load ("Assembly-CSharp").GetTypes ().Where (type => type.IsSubclassOf (typeof (MonoBehaviour))).ToArray ();
List<Type> types = new List<Type> ();
foreach (string name in args) {
	Type type = scripts.FirstOrDefault (script => script.Name == name);
	if (type == null) {
		Console.WriteLine ("No script named " + name);
		return 1;
	}
	types.Add (type);
}

Scene.LoadPrefs (prefsFile);
Scene scene = new Scene (types.ToArray ());
Print ();
string line;
while (!scene.Ended && (line = Console.ReadLine ()) != null) {
	line = line.Trim ();
	if (line.Length == 0)
		continue;
	Console.WriteLine ("> " + line);
	if (scene.Press (line))
		Print ();
	else
		Console.WriteLine ("No button named " + line);
}
scene.Finish ();
Print ();
Console.WriteLine (scene.Quit ? "Quit" : scene.Level == null ? "The screen stays open" : "LoadLevel: " + scene.Level);
Scene.SavePrefs (prefsFile);
return 0;

void Print () {
	foreach (KeyValuePair<string, string> text in scene.Texts ())
		Console.WriteLine (text.Key + ": " + text.Value);
}
