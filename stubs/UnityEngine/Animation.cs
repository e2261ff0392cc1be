// Stand-in for the Unity engine: Animation with its states and clips, Animator, AnimationCurve with Keyframe,
// AnimationEvent. Nothing moves: a state only keeps its time (in game time, times its speed) and ends after
// its clip's length unless it loops. The clips are those the object's art holds (view data: m_Animations, as
// Unity serializes them); a clip asked for by name that the object lacks is blank (length 0).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

	public sealed class AnimationEvent
	{
		public string functionName = "";
		public string stringParameter = "";
		public float floatParameter;
		public int intParameter;
		public Object objectReferenceParameter;
		public float time;
	}

	public sealed class AnimationClip : Object
	{
		readonly List<AnimationEvent> m_events = new List<AnimationEvent>();
		public float length;
		public float frameRate = 60f;
		public WrapMode wrapMode;
		public bool legacy = true;
		public AnimationEvent[] events { get { return m_events.ToArray(); } set { m_events.Clear(); if (value != null) m_events.AddRange(value); } }
		public void AddEvent(AnimationEvent evt) { m_events.Add(evt); }
	}

	public sealed class AnimationState : TrackedReference
	{
		bool m_enabled;
		float m_time, m_at;	// time at game time m_at
		float m_speed = 1f;
		internal AnimationState(string name, AnimationClip clip) { this.name = name; this.clip = clip; wrapMode = clip.wrapMode; }
		public string name { get; set; }
		public AnimationClip clip { get; private set; }
		public float length { get { return clip.length; } }
		public WrapMode wrapMode;
		public float weight = 1f;
		public int layer;
		bool Loops { get { return wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong || wrapMode == WrapMode.ClampForever; } }
		public float time
		{
			get { return m_enabled ? m_time + (Time.time - m_at) * m_speed : m_time; }
			set { m_time = value; m_at = Time.time; }
		}
		public float normalizedTime { get { return length > 0f ? time / length : 1f; } set { time = value * length; } }
		public float speed { get { return m_speed; } set { m_time = time; m_at = Time.time; m_speed = value; } }
		/// <summary>True while playing: turns false once a clip that does not loop has run its length.</summary>
		public bool enabled
		{
			get { if (m_enabled && !Loops && (m_speed >= 0f ? time >= length : time <= 0f)) { m_time = time; m_enabled = false; } return m_enabled; }
			set { if (value == m_enabled) return; m_time = time; m_at = Time.time; m_enabled = value; }
		}
	}

	public class TrackedReference { }

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_states = new List<AnimationState>();
		[SerializeField] AnimationClip[] m_Animations;
		public AnimationClip clip;
		public bool playAutomatically = true;
		public WrapMode wrapMode;
		public bool animatePhysics;

		/// <summary>The state of the named clip; a name the object lacks gets a blank clip.</summary>
		public AnimationState this[string name]
		{
			get
			{
				foreach (var s in m_states) if (s.name == name) return s;
				if (name == null) return null;
				var art = m_Animations == null ? null : Array.Find(m_Animations, c => c != null && c.name == name);
				var st = new AnimationState(name, art ?? new AnimationClip { name = name, wrapMode = wrapMode });
				m_states.Add(st);
				return st;
			}
		}
		public bool isPlaying { get { foreach (var s in m_states) if (s.enabled) return true; return false; } }
		public bool IsPlaying(string name) { foreach (var s in m_states) if (s.name == name) return s.enabled; return false; }
		public bool Play() { return clip != null ? Play(clip.name) : false; }
		public bool Play(PlayMode mode) { return Play(); }
		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
		public bool Play(string animation, PlayMode mode)
		{
			var st = this[animation];
			foreach (var s in m_states) if (s != st) s.enabled = false;
			st.enabled = false;
			st.time = st.speed >= 0f ? 0f : st.length;
			st.enabled = true;
			return true;
		}
		public void Stop() { foreach (var s in m_states) s.enabled = false; }
		public void Stop(string name) { foreach (var s in m_states) if (s.name == name) s.enabled = false; }
		public IEnumerator GetEnumerator() { return m_states.ToArray().GetEnumerator(); }
	}

	/// <summary>Keeps the parameters set on it; no state machine runs.</summary>
	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> m_params = new Dictionary<string, object>();
		public float speed = 1f;
		public void SetBool(string name, bool value) { m_params[name] = value; }
		public bool GetBool(string name) { return m_params.TryGetValue(name, out var v) && v is bool b && b; }
		public void SetInteger(string name, int value) { m_params[name] = value; }
		public int GetInteger(string name) { return m_params.TryGetValue(name, out var v) && v is int i ? i : 0; }
	}

	[Serializable]
	public struct Keyframe
	{
		public float time, value, inTangent, outTangent;
		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	/// <summary>A curve through keyframes: cubic Hermite between keys with their tangents, flat outside.</summary>
	[Serializable]
	public class AnimationCurve
	{
		public Keyframe[] keys;
		public WrapMode preWrapMode, postWrapMode;
		public AnimationCurve() { keys = new Keyframe[0]; }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; Array.Sort(this.keys, (a, b) => a.time.CompareTo(b.time)); }
		public int length { get { return keys.Length; } }
		public float Evaluate(float time)
		{
			if (keys.Length == 0) return 0f;
			if (time <= keys[0].time) return keys[0].value;
			if (time >= keys[keys.Length - 1].time) return keys[keys.Length - 1].value;
			int i = 0;
			while (keys[i + 1].time < time) i++;
			Keyframe k0 = keys[i], k1 = keys[i + 1];
			float dt = k1.time - k0.time;
			if (dt <= 0f) return k1.value;
			float t = (time - k0.time) / dt, t2 = t * t, t3 = t2 * t;
			if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;	// stepped
			return (2f * t3 - 3f * t2 + 1f) * k0.value + (t3 - 2f * t2 + t) * dt * k0.outTangent
				+ (-2f * t3 + 3f * t2) * k1.value + (t3 - t2) * dt * k1.inTangent;
		}
	}
}
