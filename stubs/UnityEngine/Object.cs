// Stand-in for the Unity engine (UnityEngine.Object): the base of everything the engine owns.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int s_nextId = 1;
		readonly int m_id = s_nextId++;
		internal bool m_destroyed;
		string m_name = "";

		/// <summary>
		/// Every object that is neither a GameObject nor a Component is registered with
		/// StandIn.AddAsset when it is built, which Unity's constructor does not do.
		/// </summary>
		public Object() { if (!(this is GameObject) && !(this is Component)) StandIn.AddAsset(this); }

		public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }

		public int GetInstanceID() { return m_id; }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.m_destroyed;
			bool bn = ReferenceEquals(b, null) || b.m_destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object ob ? this == ob : (o == null && !this); }
		public override int GetHashCode() { return m_id; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (obj) StandIn.ScheduleDestroy(obj, t); }
		public static void DestroyImmediate(Object obj) { if (obj) StandIn.DestroyNow(obj); }
		/// <summary>
		/// allowDestroyingAssets is ignored here, whereas Unity uses it to decide whether an asset
		/// may be destroyed.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }
		public static void DontDestroyOnLoad(Object target) { StandIn.KeepOnLoad(target); }

		internal virtual void OnDestroyed() { m_destroyed = true; }

		public static T Instantiate<T>(T original) where T : Object { return (T)StandIn.Clone(original, null); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)StandIn.Clone(original, parent); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var o = (T)StandIn.Clone(original, null);
			var t = StandIn.TransformOf(o);
			if (t != null) { t.position = position; t.rotation = rotation; }
			return o;
		}
		public static Object Instantiate(Object original) { return StandIn.Clone(original, null); }
		public static Object Instantiate(Object original, Transform parent) { return StandIn.Clone(original, parent); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Instantiate<Object>(original, position, rotation); }

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type)
		{
			foreach (var o in StandIn.AllLiveObjects(type)) return o;
			return null;
		}
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			var l = new List<T>();
			foreach (var o in StandIn.AllLiveObjects(typeof(T))) l.Add((T)o);
			return l.ToArray();
		}
		public static Object[] FindObjectsOfType(Type type) { return new List<Object>(StandIn.AllLiveObjects(type)).ToArray(); }
	}
}
