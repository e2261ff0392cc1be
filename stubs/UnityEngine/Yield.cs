// Stand-in for the Unity engine: yield instructions, Coroutine and AsyncOperation.
using System;
using System.Collections;

namespace UnityEngine
{
	public class YieldInstruction
	{
		/// <summary>True while a coroutine that yielded this must go on waiting.</summary>
		internal virtual bool KeepWaiting { get { return false; } }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_seconds;
		internal float m_until = -1f;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
		internal override bool KeepWaiting { get { if (m_until < 0f) m_until = Time.time + m_seconds; return Time.time < m_until - 1e-5f; } }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}

	public sealed class WaitForSecondsRealtime : CustomYieldInstruction
	{
		readonly float m_until;
		public WaitForSecondsRealtime(float time) { m_until = Time.realtimeSinceStartup + time; }
		public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_until - 1e-5f; } }
	}

	public sealed class WaitUntil : CustomYieldInstruction
	{
		readonly Func<bool> m_pred;
		public WaitUntil(Func<bool> predicate) { m_pred = predicate; }
		public override bool keepWaiting { get { return !m_pred(); } }
	}

	public sealed class WaitWhile : CustomYieldInstruction
	{
		readonly Func<bool> m_pred;
		public WaitWhile(Func<bool> predicate) { m_pred = predicate; }
		public override bool keepWaiting { get { return m_pred(); } }
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool allowSceneActivation = true;
		public int priority;
		/// <summary>
		/// In this stub the base class's isDone is fixed at true, so waiting on it ends at once
		/// unless a subclass overrides it, whereas Unity's AsyncOperation reports the real state of
		/// its operation.
		/// </summary>
		public virtual bool isDone { get { return true; } }
		public virtual float progress { get { return isDone ? 1f : 0f; } }
		internal override bool KeepWaiting { get { return !isDone; } }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_owner;
		internal IEnumerator m_root;
		internal string m_methodName;
		internal readonly System.Collections.Generic.Stack<IEnumerator> m_stack = new System.Collections.Generic.Stack<IEnumerator>();
		internal object m_waitOn;
		internal bool m_done;
		internal override bool KeepWaiting { get { return !m_done; } }
	}
}
