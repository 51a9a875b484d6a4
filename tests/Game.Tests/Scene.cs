using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Each test starts from a fresh engine and an empty data folder, then loads its scene as Play does.</summary>
	public abstract class Scene : IDisposable
	{
		protected readonly string Data = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

		protected Scene()
		{
			Host.Reset();
			Environment.SetEnvironmentVariable("GAME_DATA", Data);
			PlayerPrefs.Reload();
			UnityEngine.Random.InitState(1);
		}
		public void Dispose() { Host.Reset(); try { Directory.Delete(Data, true); } catch (IOException) { } }

		protected static void Start(string scene) { Play.Program.Start(scene); }
		protected static void Run(string command) { Play.Program.Run(command); }
		protected static GameObject Find(string name) { return GameObject.Find(name); }
		/// <summary>The names of the rows under a list's content object.</summary>
		protected static string[] Rows(Transform list) { return list.Cast<Transform>().Select(t => t.name).ToArray(); }
	}
}
