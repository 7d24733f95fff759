// The start: does Unity's part for the scripts in src/, driven by commands read one a line from
// standard input (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

var scene = new Dictionary<string, GameObject>();

string line;
while ((line = Console.ReadLine()) != null) {
	try {
		switch (line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
			case ["open", var script]: Open(script); break;
			case ["tap", var x, var y]: Frames(1, null, (float.Parse(x), float.Parse(y))); break;
			case ["esc"]: Frames(1, KeyCode.Escape, null); break;
			case ["frames", var count]: Frames(int.Parse(count), null, null); break;
			case [var call] when call.Split('.') is [var script, var method]:
				var target = scene.GetValueOrDefault(script) ?? Open(script);
				if (!target.SendMessage(method)) Console.WriteLine("error: " + script + " has no method " + method);
				EndSceneOnLoad();
				break;
			default: Console.WriteLine("error: can't read '" + line + "'"); break;
		}
	} catch (Exception e) {
		Console.WriteLine("error: " + e.GetBaseException().Message);
	}
}

// A new object with the script, and what its scene gives it, put into the scene; its Start runs.
GameObject Open(string script) {
	var type = typeof(Game_Pad_2).Assembly.GetType(script);
	if (type?.IsSubclassOf(typeof(MonoBehaviour)) != true) throw new ArgumentException("no script " + script);
	var created = new GameObject();
	if (type == typeof(Game_Pad_2)) {
		created.AddComponent<AudioSource>();
		for (int i = 0; i < 3; i++) new GameObject().transform.SetParent(created.transform);
	}
	created.AddComponent(type);
	scene[script] = created;
	created.SendMessage("Start");
	EndSceneOnLoad();
	return created;
}

// As in Unity, each frame calls OnGUI on every open script once an event: layout, the touch if there
// is one, then repaint. The labels of the last event are printed.
void Frames(int count, KeyCode? key, (float, float)? touch) {
	Input.keyDown = key;
	Input.touch = touch;
	var events = touch == null ? new[] { EventType.Layout, EventType.Repaint } : new[] { EventType.Layout, EventType.MouseUp, EventType.Repaint };
	for (int i = 0; i < count; i++) {
		foreach (var type in events.TakeWhile(_ => scene.Count > 0)) {
			Event.current = new Event { type = type };
			GUI.labels.Clear();
			foreach (var opened in scene.Values.ToList()) opened.SendMessage("OnGUI");
			EndSceneOnLoad();
		}
	}
	Input.keyDown = null;
	Input.touch = null;
	foreach (var label in GUI.labels) Console.WriteLine("label: " + label);
	GUI.labels.Clear();
}

// A level load ends the current scene: its objects are destroyed and dropped.
void EndSceneOnLoad() {
	if (Application.levelToLoad == null) return;
	foreach (var dropped in scene.Values) dropped.SendMessage("OnDestroy");
	scene.Clear();
	Application.levelToLoad = null;
}
