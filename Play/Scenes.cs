using System;
using System.Collections.Generic;
using UnityEngine;

namespace Play
{
	/// <summary>
	/// What each scene holds: the GameObjects, with the names that the code looks up, and the scripts on
	/// them. Unity's scene files are not part of the project; this table is all of the scene that is written.
	/// </summary>
	public static class Scenes
	{
		static readonly Dictionary<string, Action> table = new Dictionary<string, Action>
		{
			// The online menu: its controller (Network) on the main camera, and the achievements screen.
			["OnlineMenu"] = () =>
			{
				Lengths("HonorsManager.GUITEXT", 4);
				MainCamera(typeof(Network));
				var honors = Object("Honors", typeof(HonorsManager)).GetComponent<HonorsManager>();
				// The row prefab: the reward slots, the collect label and the completed label start hidden.
				var row = Prefab(honors.items).transform;
				Hide(row.GetChild(1).GetChild(1).GetChild(0), row.GetChild(1).GetChild(1).GetChild(1), row.GetChild(1).GetChild(1).GetChild(2), row.GetChild(1).GetChild(2), row.GetChild(1).GetChild(3));
			},
		};

		public static IEnumerable<string> Names { get { return table.Keys; } }

		/// <summary>Hands the table to the engine stand-in, so that SceneManager.LoadScene finds each scene.</summary>
		public static void Install() { Host.SceneBuilder = Build; }

		static void Build(string name)
		{
			if (!table.TryGetValue(name, out var build)) throw new ArgumentException("no such scene: " + name);
			build();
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
			var holder = GameObject.Find("Prefabs") ?? new GameObject("Prefabs");
			holder.SetActive(false);
			g.transform.SetParent(holder.transform, false);
			return g;
		}
		static void Hide(params Transform[] ts) { foreach (var t in ts) t.gameObject.SetActive(false); }
		static void Lengths(string field, int n) { Host.ArrayLengths[field] = n; }
	}
}
