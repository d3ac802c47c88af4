// A plain stand-in for the Unity engine: what src/ calls, and a frame loop for a host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Color {
		public float r, g, b, a;
		public static Color black = new() { a = 1 }, white = new() { r = 1, g = 1, b = 1, a = 1 }, red = new() { r = 1, a = 1 };
		public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
	}

	public class GameObject {
		public string tag = "Untagged";

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			Engine.components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in Engine.components.ToArray())
				if (component.gameObject == this) component.Call(methodName, value);
		}
	}

	public class Component {
		public GameObject gameObject;

		/// <summary>
		/// Empty in this stub; in Unity it keeps the object alive when a new level loads.
		/// </summary>
		public static void DontDestroyOnLoad(GameObject target) { }

		internal void Call(string methodName, object value = null) {
			// Only non-public methods are found, and a missing one is skipped silently. Unity's
			// SendMessage also calls public methods and by default logs an error when no receiver
			// exists.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value == null ? null : new[] { value });
		}
	}

	public class Collider : Component { }

	public class MonoBehaviour : Component {
		public void Invoke(string methodName, float time) { StartCoroutine(Delay(methodName, Time.time + time)); }

		IEnumerator Delay(string methodName, float due) {
			while (Time.time < due) yield return null;
			Call(methodName);
		}

		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext()) Engine.routines.Add(routine);
		}
	}

	public static class Time { public static float time, deltaTime; }

	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }

	public static class Application {
		public static bool quit;
		public static string loadedLevelName;
		public static void Quit() { quit = true; }
		/// <summary>
		/// This stub only records the name; Unity also destroys objects not kept by
		/// DontDestroyOnLoad.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}

	public static class GUI {
		public static Color color;
		public static Color? drawn;
		public static void DrawTexture(Rect position, Texture2D image) { drawn = color; }
	}

	public struct Rect { public Rect(float x, float y, float width, float height) { } }

	public class Texture2D { public static Texture2D whiteTexture = new(); }

	public static class Screen { public static int width, height; }

	public static class Engine {
		internal static List<Component> components = new();
		internal static List<IEnumerator> routines = new();
		static int started;

		public static void Step(float seconds) {
			Time.time += seconds;
			Time.deltaTime = seconds;
			for (; started < components.Count; started++) components[started].Call("Start");
			foreach (IEnumerator routine in routines.ToArray())
				if (!routine.MoveNext()) routines.Remove(routine);
			GUI.drawn = null;
			foreach (Component component in components) component.Call("OnGUI");
		}
	}
}
