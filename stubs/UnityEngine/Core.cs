// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component, Transform,
// MonoBehaviour). Plain: it keeps the state that the game's scripts set and read, nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objName;
		internal bool destroyed;
		public virtual string name { get { return objName; } set { objName = value; } }
		public override string ToString() { return name; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object o) { Host.Destroy(o, 0); }
		public static void Destroy(Object o, float t) { Host.Destroy(o, t); }
		public static void DestroyImmediate(Object o) { Host.DestroyNow(o); }
		public static void DontDestroyOnLoad(Object o) { var g = o as GameObject ?? (o as Component)?.gameObject; if (g != null) g.transform.root.gameObject.keep = true; }

		public static T Instantiate<T>(T original) where T : Object { return (T)Host.Clone(original, null); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Host.Clone(original, parent); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var c = (T)Host.Clone(original, null);
			var t = (c as GameObject)?.transform ?? (c as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return c;
		}
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
		{
			var c = Instantiate(original, position, rotation);
			var t = (c as GameObject)?.transform ?? (c as Component)?.transform;
			t?.SetParent(parent);
			return c;
		}
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Instantiate<Object>(original, position, rotation); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type t) { return FindObjectsOfType(t).FirstOrDefault(); }
		public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }
		public static Object[] FindObjectsOfType(Type t)
		{
			return Host.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => t == typeof(GameObject) ? new Object[] { g } : g.components.Where(t.IsInstanceOfType).ToArray()).ToArray();
		}
	}

	/// <summary>An engine asset (sprite, clip, font, material ...): a named blank placeholder.</summary>
	public class Asset : Object { }
	public class Sprite : Asset
	{
		public Rect rect;
		public Texture2D texture;
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, name = texture?.name }; }
	}
	public class Texture : Asset { public int width, height; }
	public class Texture2D : Texture
	{
		public Texture2D(int w, int h) { width = w; height = h; }
		/// <summary>
		/// No image is decoded: any non-empty data gives true, and width and height stay as
		/// constructed. Unity decodes PNG or JPG data, resizes the texture to the image and returns
		/// false for data it cannot read.
		/// </summary>
		public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
	}
	public class Font : Asset { }
	public class Material : Asset { public Color color; }
	public class AudioClip : Asset { public float length; }
	public class TextAsset : Asset { public string text = ""; }
	public class RuntimeAnimatorController : Asset { }
	public class PhysicsMaterial2D : Asset { public float bounciness, friction; }

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf_ = true, keep;
		public string tag = "Untagged";
		public int layer;
		public readonly Transform transform;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new RectTransform();
			transform.Attach(this);
			components.Add(transform);
			Host.Register(this);
		}
		public GameObject(string name, params Type[] types) : this(name) { foreach (var t in types) AddComponent(t); }
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return activeSelf_; } }
		public bool activeInHierarchy { get { return activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
		public void SetActive(bool value)
		{
			if (activeSelf_ == value) return;
			bool was = activeInHierarchy;
			activeSelf_ = value;
			if (was != activeInHierarchy) Host.ActiveChanged(this, !was);
		}
		public bool CompareTag(string t) { return tag == t; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type t)
		{
			if (typeof(Transform).IsAssignableFrom(t)) return transform;
			// As in Unity, an object has one body at most: a second one is refused.
			if (t == typeof(Rigidbody2D) && components.Any(x => x is Rigidbody2D && !x.destroyed)) return null;
			var c = (Component)Activator.CreateInstance(t, true);
			c.Attach(this);
			components.Add(c);
			Host.Added(c);
			return c;
		}
		/// <summary>As the scene would have held it: a component that the object lacks is added blank.</summary>
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		/// <summary>
		/// Unity returns null for a component the object lacks. Here a missing one comes back null
		/// only for Rigidbody2D, interfaces, abstract types and types that are not components.
		/// </summary>
		public Component GetComponent(Type t)
		{
			var c = components.FirstOrDefault(t.IsInstanceOfType);
			// A body is never assumed: a script adds it (AddComponent) when the object starts to fly.
			if (c == null && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Rigidbody2D)) c = AddComponent(t);
			return c;
		}
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
		public bool TryGetComponent<T>(out T c) { c = components.OfType<T>().FirstOrDefault(); return c != null; }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
		public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			foreach (var g in transform.Walk()) if (includeInactive || g.gameObject.activeInHierarchy) list.AddRange(g.gameObject.components.OfType<T>());
			return list.ToArray();
		}
		/// <summary>
		/// Inactive objects are searched too, whereas Unity's GetComponentInParent skips components
		/// on inactive objects unless asked to include them.
		/// </summary>
		public T GetComponentInParent<T>()
		{
			for (var t = transform; t != null; t = t.parent) { var c = t.gameObject.components.OfType<T>().FirstOrDefault(); if (c != null) return c; }
			return default(T);
		}

		public void SendMessage(string method) { SendMessage(method, null); }
		/// <summary>
		/// The options argument is never passed on, so no error follows when nothing receives the
		/// message, unlike Unity, which logs one for RequireReceiver.
		/// </summary>
		public void SendMessage(string method, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver) { Host.Send(this, method, value); }
		public void BroadcastMessage(string method, object value = null) { foreach (var t in transform.Walk()) Host.Send(t.gameObject, method, value); }

		/// <summary>An active object by name, or by path "a/b/c".</summary>
		public static GameObject Find(string name) { return Host.Find(name); }
		public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Host.AllObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray(); }
		/// <summary>
		/// The result is a bare object named after the type, whereas Unity's primitive also gets a
		/// mesh, a renderer and a collider.
		/// </summary>
		public static GameObject CreatePrimitive(PrimitiveType type) { return new GameObject(type.ToString()); }
	}
	public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Component : Object
	{
		GameObject owner;
		internal void Attach(GameObject g) { owner = g; }
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner?.transform; } }
		public override string name { get { return owner?.name; } set { if (owner != null) owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public bool CompareTag(string t) { return owner.tag == t; }
		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public Component GetComponent(Type t) { return owner.GetComponent(t); }
		public Component GetComponent(string t) { return owner.GetComponent(t); }
		public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return owner.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }
		public void SendMessage(string method, object value = null) { owner.SendMessage(method, value); }
		public void BroadcastMessage(string method, object value = null) { owner.BroadcastMessage(method, value); }
		internal Component CloneShallow() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		bool enabled_ = true;
		public bool enabled
		{
			get { return enabled_; }
			set { if (enabled_ == value) return; enabled_ = value; if (this is MonoBehaviour m) Host.EnabledChanged(m, value); }
		}
		public bool isActiveAndEnabled { get { return enabled_ && gameObject != null && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		public Coroutine StartCoroutine(IEnumerator routine) { return Host.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string method, object value = null)
		{
			var m = Host.Method(GetType(), method);
			return StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
		}
		public void StopCoroutine(Coroutine c) { Host.StopCoroutine(this, c); }
		public void StopCoroutine(IEnumerator routine) { Host.StopCoroutine(this, routine); }
		public void StopCoroutine(string method) { Host.StopCoroutine(this, method); }
		public void StopAllCoroutines() { Host.StopCoroutine(this, (object)null); }
		public void Invoke(string method, float time) { Host.Invoke(this, method, time, -1); }
		public void InvokeRepeating(string method, float time, float repeat) { Host.Invoke(this, method, time, repeat); }
		public void CancelInvoke() { Host.CancelInvoke(this, null); }
		public void CancelInvoke(string method) { Host.CancelInvoke(this, method); }
		public bool IsInvoking(string method) { return Host.IsInvoking(this, method); }
		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component, IEnumerable
	{
		Transform parent_;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition, localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent { get { return parent_; } set { SetParent(value); } }
		public void SetParent(Transform p, bool worldPositionStays = true)
		{
			var pos = position;
			parent_?.children.Remove(this);
			parent_ = p;
			p?.children.Add(this);
			if (worldPositionStays) position = pos;
		}
		public Transform root { get { var t = this; while (t.parent_ != null) t = t.parent_; return t; } }
		public int childCount { get { return children.Count; } }
		/// <summary>A child that the scene would have had: missing ones are made blank on first use.</summary>
		public Transform GetChild(int i)
		{
			// Unity throws for any index at or past childCount. Here such an index adds blank
			// children named by their index, so GetChild(2) on a childless transform creates "0",
			// "1" and "2".
			if (i < 0) throw new UnityException("Transform child out of bounds");
			while (children.Count <= i) new GameObject(children.Count.ToString()).transform.SetParent(this, false);
			return children[i];
		}
		public Transform Find(string path)
		{
			var t = this;
			foreach (var part in path.Split('/'))
			{
				t = t.children.FirstOrDefault(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}
		public Transform FindChild(string n) { return Find(n); }
		public int GetSiblingIndex() { return parent_ == null ? 0 : parent_.children.IndexOf(this); }
		public void SetSiblingIndex(int i) { if (parent_ == null) return; parent_.children.Remove(this); parent_.children.Insert(Math.Min(i, parent_.children.Count), this); }
		public void SetAsFirstSibling() { SetSiblingIndex(0); }
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }
		public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.parent_) if (t == p) return true; return false; }
		public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }
		internal string Path() { return parent_ == null ? name : parent_.Path() + "/" + name; }
		internal IEnumerable<Transform> Walk() { yield return this; foreach (var c in children.ToList()) foreach (var d in c.Walk()) yield return d; }

		public Vector3 position
		{
			get { return parent_ == null ? localPosition : parent_.position + parent_.rotation * Vector3.Scale(parent_.lossyScale, localPosition); }
			set { localPosition = parent_ == null ? value : Vector3.Scale(Inverse(parent_.lossyScale), Quaternion.Inverse(parent_.rotation) * (value - parent_.position)); }
		}
		static Vector3 Inverse(Vector3 s) { return new Vector3(s.x == 0 ? 0 : 1 / s.x, s.y == 0 ? 0 : 1 / s.y, s.z == 0 ? 0 : 1 / s.z); }
		public Vector3 lossyScale { get { return parent_ == null ? localScale : Vector3.Scale(parent_.lossyScale, localScale); } }
		public Quaternion rotation
		{
			get { return parent_ == null ? localRotation : parent_.rotation * localRotation; }
			set { localRotation = parent_ == null ? value : Quaternion.Inverse(parent_.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public void Translate(Vector3 d) { position += rotation * d; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Translate(Vector3 d, Space space) { if (space == Space.World) position += d; else Translate(d); }
		public void Rotate(Vector3 e) { localRotation = localRotation * Quaternion.Euler(e); }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 axis, float angle) { Rotate(axis * angle); }
		/// <summary>
		/// Both overloads leave the rotation unchanged, whereas Unity turns the transform so its
		/// forward axis points at the target.
		/// </summary>
		public void LookAt(Transform t) { }
		public void LookAt(Vector3 p) { }
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
		public Vector3 InverseTransformPoint(Vector3 p) { return Vector3.Scale(Inverse(lossyScale), Quaternion.Inverse(rotation) * (p - position)); }
		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
	}
	public enum Space { World, Self }

	/// <summary>Every object's transform is a RectTransform here, so UI code finds one on any object.</summary>
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100, 100), anchorMin, anchorMax = Vector2.one, pivot = new Vector2(0.5f, 0.5f), offsetMin, offsetMax;
		public Vector2 anchoredPosition { get { return localPosition; } set { localPosition = new Vector3(value.x, value.y, localPosition.z); } }
		public Vector3 anchoredPosition3D { get { return localPosition; } set { localPosition = value; } }
		/// <summary>
		/// The size is sizeDelta alone, centred by the pivot. In Unity the size also grows by the
		/// anchor spread times the parent's size, so the two agree only when anchorMin equals
		/// anchorMax.
		/// </summary>
		public Rect rect { get { return new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y); } }
		public void SetSizeWithCurrentAnchors(Axis axis, float size) { if (axis == Axis.Horizontal) sizeDelta.x = size; else sizeDelta.y = size; }
		/// <summary>
		/// Corners are the position plus the local rect, with no rotation or scale applied, whereas
		/// Unity transforms each corner fully into world space.
		/// </summary>
		public void GetWorldCorners(Vector3[] corners)
		{
			var r = rect; var p = position;
			corners[0] = p + new Vector3(r.xMin, r.yMin); corners[1] = p + new Vector3(r.xMin, r.yMax);
			corners[2] = p + new Vector3(r.xMax, r.yMax); corners[3] = p + new Vector3(r.xMax, r.yMin);
		}
		public enum Axis { Horizontal, Vertical }
	}

	public class UnityException : Exception { public UnityException(string m) : base(m) { } }

	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class HeaderAttribute : Attribute { public HeaderAttribute(string h) { } }
	[AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : Attribute { public TooltipAttribute(string h) { } }
	[AttributeUsage(AttributeTargets.Field)] public class RangeAttribute : Attribute { public RangeAttribute(float a, float b) { } }
	[AttributeUsage(AttributeTargets.Field)] public class TextAreaAttribute : Attribute { public TextAreaAttribute() { } public TextAreaAttribute(int a, int b) { } }
	[AttributeUsage(AttributeTargets.Field)] public class SpaceAttribute : Attribute { public SpaceAttribute() { } public SpaceAttribute(float h) { } }
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public class RequireComponent : Attribute { public RequireComponent(Type t) { } }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public class DisallowMultipleComponent : Attribute { }
	[AttributeUsage(AttributeTargets.Method)] public class RuntimeInitializeOnLoadMethodAttribute : Attribute { }
}
