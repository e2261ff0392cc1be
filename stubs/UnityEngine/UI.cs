// Stand-in for the Unity engine's UI parts: UnityEngine.EventSystems (UIBehaviour), UnityEngine.Events
// (UnityEvent, UnityAction), UnityEngine.UI (Graphic, Image, Text, Selectable, Slider, ScrollRect) and
// UnityStandardAssets.ImageEffects (BloomOptimized, VignetteAndChromaticAberration). Plain components:
// they keep the values set on them; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour
	{
		public virtual bool IsActive() { return isActiveAndEnabled; }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	/// <summary>A list of listeners called in the order they were added.</summary>
	public abstract class UnityEventBase
	{
		protected readonly List<Delegate> m_listeners = new List<Delegate>();
		public void RemoveAllListeners() { m_listeners.Clear(); }
		/// <summary>
		/// Unity counts the listeners saved in the Inspector, but this stub always returns 0.
		/// </summary>
		public int GetPersistentEventCount() { return 0; }
	}

	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) { m_listeners.Add(call); }
		public void RemoveListener(UnityAction call) { m_listeners.Remove(call); }
		public void Invoke() { foreach (UnityAction a in m_listeners.ToArray()) a(); }
	}

	[Serializable]
	public abstract class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) { m_listeners.Add(call); }
		public void RemoveListener(UnityAction<T0> call) { m_listeners.Remove(call); }
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in m_listeners.ToArray()) a(arg0); }
	}

	[Serializable]
	public abstract class UnityEvent<T0, T1> : UnityEventBase
	{
		public void AddListener(UnityAction<T0, T1> call) { m_listeners.Add(call); }
		public void RemoveListener(UnityAction<T0, T1> call) { m_listeners.Remove(call); }
		public void Invoke(T0 arg0, T1 arg1) { foreach (UnityAction<T0, T1> a in m_listeners.ToArray()) a(arg0, arg1); }
	}
}

namespace UnityEngine.UI
{
	public abstract class Graphic : EventSystems.UIBehaviour
	{
		public Color color = Color.white;
		public Material material;
		public bool raycastTarget = true;
	}

	public abstract class MaskableGraphic : Graphic
	{
		public bool maskable = true;
	}

	public class Image : MaskableGraphic
	{
		public enum Type { Simple, Sliced, Tiled, Filled }
		public Sprite sprite;
		public Type type;
		/// <summary>
		/// Unity's fillAmount setter clamps to 0..1; this field takes any value.
		/// </summary>
		public float fillAmount = 1f;
		public bool preserveAspect;
	}

	public class Text : MaskableGraphic
	{
		public string text = "";
		public Font font;
		public int fontSize = 14;
	}

	public class Selectable : EventSystems.UIBehaviour
	{
		public bool interactable = true;
	}

	public class Slider : Selectable
	{
		[Serializable] public class SliderEvent : Events.UnityEvent<float> { }
		float m_value;
		/// <summary>
		/// Unity's minValue and maxValue setters clamp the current value again. These are plain
		/// fields, so narrowing the range leaves value outside it until value is set again.
		/// </summary>
		public float minValue;
		public float maxValue = 1f;
		public bool wholeNumbers;
		public SliderEvent onValueChanged = new SliderEvent();
		/// <summary>Clamped to min..max (rounded if wholeNumbers); a change calls onValueChanged.</summary>
		public float value
		{
			get { return m_value; }
			set
			{
				float v = Mathf.Clamp(value, minValue, maxValue);
				if (wholeNumbers) v = Mathf.Round(v);
				if (v == m_value) return;
				m_value = v;
				onValueChanged.Invoke(v);
			}
		}
		public float normalizedValue { get { return maxValue != minValue ? (m_value - minValue) / (maxValue - minValue) : 0f; } set { this.value = Mathf.Lerp(minValue, maxValue, value); } }
	}

	public class ScrollRect : EventSystems.UIBehaviour
	{
		public enum MovementType { Unrestricted, Elastic, Clamped }
		public MovementType movementType = MovementType.Elastic;
		public bool horizontal = true;
		public bool vertical = true;
		/// <summary>
		/// In Unity, setting normalizedPosition moves the content; here it only stores the vector.
		/// </summary>
		public Vector2 normalizedPosition;
		public Vector2 velocity;
		public Transform content;
	}
}

namespace UnityStandardAssets.ImageEffects
{
	using UnityEngine;

	public class PostEffectsBase : MonoBehaviour { }

	public class BloomOptimized : PostEffectsBase
	{
		public enum Resolution { Low = 0, High = 1 }
		public enum BlurType { Standard = 0, Sgx = 1 }
		public float threshold = 0.25f;
		public float intensity = 0.75f;
		public float blurSize = 1f;
		public Resolution resolution;
		public int blurIterations = 1;
		public BlurType blurType;
		public Shader fastBloomShader;
	}

	public class VignetteAndChromaticAberration : PostEffectsBase
	{
		public enum AberrationMode { Simple = 0, Advanced = 1 }
		public AberrationMode mode;
		public float intensity = 0.036f;
		public float chromaticAberration = 0.2f;
		public float axialAberration = 0.5f;
		public float blur;
		public float blurSpread = 0.75f;
		public float luminanceDependency = 0.25f;
		public float blurDistance = 2.5f;
		public Shader vignetteShader;
		public Shader separableBlurShader;
		public Shader chromAberrationShader;
	}
}
