// Stand-in for the Unity engine (Component, Behaviour, MonoBehaviour): parts attached to a GameObject.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_gameObject;

		public GameObject gameObject { get { return m_gameObject; } }
		public Transform transform { get { return m_gameObject != null ? m_gameObject.transform : null; } }
		public override string name { get { return m_gameObject != null ? m_gameObject.name : base.name; } set { if (m_gameObject != null) m_gameObject.name = value; else base.name = value; } }
		public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }
		public bool CompareTag(string t) { return m_gameObject.tag == t; }

		public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }
		public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }

		public T[] GetComponents<T>()
		{
			var l = new List<T>();
			foreach (var c in m_gameObject.m_components) if (!c.m_destroyed && c is T t) l.Add(t);
			// A blank placeholder holds the one its prefab would have.
			if (l.Count == 0 && m_gameObject.m_blank && Placeholder.AddMissing(m_gameObject, typeof(T)) is T added) l.Add(added);
			return l.ToArray();
		}
		public Component[] GetComponents(Type type)
		{
			var l = new List<Component>();
			foreach (var c in m_gameObject.m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) l.Add(c);
			if (l.Count == 0 && m_gameObject.m_blank && Placeholder.AddMissing(m_gameObject, type) is Component added) l.Add(added);
			return l.ToArray();
		}
		public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(GetComponents<T>()); }

		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			foreach (var c in StandIn.Walk(transform, includeInactive)) if (c is T t) return t;
			return m_gameObject.m_blank ? (T)(object)Placeholder.InChildren(m_gameObject, typeof(T)) : default(T);
		}
		public Component GetComponentInChildren(Type type)
		{
			foreach (var c in StandIn.Walk(transform, false)) if (type.IsInstanceOfType(c)) return c;
			return m_gameObject.m_blank ? Placeholder.InChildren(m_gameObject, type) : null;
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var l = new List<T>();
			foreach (var c in StandIn.Walk(transform, includeInactive)) if (c is T t) l.Add(t);
			return l.ToArray();
		}
		public void GetComponentsInChildren<T>(List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(false)); }
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
		/// <summary>
		/// The walk up from this object never checks whether an object is active, while Unity's
		/// GetComponentInParent by default leaves out components on inactive GameObjects.
		/// </summary>
		public Component GetComponentInParent(Type type)
		{
			for (var t = transform; t != null; t = t.parent)
				foreach (var c in t.gameObject.m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponentInParent<T>()
		{
			for (var t = transform; t != null; t = t.parent)
				foreach (var c in t.gameObject.m_components) if (!c.m_destroyed && c is T r) return r;
			return default(T);
		}
		public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
		/// <summary>
		/// includeInactive is ignored here, so every object up the chain is searched whatever its
		/// active state; Unity leaves out inactive ones when it is false.
		/// </summary>
		public T[] GetComponentsInParent<T>(bool includeInactive)
		{
			var l = new List<T>();
			for (var t = transform; t != null; t = t.parent)
				foreach (var c in t.gameObject.m_components) if (!c.m_destroyed && c is T r) l.Add(r);
			return l.ToArray();
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool any = false;
			foreach (var c in m_gameObject.m_components.ToArray())
				if (c is MonoBehaviour && !c.m_destroyed) any |= StandIn.CallMethod(c, methodName, value);
			if (!any && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object value) { BroadcastMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		/// <summary>
		/// options is ignored in this stub, so nothing is logged when no behaviour receives the
		/// message, unlike Unity, which logs an error under RequireReceiver.
		/// </summary>
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			foreach (var c in StandIn.Walk(transform, false))
				if (c is MonoBehaviour) StandIn.CallMethod(c, methodName, value);
		}
	}

	public class Behaviour : Component
	{
		internal bool m_enabled = true;
		public bool enabled
		{
			get { return m_enabled; }
			set
			{
				if (m_enabled == value) return;
				m_enabled = value;
				StandIn.EnabledChanged(this);
			}
		}
		public bool isActiveAndEnabled { get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_awoken, m_onEnabled, m_started;
		public bool useGUILayout = true;

		public Coroutine StartCoroutine(IEnumerator routine) { return StandIn.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			var m = StandIn.FindMethod(GetType(), methodName);
			if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
			var it = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
			return StandIn.StartCoroutine(this, it, methodName);
		}
		public void StopCoroutine(IEnumerator routine) { StandIn.StopCoroutine(this, routine); }
		public void StopCoroutine(Coroutine routine) { StandIn.StopCoroutine(this, routine); }
		public void StopCoroutine(string methodName) { StandIn.StopCoroutine(this, methodName); }
		public void StopAllCoroutines() { StandIn.StopAllCoroutines(this); }

		public void Invoke(string methodName, float time) { StandIn.Invoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { StandIn.Invoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { StandIn.CancelInvoke(this, null); }
		public void CancelInvoke(string methodName) { StandIn.CancelInvoke(this, methodName); }
		public bool IsInvoking(string methodName) { return StandIn.IsInvoking(this, methodName); }
		public bool IsInvoking() { return StandIn.IsInvoking(this, null); }

		public static void print(object message) { Debug.Log(message); }
	}
}
