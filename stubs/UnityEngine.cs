// A plain stand-in for the Unity engine: only the members that the menu and its host call.
using System;
using System.Collections.Generic;
namespace UnityEngine
{
	public class Object
	{
		static List<Object> all = new List<Object>();
		public string name;
		public Object() { all.Add(this); }
		/// <summary>
		/// Returns the latest built instance of the type, even one from an earlier run, whereas
		/// Unity searches only active loaded objects.
		/// </summary>
		public static Object FindObjectOfType(Type type) => all.FindLast(type.IsInstanceOfType);
	}

	public class Component : Object
	{
		public void SendMessage(string method) => GetType().GetMethod(method).Invoke(this, null);
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message) => Debug.Log(message);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory, unlike Unity, which saves them between sessions.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static KeyCode key;
		public static Vector3? tap;
		public static bool GetKeyDown(KeyCode code) => key == code;
	}

	public static class Screen
	{
		public static int width = 1080, height = 1920;
	}

	public static class Application
	{
		/// <summary>
		/// These only log, unlike Unity, which quits, loads the scene or opens the link.
		/// </summary>
		public static void Quit() => Debug.Log("Quit");
		public static void LoadLevel(string name) => Debug.Log("LoadLevel " + name);
		public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero;
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public struct Matrix4x4
	{
		public Vector3 scale;
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new Matrix4x4 { scale = scale };
	}

	public record struct Rect(float x, float y, float width, float height);

	public class GUIStyle
	{
	}

	public class GUISkin : Object
	{
		public GUIStyle GetStyle(string name) => new GUIStyle();
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float volume = 1f;
		public void Play() => PlayOneShot(clip);
		public void PlayOneShot(AudioClip clip) => Debug.Log($"Play {clip.name} at volume {volume}");
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static GUISkin skin;
		public static void Box(Rect position, string text) => Debug.Log("Box " + skin.name);
		public static bool Button(Rect position, string text)
		{
			if (Input.tap is not Vector3 tap)
			{
				return false;
			}
			float x = tap.x / matrix.scale.x - position.x, y = tap.y / matrix.scale.y - position.y;
			return x >= 0 && x < position.width && y >= 0 && y < position.height;
		}
		public static bool Button(Rect position, string text, GUIStyle style) => Button(position, text);
		public static bool Toggle(Rect position, bool value, string text) => Button(position, text) != value;
	}
}
