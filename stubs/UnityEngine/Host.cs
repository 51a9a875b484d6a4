// Stand-in for Unity's player loop (stand-in only, no such class in Unity): the scene's objects, the
// lifecycle calls (Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate), coroutines and Invoke on a
// simulated clock, deferred Destroy, and the scene change that SceneManager.LoadScene asks for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float Step = 0.02f;
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> toStart = new List<MonoBehaviour>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<(MonoBehaviour b, string m, float at, float repeat)> invokes = new List<(MonoBehaviour, string, float, float)>();
		static readonly List<(Object o, float at)> doomed = new List<(Object, float)>();
		static int loading;

		/// <summary>The scene that LoadScene asked for, taken by the host at the end of the frame.</summary>
		public static string PendingScene;
		public static bool QuitRequested;
		/// <summary>Builds a scene by name (the host example's table).</summary>
		public static Action<string> SceneBuilder;
		/// <summary>Lengths of engine-object arrays and lists that the scene wires ("Type.field" → length).</summary>
		public static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
		public static string SceneName = "";
		public static event Action<string> Output = s => Console.WriteLine(s);
		public static void Print(string s) { Output(s); }
		static readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
		/// <summary>Runs an action on the main thread at the start of the next frame (what a device or plugin thread hands to the game).</summary>
		public static void Post(Action a) { posted.Enqueue(a); }

		class Routine { public MonoBehaviour owner; public Stack<IEnumerator> stack = new Stack<IEnumerator>(); public IEnumerator first; public Coroutine handle; public object wait; public float until; public bool done; }

		internal static void Register(GameObject g) { objects.Add(g); }
		public static IEnumerable<GameObject> AllObjects() { return objects.Where(g => !g.destroyed).ToList(); }

		/// <summary>Unity's scene load: the objects are made and wired first, then Awake/OnEnable run for all.</summary>
		public static void BeginLoad() { loading++; }
		public static void EndLoad()
		{
			if (--loading > 0) return;
			foreach (var g in AllObjects()) if (g.activeInHierarchy) foreach (var m in g.components.OfType<MonoBehaviour>().ToList()) Wake(m);
		}

		internal static void Added(Component c)
		{
			FillInspector(c);
			if (loading == 0 && c is MonoBehaviour m && c.gameObject.activeInHierarchy) Wake(m);
		}
		static void Wake(MonoBehaviour m)
		{
			if (!m.awoken) { m.awoken = true; Call(m, "Awake"); }
			if (m.enabled) { Call(m, "OnEnable"); if (!m.started && !toStart.Contains(m)) toStart.Add(m); }
		}
		internal static void ActiveChanged(GameObject g, bool nowActive)
		{
			foreach (var t in g.transform.Walk().ToList())
				foreach (var m in t.gameObject.components.OfType<MonoBehaviour>().ToList())
				{
					if (nowActive && t.gameObject.activeInHierarchy) Wake(m);
					else if (!nowActive && m.awoken && m.enabled) { StopCoroutine(m, (object)null); Call(m, "OnDisable"); }
				}
		}
		internal static void EnabledChanged(MonoBehaviour m, bool on)
		{
			if (m.gameObject == null || !m.gameObject.activeInHierarchy || loading > 0) return;
			if (on) Wake(m); else if (m.awoken) Call(m, "OnDisable");
		}

		/// <summary>Fills the engine-object fields that are still null, as a loaded scene has them wired.</summary>
		static void FillInspector(Component c)
		{
			for (var type = c.GetType(); type != null && type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType)
				foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.IsDefined(typeof(NonSerializedAttribute))) continue;
					var ft = f.FieldType;
					var now = f.GetValue(c);
					ArrayLengths.TryGetValue(type.Name + "." + f.Name, out int n);
					if (ft.IsArray && typeof(Object).IsAssignableFrom(ft.GetElementType()))
					{
						var a = (Array)now ?? Array.CreateInstance(ft.GetElementType(), n);
						for (int i = 0; i < a.Length; i++) if (a.GetValue(i) == null) a.SetValue(Blank(ft.GetElementType(), f.Name + i, c), i);
						f.SetValue(c, a);
					}
					if (now != null) continue;
					if (typeof(Object).IsAssignableFrom(ft)) f.SetValue(c, Blank(ft, f.Name, c));
					else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && typeof(Object).IsAssignableFrom(ft.GetGenericArguments()[0]))
					{
						var l = (IList)Activator.CreateInstance(ft);
						for (int i = 0; i < n; i++) l.Add(Blank(ft.GetGenericArguments()[0], f.Name + i, c));
						f.SetValue(c, l);
					}
				}
		}
		/// <summary>A blank engine object named after the field: a GameObject, a component on its own GameObject, or an asset.</summary>
		public static Object Blank(Type t, string name, Component owner = null)
		{
			if (t == typeof(GameObject) || t == typeof(Object)) return Child(name, owner);
			if (typeof(Component).IsAssignableFrom(t))
			{
				if (t.IsAbstract) return null;
				var g = Child(name, owner);
				return g.GetComponent(t);
			}
			if (t.IsAbstract) return null;
			var a = (Object)Activator.CreateInstance(t, true);
			a.name = name;
			return a;
		}
		static GameObject Child(string name, Component owner)
		{
			return new GameObject(name);
		}

		public static GameObject Find(string name)
		{
			if (name.Contains("/"))
			{
				var parts = name.TrimStart('/').Split(new[] { '/' }, 2);
				foreach (var r in AllObjects().Where(g => g.transform.parent == null && g.name == parts[0]))
				{ var t = r.transform.Find(parts[1]); if (t != null && t.gameObject.activeInHierarchy) return t.gameObject; }
				return null;
			}
			return AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		internal static Object Clone(Object o, Transform parent)
		{
			if (o is GameObject g) return CloneObject(g, parent, true);
			if (o is Component c) return ((GameObject)CloneObject(c.gameObject, parent, true)).GetComponent(c.GetType());
			var a = (Object)Activator.CreateInstance(o.GetType(), true);
			a.name = o.name + "(Clone)";
			return a;
		}
		static GameObject CloneObject(GameObject g, Transform parent, bool top)
		{
			loading++;
			var n = new GameObject(top ? g.name + "(Clone)" : g.name) { tag = g.tag, layer = g.layer };
			n.activeSelf_ = g.activeSelf_;
			var t = (RectTransform)n.transform; var s = (RectTransform)g.transform;
			t.localPosition = s.localPosition; t.localRotation = s.localRotation; t.localScale = s.localScale;
			t.sizeDelta = s.sizeDelta; t.anchorMin = s.anchorMin; t.anchorMax = s.anchorMax; t.pivot = s.pivot;
			if (parent != null) t.SetParent(parent, false);
			foreach (var c in g.components.Where(c => !(c is Transform)))
			{
				var copy = c.CloneShallow();
				copy.Attach(n);
				if (copy is MonoBehaviour m) { m.awoken = false; m.started = false; }
				n.components.Add(copy);
			}
			foreach (var child in g.transform.children.ToList()) CloneObject(child.gameObject, t, false);
			loading--;
			if (top && loading == 0 && n.activeInHierarchy) foreach (var x in n.transform.Walk()) foreach (var m in x.gameObject.components.OfType<MonoBehaviour>().ToList()) Wake(m);
			return n;
		}

		internal static void Destroy(Object o, float t) { if (o != null) doomed.Add((o, Time.time + t)); }
		internal static void DestroyNow(Object o)
		{
			if (o == null) return;
			if (o is Component c)
			{
				// A destroyed script that was enabled gets OnDestroy but no OnDisable in this
				// stub. Unity calls OnDisable before OnDestroy.
				if (c is MonoBehaviour m) { StopCoroutine(m, (object)null); CancelInvoke(m, null); if (m.awoken) Call(m, "OnDestroy"); }
				c.gameObject?.components.Remove(c);
				c.destroyed = true;
				return;
			}
			if (o is GameObject g)
			{
				foreach (var x in g.transform.children.ToList()) DestroyNow(x.gameObject);
				foreach (var x in g.components.ToList()) if (!(x is Transform)) DestroyNow(x);
				g.transform.parent?.children.Remove(g.transform);
				g.transform.destroyed = true;
				objects.Remove(g);
			}
			o.destroyed = true;
		}

		/// <summary>SendMessage: calls the named method on every script of the object.</summary>
		internal static void Send(GameObject g, string method, object value)
		{
			foreach (var b in g.components.OfType<MonoBehaviour>().ToList())
			{
				var m = Method(b.GetType(), method);
				if (m == null) continue;
				var r = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
				if (r is IEnumerator e) StartCoroutine(b, e);
			}
		}
		public static MethodInfo Method(Type t, string name)
		{
			for (; t != null; t = t.BaseType)
			{
				var m = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
				if (m != null) return m;
			}
			return null;
		}
		internal static void Call(MonoBehaviour b, string name, params object[] args)
		{
			var m = Method(b.GetType(), name);
			if (m == null || m.DeclaringType.Assembly == typeof(Host).Assembly) return;
			object r;
			try { r = m.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return; }
			if (r is IEnumerator e2) StartCoroutine(b, e2);
		}
		/// <summary>Calls a script's method the way Unity calls a UI button's onClick target.</summary>
		public static object Click(MonoBehaviour b, string method, string arg)
		{
			var m = Method(b.GetType(), method) ?? throw new MissingMethodException(b.GetType().Name, method);
			var ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new[] { arg == null ? null : Convert.ChangeType(arg, ps[0].ParameterType, System.Globalization.CultureInfo.InvariantCulture) };
			var r = m.Invoke(b, args);
			if (r is IEnumerator e) StartCoroutine(b, e);
			return r;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator e)
		{
			var r = new Routine { owner = b, first = e, handle = new Coroutine() };
			r.stack.Push(e);
			routines.Add(r);
			Advance(r);
			return r.handle;
		}
		internal static void StopCoroutine(MonoBehaviour b, object which)
		{
			foreach (var r in routines.Where(r => r.owner == b && (which == null || which == r.handle || which == r.first || (which is string s && r.first.GetType().Name.Contains("<" + s + ">")))).ToList())
			{ r.done = true; r.handle.done = true; routines.Remove(r); }
		}
		static bool Ready(Routine r)
		{
			switch (r.wait)
			{
				case null: return true;
				case WaitForSeconds w: return Time.time >= r.until - 1e-5f;
				// WaitForSecondsRealtime is timed against the scaled Time.time here, unlike Unity,
				// which uses unscaled real time. At timeScale 0.5, Time.time grows by 0.01 a
				// frame, so a 1-second wait takes 100 frames, or 2 seconds of Step.
				case WaitForSecondsRealtime w: return Time.time >= r.until - 1e-5f;
				case Coroutine c: return c.done;
				case CustomYieldInstruction y: return !y.keepWaiting;
				case AsyncOperation op: return op.isDone;
				// WaitForFixedUpdate lands in this default case, so it resumes in the same pass as
				// a yield of null. Unity resumes it after the next physics step.
				default: return true;
			}
		}
		static void Advance(Routine r)
		{
			while (!r.done)
			{
				var e = r.stack.Peek();
				bool more;
				try { more = e.MoveNext(); }
				catch (Exception ex) { Debug.LogException(ex); more = false; r.stack.Clear(); }
				if (!more)
				{
					if (r.stack.Count > 0) r.stack.Pop();
					if (r.stack.Count == 0) { r.done = true; r.handle.done = true; routines.Remove(r); return; }
					continue;
				}
				var y = e.Current;
				if (y is IEnumerator inner && !(y is CustomYieldInstruction)) { r.stack.Push(inner); continue; }
				r.wait = y;
				if (y is WaitForSeconds w) r.until = Time.time + w.seconds;
				if (y is WaitForSecondsRealtime wr) r.until = Time.time + wr.seconds;
				return;
			}
		}

		internal static void Invoke(MonoBehaviour b, string m, float t, float repeat) { invokes.Add((b, m, Time.time + t, repeat)); }
		internal static void CancelInvoke(MonoBehaviour b, string m) { invokes.RemoveAll(i => i.b == b && (m == null || i.m == m)); }
		internal static bool IsInvoking(MonoBehaviour b, string m) { return invokes.Any(i => i.b == b && i.m == m); }

		static IEnumerable<MonoBehaviour> Live() { return AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.enabled && m.awoken).ToList(); }

		/// <summary>One frame of Step seconds: Start, FixedUpdate, Update, coroutines, LateUpdate, destroys, scene change.</summary>
		public static void Frame()
		{
			while (posted.TryDequeue(out var a)) { try { a(); } catch (Exception e) { Debug.LogException(e is TargetInvocationException t ? t.InnerException : e); } }
			foreach (var m in toStart.ToList()) { toStart.Remove(m); if (!m.started && m.enabled && !m.destroyed) { m.started = true; Call(m, "Start"); } }
			Time.time += Step * Time.timeScale; Time.realtimeSinceStartup += Step; Time.frameCount++;
			Time.deltaTime = Step * Time.timeScale;
			// FixedUpdate runs exactly once per frame here, on the same Step as Update. Unity
			// instead runs it zero or more times per frame to keep pace with its fixed timestep.
			foreach (var m in Live()) Call(m, "FixedUpdate");
			Physics2D.Step();
			foreach (var m in Live()) Call(m, "Update");
			foreach (var i in invokes.Where(i => i.at <= Time.time + 1e-5f).ToList())
			{
				invokes.Remove(i);
				if (i.repeat >= 0) invokes.Add((i.b, i.m, i.at + Math.Max(i.repeat, Step), i.repeat));
				if (!i.b.destroyed) Call(i.b, i.m);
			}
			foreach (var r in routines.ToList()) if (!r.done && !(r.wait is WaitForEndOfFrame) && r.owner.gameObject != null && Ready(r)) { r.wait = null; Advance(r); }
			foreach (var m in Live()) Call(m, "LateUpdate");
			foreach (var r in routines.ToList()) if (!r.done && r.wait is WaitForEndOfFrame) { r.wait = null; Advance(r); }
			foreach (var d in doomed.Where(d => d.at <= Time.time + 1e-5f).ToList()) { doomed.Remove(d); DestroyNow(d.o); }
			if (PendingScene != null) { var s = PendingScene; PendingScene = null; Load(s); }
		}
		public static void Run(float seconds) { for (float t = 0; t < seconds - 1e-4f && !QuitRequested; t += Step) Frame(); }

		/// <summary>Destroys the current scene's objects (less those kept with DontDestroyOnLoad) and builds the named one.</summary>
		public static void Load(string scene)
		{
			foreach (var g in AllObjects().Where(g => g.transform.parent == null && !g.keep)) DestroyNow(g);
			toStart.RemoveAll(m => m.destroyed);
			doomed.Clear();
			SceneName = scene;
			BeginLoad();
			try { SceneBuilder?.Invoke(scene); } finally { EndLoad(); }
		}
		/// <summary>Forgets every object and timer: a fresh start for the next run or test.</summary>
		public static void Reset()
		{
			foreach (var g in AllObjects().Where(g => g.transform.parent == null)) DestroyNow(g);
			objects.Clear(); toStart.Clear(); Input.touches = new Touch[0]; routines.Clear(); invokes.Clear(); doomed.Clear();
			PendingScene = null; QuitRequested = false; loading = 0; SceneName = ""; while (posted.TryDequeue(out _)) { }
			Time.time = 0; Time.timeScale = 1; Time.frameCount = 0;
		}

		/// <summary>Every active Text, with its object's path, in hierarchy order.</summary>
		public static IEnumerable<(string name, string text)> Texts()
		{
			foreach (var r in AllObjects().Where(g => g.transform.parent == null))
				foreach (var t in r.transform.Walk())
					if (t.gameObject.activeInHierarchy)
						foreach (var x in t.gameObject.components.OfType<UI.Text>()) if (x.enabled) yield return (t.Path(), x.text);
		}
	}

	public class Coroutine : YieldInstruction { internal bool done; }
	public class YieldInstruction { }
	public class WaitForSeconds : YieldInstruction { public readonly float seconds; public WaitForSeconds(float s) { seconds = s; } }
	public class WaitForSecondsRealtime : YieldInstruction { public readonly float seconds; public WaitForSecondsRealtime(float s) { seconds = s; } }
	public class WaitForEndOfFrame : YieldInstruction { }
	public class WaitForFixedUpdate : YieldInstruction { }
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}
	public class WaitUntil : CustomYieldInstruction { readonly Func<bool> f; public WaitUntil(Func<bool> f) { this.f = f; } public override bool keepWaiting { get { return !f(); } } }
	public class WaitWhile : CustomYieldInstruction { readonly Func<bool> f; public WaitWhile(Func<bool> f) { this.f = f; } public override bool keepWaiting { get { return f(); } } }
	/// <summary>
	/// isDone starts true and progress starts at 1, so yielding an AsyncOperation resumes at once.
	/// In Unity, a yielded load waits until it is done.
	/// </summary>
	public class AsyncOperation : YieldInstruction { public bool isDone = true; public float progress = 1; public bool allowSceneActivation = true; }
}
