/*
 * Holds the user's boost effects as gdBoost entries, each an effect type, value and end time
 * converted from a network record. gdBoostList adds lookups by effect type to gdCommonList:
 * Replace swaps the whole set for a server list, and Update changes a matching entry in place or
 * appends one. gdUserBoost keeps three such lists side by side, created empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//------------------------------------------------------------------------
/**	ユーザブースト情報
*/
//------------------------------------------------------------------------
public class gdBoost
{
	public int _effectType;
	public int _effectValue;
	public DateTime _boostEndDate;

	public gdBoost()
	{
	}

	public gdBoost( bsNetBoostEffect src )
	{
		_effectType = src.effect_type;
		_effectValue = src.effect_value;
		// The network end date is converted with bsTimeUtil into a DateTime.
		_boostEndDate = bsTimeUtil.ToDateTime(src.boost_end_date);
	}
};

//------------------------------------------------------------------------
/**	ブースト情報リストクラス
*/
//------------------------------------------------------------------------
public class gdBoostList : gdCommonList<gdBoost>
{
	//------------------------------------------------------------------
	/**	ブースト情報データ削除
	*/
	public void Remove( int effectType )
	{
		this.Remove(q => q._effectType == effectType);
	}

	//------------------------------------------------------------------
	/**	ブースト情報存在チェック
	*/
	public bool Exists( int effectType )
	{
		return this.Exists(q => q._effectType == effectType );
	}

	//------------------------------------------------------------------
	/**	ブースト情報データ更新
	*/
	public void Replace( List<bsNetBoostEffect> src )
	{
		// 一旦全削除
		this.Clear();
		// Clearing first means entries absent from src do not survive the replacement.
		this.AddRange( src.Select(s=>new gdBoost(s)) );
	}

	//------------------------------------------------------------------
	/**	ブースト情報を追加
	*/
	public void Add( bsNetBoostEffect item )
	{
		this.Add( new gdBoost(item) );
	}

	//------------------------------------------------------------------
	/**	ブースト情報を上書き
	*/
	public void Update( bsNetBoostEffect item )
	{
		// Only the first entry with this effect type is changed; with none found, a new entry is
		// appended instead.
		var work = _list.Find(data => data._effectType == item.effect_type );
		if( work == null )
		{
			work = new gdBoost(item);
			this.Add( work );
		}
		else
		{
			work._effectValue = item.effect_value;
			// Effect type is the match key, so only value and end date are overwritten.
			work._boostEndDate = bsTimeUtil.ToDateTime(item.boost_end_date);
		}
	}
}

//------------------------------------------------------------------------
/**	ユーザブースト情報
*/
//------------------------------------------------------------------------
public class gdUserBoost
{
	[SerializeField]
	private gdBoostList _boost;
	[SerializeField]
	private gdBoostList _sysBattleBoost;
	[SerializeField]
	private gdBoostList _sysUnitBoost;

	public gdUserBoost()
	{
		_boost = new gdBoostList();
		_sysBattleBoost = new gdBoostList();
		_sysUnitBoost = new gdBoostList();
	}

	public gdBoostList BoostList { get { return _boost; } }
	public gdBoostList SysBattleBoostList { get { return _sysBattleBoost; } }
	public gdBoostList SysUnitBoostList { get { return _sysUnitBoost; } }
}
