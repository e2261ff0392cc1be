/*
 * Holds a user's friend data as three separate gdFriendList instances, one confirmed list and two
 * request lists, plus count fields. The constructor creates all three lists empty, so the
 * accessors never return null. Callers fill the lists through the returned objects, because the
 * list properties have no setters. The LocalDebug-conditional methods append generated entries for
 * testing, and each of the three sets uses its own id range.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ユーザのフレンド仲間情報
/// </summary>
public class gdUserFriend
{
	//==============================================================
	//================== ****** Variables ****** ===================
	//==============================================================
	
	private int _friendCount = 0;		// 現在の登録数
	/// <summary>
	/// Of the count fields, only _friendCountMax can be reached from outside, through
	/// FriendCountMax, and it is stored without validation.
	/// </summary>
	private int _friendCountMax = 0;	// フレンド最大数
	private int _friendCountExtend = 0;	// フレンド拡張回数
	
	private int _friendApplyCount = 0;		// 要求中件数、現状開示はしない
	private int _friendRequestCount = 0;	// 要求件数、現状開示はしない
	
	[SerializeField]
	private gdFriendList _friendList = null;
	
	[SerializeField]
	private gdFriendList _friendApplyList = null;
	
	[SerializeField]
	private gdFriendList _friendRequestList = null;
	
	//==============================================================
	//================== ****** Constructor ****** =================
	//==============================================================
	
	public gdUserFriend()
	{
		_friendList			= new gdFriendList();
		_friendApplyList	= new gdFriendList();
		_friendRequestList	= new gdFriendList();
	}
	
	//==============================================================
	//================== ****** Property ****** ====================
	//==============================================================
	
	/// <summary>
	/// フレンドの最大登録数
	/// </summary>
	public int FriendCountMax { get { return _friendCountMax; } set { _friendCountMax = value; } }
	
	/// <summary>
	/// ユーザフレンド情報のアクセサ
	/// </summary>
	public gdFriendList FriendList { get { return _friendList; } }
	public gdFriendList FriendApplyList { get { return _friendApplyList; } }
	public gdFriendList FriendRequestList { get { return _friendRequestList; } }
	
	//==============================================================
	//================== ****** Debug Dummy ****** ==================
	//==============================================================
	[System.Diagnostics.Conditional("LocalDebug")]
	public void CreateDummy()
	{
		List<gdFriend> friendList = new List<gdFriend>();
		
		// Produces 23 entries with ids 10000 to 10022 and names such as ダミーフレンド_007 for i = 7.
		// Levels come from Rand(1, 100), so they run from 1 to 99.
		for( int i = 0; i < 23; ++i ) {
			string name				= string.Format("ダミーフレンド_{0:D3}", i);
			int level				= Rand( 1, 100 );
			gdFriendChara chara		= new gdFriendChara( i + 1, 1, 0, Rand(500,5000), Rand(100,5000), Rand(100,5000), Rand(1,5) );
			gdFriend friend			= new gdFriend( (i + 10000), name, level, chara, System.DateTime.Now, System.DateTime.Now );
			
			friendList.Add( friend );
		}
		
		// AddRange appends, so a second call adds another 23 entries with the same ids instead of
		// replacing them.
		_friendList.AddRange( friendList );
	}
	
	/// <summary>
	/// The compiler removes calls to this method, and to the other Conditional methods, unless
	/// LocalDebug is defined where they are called.
	/// </summary>
	[System.Diagnostics.Conditional("LocalDebug")]
	public void CreateAppDummy()
	{
		List<gdFriend> friendList = new List<gdFriend>();
		
		for( int i = 0; i < 20; ++i ) {
			string name				= string.Format("申請中ダミーフレンド_{0:D3}", i);
			int level				= Rand( 1, 100 );
			gdFriendChara chara		= new gdFriendChara( i + 1, 1, 0, Rand(500,5000), Rand(100,5000), Rand(100,5000), Rand(1,5) );
			// The 20000 base keeps these ids apart from the friend dummies (10000 and up) and the
			// request dummies (30000 and up).
			gdFriend friend			= new gdFriend( (i + 20000), name, level, chara, System.DateTime.Now, System.DateTime.Now );
			
			friendList.Add( friend );
		}
		
		_friendApplyList.AddRange( friendList );
	}
	
	[System.Diagnostics.Conditional("LocalDebug")]
	public void CreateRequestDummy()
	{
		List<gdFriend> friendList = new List<gdFriend>();
		
		for( int i = 0; i < 20; ++i ) {
			string name				= string.Format("申請待ちダミーフレンド_{0:D3}", i);
			int level				= Rand( 1, 100 );
			gdFriendChara chara		= new gdFriendChara( i + 1, 1, 0, Rand(500,5000), Rand(100,5000), Rand(100,5000), Rand(1,5) );
			gdFriend friend			= new gdFriend( (i + 30000), name, level, chara, System.DateTime.Now, System.DateTime.Now );
			
			friendList.Add( friend );
		}
		
		_friendRequestList.AddRange( friendList );
	}
	
	/// <summary>
	/// ランダム値を返却（max を含まない）
	/// </summary>
	private int Rand( int min, int max )
	{
		// With int arguments, UnityEngine.Random.Range excludes max, so Rand(1, 5) returns 1 to 4.
		return( UnityEngine.Random.Range( min, max ) );
	}
}
