using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Play
{
	/// <summary>Marks a method of Scenes that builds the scene of that name.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class SceneAttribute : Attribute { public readonly string Name; public SceneAttribute(string name) { Name = name; } }

	/// <summary>
	/// What each scene holds: the GameObjects, with the names that the code looks up, and the scripts on
	/// them. Unity's scene files are not part of the project; this table is all of the scene that is written.
	/// Each scene is a [Scene] method of this class (one file per part of the game).
	/// </summary>
	public static partial class Scenes
	{
		static readonly Dictionary<string, MethodInfo> table = typeof(Scenes).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
			.Where(m => m.IsDefined(typeof(SceneAttribute))).ToDictionary(m => m.GetCustomAttribute<SceneAttribute>().Name);

		public static IEnumerable<string> Names { get { return table.Keys; } }

		/// <summary>Hands the table to the engine stand-in, so that SceneManager.LoadScene finds each scene.</summary>
		public static void Install() { Host.SceneBuilder = Build; AndroidPlugin.Device.Install(); }

		static void Build(string name)
		{
			if (!table.TryGetValue(name, out var build)) throw new ArgumentException("no such scene: " + name);
			build.Invoke(null, null);
		}

		static GameObject Object(string name, params Type[] scripts)
		{
			var g = new GameObject(name);
			foreach (var s in scripts) g.AddComponent(s);
			return g;
		}
		static GameObject MainCamera(params Type[] scripts)
		{
			var g = Object("Main Camera", typeof(Camera), typeof(AudioSource));
			g.tag = "MainCamera";
			foreach (var s in scripts) g.AddComponent(s);
			return g;
		}
		/// <summary>A prefab is kept out of the scene: under an inactive holder, so nothing finds or shows it.</summary>
		static GameObject Prefab(GameObject g)
		{
			var holder = new GameObject("Prefabs");
			holder.SetActive(false);
			g.transform.SetParent(holder.transform, false);
			return g;
		}
		static void Hide(params Transform[] ts) { foreach (var t in ts) t.gameObject.SetActive(false); }
		/// <summary>The length of an engine-object array or list field ("Type.field") that the scene wires.</summary>
		static void Lengths(string field, int n) { Host.ArrayLengths[field] = n; }
	}
}
