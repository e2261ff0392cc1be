/*
 * Wraps a Dictionary with forgiving reads and merging writes. The indexer returns the type's
 * default for a missing key and AddRange overwrites existing keys, while Add still throws on a
 * duplicate key as Dictionary does. Count always reads the live dictionary size.
 */
using System.Collections;
using System.Collections.Generic;
using UniLinq;

public class gdCommonDict<TKey, TValue> : IEnumerable, IEnumerable<KeyValuePair<TKey, TValue>>
{
	protected Dictionary<TKey, TValue> _dict;

	private int _count = -1;

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	public gdCommonDict()
	{
		_dict = new Dictionary<TKey, TValue>();
		Count = _dict.Count();
	}

	public gdCommonDict(IEnumerable<KeyValuePair<TKey, TValue>> list)
	{
		_dict = new Dictionary<TKey, TValue>();
		AddRange(list);
		Count = _dict.Count();
	}

	public virtual int Count
	{
		get
		{
			return _dict.Count();
		}
		set
		{
			_count = value;
		}
	}

	/// <summary>
	/// A missing key yields default(TValue), for example 0 for int or null for a reference type,
	/// without adding an entry.
	/// </summary>
	public virtual TValue this[TKey key]
	{
		get
		{
			TValue value = default(TValue);
			_dict.TryGetValue(key, out value);
			return value;
		}
		set
		{
			_dict[key] = value;
		}
	}

	/// <summary>
	/// Returns a new list on each call, so changing the list does not touch the dictionary.
	/// </summary>
	public virtual List<TKey> KeyList => new List<TKey>(_dict.Keys);

	public virtual List<TValue> ValueList => new List<TValue>(_dict.Values);

	public void Add(TKey key, TValue value)
	{
		_dict.Add(key, value);
		Count = _dict.Count();
	}

	public void Remove(TKey key)
	{
		_dict.Remove(key);
		Count = _dict.Count();
	}

	public void Clear()
	{
		_dict.Clear();
		Count = _dict.Count();
	}

	/// <summary>
	/// Later pairs win: AddRange of (a,1) and (a,2) leaves a mapped to 2 instead of throwing.
	/// </summary>
	public void AddRange(IEnumerable<KeyValuePair<TKey, TValue>> range)
	{
		foreach (KeyValuePair<TKey, TValue> item in range)
		{
			TValue value = default(TValue);
			if (_dict.TryGetValue(item.Key, out value))
			{
				_dict[item.Key] = item.Value;
			}
			else
			{
				_dict.Add(item.Key, item.Value);
			}
		}
		Count = _dict.Count();
	}

	public bool TryGetValue(TKey key, out TValue value)
	{
		return _dict.TryGetValue(key, out value);
	}

	/// <summary>
	/// Yields straight from the inner dictionary, so changing the dictionary during enumeration
	/// makes the next step throw.
	/// </summary>
	public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
	{
		foreach (KeyValuePair<TKey, TValue> item in _dict)
		{
			yield return item;
		}
	}

	public bool ContainsKey(TKey key)
	{
		return _dict.ContainsKey(key);
	}
}
