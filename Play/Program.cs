using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Play
{
	/// <summary>
	/// The host example: Play.exe &lt;Scene&gt; [commands]. Commands come as arguments (separated by ";")
	/// or one a line on standard input: click &lt;object&gt; &lt;method&gt; [arg], wait &lt;seconds&gt;,
	/// answer yes|no, type &lt;input&gt; &lt;text&gt;, sleep &lt;seconds&gt;, touch x y [fingers],
	/// swipe x1 y1 x2 y2 [fingers], waitball y [&lt;x|&gt;x], result &lt;sets&gt; &lt;sets&gt;, drag &lt;card&gt; &lt;slot&gt;, load &lt;scene&gt;, show, quit.
	/// A name with spaces goes in quotes ("Main Camera").
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0) { Console.WriteLine("usage: Play.exe <Scene> [commands]; scenes: " + string.Join(", ", Scenes.Names)); return 2; }
			Start(args[0]);
			var commands = string.Join(" ", args.Skip(1)).Split(';').Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
			foreach (var c in commands) if (!Run(c)) return 0;
			if (commands.Count == 0 || Console.IsInputRedirected)
			{
				string line;
				while ((line = Console.ReadLine()) != null) if (!Run(line.Trim())) return 0;
			}
			return 0;
		}

		/// <summary>Loads the scene and runs its first frames (Awake, Start).</summary>
		public static void Start(string scene)
		{
			Scenes.Install();
			Host.Load(scene);
			Host.Run(0.1f);
		}

		/// <summary>Runs one command; false when the game has quit or the user said quit.</summary>
		public static bool Run(string command)
		{
			// Words, or a name with spaces in quotes ("Main Camera").
			var p = System.Text.RegularExpressions.Regex.Matches(command, "\"[^\"]*\"|\\S+").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value.Trim('"')).ToArray();
			if (p.Length == 0 || p[0].StartsWith("#")) return true;
			switch (p[0])
			{
				case "click":
					// An object's name may have spaces ("Main Camera"): the longest one that names an object.
					int n = Enumerable.Range(1, p.Length - 2).Last(k => k == 1 || GameObject.Find(string.Join(" ", p.Skip(1).Take(k))) != null);
					Click(string.Join(" ", p.Skip(1).Take(n)), p[n + 1], p.Length > n + 2 ? string.Join(" ", p.Skip(n + 2)) : null);
					Host.Run(0.1f);
					break;
				case "wait": Host.Run(float.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture)); break;
				case "sleep": Sleep(float.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture)); break;
				case "type": Type(p[1], string.Join(" ", p.Skip(2))); Host.Run(0.1f); break;
				case "answer": AndroidJavaObject.AnswerDialog(p[1] == "yes"); Host.Run(0.1f); break;
				case "touch": Touch(F(p[1]), F(p[2]), F(p[1]), F(p[2]), p.Length > 3 ? int.Parse(p[3]) : 1, 0); break;
				case "swipe": Touch(F(p[1]), F(p[2]), F(p[3]), F(p[4]), p.Length > 5 ? int.Parse(p[5]) : 1, 5); break;
				case "drag": Drag(p[1], p[2]); break;
				case "waitball": WaitBall(F(p[1]), p.Length > 2 ? p[2] : null); break;
				case "show": Show(); break;
				case "result": Result(int.Parse(p[1]), int.Parse(p[2])); break;
				case "load": UnityEngine.SceneManagement.SceneManager.LoadScene(p[1]); Host.Run(0.1f); break;
				case "quit": return false;
				default: Console.WriteLine("unknown command: " + command); break;
			}
			return !Host.QuitRequested;
		}

		/// <summary>A UI button's onClick: calls the public method on the object's script that has it.</summary>
		public static void Click(string obj, string method, string arg)
		{
			var g = GameObject.Find(obj) ?? throw new ArgumentException("no active object " + obj);
			var script = g.GetComponents<MonoBehaviour>().FirstOrDefault(m => Host.Method(m.GetType(), method) != null)
				?? throw new ArgumentException(obj + " has no method " + method);
			Host.Click(script, method, arg);
		}

		/// <summary>Runs frames in real time (for what a server on this machine sends meanwhile).</summary>
		public static void Sleep(float seconds)
		{
			for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end && !Host.QuitRequested; System.Threading.Thread.Sleep(20)) Host.Frame();
		}

		/// <summary>
		/// Stands in for the player's match (when it is not played): leaves the result that the match
		/// leaves (sets, points, each set's points; the loser's sets first) and goes to ReadAmar.
		/// </summary>
		public static void Result(int one, int two)
		{
			ControlScript.OneSet = one;
			ControlScript.TwoSet = two;
			var set = new string[10];
			for (int i = 0; i < 5; i++)
			{
				bool mine = one > two ? i >= two : i < one, played = i < one + two;
				string win = i == 4 ? "15" : "25", lose = i == 4 ? "10" : "20";
				set[i] = played ? (mine ? win : lose) : "";
				set[5 + i] = played ? (mine ? lose : win) : "";
			}
			ReadAmar.Homeset1 = set[0]; ReadAmar.Homeset2 = set[1]; ReadAmar.Homeset3 = set[2]; ReadAmar.Homeset4 = set[3]; ReadAmar.Homeset5 = set[4];
			ReadAmar.Awayset1 = set[5]; ReadAmar.Awayset2 = set[6]; ReadAmar.Awayset3 = set[7]; ReadAmar.Awayset4 = set[8]; ReadAmar.Awayset5 = set[9];
			ControlScript.OnePoint = set.Take(5).Where(s => s != "").SelectMany(s => Enumerable.Repeat("H", int.Parse(s))).ToList();
			ControlScript.TwoPoint = set.Skip(5).Where(s => s != "").SelectMany(s => Enumerable.Repeat("A", int.Parse(s))).ToList();
			// The match is over: the next one begins anew.
			CameraScript.ShowStartWindow = true;
			UnityEngine.SceneManagement.SceneManager.LoadScene("ReadAmar");
			Host.Run(0.1f);
		}

		/// <summary>
		/// The EventSystem's drag of a card onto a slot: begin-drag and drag on the card (the pointer
		/// over the slot), drop on the slot, end-drag on the card.
		/// </summary>
		public static void Drag(string card, string slot)
		{
			var from = GameObject.Find(card) ?? throw new ArgumentException("no active object " + card);
			var to = GameObject.Find(slot) ?? throw new ArgumentException("no active object " + slot);
			Input.mousePosition = to.transform.position;
			var e = new UnityEngine.EventSystems.PointerEventData { pointerDrag = from, position = to.transform.position };
			foreach (var h in from.GetComponents<UnityEngine.EventSystems.IBeginDragHandler>()) h.OnBeginDrag(e);
			Host.Frame();
			foreach (var h in from.GetComponents<UnityEngine.EventSystems.IDragHandler>()) h.OnDrag(e);
			Host.Frame();
			foreach (var h in to.GetComponents<UnityEngine.EventSystems.IDropHandler>()) h.OnDrop(e);
			foreach (var h in from.GetComponents<UnityEngine.EventSystems.IEndDragHandler>()) h.OnEndDrag(e);
			Host.Run(0.1f);
		}

		/// <summary>The player types into an input field.</summary>
		public static void Type(string obj, string text)
		{
			(GameObject.Find(obj) ?? throw new ArgumentException("no active object " + obj)).GetComponent<UnityEngine.UI.InputField>().text = text;
		}

		/// <summary>
		/// Runs frames until the ball falls to the height y (at most 10 seconds), on the side of x
		/// that `side` names ("&lt;18.4": left of it, "&gt;18.4": right of it): the moment for a timed swipe.
		/// </summary>
		public static void WaitBall(float y, string side)
		{
			var ball = GameObject.Find("Ball");
			for (float t = 0; t < 10 && !Host.QuitRequested; t += Host.Step)
			{
				var rb = ball == null ? null : ball.GetComponent<Rigidbody2D>();
				float x = ball == null ? 0 : ball.transform.position.x;
				bool onSide = side == null || (side[0] == '<' ? x < F(side.Substring(1)) : x > F(side.Substring(1)));
				if (rb != null && rb.velocity.y < 0 && ball.transform.position.y <= y && onSide) break;
				Host.Frame();
			}
		}

		static float F(string s) { return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

		/// <summary>
		/// The player's fingers on the screen (pixels): down at (x1, y1), then `moves` frames moving
		/// to (x2, y2), then up; a touch with no moves is a tap. Each finger is 40 pixels above the last.
		/// </summary>
		public static void Touch(float x1, float y1, float x2, float y2, int fingers, int moves)
		{
			Action<TouchPhase, float> frame = (phase, k) =>
			{
				var pos = new Vector2(x1 + (x2 - x1) * k, y1 + (y2 - y1) * k);
				Input.touches = Enumerable.Range(0, fingers).Select(i => new UnityEngine.Touch { fingerId = i, phase = phase, position = pos + new Vector2(0, 40 * i) }).ToArray();
				Input.mousePosition = pos;
				Host.Frame();
			};
			frame(TouchPhase.Began, 0);
			for (int i = 1; i <= moves; i++) frame(TouchPhase.Moved, (float)i / moves);
			frame(TouchPhase.Ended, 1);
			Input.touches = new UnityEngine.Touch[0];
			Host.Frame();
		}

		public static void Show()
		{
			Console.WriteLine("--- screen: " + Host.SceneName);
			foreach (var t in Host.Texts()) if (!string.IsNullOrEmpty(t.text)) Console.WriteLine(t.name + ": " + t.text);
			Console.WriteLine("--- prefs");
			foreach (var kv in PlayerPrefs.All()) Console.WriteLine(kv.Key + " = " + kv.Value);
		}
	}
}
