// Stand-in for Unity's services: Time, Debug, PlayerPrefs (a file under GAME_DATA), Application,
// Resources (blank placeholder assets), Screen, Camera, AudioSource and SceneManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime = Host.Step, fixedDeltaTime = Host.Step, timeScale = 1, realtimeSinceStartup;
		public static int frameCount;
		public static float unscaledDeltaTime { get { return Host.Step; } }
		public static float unscaledTime { get { return realtimeSinceStartup; } }
		public static float timeSinceLevelLoad { get { return time; } }
		public static float fixedTime { get { return time; } }
	}

	public static class Debug
	{
		/// <summary>Whether Debug.Log lines are printed (errors always are).</summary>
		public static bool Verbose = Environment.GetEnvironmentVariable("GAME_LOG") == "1";
		public static void Log(object m) { if (Verbose) Host.Print("[log] " + m); }
		public static void Log(object m, Object context) { Log(m); }
		/// <summary>
		/// Warnings go through Log here, so they print only when GAME_LOG is 1 and carry the [log]
		/// prefix, whereas Unity always logs them as warnings.
		/// </summary>
		public static void LogWarning(object m) { Log(m); }
		public static void LogError(object m) { Host.Print("[error] " + m); }
		public static void LogException(Exception e) { Host.Print("[exception] " + e); }
		public static void DrawLine(Vector3 a, Vector3 b, Color c = default(Color)) { }
		public static void DrawRay(Vector3 a, Vector3 b, Color c = default(Color)) { }
	}

	public static class Application
	{
		public static string persistentDataPath
		{
			get { var p = Path.GetFullPath(Environment.GetEnvironmentVariable("GAME_DATA") ?? "./data"); Directory.CreateDirectory(p); return p; }
		}
		/// <summary>
		/// Here this is the same folder as persistentDataPath, while in Unity the two are different
		/// places.
		/// </summary>
		public static string dataPath { get { return persistentDataPath; } }
		public static string version = "1.0";
		public static int targetFrameRate = 60;
		public static bool runInBackground, isEditor;
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static void Quit() { Host.Print("[quit]"); Host.QuitRequested = true; }
		/// <summary>
		/// Only prints the address, while Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string url) { Host.Print("[open url] " + url); }
		public static string loadedLevelName { get { return Host.SceneName; } }
		public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
	}
	public enum RuntimePlatform { Android, IPhonePlayer, WindowsEditor, WindowsPlayer, LinuxPlayer }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
	public enum SystemLanguage { English, Persian, Arabic, Unknown }

	/// <summary>Key/value settings kept in GAME_DATA/PlayerPrefs.txt, one "key\ttype\tvalue" a line.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static string file;
		static Dictionary<string, object> Values
		{
			get
			{
				var f = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
				if (values != null && f == file) return values;
				file = f; values = new Dictionary<string, object>();
				if (File.Exists(f))
					foreach (var line in File.ReadAllLines(f))
					{
						var p = line.Split(new[] { '\t' }, 3);
						if (p.Length < 3) continue;
						var v = Uri.UnescapeDataString(p[2]);
						values[Uri.UnescapeDataString(p[0])] = p[1] == "i" ? int.Parse(v) : p[1] == "f" ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : (object)v;
					}
				return values;
			}
		}
		/// <summary>
		/// Every set writes the whole file at once, while Unity keeps changes in memory until Save
		/// or quit.
		/// </summary>
		static void Set(string k, object v) { Values[k] = v; Save(); }
		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t"
				+ Uri.EscapeDataString(Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture))));
		}
		/// <summary>Forgets what was read, so the file is read again (another run, another GAME_DATA).</summary>
		public static void Reload() { values = null; }
		public static void SetInt(string k, int v) { Set(k, v); }
		public static void SetFloat(string k, float v) { Set(k, v); }
		public static void SetString(string k, string v) { Set(k, v); }
		public static int GetInt(string k, int d = 0) { return Values.TryGetValue(k, out var v) && v is int i ? i : d; }
		public static float GetFloat(string k, float d = 0) { return Values.TryGetValue(k, out var v) && v is float f ? f : d; }
		public static string GetString(string k, string d = "") { return Values.TryGetValue(k, out var v) && v is string s ? s : d; }
		public static bool HasKey(string k) { return Values.ContainsKey(k); }
		public static void DeleteKey(string k) { Values.Remove(k); Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static IEnumerable<KeyValuePair<string, object>> All() { return Values.OrderBy(kv => kv.Key); }
	}

	/// <summary>Assets under Resources: each load gives a blank placeholder named after its path.</summary>
	public static class Resources
	{
		public static Object Load(string path) { return Load(path, typeof(GameObject)); }
		/// <summary>
		/// Any path gives a blank object, even one with no asset behind it, while Unity returns
		/// null for a missing asset.
		/// </summary>
		public static Object Load(string path, Type t) { return Host.Blank(t == typeof(Object) ? typeof(Asset) : t, path); }
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		/// <summary>
		/// Always empty, whatever the folder holds, while Unity returns every matching asset under
		/// the path.
		/// </summary>
		public static T[] LoadAll<T>(string path) where T : Object { return new T[0]; }
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public static class Screen
	{
		public static int width = 1280, height = 720, sleepTimeout;
		public static float dpi = 160;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static bool fullScreen = true;
	}
	public enum ScreenOrientation { Portrait, LandscapeLeft, LandscapeRight, AutoRotation }
	public static class SleepTimeout { public const int NeverSleep = -1, SystemSetting = -2; }

	public class Camera : Behaviour
	{
		public float orthographicSize = 5, fieldOfView = 60, aspect = 16f / 9f;
		public bool orthographic = true;
		public Color backgroundColor;
		/// <summary>The camera of the object tagged MainCamera (or named "Main Camera").</summary>
		public static Camera main
		{
			get
			{
				var g = Host.AllObjects().FirstOrDefault(o => o.activeInHierarchy && (o.tag == "MainCamera" || o.name == "Main Camera"));
				return g?.GetComponent<Camera>();
			}
		}
		/// <summary>
		/// Maps as an unrotated orthographic camera whatever orthographic, fieldOfView or rotation
		/// say: with width 1280, size 5 and aspect 16/9, screen x 1280 lands about 8.89 right of
		/// the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p) { return transform.position + new Vector3((p.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect, (p.y / Screen.height - 0.5f) * 2 * orthographicSize, p.z); }
		/// <summary>
		/// The z passed in comes back unchanged, while Unity gives the distance from the camera.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 p) { var d = p - transform.position; return new Vector3((d.x / (2 * orthographicSize * aspect) + 0.5f) * Screen.width, (d.y / (2 * orthographicSize) + 0.5f) * Screen.height, p.z); }
		public Vector3 ViewportToWorldPoint(Vector3 p) { return ScreenToWorldPoint(new Vector3(p.x * Screen.width, p.y * Screen.height, p.z)); }
		public Vector3 WorldToViewportPoint(Vector3 p) { var s = WorldToScreenPoint(p); return new Vector3(s.x / Screen.width, s.y / Screen.height, p.z); }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public bool mute, loop, playOnAwake;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// No sound plays, and isPlaying stays true until Stop or Pause, while Unity clears it when
		/// the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Play(ulong delay) { Play(); }
		public void PlayOneShot(AudioClip c, float v = 1) { }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public static void PlayClipAtPoint(AudioClip c, Vector3 p) { }
	}
	public class AudioListener : Behaviour { public static float volume = 1; public static bool pause; }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
		public int buildIndex;
		public bool isLoaded { get { return true; } }
	}
	public enum LoadSceneMode { Single, Additive }
	public static class SceneManager
	{
		/// <summary>The scene names by build index, as the host's table gives them.</summary>
		public static string[] BuildScenes = new string[0];
		public static void LoadScene(string name) { Host.PendingScene = name; }
		/// <summary>
		/// Additive mode is ignored and the scene replaces the current one, while Unity adds it
		/// alongside.
		/// </summary>
		public static void LoadScene(string name, LoadSceneMode mode) { LoadScene(name); }
		public static void LoadScene(int index) { LoadScene(BuildScenes[index]); }
		public static AsyncOperation LoadSceneAsync(string name) { LoadScene(name); return new AsyncOperation(); }
		public static AsyncOperation LoadSceneAsync(int index) { LoadScene(index); return new AsyncOperation(); }
		public static Scene GetActiveScene() { return new Scene { name = Host.SceneName, buildIndex = Array.IndexOf(BuildScenes, Host.SceneName) }; }
	}
}
