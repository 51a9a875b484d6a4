// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject, AndroidJNI): a device that
// prints what it is asked. alert* dialogs are printed; alertBack2 waits for the host's yes/no, and
// "yes" sends its callback (UnitySendMessage: object, method, value) as the device does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		public readonly string className;
		/// <summary>What the device answers to a call by method name; a call with no answer gets the type's default.</summary>
		public static readonly Dictionary<string, Func<object[], object>> Answers = new Dictionary<string, Func<object[], object>>();
		/// <summary>The open yes/no dialog: object, method and value of its callback.</summary>
		public static (string obj, string method, string yes, string no)? PendingDialog;

		/// <summary>The device is online when the game's server (GAME_SERVER) answers.</summary>
		static AndroidJavaObject() { Answers["checkInternet"] = a => Http.Online() ? 1 : 0; }
		public AndroidJavaObject(string className, params object[] args) { this.className = className; }
		public void Call(string method, params object[] args) { Call<object>(method, args); }
		public T Call<T>(string method, params object[] args) { return Answer<T>(method, args); }
		public void CallStatic(string method, params object[] args) { Call<object>(method, args); }
		public T CallStatic<T>(string method, params object[] args) { return Answer<T>(method, args); }
		public T GetStatic<T>(string field) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(field) : default(T); }
		public T Get<T>(string field) { return GetStatic<T>(field); }
		public void Dispose() { }
		/// <summary>Java's UnityPlayer.UnitySendMessage: calls the method on the named object on the main thread (next frame).</summary>
		public static void UnitySendMessage(string obj, string method, string value)
		{
			Host.Post(() => { var g = GameObject.Find(obj); if (g != null) g.SendMessage(method, value); });
		}

		static T Answer<T>(string method, object[] args)
		{
			if (args.Length == 1 && args[0] is object[] inner) args = inner;
			var shown = string.Join(" | ", args.Select(a => Convert.ToString(a)));
			if (method.StartsWith("alert") || method == "waiteDialog") Host.Print("[dialog] " + shown);
			else Host.Print("[device] " + method + (shown.Length > 0 ? " " + shown : ""));
			if (method == "alertBack2" && args.Length >= 8)
				PendingDialog = (Convert.ToString(args[4]), Convert.ToString(args[5]), Convert.ToString(args[6]), Convert.ToString(args[7]));
			// The exit dialog's OK: the game's plugin sends "exit" to the object "Alert" (alertScript.getOfAlert).
			if (method == "alertExit") PendingDialog = ("Alert", "getOfAlert", "exit", null);
			if (Answers.TryGetValue(method, out var f)) return (T)f(args);
			return default(T);
		}
		/// <summary>The user answers the open dialog: "yes" sends its callback with the yes value.</summary>
		public static void AnswerDialog(bool yes)
		{
			var d = PendingDialog;
			PendingDialog = null;
			if (d == null || !yes) return;
			var g = GameObject.Find(d.Value.obj);
			if (g != null) g.SendMessage(d.Value.method, d.Value.yes);
		}
	}
	public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
	public static class AndroidJNI { public static int AttachCurrentThread() { return 0; } public static int DetachCurrentThread() { return 0; } }
}

namespace UnityEngine.Android
{
	public struct Permission
	{
		public const string ExternalStorageRead = "android.permission.READ_EXTERNAL_STORAGE", ExternalStorageWrite = "android.permission.WRITE_EXTERNAL_STORAGE";
		public static bool HasUserAuthorizedPermission(string p) { return false; }
		public static void RequestUserPermission(string p) { Host.Print("[device] permission " + p); }
	}
}
