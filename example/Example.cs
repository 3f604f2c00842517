// Does Unity's part for the scripts in src/: builds them as the scene would, calls Start and
// Update, and presses a button, input field or dropdown for each line of standard input.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Example {

	// A HouseUpdate with a label for each of its Text fields and each event slot.
	public static HouseUpdate newHouse () {

		HouseUpdate house = new HouseUpdate ();
		foreach (FieldInfo field in typeof (HouseUpdate).GetFields ()) {
			if (field.FieldType == typeof (Text)) {
				field.SetValue (house, new Text ());
			}
		}
		for (int i = 0; i < house.t_events.Length; i++) {
			house.t_events [i] = new Text ();
		}
		return house;
	}

	// Calls Start or Update on each script, as Unity finds them.
	public static void message (string name, params MonoBehaviour[] scripts) {

		foreach (MonoBehaviour script in scripts) {
			script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (script, null);
		}
	}

	static void press (string line, MonoBehaviour[] scripts) {

		string[] words = line.Split (' ', 2);
		string typed = words.Length > 1 ? words [1] : string.Empty;
		foreach (MonoBehaviour script in scripts) {
			MethodInfo method = script.GetType ().GetMethod (words [0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
			if (method == null) {
				continue;
			}
			ParameterInfo[] parameters = method.GetParameters ();
			if (parameters.Length == 0) {
				method.Invoke (script, null);
			} else if (parameters [0].ParameterType == typeof (InputField)) {
				method.Invoke (script, new object[] { new InputField { text = typed } });
			} else if (parameters [0].ParameterType == typeof (Dropdown)) {
				method.Invoke (script, new object[] { new Dropdown { value = int.Parse (typed) } });
			} else {
				break;
			}
			return;
		}
		Console.WriteLine ("No button calls " + words [0]);
	}

	static void printSheet (HouseUpdate house) {

		foreach (FieldInfo field in typeof (HouseUpdate).GetFields ()) {
			if (field.FieldType == typeof (Text)) {
				Console.WriteLine (field.Name + ": " + ((Text)field.GetValue (house)).text);
			}
		}
		for (int i = 0; i < house.t_events.Length; i++) {
			if (house.t_events [i].enabled) {
				Console.WriteLine ("t_events[" + i + "]: " + house.t_events [i].text);
			}
		}
		Console.WriteLine ();
	}

	public static void Main () {

		HouseUpdate house = newHouse ();
		UnityAdsExample ads = new UnityAdsExample { allowStartingAds = true };
		MonoBehaviour[] scripts = { house, ads };

		message ("Start", scripts);
		message ("Update", scripts);
		printSheet (house);

		string line;
		while ((line = Console.ReadLine ()) != null) {
			Console.WriteLine ("> " + line);
			press (line, scripts);
			message ("Update", scripts);
			printSheet (house);
		}
	}

}
