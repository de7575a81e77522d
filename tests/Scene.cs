using System.Linq;
using UnityEngine;
using Xunit;

// The scripts' flags and the stand-ins' state are static, so no two tests run at once.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Scene {
	// Opens the scene as the engine does, from cleared saved keys but for the ones set to 1.
	public static T Open<T> (string name, params string[] unlocked) where T : MonoBehaviour {
		PlayerPrefs.DeleteAll ();
		foreach (var key in unlocked)
			PlayerPrefs.SetInt (key, 1);
		Application.LoadLevel (name);
		return (T)MonoBehaviour.Open (typeof (T));
	}

	public static bool[] Active (params GameObject[] objects) {
		return objects.Select (o => o.activeInHierarchy).ToArray ();
	}
}
