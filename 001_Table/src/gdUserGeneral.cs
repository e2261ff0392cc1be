/*
 * Holds the user's basic profile and saves the name and friend code to a file per environment. The
 * constructor loads that cache, and the UserName and FriendCode setters write it back on every
 * accepted change. The name, rank and exp setters fire optional callbacks. Rank, exp, user id, key
 * and birthday live only in memory.
 */
using System;
using UnityEngine;

using System.IO;

/// <summary>
/// ユーザ A1002: 個人基本情報
/// </summary>
public class gdUserGeneral
{
	public System.Action onUserNameChanged;
	public System.Action onRankChanged;
	public System.Action onExpChanged;
	
	/// <summary>
	/// ユーザー名
	/// </summary>
	private string _name = "DefaultName";
	public string UserName {
		get { return _name; }
		set {
			// The callback runs after the field is set and before the save, so a listener that
			// reads UserName sees the new value.
			_name = cmnUtilities.GetStringEnable( value );
			Call( onUserNameChanged );
			SaveCache();
		}
	}
	
	/// <summary>
	/// ユーザー固有番号
	/// </summary>
	private int _friendCode = -1;
	public int FriendCode
	{
		get { return _friendCode; }
		set {
			// 桁数が多すぎる値をリジェクト
			if( Math.Log10( value ) > 9 ) {
				NativeLog.nPrintE( "Invalid friendCode digit. [" + value + "]" );
				return;		
			}
			_friendCode = value;
			SaveCache();
		}
	}
	
	private long _userId = 1;
	public long UserId { get { return _userId; } set { _userId = value; } }
	
	/// <summary>
	/// ランク
	/// </summary>
	private int _rank = 1;
	public int Rank {
		get { return _rank; }
		set {
			_rank = value;
			Call( onRankChanged );
		}
	}
	
	/// <summary>
	/// ランクの経験値
	/// </summary>
	private long _exp;
	public long Exp {
		get { return _exp; }
		set {
			_exp = value;
			Call( onExpChanged );
		}
	}

	/// <summary>
	/// キー
	/// </summary>
	private string _userKey;
	public string UserKey { get { return _userKey; } set { _userKey = value; } }

	/// <summary>
	/// 生年月日
	/// </summary>
	private int _birthday;
	public int Birthday { get { return _birthday; } set { _birthday = value; } }
	
	/// <summary>
	/// Constructor
	/// </summary>
	public gdUserGeneral()
	{
		// If the file is missing or fails to load, the defaults DefaultName and -1 stay in place.
		LoadCache();
	}
	
	/// <summary>
	/// キャッシュの保存先（環境ごと）
	/// </summary>
	private static string CachePath {
		get { return Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/.userCache"; }
	}
	
	/// <summary>
	/// ユーザ情報変更のコールバック
	/// </summary>
	private void Call( Action function )
	{
		if( function != null ) {
			function();
		}
	}
	
	/// <summary>
	/// ローカルキャッシュの保存
	/// </summary>
	private void SaveCache()
	{
		SaveData	data	= CreateSaveData();
		bsSaveLoad.Save( data, CachePath );
	}
	
	/// <summary>
	/// ローカルキャッシュの読み込み
	/// </summary>
	private void LoadCache()
	{
		if( !File.Exists( CachePath ) ) {
			NativeLog.nPrintI( "<color=blue>userCache not found.</color>" );
			return;
		}
		
		SaveData	data	= null;
		bool		flag	= bsSaveLoad.Load( out data, CachePath );
		
		if( !flag ) {
			NativeLog.nPrintI( "<color=blue>userCache Load failed.</color>" );
			return;
		}
		
		ApplySaveData( data );
	}
	
	/// <summary>
	/// 保存データの作成：JSONで保存可能な形にするため整理
	/// </summary>
	private SaveData CreateSaveData()
	{
		SaveData saveData = new SaveData() {
			name = _name,
			friend_code	= _friendCode,
		};
		
		return saveData;
	}
	
	/// <summary>
	/// 保存データの適用
	/// </summary>
	private void ApplySaveData( SaveData data )
	{
		// Writes the fields directly rather than through the setters, so loading fires no
		// callbacks, skips the friend code digit check and does not save again.
		_name 		= data.name;
		_friendCode = data.friend_code;
	}
	
	/// <summary>
	/// 保存用データ
	/// </summary>
	public class SaveData
	{
		public string	name;
		public int		friend_code;
	}
}
