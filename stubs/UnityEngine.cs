// Stand-in for the Unity engine, which is not on these machines and is not rebuilt: only the calls
// that the scripts in src/ make, and the engine's part that runs a script (opening its scene and
// running its frames), which the example and the tests share.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Advertisements {}

namespace UnityEngine {
	public class GameObject {
		bool active = true;

		public GameObject (string name) {
			this.name = name;
		}

		public string name { get; }

		// No parents here, so the object's own state is its state in the hierarchy.
		public bool activeInHierarchy {
			get { return active; }
		}

		public void SetActive (bool value) {
			active = value;
		}
	}

	public class MonoBehaviour {
		readonly List<(float due, string methodName)> invokes = new List<(float, string)> ();
		float time;

		// Opens a scene for the script: each public GameObject field gets a new GameObject named
		// after it, as the scene would hand it in, then Start runs once.
		public static MonoBehaviour Open (Type script) {
			var behaviour = (MonoBehaviour)Activator.CreateInstance (script);
			foreach (var field in script.GetFields (BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == typeof (GameObject))
					field.SetValue (behaviour, new GameObject (field.Name));
			behaviour.Call ("Start");
			return behaviour;
		}

		// Runs one frame of the given length: Update, then each Invoke whose time has come.
		public void RunFrame (float seconds) {
			time += seconds;
			Call ("Update");
			var due = invokes.FindAll (invoke => invoke.due <= time);
			invokes.RemoveAll (invoke => invoke.due <= time);
			foreach (var invoke in due)
				Call (invoke.methodName);
		}

		public void Invoke (string methodName, float time) {
			invokes.Add ((this.time + time, methodName));
		}

		void Call (string methodName) {
			var method = GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null)
				method.Invoke (this, null);
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> saved = new Dictionary<string, int> ();

		// A key that was never set reads 0.
		public static int GetInt (string key) {
			return saved.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			saved[key] = value;
		}

		public static void DeleteAll () {
			saved.Clear ();
		}
	}

	public static class Application {
		// The scene last asked for; the engine switches to it at the end of the frame.
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}
}
