/*
 * Keeps a list of gdFriend entries built from server friend records. Replace clears the list and
 * rebuilds it from a command result, and Add appends converted records. Update merges by id, so
 * existing entries are changed in place rather than recreated. Remove and Exists match on the
 * friend's _id through the base list's predicate overloads.
 */
using System;
using System.Collections.Generic;
using UniLinq; 

/// <summary>
/// 一般的なフレンド情報を只のリストでした場合リフレッシュされて
/// しまうことから、リストにコマンド送信時点で更新されるフレンド情報を
/// 統合する簡易I/F
/// </summary>
public class gdFriendList : gdCommonList<gdFriend>
{
	// コンストラクタ
	public gdFriendList()
	{
	}
	
	//==============================================================
	//================== ****** 自身の I/F ****** ===================
	//==============================================================
	
	/// <summary>
	/// リストの削除
	/// </summary>
	public void Remove( long friendId )
	{
		Remove( f => { return ( f._id == friendId ); } );
	}
	
	/// <summary>
	/// 存在チェック
	/// </summary>
	public bool Exists( long friendId )
	{
		return Exists( f => { return ( f._id == friendId ); } );
	}
	
	
	/// <summary>
	/// コマンド結果のリストで置き換える
	/// </summary>
	public void Replace( List<bsNetFriend> src )
	{
		// Clearing first drops any entry that is not in src, and an empty src leaves the list
		// empty.
		Clear();
		AddRange( src.Select( s => new gdFriend( s ) ) );
	}
	public void Replace( List<bsNetFriendRequest> src )
	{
		Clear();
		AddRange( src.Select( s => new gdFriend( s ) ) );
	}

	/// <summary>
	/// 要素の追加
	/// </summary>
	public void Add( bsNetFriend item )
	{
		Add( new gdFriend( item ) );
	}
	public void Add( List<bsNetFriend> items )
	{
		AddRange( items.Select( s => new gdFriend( s ) ) );
	}
	
	/// <summary>
	/// 要素の更新（存在しない場合は追加）
	/// </summary>
	public void Update( bsNetFriend item )
	{
		
		// Find returns null when no stored _id equals friend_id, and that null selects the add
		// branch.
		var findItem = _list.Find( data => { return data._id == item.friend_id; } );	// 存在チェック

		if( findItem == null ) {
			findItem = new gdFriend( item );	// 新規データで保持
			Add( findItem );
		}
		else {
			// 存在する場合データを更新
			findItem._name = item.friend_name.TrimEnd();
			findItem._level = item.friend_level;
			
			// The character object is replaced rather than edited, so anyone holding the old
			// gdFriendChara keeps its old values.
			findItem._chara = new gdFriendChara( item.friend_chara );

			findItem._lastLoginDate = bsTimeUtil.ToDateTime( item.last_login_date );
			
			// 要求のリスト送信日時があれば更新
			if( item is bsNetFriendRequest ) {
				findItem._requestDate = bsTimeUtil.ToDateTime( ( item as bsNetFriendRequest ).request_date );
			}

		}
	}
	
	/// <summary>
	/// コマンド結果のまとめて要素の更新
	/// </summary>
	public void Update( List<bsNetFriend> items )
	{
		foreach( var item in items ) {
			Update( item );
		}
	}
	
	public void Update( List<bsNetFriendRequest> items )
	{
		foreach( var item in items ) {
			Update( item );
		}
	}
}
