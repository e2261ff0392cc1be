/*
 * Wraps a List and reports size changes: every mutator reassigns Count, whose setter calls
 * _onChangeCount only when the new size differs from the last recorded one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

public class gdCommonList<T> : IEnumerable, IEnumerable<T>
{
	protected List<T> _list;

	public Action<int> _onChangeCount;

	private int _count = -1;

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	public gdCommonList()
	{
		_list = new List<T>();
		Count = _list.Count();
	}

	public gdCommonList(IEnumerable<T> list)
	{
		_list = new List<T>(list);
		Count = _list.Count();
	}

	public int Count
	{
		get
		{
			return _list.Count();
		}
		// The constructor records the starting size, so later changes are compared with it: adding
		// one item to an empty list reports 1, and clearing an empty list reports nothing.
		set
		{
			bool flag = _count != value;
			_count = value;
			if (flag && _onChangeCount != null)
			{
				_onChangeCount(_count);
			}
		}
	}

	public void Add(T obj)
	{
		_list.Add(obj);
		Count = _list.Count();
	}

	/// <summary>
	/// Removes only the first match; with no match, FindIndex returns -1 and RemoveAt throws.
	/// </summary>
	public void Remove(Predicate<T> predicate)
	{
		int index = _list.FindIndex(predicate);
		_list.RemoveAt(index);
		Count = _list.Count();
	}

	public void Clear()
	{
		_list.Clear();
		Count = _list.Count();
	}

	public void AddRange(IEnumerable<T> range)
	{
		_list.AddRange(range);
		Count = _list.Count();
	}

	public IEnumerator<T> GetEnumerator()
	{
		foreach (T item in _list)
		{
			yield return item;
		}
	}

	public bool Exists(Predicate<T> predicate)
	{
		return _list.Exists(predicate);
	}
}
