/*
 * Tracks which book and story ids the user has collected, as a map from id to flag filled from
 * server step records whose keys are id strings. gdUserCollection holds one such map for each
 * kind.
 */
using System.Collections.Generic;
using UnityEngine;

public class gdCollection<_T_SOURCE> where _T_SOURCE : bsNetCollection
{
	private const int AlreadyCollected = 1;

	private Dictionary<int,bool> _collection;

	public gdCollection()
	{
		_collection = new Dictionary<int,bool>();
	}

	public void Update( Dictionary<string,_T_SOURCE> src )
	{
		if(src == null)return;

		foreach( var data in src )
		{
			int key = -1;
			// On a non-numeric key TryParse sets key to 0, so such a record is stored under id 0.
			int.TryParse( data.Key, out key );
			// Only a step of exactly 1 counts as collected; any other step stores false.
			Set( key, data.Value.step == AlreadyCollected );
		}
	}

	public bool IsCollected(int key)
	{
		bool ret = false;
		// Unknown ids leave ret false.
		_collection.TryGetValue(key, out ret);
		return ret;
	}

	public void Set( int id, bool flg )
	{
		if( _collection.ContainsKey(id) )
		{
			_collection[id] = flg;
		}
		else
		{
			_collection.Add(id, flg );
		}
	}
}

public class gdUserCollection
{
	[SerializeField]
	private gdCollection<bsNetBookStep> _book;
	[SerializeField]
	private gdCollection<bsNetStoryStep> _story;

	public gdUserCollection()
	{
		_book = new gdCollection<bsNetBookStep>();
		_story = new gdCollection<bsNetStoryStep>();
	}

	public gdCollection<bsNetBookStep> Book
	{
		get
		{
			return _book;
		}
	}

	public gdCollection<bsNetStoryStep> Story
	{
		get
		{
			return _story;
		}
	}
}
