// Stand-in for the Unity engine, which can't be had here: only the members that src/ and the
// start (example/) call. What the scripts ask of it is printed as one console line; the start
// sets the input of each frame through the internal members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {}

	public class GameObject {
		readonly List<Component> components = new List<Component>();
		public Transform transform { get; }

		public GameObject() { transform = AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		/// <summary>Calls the named method, private ones too, on every component that has it; false when none has.</summary>
		public bool SendMessage(string methodName) {
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			var receivers = components.Select(c => (c, m: c.GetType().GetMethod(methodName, flags, Type.EmptyTypes))).Where(r => r.m != null).ToList();
			foreach (var (component, method) in receivers) method.Invoke(component, null);
			return receivers.Count > 0;
		}
	}

	public class Transform : Component {
		readonly List<Transform> children = new List<Transform>();
		public Vector3 position { get; set; }
		public Transform GetChild(int index) => children[index];
		public void SetParent(Transform parent) { parent.children.Add(this); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Color {
		public float r, g, b, a;
		public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public class Texture {}
	public class Font {}

	public class AudioSource : Component {
		public void Play() { Console.WriteLine("sound played"); }
	}

	public enum KeyCode { Escape = 27 }

	public static class Input {
		/// <summary>Set by the start for one frame: the key pressed and the point touched.</summary>
		internal static KeyCode? keyDown;
		internal static (float x, float y)? touch;
		public static bool GetKeyDown(KeyCode key) => keyDown == key;
	}

	public static class Screen {
		public static int width => 1080;
		public static int height => 1920;
	}

	public enum EventType { Layout, MouseUp, Repaint }

	public class Event {
		/// <summary>The event that OnGUI is called for; the start sets it.</summary>
		public static Event current { get; internal set; }
		public EventType type { get; internal set; }
	}

	public static class Mathf {
		public static int CeilToInt(float f) => (int)Math.Ceiling(f);
	}

	public static class Time {
		/// <summary>The start runs 60 frames a second.</summary>
		public static float deltaTime => 1f / 60;
	}

	public class GUIStyleState { public Color textColor; }

	public class GUIStyle {
		public Font font;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin { public Font font; }

	public static class GUI {
		public static GUISkin skin { get; } = new GUISkin();
		/// <summary>The texts drawn since the start last read them.</summary>
		internal static readonly List<string> labels = new List<string>();

		public static void Label(Rect position, string text, GUIStyle style) { labels.Add(text); }

		/// <summary>True in the touch's event when the touch is inside the button.</summary>
		public static bool Button(Rect position, Texture image) =>
			Event.current.type == EventType.MouseUp && Input.touch is var (x, y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine("log: " + message); }
	}

	public static class Application {
		/// <summary>The level asked for in this frame; the start ends the scene and clears it.</summary>
		internal static int? levelToLoad;

		public static void LoadLevel(int index) {
			levelToLoad = index;
			Console.WriteLine("level " + index + " loaded");
		}

		public static void OpenURL(string url) { Console.WriteLine("URL opened: " + url); }
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value) {
			if (Changed(values, key, value)) Console.WriteLine("PlayerPrefs " + key + " = " + value);
		}

		/// <summary>Stores the value and tells whether it differs from the one kept, so repeats print once.</summary>
		internal static bool Changed<T>(Dictionary<string, T> kept, string key, T value) {
			if (kept.TryGetValue(key, out var old) && Equals(old, value)) return false;
			kept[key] = value;
			return true;
		}
	}

	public static class Social {
		public static ISocialPlatform Active { get; set; }
		public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }
		public static void ShowLeaderboardUI() { Active.ShowLeaderboardUI(); }
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { Active.ReportProgress(achievementID, progress, callback); }
		public static void ReportScore(long score, string board, Action<bool> callback) { Active.ReportScore(score, board, callback); }
	}
}

namespace UnityEngine.SocialPlatforms {
	public interface ISocialPlatform {
		void ShowAchievementsUI();
		void ShowLeaderboardUI();
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void ReportScore(long score, string board, Action<bool> callback);
	}
}
