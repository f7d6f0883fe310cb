// The start: does the engine's part for the menu scene; README.md names its arguments.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main(string[] args) {
		menuscript menu = new menuscript();
		// Every public GameObject field gets an object named after the field, so SetActive prints
		// names such as menu or levelselection.
		foreach (FieldInfo field in typeof(menuscript).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				field.SetValue(menu, new GameObject(field.Name));
			}
		}
		// Five level objects, each carrying a Button, so the count printed after Start reads each
		// Button's interactable flag.
		for (int i = 0; i < 5; i++) {
			menu.LevelsToUnlock.Add(new GameObject("level" + i, new Button()));
		}
		// Arguments with '=' set PlayerPrefs before Start runs, so "levels=2" stores 2 under the
		// key levels.
		foreach (string arg in args.Where(arg => arg.Contains('='))) {
			string[] pair = arg.Split('=');
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
		CallPrivate(menu, "Start");
		Console.WriteLine("levels open: " + menu.LevelsToUnlock.Count(level => level.GetComponent<Button>().interactable));
		// Every other argument names a public method, with an optional int after ':', so
		// "levelselc:3" calls levelselc(3); Update then runs once after each call.
		foreach (string arg in args.Where(arg => !arg.Contains('='))) {
			string[] call = arg.Split(':');
			typeof(menuscript).GetMethod(call[0]).Invoke(menu, call.Length > 1 ? new object[] { int.Parse(call[1]) } : null);
			CallPrivate(menu, "Update");
		}
	}

	static void CallPrivate(menuscript menu, string name) {
		typeof(menuscript).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
	}
}
