/*
 * Load handler usable as a coroutine enumerator: MoveNext keeps returning true until the
 * subclass's IsFinish reports done.
 */
using System;
using System.Collections;
using UnityEngine;

public abstract class bsLoadHandler : IEnumerator
{
	public object Current
	{
		get
		{
			return null;
		}
	}

	public bool MoveNext()
	{
		return !this.IsFinish();
	}

	public void Reset()
	{
	}

	public abstract bool IsFinish();

	public abstract T_ GetAsset<T_>() where T_ : UnityEngine.Object;
}
