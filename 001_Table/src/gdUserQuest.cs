/*
 * Holds quest state from the server together with a small local cache. gdOrderQuest and
 * gdQuestProgress each copy one server record. Their lists replace, add, remove, test and update
 * entries by quest id. gdUserQuest_LatestView saves one timestamp for each of two quest types.
 * gdUserQuest owns an order list, two progress lists and the latest-view cache, and it loads that
 * cache when it is built.
 */
using System;
using UnityEngine;
using UniLinq;
using System.Collections.Generic;

public class gdOrderQuest
{
	public int _questId;
	public int _progress;
	public System.DateTime _expireDate;

	public gdOrderQuest()
	{
	}

	public gdOrderQuest( bsNetOrderQuest src )
	{
		_questId = src.quest_id;
		_progress = src.quest_progress;

		// An expire date of -1 is stored as DateTime.MaxValue, which is later than any real date
		// it is compared with.
		if( src.quest_expire_date != -1 ) {
			_expireDate = bsTimeUtil.ToDateTime( src.quest_expire_date );
		} else {
			_expireDate = System.DateTime.MaxValue;
		}
	}
}

/// <summary>
/// 受け付け中クエストリスト
/// </summary>
public class gdOrderQuestList : gdCommonList<gdOrderQuest>
{
	/// <summary>
	/// Remove the specified questId.
	/// </summary>
	/// <param name="questId">Quest identifier.</param>
	public void Remove( int questId )
	{
		Remove( (gdOrderQuest q) => q._questId == questId );
	}

	/// <summary>
	/// Exists the specified questId.
	/// </summary>
	/// <param name="questId">Quest identifier.</param>
	public bool Exists( int questId )
	{
		return Exists( (gdOrderQuest q) => q._questId == questId );
	}

	/// <summary>
	/// Replace the specified src.
	/// </summary>
	/// <param name="src">Source.</param>
	public void Replace( List<bsNetOrderQuest> src )
	{
		Clear();
		// Clears and then converts each server record, so earlier entries are dropped rather than
		// merged.
		AddRange( src.Select( s => new gdOrderQuest( s ) ) );
	}

	/// <summary>
	/// Add the specified item.
	/// </summary>
	/// <param name="item">Item.</param>
	public void Add( bsNetOrderQuest item )
	{
		Add( new gdOrderQuest( item ) );
	}

	/// <summary>
	/// Update the specified item.
	/// </summary>
	/// <param name="item">Item.</param>
	public void Update( bsNetOrderQuest item )
	{
		// A found order keeps its quest id. Progress and expiry are overwritten, and -1 is again
		// mapped to DateTime.MaxValue.
		gdOrderQuest orderQuest = _list.Find( data => data._questId == item.quest_id );
		if( orderQuest == null ) {
			orderQuest = new gdOrderQuest( item );
			return;
		}

		orderQuest._progress = item.quest_progress;
		if( item.quest_expire_date != -1 ) {
			orderQuest._expireDate = bsTimeUtil.ToDateTime( item.quest_expire_date );
		} else {
			orderQuest._expireDate = System.DateTime.MaxValue;
		}
	}
}

// 進行済みクエストのデータ
public class gdQuestProgress
{
	public int _questId;
	public bool _step;
	public int _clearCount;				// クリア回数
	public System.DateTime _lastOrderDate;	// 前回受けた時間

	public gdQuestProgress()
	{
	}

	public gdQuestProgress( bsNetQuestProgress src )
	{
		_questId = src.quest_id;
		// Only a step value of exactly 1 counts as true. A value of 0, 2 or any other number gives
		// false.
		_step = src.step == 1;
		_clearCount = src.clear_count;
		_lastOrderDate = bsTimeUtil.ToDateTime( src.last_order_date );
	}
}

