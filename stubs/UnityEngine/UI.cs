// Stand-in for Unity's UI (UnityEngine.UI, UnityEngine.Events): plain holders of what each widget shows;
// a Button's onClick is called by the host's "click" command.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T>(T arg);
	public class UnityEvent
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction a) { calls.Add(a); }
		public void RemoveListener(UnityAction a) { calls.Remove(a); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke() { foreach (var c in calls.ToArray()) c(); }
	}
	public class UnityEvent<T>
	{
		readonly List<UnityAction<T>> calls = new List<UnityAction<T>>();
		public void AddListener(UnityAction<T> a) { calls.Add(a); }
		public void RemoveListener(UnityAction<T> a) { calls.Remove(a); }
		public void RemoveAllListeners() { calls.Clear(); }
		public void Invoke(T v) { foreach (var c in calls.ToArray()) c(v); }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class UIBehaviour : MonoBehaviour { }
	public class Graphic : UIBehaviour
	{
		public Color color = Color.white;
		public Material material;
		public bool raycastTarget = true;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
		/// <summary>
		/// Sets color.a at once and ignores the duration, while Unity fades the drawn alpha over
		/// time without changing color.
		/// </summary>
		public void CrossFadeAlpha(float a, float d, bool i) { color.a = a; }
	}
	public class MaskableGraphic : Graphic { }
	public class Text : MaskableGraphic
	{
		public string text = "";
		public Font font;
		public int fontSize = 14;
		public FontStyle fontStyle;
		public TextAnchor alignment;
		public bool supportRichText = true, resizeTextForBestFit;
		public int resizeTextMinSize = 10, resizeTextMaxSize = 40;
		public float lineSpacing = 1;
		/// <summary>The text's lines as drawn: one per line of the text (no wrapping by width here).</summary>
		public TextGenerator cachedTextGenerator { get { return new TextGenerator(text); } }
	}
	public class Image : MaskableGraphic
	{
		public Sprite sprite, overrideSprite;
		public float fillAmount = 1;
		public bool preserveAspect;
		public Type type;
		public enum Type { Simple, Sliced, Tiled, Filled }
		public void SetNativeSize() { }
	}
	public class RawImage : MaskableGraphic { public Texture texture; }
	public class Selectable : UIBehaviour { public bool interactable = true; public Graphic targetGraphic; }
	public class Button : Selectable
	{
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
		public class ButtonClickedEvent : UnityEvent { }
	}
	public class Toggle : Selectable
	{
		/// <summary>
		/// Assigning isOn does not invoke onValueChanged here, while Unity invokes it when the
		/// value changes.
		/// </summary>
		public bool isOn;
		public ToggleEvent onValueChanged = new ToggleEvent();
		public class ToggleEvent : UnityEvent<bool> { }
	}
	public class InputField : Selectable
	{
		string value = "";
		/// <summary>What the field holds; its Text shows it.</summary>
		public string text { get { return value; } set { this.value = value ?? ""; if (textComponent != null) textComponent.text = this.value; } }
		public int characterLimit;
		public Text textComponent, placeholder;
		public SubmitEvent onEndEdit = new SubmitEvent();
		public OnChangeEvent onValueChanged = new OnChangeEvent();
		public class SubmitEvent : UnityEvent<string> { }
		public class OnChangeEvent : UnityEvent<string> { }
		public void ActivateInputField() { }
	}
	public class Scrollbar : Selectable
	{
		public float value, size = 1;
		public int numberOfSteps;
		public ScrollEvent onValueChanged = new ScrollEvent();
		public class ScrollEvent : UnityEvent<float> { }
	}
	public class Slider : Selectable
	{
		/// <summary>
		/// Setting value neither clamps it to minValue and maxValue nor invokes onValueChanged,
		/// while Unity does both.
		/// </summary>
		public float value, minValue, maxValue = 1;
		public SliderEvent onValueChanged = new SliderEvent();
		public class SliderEvent : UnityEvent<float> { }
	}
	public class ScrollRect : UIBehaviour
	{
		public RectTransform content;
		public Vector2 normalizedPosition;
		public float verticalNormalizedPosition = 1, horizontalNormalizedPosition;
	}
	public class LayoutElement : UIBehaviour { public float minWidth, minHeight, preferredWidth, preferredHeight, flexibleWidth, flexibleHeight; }
	public class GridLayoutGroup : UIBehaviour { public Vector2 cellSize, spacing; }
	public class ContentSizeFitter : UIBehaviour { }
	public class CanvasScaler : UIBehaviour { public Vector2 referenceResolution = new Vector2(1280, 720); public float matchWidthOrHeight; }
	public class Outline : UIBehaviour { public Color effectColor; }
	public class Shadow : UIBehaviour { public Color effectColor; }
	public class Mask : UIBehaviour { }
}

namespace UnityEngine
{
	public class Canvas : Behaviour { public int sortingOrder; public static void ForceUpdateCanvases() { } }
	public class CanvasGroup : Behaviour { public float alpha = 1; public bool interactable = true, blocksRaycasts = true; }
}

namespace UnityEngine
{
	public struct UILineInfo { public int startCharIdx; public int height; }
	public class TextGenerator
	{
		public readonly IList<UILineInfo> lines = new List<UILineInfo>();
		public TextGenerator() { }
		internal TextGenerator(string text)
		{
			for (int i = 0; ; i = text.IndexOf('\n', i) + 1) { lines.Add(new UILineInfo { startCharIdx = i }); if (text.IndexOf('\n', i) < 0) break; }
		}
		public int lineCount { get { return lines.Count; } }
	}
}
