// A stand-in for the Unity engine: it keeps what the scripts ask of it, and draws nothing.
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { }
public record struct Rect(float x, float y, float width, float height);
public struct Color { public static Color white; }
public enum KeyCode { Escape }
public class Transform { public Vector3 position; }
public record AudioClip(string name);
public class GUIStyle { public int fontSize; }
public class GUISkin { public GUIStyle box = new(), label = new(), button = new(); }

public class GameObject {
	readonly List<MonoBehaviour> components = new();
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		component.Call("Awake");
		return component;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Components that lack the method are skipped silently, unlike Unity, which by default logs an
	/// error when no component receives the message.
	/// </summary>
	public void SendMessage(string methodName) => components.ForEach(component => component.Call(methodName));
}

public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform = new();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	internal void Call(string methodName) =>
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class AudioSource : MonoBehaviour {
	public bool mute;
	public static string played;
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => played += $"[{clip.name}]";
}

public static class GUI {
	public static GUISkin skin;
	public static Color backgroundColor;
	public static string clicked, drawn;
	public static void Box(Rect position, string text) => drawn += $"[{text} {skin.box.fontSize}]";
	public static void Label(Rect position, string text) => drawn += $"[{text} {skin.label.fontSize}]";
	public static bool Button(Rect position, string text) {
		drawn += $"[{text} {skin.button.fontSize}]";
		// Returns true when the text matches GUI.clicked, not on a mouse click as in Unity.
		return text == clicked;
	}
}

public static class Screen { public static int width, height; }
public static class Input { public static KeyCode? keyDown; public static bool GetKeyDown(KeyCode key) => key == keyDown; }

public static class Application {
	public static string loadedLevelName;
	public static bool quitCalled;
	public static void Quit() => quitCalled = true;
	public static void LoadLevel(string name) => loadedLevelName = name;
}
public static class Debug { public static void LogError(object message) => Console.Error.WriteLine(message); }
