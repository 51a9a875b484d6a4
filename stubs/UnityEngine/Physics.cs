// Stand-in for Unity's 2D physics, renderers, Animator, Input and EventSystems. Physics is plain: a
// Rigidbody2D moves by its velocity and gravityScale (g = 9.8) each fixed step, and contact callbacks are
// sent when two colliders (boxes or circles at their transforms, one of them with a Rigidbody2D) start,
// keep or stop overlapping. No solver: nothing bounces unless the scripts set it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode2D { Force, Impulse }
	public enum RigidbodyType2D { Dynamic, Kinematic, Static }

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1, angularVelocity, mass = 1, drag, angularDrag;
		public bool fixedAngle, isKinematic, simulated = true, freezeRotation;
		public RigidbodyType2D bodyType;
		public Vector2 position { get { return transform.position; } set { transform.position = new Vector3(value.x, value.y, transform.position.z); } }
		public float rotation { get { return transform.eulerAngles.z; } set { transform.eulerAngles = new Vector3(0, 0, value); } }
		public void AddForce(Vector2 f, ForceMode2D mode = ForceMode2D.Force) { velocity += mode == ForceMode2D.Impulse ? f / mass : f / mass * Time.fixedDeltaTime; }
		public void AddTorque(float t, ForceMode2D mode = ForceMode2D.Force) { if (!fixedAngle && !freezeRotation) angularVelocity += mode == ForceMode2D.Impulse ? t / mass : t / mass * Time.fixedDeltaTime * Mathf.Rad2Deg; }
		public void MovePosition(Vector2 p) { position = p; }
		public void Sleep() { velocity = Vector2.zero; }
		public void WakeUp() { }
		internal void Step(float dt)
		{
			if (!simulated || isKinematic || bodyType != RigidbodyType2D.Dynamic) { if (isKinematic || bodyType == RigidbodyType2D.Kinematic) position += velocity * dt; return; }
			velocity += Physics2D.gravity * gravityScale * dt;
			if (drag > 0) velocity *= 1 / (1 + drag * dt);
			position += velocity * dt;
			if (!fixedAngle && !freezeRotation && angularVelocity != 0) rotation += angularVelocity * dt;
		}
	}

	public struct Bounds
	{
		public Vector3 center, size;
		public Vector3 min { get { return center - size / 2; } }
		public Vector3 max { get { return center + size / 2; } }
		public Vector3 extents { get { return size / 2; } }
	}

	public abstract class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;
		public PhysicsMaterial2D sharedMaterial;
		public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }
		/// <summary>
		/// The offset is scaled but not rotated, and Half ignores rotation too, so colliders stay
		/// axis-aligned boxes or circles, while Unity rotates them with the transform.
		/// </summary>
		internal Vector2 Center { get { var s = transform.lossyScale; return (Vector2)transform.position + new Vector2(offset.x * s.x, offset.y * s.y); } }
		internal abstract Vector2 Half { get; }
		internal virtual float Radius { get { return -1; } }
		public Bounds bounds { get { return new Bounds { center = Center, size = Half * 2 }; } }
		public bool OverlapPoint(Vector2 p) { var d = p - Center; return Radius >= 0 ? d.magnitude <= Radius : Math.Abs(d.x) <= Half.x && Math.Abs(d.y) <= Half.y; }
		public bool IsTouching(Collider2D other) { return Physics2D.Touching(this, other); }
	}
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;
		internal override Vector2 Half { get { var s = transform.lossyScale; return new Vector2(Math.Abs(size.x * s.x) / 2, Math.Abs(size.y * s.y) / 2); } }
	}
	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
		internal override float Radius { get { var s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y)); } }
		internal override Vector2 Half { get { return new Vector2(Radius, Radius); } }
	}
	/// <summary>
	/// Polygon and edge colliders act here as plain boxes of size, while Unity uses their points.
	/// </summary>
	public class PolygonCollider2D : BoxCollider2D { }
	public class EdgeCollider2D : BoxCollider2D { }

	public class Collision2D
	{
		public Collider2D collider, otherCollider;
		public Rigidbody2D rigidbody;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public Vector2 relativeVelocity;
	}

	public static class Physics2D
	{
		public static Vector2 gravity = new Vector2(0, -9.8f);
		// Pairs in the order they were found, so that the callbacks come in the same order on every run.
		static readonly List<(Collider2D, Collider2D)> touching = new List<(Collider2D, Collider2D)>();
		static readonly HashSet<(Collider2D, Collider2D)> touchingSet = new HashSet<(Collider2D, Collider2D)>();

		internal static void Step()
		{
			var live = Host.AllObjects().Where(g => g.activeInHierarchy).ToList();
			foreach (var rb in live.SelectMany(g => g.components.OfType<Rigidbody2D>()).ToList()) rb.Step(Time.fixedDeltaTime);
			var cols = live.SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled).ToList();
			var now = new List<(Collider2D, Collider2D)>();
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					var a = cols[i]; var b = cols[j];
					// Kinematic bodies get contacts here with anything that has a collider, while
					// Unity by default lets a kinematic body collide only with dynamic ones unless
					// full kinematic contacts are on.
					if (a.attachedRigidbody == null && b.attachedRigidbody == null) continue;
					if (a.attachedRigidbody != null && a.attachedRigidbody == b.attachedRigidbody) continue;
					if (Overlap(a, b)) now.Add((a, b));
				}
			var nowSet = new HashSet<(Collider2D, Collider2D)>(now);
			foreach (var p in now) if (!touchingSet.Contains(p)) Bounce(p.Item1, p.Item2);
			foreach (var p in now) Contact(p, touchingSet.Contains(p) ? "Stay" : "Enter");
			foreach (var p in touching.Where(p => !nowSet.Contains(p)).ToList()) if (p.Item1 && p.Item2) Contact(p, "Exit");
			touching.Clear(); touching.AddRange(now);
			touchingSet.Clear(); touchingSet.UnionWith(now);
		}
		/// <summary>
		/// The solver's part of a new solid contact between a moving body and a collider with no
		/// body: the velocity toward the collider is turned back, scaled by the larger bounciness
		/// of the two colliders' materials (0 without one: the ball then slides along).
		/// </summary>
		static void Bounce(Collider2D a, Collider2D b)
		{
			if (a.isTrigger || b.isTrigger) return;
			if (a.attachedRigidbody == null) { var t = a; a = b; b = t; }
			var rb = a.attachedRigidbody;
			if (rb == null || b.attachedRigidbody != null || rb.isKinematic || rb.bodyType != RigidbodyType2D.Dynamic) return;
			Vector2 d = a.Center - b.Center, h = b.Half;
			Vector2 n = Math.Abs(d.x) / Math.Max(h.x, 1e-4f) > Math.Abs(d.y) / Math.Max(h.y, 1e-4f) ? new Vector2(Math.Sign(d.x), 0) : new Vector2(0, Math.Sign(d.y));
			float vn = Vector2.Dot(rb.velocity, n);
			if (vn >= 0) return;
			float e = Math.Max(a.sharedMaterial != null ? a.sharedMaterial.bounciness : 0, b.sharedMaterial != null ? b.sharedMaterial.bounciness : 0);
			rb.velocity -= (1 + e) * vn * n;
			// and it is put back out of the collider, touching its face.
			float depth = n.x != 0 ? h.x + a.Half.x - Math.Abs(d.x) : h.y + a.Half.y - Math.Abs(d.y);
			if (depth > 0) rb.position += n * (depth + 0.001f);
		}
		internal static bool Touching(Collider2D a, Collider2D b) { return touchingSet.Contains((a, b)) || touchingSet.Contains((b, a)); }
		static bool Overlap(Collider2D a, Collider2D b)
		{
			Vector2 d = b.Center - a.Center;
			if (a.Radius >= 0 && b.Radius >= 0) return d.magnitude <= a.Radius + b.Radius;
			if (a.Radius >= 0 || b.Radius >= 0)
			{
				var circle = a.Radius >= 0 ? a : b; var box = circle == a ? b : a;
				var c = circle.Center - box.Center; var h = box.Half;
				var nearest = new Vector2(Mathf.Clamp(c.x, -h.x, h.x), Mathf.Clamp(c.y, -h.y, h.y));
				return (c - nearest).magnitude <= circle.Radius;
			}
			return Math.Abs(d.x) <= a.Half.x + b.Half.x && Math.Abs(d.y) <= a.Half.y + b.Half.y;
		}
		static void Contact((Collider2D a, Collider2D b) p, string phase)
		{
			bool trigger = p.a.isTrigger || p.b.isTrigger;
			if (trigger)
			{
				Notify(p.a, "OnTrigger" + phase + "2D", p.b);
				Notify(p.b, "OnTrigger" + phase + "2D", p.a);
			}
			else
			{
				Notify(p.a, "OnCollision" + phase + "2D", new Collision2D { collider = p.b, otherCollider = p.a, rigidbody = p.b.attachedRigidbody });
				Notify(p.b, "OnCollision" + phase + "2D", new Collision2D { collider = p.a, otherCollider = p.b, rigidbody = p.a.attachedRigidbody });
			}
		}
		static void Notify(Collider2D c, string method, object arg)
		{
			if (c.gameObject == null || !c.gameObject.activeInHierarchy) return;
			// Only enabled scripts are called, while Unity also sends collision and trigger
			// messages to disabled MonoBehaviours.
			foreach (var m in c.gameObject.components.OfType<MonoBehaviour>().Where(m => m.enabled).ToList())
				Host.Call(m, method, arg);
		}
		/// <summary>
		/// Does nothing, so the pair keeps colliding and getting callbacks, while Unity stops
		/// contacts between the two.
		/// </summary>
		public static void IgnoreCollision(Collider2D a, Collider2D b, bool ignore = true) { }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material(), sharedMaterial;
		public int sortingOrder;
		public string sortingLayerName = "Default";
		/// <summary>
		/// True whenever enabled, while Unity requires the renderer to be in some camera's view.
		/// </summary>
		public bool isVisible { get { return enabled; } }
	}
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public bool flipX, flipY;
	}
	public class LineRenderer : Renderer
	{
		public int positionCount;
		readonly List<Vector3> points = new List<Vector3>();
		public float startWidth, endWidth;
		public Color startColor, endColor;
		public void SetVertexCount(int n) { positionCount = n; }
		public void SetPosition(int i, Vector3 p) { while (points.Count <= i) points.Add(Vector3.zero); points[i] = p; }
		public Vector3 GetPosition(int i) { return i < points.Count ? points[i] : Vector3.zero; }
		public void SetWidth(float a, float b) { startWidth = a; endWidth = b; }
	}
	public class ParticleSystem : Component
	{
		public bool enableEmission = true, isPlaying;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
	public class Animation : Behaviour
	{
		public bool isPlaying;
		public void Play() { isPlaying = true; }
		public void Play(string clip) { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	/// <summary>No animation clips run: the state is the bool parameter last set true (else "Idle").</summary>
	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		string state = "Idle";
		public float speed = 1;
		public RuntimeAnimatorController runtimeAnimatorController;
		public bool applyRootMotion;
		public void SetBool(string n, bool value) { parameters[n] = value; if (value) state = n; else if (state == n) state = "Idle"; }
		public bool GetBool(string n) { return parameters.TryGetValue(n, out var v) && v is bool b && b; }
		public void SetFloat(string n, float v) { parameters[n] = v; }
		public float GetFloat(string n) { return parameters.TryGetValue(n, out var v) && v is float f ? f : 0; }
		public void SetInteger(string n, int v) { parameters[n] = v; }
		public int GetInteger(string n) { return parameters.TryGetValue(n, out var v) && v is int i ? i : 0; }
		/// <summary>
		/// The state switches at once to the trigger's name, while Unity follows the controller's
		/// transitions.
		/// </summary>
		public void SetTrigger(string n) { state = n; }
		public void ResetTrigger(string n) { }
		public void Play(string s, int layer = -1, float time = 0) { state = s; }
		public void Rebind() { parameters.Clear(); state = "Idle"; }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return new AnimatorStateInfo(state); }
	}
	public struct AnimatorStateInfo
	{
		readonly string state;
		/// <summary>
		/// normalizedTime is always 0 and length 1, so code waiting for a clip to finish never sees
		/// it end, while Unity reports the real progress.
		/// </summary>
		public AnimatorStateInfo(string s) { state = s; normalizedTime = 0; length = 1; }
		public float normalizedTime, length;
		public bool IsName(string n) { return state == n; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
		public int fingerId, tapCount;
	}
	public enum KeyCode { None, Escape, Space, Return, Backspace, Mouse0 }
	/// <summary>The player's fingers: the host sets the touches of each frame.</summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static bool multiTouchEnabled = true;
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int i) { if (i >= touches.Length) throw new ArgumentException("Index out of bounds."); return touches[i]; }
		/// <summary>
		/// True on every frame the key is in keysDown, not just the first, while Unity gives true
		/// only on the frame it was pressed.
		/// </summary>
		public static bool GetKeyDown(KeyCode k) { return keysDown.Contains(k); }
		public static bool GetKey(KeyCode k) { return keysDown.Contains(k); }
		/// <summary>
		/// Always false, while Unity reports the frame a key is released.
		/// </summary>
		public static bool GetKeyUp(KeyCode k) { return false; }
		/// <summary>
		/// The button number is ignored and the first touch stands for the mouse, while Unity reads
		/// the given mouse button.
		/// </summary>
		public static bool GetMouseButton(int b) { return touches.Length > 0 && touches[0].phase != TouchPhase.Ended; }
		public static bool GetMouseButtonDown(int b) { return touches.Length > 0 && touches[0].phase == TouchPhase.Began; }
		public static bool GetMouseButtonUp(int b) { return touches.Length > 0 && touches[0].phase == TouchPhase.Ended; }
	}

	public class ScriptableObject : Object
	{
		/// <summary>
		/// Only the constructor runs, while Unity also calls Awake and OnEnable on the new
		/// instance.
		/// </summary>
		public static T CreateInstance<T>() where T : ScriptableObject { return (T)Activator.CreateInstance(typeof(T), true); }
	}
}

namespace UnityEngine.EventSystems
{
	public class BaseEventData { }
	public class PointerEventData : BaseEventData
	{
		public Vector2 position, delta;
		public GameObject pointerDrag, pointerEnter, pointerPress;
		public int pointerId;
	}
	public interface IEventSystemHandler { }
	public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData e); }
	public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData e); }
	public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData e); }
	public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData e); }
	public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData e); }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData e); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData e); }
	public class EventSystem : UI.UIBehaviour { public static EventSystem current; public GameObject currentSelectedGameObject; }
}

namespace UnityEngine.Rendering
{
	public class SortingGroup : Component { public int sortingOrder; }
}
