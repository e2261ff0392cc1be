/*
 * Keeps the user's gift list in memory. gdPresent copies one server or local entry and normalizes
 * it. gdPresentList adds, replaces, removes and updates entries matched by present id.
 * gdUserPresent owns one list and has a debug-only method that fills it with random entries.
 */
using System;
using UnityEngine;
using UniLinq;
using System.Collections.Generic;
using System.Diagnostics;

public class gdPresent
{
	public long _id;
	public int _type;
	public int _objectId;
	public int _level;
	public int _count;
	public int _commentType;
	public string _commentReplaceString;
	public int _remainDays;

	public gdPresent( long id, int type, int objectId, int level, int count, int commentType, string commentReplaceString, int remainDays )
	{
		_id = id;
		_type = type;
		_objectId = objectId;
		_level = level;
		_count = count;
		_commentType = commentType;
		_commentReplaceString = commentReplaceString;
		_remainDays = remainDays;

		// A comment type of zero or below falls back to 1, and a null replacement string becomes
		// empty, so a newly built present has a type of at least 1 and a non-null string.
		if( _commentType <= 0 ) {
			_commentType = 1;
		}

		if( _commentReplaceString == null ) {
			_commentReplaceString = string.Empty;
		}
	}

	public gdPresent( bsNetPresent src )
	{
		_id = src.present_id;
		_type = src.item_kind;
		_objectId = src.item_id;
		_level = src.item_level;
		_count = src.item_count;
		_commentType = src.comment_type;
		_commentReplaceString = (string)src.comment_replace_str;
		_remainDays = src.remain_days;

		if( _commentType <= 0 ) {
			_commentType = 1;
		}

		if( _commentReplaceString == null ) {
			_commentReplaceString = string.Empty;
		}
	}
}

/// <summary>
/// プレゼントリスト
/// </summary>
public class gdPresentList : gdCommonList<gdPresent>
{
	/// <summary>
	/// Remove the specified presentId.
	/// </summary>
	/// <param name="presentId">Present identifier.</param>
	public void Remove( long presentId )
	{
		// Matches on present id through the predicate form of Remove in gdCommonList.
		Remove( (gdPresent p) => p._id == presentId );
	}

	/// <summary>
	/// Replace the specified source.
	/// </summary>
	/// <param name="src">Source.</param>
	public void Replace( List<bsNetPresent> src )
	{
		// Clears first, so the list ends up holding only the converted server entries.
		Clear();
		AddRange( src.Select( s => new gdPresent( s ) ) );
	}

	/// <summary>
	/// Add the specified item.
	/// </summary>
	/// <param name="item">Item.</param>
	public void Add( bsNetPresent item )
	{
		Add( new gdPresent( item ) );
	}

	/// <summary>
	/// Add the specified items.
	/// </summary>
	/// <param name="items">Items.</param>
	public void Add( List<bsNetPresent> items )
	{
		AddRange( items.Select( s => new gdPresent( s ) ) );
	}

	/// <summary>
	/// Update the specified item.
	/// </summary>
	/// <param name="item">Item.</param>
	public void Update( bsNetPresent item )
	{
		// A found entry is changed in place: its id and list position stay the same while every
		// other field is overwritten from the server data.
		gdPresent present = _list.Find( data => data._id == item.present_id );
		if( present == null ) {
			present = new gdPresent( item );
			return;
		}

		present._type = item.item_kind;
		present._objectId = item.item_id;
		present._level = item.item_level;
		present._count = item.item_count;
		// Like the constructors, this copies the comment type and string with the 1 and
		// empty-string fallbacks.
		present._commentType = item.comment_type > 0 ? item.comment_type : 1;
		present._commentReplaceString = (string)item.comment_replace_str ?? string.Empty;
		present._remainDays = item.remain_days;
	}

	/// <summary>
	/// Update the specified items.
	/// </summary>
	/// <param name="items">Items.</param>
	public void Update( List<bsNetPresent> items )
	{
		foreach( var item in items ) {
			Update( item );
		}
	}
}

/// <summary>
/// ユーザーはリストを所持
/// </summary>
public class gdUserPresent
{
	public gdUserPresent()
	{
		_presentList = new gdPresentList();
	}

	// プレゼントリスト.
	gdPresentList _presentList;
	public gdPresentList PresentList
	{
		get { return _presentList; }
	}

	// デバッグ用ダミーデータの作成
	[Conditional( "LocalDebug" )]
	public void CreateDummy()
	{
		// Because of the Conditional attribute, calls to this method are compiled only when
		// LocalDebug is defined. It builds 20 item presents and appends them to the list.
		List<gdPresent> list = new List<gdPresent>();
		for( int i = 0; i < 20;i++ ) {
			
			int itemid = Rand( Table.eItemTable.REVOLUTION_MATERIAL_0000, Table.eItemTable.RESULT_BOX_0000 );
			int type = Rand( Table.ePresentTypeTable.GOLD, Table.ePresentTypeTable.MAX );
		
			// Ids run from 1 to 20. The level is -1, and the comment type 0 becomes 1 in the
			// constructor. Counts fall in 1..31 and remaining days in 1..29.
			gdPresent p = new gdPresent( i + 1, Table.ePresentTypeTable.ITEM, itemid, -1, Rand( 1, 32 ), 0, "プレゼントテスト" + (i + 1), Rand( 1, 30 ) );
			list.Add( p );
		}

		_presentList.AddRange( list );
	}

	int Rand( int min, int max )
	{
		// Uses the integer overload of Random.Range, which excludes max, so Rand(1, 32) yields 1
		// to 31.
		return UnityEngine.Random.Range( min, max );
	}
}
