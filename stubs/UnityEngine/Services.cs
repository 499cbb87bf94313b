// Stand-in for Unity's UnityEngine: time, input, saved settings, the application and the log.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>Scaled seconds since the host started running frames.</summary>
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Input
	{
		/// <summary>Screen position of the pointer, in pixels; the host sets it.</summary>
		public static Vector3 mousePosition;
	}

	/// <summary>Saved settings, kept in memory for the whole run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		static T Get<T>(string key, T missing) => values.TryGetValue(key, out object v) && v is T t ? t : missing;

		public static int GetInt(string key) => Get(key, 0);
		public static float GetFloat(string key, float defaultValue = 0f) => Get(key, defaultValue);
		public static string GetString(string key) => Get(key, "");
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void DeleteKey(string key) => values.Remove(key);
		public static void DeleteAll() => values.Clear();
		public static void Save() { }
	}

	public class AsyncOperation { }

	public static class Application
	{
		/// <summary>The last address the game asked to open, and whether it asked to quit.</summary>
		public static string openedURL { get; private set; }
		public static bool quitRequested { get; private set; }

		/// <summary>Ends the current scene at the end of this frame and loads the named one.</summary>
		public static void LoadLevel(string name) => SceneManagement.Scene.current.requested = name;

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation();
		}

		public static void OpenURL(string url) => openedURL = url;

		public static void Quit() => quitRequested = true;
	}

	/// <summary>The log: there is no console window, so messages are dropped.</summary>
	public static class Debug
	{
		public static void Log(object message) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static Scene GetActiveScene() => Scene.current;
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		/// <summary>Names of the events sent, in order.</summary>
		public static readonly List<string> sent = new List<string>();

		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) => sent.Add(customEventName);
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public System.Action<ShowResult> resultCallback;
	}

	/// <summary>No ad network is reachable: every show fails.</summary>
	public static class Advertisement
	{
		public static void Show(string placementId, ShowOptions options) => options?.resultCallback?.Invoke(ShowResult.Failed);
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color;
	}

	public class Slider : Behaviour
	{
		float current;
		public float minValue = 0, maxValue = 1;
		public float value { get => current; set => current = System.Math.Clamp(value, minValue, maxValue); }
	}
}

namespace UnityEngine.EventSystems
{
	/// <summary>Placeholder: the scripts name this namespace and use nothing in it.</summary>
	internal static class Unused { }
}

namespace UnityEngine.Events
{
	/// <summary>Placeholder: the scripts name this namespace and use nothing in it.</summary>
	internal static class Unused { }
}
