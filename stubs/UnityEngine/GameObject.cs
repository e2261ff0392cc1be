// Stand-in for the Unity engine (UnityEngine.GameObject): a named node with components and a Transform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_activeSelf = true;
		internal int m_sceneHandle = StandIn.CurrentSceneHandle;
		internal bool m_building;
		internal bool m_blank, m_asset;	// a blank placeholder (see Placeholder); an asset outside the scene
		internal int m_blankDepth;
		internal System.Collections.Generic.HashSet<string> m_absent;	// names of children a blank's prefab data says its art has not

		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, null) { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			var t = new Transform();
			t.m_gameObject = this;
			m_components.Add(t);
			StandIn.Register(this);
			if (components != null) foreach (var c in components) AddComponent(c);
		}

		public Transform transform { get { return (Transform)m_components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_activeSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (var t = transform; t != null; t = t.parent) if (!t.gameObject.m_activeSelf) return false;
				return !m_destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (m_activeSelf == value) return;
			bool before = activeInHierarchy;
			m_activeSelf = value;
			bool after = activeInHierarchy;
			if (before != after) StandIn.HierarchyActiveChanged(transform, after);
		}

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.m_gameObject = this;
			m_components.Add(c);
			if (m_blank && !m_building) Placeholder.FillFields(c);
			StandIn.ComponentAdded(c);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (var c in m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
			// On a blank placeholder a component that is not found is created and returned through
			// Placeholder.AddMissing, while Unity's GetComponent never adds a component and gives
			// null.
			return m_blank ? Placeholder.AddMissing(this, type) : null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(string type)
		{
			foreach (var c in m_components) if (!c.m_destroyed && c.GetType().Name == type) return c;
			return null;
		}
		public T[] GetComponents<T>() { return transform.GetComponents<T>(); }
		public Component[] GetComponents(Type type) { return transform.GetComponents(type); }
		public T GetComponentInChildren<T>() { return transform.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return transform.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>() { return transform.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return transform.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return transform.GetComponentInParent<T>(); }
		public Component GetComponentInParent(Type type) { return transform.GetComponentInParent(type); }

		public void SendMessage(string methodName) { transform.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { transform.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { transform.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { transform.SendMessage(methodName, null, options); }
		public void BroadcastMessage(string methodName) { transform.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object value) { transform.BroadcastMessage(methodName, value); }
		public void BroadcastMessage(string methodName, object value, SendMessageOptions options) { transform.BroadcastMessage(methodName, value, options); }

		public bool CompareTag(string t) { return tag == t; }

		/// <summary>Finds a root object by name, or a path "a/b" below a root; "/name" names a root.</summary>
		public static GameObject Find(string name) { return StandIn.FindByPath(name); }
		public static GameObject FindWithTag(string tag) { return StandIn.FindByTag(tag); }
		public static GameObject FindGameObjectWithTag(string tag) { return StandIn.FindByTag(tag); }
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
