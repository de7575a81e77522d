// Plays the engine's part for the two helicopter menu scenes: opens a scene, takes each line of
// input as a button click, runs the frames, and switches scenes on Application.LoadLevel.
// Usage: example [scene] [key=value ...]; a line is a public method of the scene's script, or
// "wait SECONDS".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

var scenes = new Dictionary<string, Type> {
	{ "helicopterselection", typeof (helicopter) },
	{ "levelselectionhelicopter", typeof (helicopterlevelselection) },
};
foreach (var pair in args.Skip (1)) {
	var keyValue = pair.Split ('=');
	PlayerPrefs.SetInt (keyValue[0], int.Parse (keyValue[1]));
}
string scene = null;
MonoBehaviour script = null;
Application.LoadLevel (args.Length > 0 ? args[0] : "helicopterselection");
EndFrame ();
string line;
while (Application.loadedLevelName == scene && (line = Console.ReadLine ()) != null) {
	var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 2 && words[0] == "wait" && float.TryParse (words[1], CultureInfo.InvariantCulture, out var seconds)) {
		script.RunFrame (seconds);
	} else {
		var click = script.GetType ().GetMethod (line.Trim (), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
		if (click == null) {
			Console.WriteLine ($"{scene} has no button method \"{line.Trim ()}\"");
			continue;
		}
		click.Invoke (script, null);
		script.RunFrame (0);
	}
	EndFrame ();
}
if (Application.loadedLevelName != scene)
	Console.WriteLine ($"scene {Application.loadedLevelName} was loaded; it is not in this project");

// Opens the scene that was loaded, if this project holds it, then reports.
void EndFrame () {
	if (Application.loadedLevelName != scene && scenes.TryGetValue (Application.loadedLevelName, out var type)) {
		scene = Application.loadedLevelName;
		script = MonoBehaviour.Open (type);
	}
	if (script == null)
		return;
	var active = script.GetType ().GetFields ().Select (field => field.GetValue (script)).OfType<GameObject> ().Where (o => o.activeInHierarchy);
	var flags = new[] { typeof (helicopter), typeof (helicopterlevelselection) }.SelectMany (scriptType => scriptType.GetFields (BindingFlags.Public | BindingFlags.Static)).Where (field => (bool)field.GetValue (null));
	var ads = AdsManager.Instance;
	Console.WriteLine ($"scene {scene}");
	Console.WriteLine ($"  active: {string.Join (" ", active.Select (o => o.name))}");
	Console.WriteLine ($"  flags: {string.Join (" ", flags.Select (field => field.Name))}");
	Console.WriteLine ($"  ads: left banner {(ads.largeBannerAtBottomLeft ? "shown" : "hidden")}, right banner {(ads.largeBannerAtBottomRight ? "shown" : "hidden")}, interstitials {ads.facebookInterstitials}");
}
