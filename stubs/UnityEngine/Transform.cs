// Stand-in for the Unity engine (UnityEngine.Transform): the object tree with local and world placement.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform m_parent;
		internal readonly List<Transform> m_children = new List<Transform>();

		/// <summary>
		/// In Unity these are properties; here they are plain fields, so writing them notifies
		/// nothing.
		/// </summary>
		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return m_parent; } set { SetParent(value, true); } }
		public Transform root { get { var t = this; while (t.m_parent != null) t = t.m_parent; return t; } }
		public int childCount { get { return m_children.Count; } }

		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			if (p == m_parent) return;
			Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
			bool before = gameObject.activeInHierarchy;
			if (m_parent != null) m_parent.m_children.Remove(this);
			else StandIn.RootRemoved(this);
			m_parent = p;
			if (p != null) p.m_children.Add(this); else StandIn.RootAdded(this);
			if (worldPositionStays)
			{
				position = wp; rotation = wr;
				var ps = p != null ? p.lossyScale : Vector3.one;
				localScale = new Vector3(ps.x != 0 ? ws.x / ps.x : ws.x, ps.y != 0 ? ws.y / ps.y : ws.y, ps.z != 0 ? ws.z / ps.z : ws.z);
			}
			bool after = gameObject.activeInHierarchy;
			if (before != after) StandIn.HierarchyActiveChanged(this, after);
		}

		/// <summary>The child at index; below a blank placeholder the missing children up to index are made.</summary>
		public Transform GetChild(int index)
		{
			while (gameObject.m_blank && index >= m_children.Count) Placeholder.Child(this, "child" + m_children.Count, gameObject.m_blankDepth);
			return m_children[index];
		}
		/// <summary>
		/// A root gives 0 here, whereas Unity gives the root's place among the scene's root
		/// objects.
		/// </summary>
		public int GetSiblingIndex() { return m_parent != null ? m_parent.m_children.IndexOf(this) : 0; }
		public void SetSiblingIndex(int index)
		{
			// Unity reorders a root among the scene's root objects, but in this stub the call on a
			// root does nothing.
			if (m_parent == null) return;
			m_parent.m_children.Remove(this);
			m_parent.m_children.Insert(Math.Max(0, Math.Min(index, m_parent.m_children.Count)), this);
		}
		public void SetAsFirstSibling() { SetSiblingIndex(0); }
		public void SetAsLastSibling() { if (m_parent != null) SetSiblingIndex(m_parent.m_children.Count); }
		public void DetachChildren() { foreach (var c in m_children.ToArray()) c.SetParent(null); }
		public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.m_parent) if (t == p) return true; return false; }

		/// <summary>Finds a child by name, or by a path "a/b/c" below this transform; below a blank placeholder a missing part is made.</summary>
		public Transform Find(string path)
		{
			if (path == null) return null;
			var t = this;
			foreach (var part in path.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				if (part == "..") next = t.m_parent;
				else foreach (var c in t.m_children) if (!c.m_destroyed && c.gameObject.name == part) { next = c; break; }
				if (next == null && t.gameObject.m_blank && Placeholder.PastNumbered(part)) return null;
				if (next == null && t.gameObject.m_blank && part != ".." && (t.gameObject.m_absent == null || !t.gameObject.m_absent.Contains(part))) next = Placeholder.Child(t, part, t.gameObject.m_blankDepth).transform;
				if (next == null) return null;
				t = next;
			}
			return t;
		}
		public Transform FindChild(string path) { return Find(path); }

		public IEnumerator GetEnumerator() { return m_children.ToArray().GetEnumerator(); }

		Matrix4x4 LocalMatrix { get { return Matrix4x4.TRS(localPosition, localRotation, localScale); } }
		public Matrix4x4 localToWorldMatrix { get { return m_parent != null ? m_parent.localToWorldMatrix * LocalMatrix : LocalMatrix; } }
		public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

		public Vector3 position
		{
			get { return m_parent != null ? m_parent.localToWorldMatrix.MultiplyPoint3x4(localPosition) : localPosition; }
			set { localPosition = m_parent != null ? m_parent.worldToLocalMatrix.MultiplyPoint3x4(value) : value; }
		}
		public Quaternion rotation
		{
			get { return m_parent != null ? m_parent.rotation * localRotation : localRotation; }
			set { localRotation = m_parent != null ? Quaternion.Inverse(m_parent.rotation) * value : value; }
		}
		public Vector3 lossyScale
		{
			get { var s = localScale; if (m_parent != null) s = Vector3.Scale(m_parent.lossyScale, s); return s; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public Vector3 TransformPoint(Vector3 p) { return localToWorldMatrix.MultiplyPoint3x4(p); }
		public Vector3 InverseTransformPoint(Vector3 p) { return worldToLocalMatrix.MultiplyPoint3x4(p); }
		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
		public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }
		public Vector3 TransformVector(Vector3 v) { return localToWorldMatrix.MultiplyVector(v); }
		public Vector3 InverseTransformVector(Vector3 v) { return worldToLocalMatrix.MultiplyVector(v); }

		/// <summary>
		/// The step goes through localRotation and is added in the parent's space, so a scaled
		/// parent stretches the world displacement; Unity's Translate (Space.Self) moves by the
		/// world rotation and ignores scale.
		/// </summary>
		public void Translate(Vector3 t) { localPosition += localRotation * t; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 euler) { localRotation = localRotation * Quaternion.Euler(euler); }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition) { var d = worldPosition - position; if (d.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(d); }
	}
}
