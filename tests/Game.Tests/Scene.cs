using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Each test starts from a fresh engine and an empty data folder, then loads its scene as Play does.</summary>
	public abstract class Scene : IDisposable
	{
		protected readonly string Data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// The static state of the game and its stand-ins as a new run of the program has it, taken before any test ran: each
		/// field's first value and, for a collection or array, a copy of what it held.
		/// </summary>
		static readonly (FieldInfo field, object value, object items)[] fresh = typeof(GlobalGameData).Assembly.GetTypes()
			.Concat(typeof(Host).Assembly.GetTypes()).Where(t => !t.IsGenericTypeDefinition)
			.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			.Where(f => !f.IsLiteral).Select(f => { var v = f.GetValue(null); return (f, v, Items(v)); }).ToArray();

		static object Items(object v)
		{
			if (v is Array a) return a.Clone();
			if (v is IDictionary d) return d.Keys.Cast<object>().Select(k => new DictionaryEntry(k, d[k])).ToList();
			if (v is IList l) return l.Cast<object>().ToList();
			return null;
		}

		/// <summary>Puts each static back: the same object it first held (others may hold it too), with its first contents.</summary>
		static void Restore()
		{
			foreach (var (field, value, items) in fresh)
			{
				if (value is Array a) Array.Copy((Array)items, a, a.Length);
				else if (value is IDictionary d) { d.Clear(); foreach (DictionaryEntry e in (IList)items) d[e.Key] = e.Value; }
				else if (value is IList l && !l.IsFixedSize) { l.Clear(); foreach (var x in (IList)items) l.Add(x); }
				if (!field.IsInitOnly) field.SetValue(null, value);
			}
		}

		protected Scene()
		{
			// Each test starts as a new run of the game: the statics that earlier tests changed are put back.
			Restore();
			Host.Reset();
			Environment.SetEnvironmentVariable("GAME_DATA", Data);
			PlayerPrefs.Reload();
			UnityEngine.Random.InitState(1);
		}
		public void Dispose() { Host.Reset(); try { Directory.Delete(Data, true); } catch (IOException) { } }

		protected static void Start(string scene) { Play.Program.Start(scene); }
		/// <summary>A loopback port that no one listens on now.</summary>
		protected static int FreePort()
		{
			var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0); l.Start(); int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop();
			return port;
		}
		protected static void Run(string command) { Play.Program.Run(command); }
		protected static GameObject Find(string name) { return GameObject.Find(name); }
		/// <summary>The names of the rows under a list's content object.</summary>
		protected static string[] Rows(Transform list) { return list.Cast<Transform>().Select(t => t.name).ToArray(); }
	}
}