/// <summary>
/// クエスト進行済みリスト
/// </summary>
public class gdQuestProgressList : gdCommonList<gdQuestProgress>
{
	public void Remove( int questId )
	{
		Remove( (gdQuestProgress q) => q._questId == questId );
	}

	public bool Exists( int questId )
	{
		return Exists( (gdQuestProgress q) => q._questId == questId );
	}

	public void Replace( List<bsNetQuestProgress> src )
	{
		Clear();
		AddRange( src.Select( s => new gdQuestProgress( s ) ) );
	}

	public void Add( bsNetQuestProgress item )
	{
		Add( new gdQuestProgress( item ) );
	}

	public void Update( bsNetQuestProgress item )
	{
		// A found record keeps its quest id while step, clear count and last order date are
		// overwritten in place.
		gdQuestProgress questProgress = _list.Find( data => data._questId == item.quest_id );
		if( questProgress == null ) {
			questProgress = new gdQuestProgress( item );
			return;
		}

		questProgress._step = item.step == 1;
		questProgress._clearCount = item.clear_count;
		questProgress._lastOrderDate = bsTimeUtil.ToDateTime( item.last_order_date );
	}
}

public class gdUserQuest_LatestView : gdCacheBase<gdUserQuest_LatestView.Data>
{
    /// <summary>
    /// Sets the number of cached slots: slot 0 holds the normal quest time and slot 1 the special
    /// quest time.
    /// </summary>
    private const int QUEST_TYPE_MAX = 2;
    public class Data
    {
        public string[] _latests;

        public Data ()
        {
            // New data starts with both slots null until a time is set.
            _latests = new string[ QUEST_TYPE_MAX ];
        }
    }

    protected override string FileName 
    { 
        get { return ".questLatestView"; }
    }
	
	/// <summary>
	/// The type selects the slot directly, so only 0 and 1 are valid, and any other index throws
	/// IndexOutOfRangeException from the array. Times are stored as strings and converted both ways
	/// with bsTimeUtil.Parse.
	/// </summary>
	public DateTime this[ int type ]
	{
		get
		{
			return bsTimeUtil.Parse( this._data._latests[ type ] );
		}
		
		set
		{
			this._data._latests[type] = bsTimeUtil.Parse( value );
			// Every set saves at once, so no separate save call is needed after a change.
			Save();
		}
	}

    public DateTime NormalQuest
    {
        get
        {
            // Same slot as this[0].
            return bsTimeUtil.Parse(this._data._latests[0]);
        }
        set
        {
			this._data._latests[0] = bsTimeUtil.Parse( value );
            Save();
        }
    }

    public DateTime SpecialQuest
    {
        get
        {
            // Same slot as this[1].
            return bsTimeUtil.Parse(this._data._latests[1]);
        }

        set
        {
			this._data._latests[1] = bsTimeUtil.Parse( value );
            Save();
        }
    }
	    
}

public class gdUserQuest
{
	[SerializeField]
	gdOrderQuestList _orderQuestList;
	[SerializeField]
	gdQuestProgressList _questProgressList;
	[SerializeField]
	gdQuestProgressList _specialQuestProgressList;
    private gdUserQuest_LatestView _latestView;
	
	public gdUserQuest()
	{
		this._orderQuestList = new gdOrderQuestList ();
		this._questProgressList = new gdQuestProgressList ();
		this._specialQuestProgressList = new gdQuestProgressList();
        this._latestView = new gdUserQuest_LatestView();
        // Loading in the constructor makes the saved latest-view times available as soon as the
        // quest data exists.
        this._latestView.Load();
	}

	public gdOrderQuestList OrderQuestList
	{
		get { return _orderQuestList; }
	}

	public gdQuestProgressList QuestProgressList
	{
		get { return _questProgressList; }
	}

	public gdQuestProgressList SpecialQuestProgress
	{
		get { return _specialQuestProgressList; }
	}
    public gdUserQuest_LatestView LatestView
    {
        get { return this._latestView; }
    }
}
