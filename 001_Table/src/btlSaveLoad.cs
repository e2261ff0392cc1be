/*
 * Saves and reloads battle progress so an interrupted battle can resume. StoreStart writes a
 * single start file, while Store alternates its writes between two temp slots. Restore picks the
 * newer slot by file write time and loads it together with the start file. It accepts the pair
 * only when the user, both versions, the token, the battle id and the type all pass. After that,
 * SaveData, SaveDataStart, IsRestore and GetSaveDataType expose the result, and
 * RestoreSaveDataStart pushes the start data back into gdUserData.Battle; DeleteSaveData removes
 * all three files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class btlSaveLoad : bsSingleton<btlSaveLoad>
{
	private const bool SAVE_LOAD_ENABLE = true;
	public const int SAVE_DATA_VERSION = 2;
	public const int SAVE_DATA_START_VERSION = 2;
	/// <summary>
	/// Both stay null until a load succeeds, and Clear nulls them again on every failed check.
	/// </summary>
	private btlSaveData m_data = null;
	private btlSaveDataStart m_dataStart = null;
	/// <summary>
	/// Format pattern in which GetPath replaces {0} with slot 0 or 1.
	/// </summary>
	public static string Path = "/btl/temp_{0}.json";
	public static string PathStart = "/btl/start_0.json";

	// ロードした時のセーブデータ
	public btlSaveData SaveData { get { return m_data; } }

	public btlSaveDataStart SaveDataStart { get { return m_dataStart; } }

	// ロードした？
	public bool IsRestore { get; private set; }

	/// <summary>
	/// Next temp slot that Store writes to, either 0 or 1. Clear does not reset it, and it starts
	/// at 0 whenever the instance is created.
	/// </summary>
	private long WritePos;

	private struct File
	{
		public bool is_exist;
		public DateTime time_stamp;
	};

	public void Clear()
	{
		IsRestore = false;
		m_data = null;
		m_dataStart = null;
	}

	// 現時点を保存
	public bool Store( btlSaveData.TYPE type )
	{
		btlSaveData _data = Collect( type );

		if ( _data == null )
		{
			return false;
		}

		bool _b = bsSaveLoad.Save<btlSaveData>( _data, GetPath( (int)WritePos ) );

		// Flips the slot even when the save failed: 0 becomes (0^1)&1 = 1, and 1 becomes (1^1)&1 =
		// 0.
		WritePos = ( WritePos ^ 1L ) & 1L;

		return _b;
	}

	// バトル開始時点を保存
	public bool StoreStart()
	{
		btlSaveDataStart _data = CollectStart();

		if ( _data == null )
		{
			return false;
		}

		bool _b = bsSaveLoad.Save<btlSaveDataStart>( _data, GetPathStart() );

		return _b;
	}

	// 復元
	public bool Restore()
	{
		try
		{
			// 復元できるかチェック
			Clear();
			// A result of -1 means neither temp slot exists, so there is nothing to resume.
			int load_id = GetLoadId();

			if ( load_id == -1 )
			{
				return false;
			}

			bool _b = false;

			// スタート時データかどうかチェック
			_b = bsSaveLoad.Load<btlSaveDataStart>( out m_dataStart, GetPathStart() );

			if ( _b == false )
			{
				return false;
			}

			// ロード
			_b = bsSaveLoad.Load<btlSaveData>( out m_data, GetPath( load_id ) );

			if ( _b == false )
			{
				return false;
			}

			// These checks run only after both files have loaded, so each mismatch must call Clear
			// to drop the loaded data and leave IsRestore false.
			if ( m_dataStart.user_id != gdUserData.General.UserId )
			{
				NativeLog.nPrintW( "Restore failed. m_dataStart.user_id=" + m_dataStart.user_id + ", gd UserId=" + gdUserData.General.UserId );
				Clear();
				return false;
			}

			// 現在の記述バージョンが違う
			if ( m_dataStart.version != SAVE_DATA_START_VERSION )
			{
				NativeLog.nPrintE( "Restore failed. m_dataStart.version=" + m_dataStart.version + ", SAVE_DATA_START_VERSION=" + SAVE_DATA_START_VERSION );
				Clear();
				return false;
			}

			// 現在の記述バージョンが違う
			if ( m_data.version != SAVE_DATA_VERSION )
			{
				NativeLog.nPrintE( "Restore failed. m_data.version=" + m_data.version + ", SAVE_DATA_VERSION=" + SAVE_DATA_VERSION );
				Clear();
				return false;
			}

			// バトル開始時トークンが違う
			if ( m_dataStart.battle_start.battle_token != m_data.battle_token )
			{
				NativeLog.nPrintE( "Restore failed. m_dataStart.battle_start.battle_token=" + m_dataStart.battle_start.battle_token + ", m_data.battle_token=" + m_data.battle_token );
				Clear();
				return false;
			}

			// 無効なバトルID
			if ( m_dataStart.battle_start.battle_id == Table.eBattleTable.NULL )
			{
				NativeLog.nPrintE( "Restore failed. m_dataStart.battle_start.battle_id=" + m_dataStart.battle_start.battle_id );
				Clear();
				return false;
			}

			// Only the two known snapshot kinds set IsRestore, and any other stored type discards
			// the loaded data.
			switch ( (btlSaveData.TYPE)m_data.type )
			{
				case btlSaveData.TYPE.BATTLE_MAIN_START:
				case btlSaveData.TYPE.TURN_START:
					IsRestore = true;
					break;

				default:
					Clear();
					break;
			}

			return _b;
		}
		catch ( System.Exception _e )
		{
			// Any exception raised while loading or checking ends in Clear and a false result.
			NativeLog.nPrintE( "Restore Exception. msg=" + _e.Message );
			Clear();
		}

		return false;
	}

	// セーブデータの種類取得
	public btlSaveData.TYPE GetSaveDataType()
	{
		// Reports NONE until Restore has accepted a snapshot.
		if ( IsRestore && m_data != null )
		{
			return (btlSaveData.TYPE)m_data.type;
		}

		return btlSaveData.TYPE.NONE;
	}

	// 現時点のデータを取得
	private btlSaveData Collect( btlSaveData.TYPE type )
	{
		battleMain _bm = battleMain.Instance;
		btlOpePlayer _ope_player = _bm.OpeHolder.OpeLocalPlayer;
		btlOpeEnemy _ope_enemy = _bm.GetOpeEnemy();

		btlSaveData _data = new btlSaveData();

		// base
		_data.version = SAVE_DATA_VERSION;
		_data.type = (int)type;

		_data.battle_token = gdUserData.Battle.BattleToken;

		// battleMain
		_data.battle_main = _bm.GetSaveData();

		// Returns early here, so BATTLE_MAIN_START snapshots hold only the header fields and
		// battle_main.
		if ( type == btlSaveData.TYPE.BATTLE_MAIN_START )
		{
			return _data;
		}

		// opeClient
		_data.ope_player = _ope_player.GetSaveData();
		_data.ope_enemy = _ope_enemy.GetSaveData();

		// charaSummon
		_data.list_chara_summon = new List<btlSaveData.CharaSummon>();

		// The order of the summon and enemy lists follows m_charaSummon and m_charaEnemy as they
		// stand at save time.
		foreach ( btlCharaSummon i in _ope_player.m_charaSummon )
		{
			_data.list_chara_summon.Add( i.GetSaveData() );
		}

		// charaEnemy
		_data.list_chara_enemy = new List<btlSaveData.CharaEnemy>();

		foreach ( btlCharaEnemy i in _ope_enemy.m_charaEnemy )
		{
			_data.list_chara_enemy.Add( i.GetSaveData() );
		}

		// progStage
		_data.prog_stage = _bm.ProgStage.GetSaveData();

		// progBattle
		_data.prog_battle = _bm.ProgBattle.GetSaveData();

		// progGame
		_data.prog_game = _bm.ProgGame.GetSaveData();

		// progRound
		_data.prog_round = _bm.ProgRound.GetSaveData();

		// progTurn
		_data.prog_turn = _bm.ProgTurn.GetSaveData();

		// cardCtrl
		_data.card_ctrl = _bm.GetCardCtrl().GetSaveData();

		// deck
		_data.deck = _ope_player.m_cDeck.GetSaveData();

		// achievement
		_data.list_achivement = _bm.Achivement.GetSaveData();

		return _data;
	}

	// バトル開始時点を取得
	private btlSaveDataStart CollectStart()
	{
		btlSaveDataStart _data = new btlSaveDataStart();

		// base
		_data.version = SAVE_DATA_START_VERSION;

		// ユーザーID
		_data.user_id = gdUserData.General.UserId;

		// バトルデータ
		_data.battle_start = gdUserData.Battle.GetSaveData();

		return _data;
	}

	// スタート元データ復元
	public void RestoreSaveDataStart()
	{
		// Needs a successful Restore first. After Clear, SaveDataStart is null and this access
		// throws.
		gdUserData.Battle.RestoreSaveData( SaveDataStart.battle_start );
	}

	// ロードするファイル取得
	private int GetLoadId()
	{
		// Picks the slot with the later last-write time, and a missing file counts as older than
		// any existing one. When both stamps are equal the > test fails, so slot 1 is chosen.
		File[] files = new File[2];

		GetFileInfo( ref files[0], 0 );
		GetFileInfo( ref files[1], 1 );

		// 存在しない
		if ( !files[0].is_exist && !files[1].is_exist )
		{
			return -1;
		}

		// 0のみ存在した
		if ( files[0].is_exist && !files[1].is_exist )
		{
			return 0;
		}

		// 1のみ存在した
		if ( !files[0].is_exist && files[1].is_exist )
		{
			return 1;
		}

		// 0の方が新しい
		if ( files[0].time_stamp > files[1].time_stamp )
		{
			return 0;
		}

		// 1の方が新しい
		return 1;
	}

	// ファイル情報取得
	private void GetFileInfo( ref File file, int id )
	{
		file.is_exist = System.IO.File.Exists( GetPath( id ) );

		if ( file.is_exist )
		{
			// time_stamp keeps its default when the file is absent, and GetLoadId never compares
			// it in that case.
			file.time_stamp = System.IO.File.GetLastWriteTime( GetPath( id ) );
		}
	}

	// パス取得
	private static string GetPath( int id )
	{
		// The root directory is joined before formatting, so only the {0} in Path is substituted;
		// for example, id 1 gives root + "/btl/temp_1.json".
		return string.Format( bsSaveLoad.GetRootDirectory() + Path, id );
	}

	private static string GetPathStart()
	{
		return bsSaveLoad.GetRootDirectory() + PathStart;
	}

	/// <summary>
	/// Static, so it works without a loaded instance. It removes both temp slots and the start
	/// file, skips any that do not exist, and leaves the in-memory data untouched.
	/// </summary>
	public static void DeleteSaveData()
	{
		for ( int i = 0; i < 2; i++ )
		{
			string _path = GetPath( i );

			if ( !System.IO.File.Exists( _path ) )
			{
				continue;
			}

			System.IO.File.Delete( _path );
		}

		{
			string _path = GetPathStart();

			if ( System.IO.File.Exists( _path ) )
			{
				System.IO.File.Delete( _path );
			}
		}
	}
}
