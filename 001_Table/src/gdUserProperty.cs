/*
 * Holds the user's gold, friend points and paid and free currency. Values set through the
 * properties are clamped, and listeners are notified of gold and currency changes.
 */
using System;
using UnityEngine;

using Table;

public class gdUserProperty
{
	/// <summary>
	/// ゴールド
	/// </summary>
	private int _gold;
	private int _goldMax;
	public System.Action onChangeGold;
	public int Gold {
		get { return _gold; }
		// Clamps to the range 0 to _goldMax: with a max of 1000, setting 1500 stores 1000 and
		// setting -5 stores 0. The callback fires even when the value is unchanged.
		set { _gold = Mathf.Clamp(value, 0, _goldMax); if (this.onChangeGold != null) { this.onChangeGold(); } }
	}
	
	/// <summary>
	/// フレンドポイント
	/// </summary>
	private int _friendPoint;
	private int _friendPointMax;
	public int FriendPoint {
		get { return _friendPoint; }
		// _friendPointMax starts at 0, so every assignment stores 0 until SetFriendPointMax or Set
		// runs. No callback fires here.
		set { _friendPoint = Mathf.Clamp(value, 0, _friendPointMax); }
	}
	
	/// <summary>
	/// 通貨
	/// </summary>
	private int _payCurrency;
	private int _freeCurrency;
	public System.Action onChangeCurrency;
	public int Currency {
		// The sum is capped, so 600000 paid plus 500000 free reads as 999999.
		get { return Mathf.Clamp( _payCurrency + _freeCurrency, 0, 999999 ); }
	}
	public int PayCurrency { get { return _payCurrency; } }
	public int FreeCurrency { get { return _freeCurrency; } }
	
	public gdUserProperty()
	{
		_goldMax = cmnConstProperty.Value(eConstantPropertyTable.GOLD_WALLET_MAX);
	}
	
	public void SetGoldMax( int max )
	{
		// Lowering the max does not clamp the current gold again; the new max only applies on the
		// next Gold assignment.
		_goldMax = max;
	}
	
	public void SetFriendPointMax(int max)
	{
		_friendPointMax = max;
	}
	
	public void SetCurrency( int payed, int free )
	{
		_payCurrency = payed;
		_freeCurrency = free;
		if( onChangeCurrency != null ) { onChangeCurrency(); }
	}
	
	/// <summary>
	/// ユーザプロパティの設定
	/// </summary>
	public void Set( bsNetProperty src )
	{
		// Server values are stored as they arrive, without the clamping that the Gold and
		// FriendPoint setters apply.
		_gold			= src.cp;
		_goldMax		= src.max_cp;
		_friendPoint	= src.fp;
		_friendPointMax = src.max_fp;
		_payCurrency	= src.pay_currency;
		_freeCurrency	= src.free_currency;
		
		if (this.onChangeGold != null) { this.onChangeGold(); }
		if( onChangeCurrency != null ) { onChangeCurrency(); }
	}
}
