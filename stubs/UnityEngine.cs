// A stand-in for the Unity engine, with only the members that src/ calls and that the example host sets.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static List<Object> live = new List<Object>();
		public string name;
		public Object() { live.Add(this); }
		public static Object FindObjectOfType(Type type) { return live.FindLast(type.IsInstanceOfType); }
	}

	public class MonoBehaviour : Object
	{
		public static void print(object message) { Debug.Log(message); }
		public void SendMessage(string methodName)
		{
			// Calls only this object's method and throws if no such method exists, whereas Unity
			// calls it on every script of the game object and logs an error instead.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class AudioClip : Object {}

	public class AudioSource : Object
	{
		public AudioClip clip;
		public float volume = 1;
		/// <summary>
		/// Plays nothing and only logs, whereas Unity plays the clip.
		/// </summary>
		public void Play() { Debug.Log($"Play {clip.name} at volume {volume}"); }
		public void PlayOneShot(AudioClip clip) { Debug.Log($"PlayOneShot {clip.name} at volume {volume}"); }
	}

	public struct Vector3 { public float x, y, z; public static Vector3 zero; }
	public struct Quaternion { public static Quaternion identity; }
	public struct Matrix4x4
	{
		public Vector3 scale;
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) { return new Matrix4x4 { scale = scale }; }
	}

	public record struct Rect(float x, float y, float width, float height);

	public class GUIStyle {}
	public class GUISkin : Object
	{
		public GUIStyle GetStyle(string styleName) { return new GUIStyle(); }
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix;
		public static void Box(Rect position, string text) { Debug.Log("Box " + skin.name); }
		public static bool Button(Rect position, string text, GUIStyle style = null) { return Clicked(position); }
		public static bool Toggle(Rect position, bool value, string text) { return Clicked(position) != value; }

		static bool Clicked(Rect position)
		{
			float x = Input.mousePosition.x / matrix.scale.x, y = Input.mousePosition.y / matrix.scale.y;
			return Input.mouseDown && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}

	public static class Screen { public static int width = 480, height = 800; }

	public enum KeyCode { None, Escape }
	public static class Input
	{
		public static KeyCode keyDown;
		public static bool mouseDown;
		public static Vector3 mousePosition; // in screen pixels from the top left; Unity's own counts from the bottom
		public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Debug.Log("LoadLevel " + name); }
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
		public static void Quit() { Debug.Log("Quit"); Environment.Exit(0); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		/// <summary>
		/// Values live in memory for this run only, unlike Unity, which saves them between runs.
		/// </summary>
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
