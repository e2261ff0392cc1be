/*
 * Submits the outcome of an event battle and maps the server's reward reply. The caller fills a
 * bsReqEvBattleEnd holder with the room, per-user statistics, return flags and a check value. The
 * request keeps a reference to that holder, not a copy, so AddParam sends whatever it contains
 * when AddParam runs. Recv puts the header and the parsed BODY into m_result. Through data,
 * callers then reach level, experience, vitality, drops and the bonus and boost lists.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plain holder for battle-end parameters; each field name matches the form key AddParam writes for
/// it.
/// </summary>
public class bsReqEvBattleEnd
	{
		public int room_id;
		public List<bsReqBattleInfo> battle_info;
		public List<bsReqAchievement> achievement_info;
		public List<bsReqEvUserResult> user_result;
		public List<bsReqEvUserReturn> user_return;
		public string check_param;
		public int elapsed_deals;
	}

/// <summary>
/// Per-user statistics sent as one entry of user_result, keyed by user_id.
/// </summary>
public class bsReqEvUserResult
	{
		public long user_id;
		public int max_atk_damage;
		public int total_atk_damage;
		public int total_def_damage;
		public int total_deel_count;
		public int max_chain_count;
		public int total_draw_count;
		public int revolution_count;
		public int total_hp_recover;
		public int skill_break_count;
		public int week_point_attack;
	}

/// <summary>
/// Pairs a user_id with an int return_flg, sent as one entry of user_return.
/// </summary>
public class bsReqEvUserReturn
	{
		public long user_id;
		public int return_flg;
	}

public class bsNetReqEvBattleEnd :
	bsNetReqBase <
		bsNetReqEvBattleEnd.Result
	>
{
	#region Public static

	public class Result : BaseResultProtocol
		{
			public class	BODY
				{
					public	Data	result  = null ;	
				}

			/// <summary>
			/// Reply payload; levelup_flg arrives as an int, not a bool, and every list stays null
			/// unless the mapper assigns it.
			/// </summary>
			public class	Data
				{
					public	int						user_level;			// ユーザーレベル
					public	int						user_exp;			// ユーザー現在EXP
					public	int						get_exp;			// 獲得EXP
					public	int						levelup_flg;		// レベルアップしたか
					public	bsNetVitality			vitality;			// 体力
					public	bsNetProperty			property;			// プロパティ
					public	bsNetGetDeckDisk		deck_disk;			// 獲得ディスク
					public	bsNetEventPointEnd		event_point;		// 獲得イベントポイント

					public	List<bsNetEventResult>	event_result;		// クリアーの結果

					public List<bsNetChangeParam	>	drop_chara;		// ドロップカード情報

					public List<bsNetItem	>			drop_item;		// ドロップアイテム情報

					public List<bsNetClearBonus	>		clear_bonus;		// クリアボーナス情報

					public List<bsNetClearBonus	>		total_point_bonus;		// 累計ポイントボーナス情報

					public List<bsNetClearBonus	>		today_point_bonus;		// 月間累計ポイントボーナス情報

					public List<bsNetBoostEffect>		boost_effect;		// ブーストエフェクト情報

					public List<bsNetBoostEffect>		sys_battle_boost_effect;		// システムブーストエフェクト情報

					public Data()
						{
						
						}
				}				

			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EvBattleEnd;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException if read before Recv has assigned body.
					get	{ return	body .  result ; }
				}
			
		}
	
	#endregion Public static


	#region Private
	/// <summary>
	/// Null until the constructor runs; if the constructor is given null, AddParam throws
	/// NullReferenceException on its first line.
	/// </summary>
	private bsReqEvBattleEnd _reqEvBattleEnd = null;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBattleEnd(System.Action<Result> callback, bsReqEvBattleEnd reqEvBattleEnd) : base(callback)
		{                                                        
			_reqEvBattleEnd = reqEvBattleEnd;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleEnd;
			}
		}

	public static void Request(System.Action<Result> callback, bsReqEvBattleEnd reqEvBattleEnd)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleEnd(callback, reqEvBattleEnd));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// Seven keys in a fixed order: room_id, the four lists, then check_param and
			// elapsed_deals; each list is passed to AddField as it stands.
			form.AddField("room_id", _reqEvBattleEnd.room_id);
			form.AddField("battle_info",_reqEvBattleEnd.battle_info);
			form.AddField("achievement_info",_reqEvBattleEnd.achievement_info);
			form.AddField("user_result",_reqEvBattleEnd.user_result);
			form.AddField("user_return",_reqEvBattleEnd.user_return);
			form.AddField("check_param", _reqEvBattleEnd.check_param);
			form.AddField("elapsed_deals",_reqEvBattleEnd.elapsed_deals);
			
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Parses jsonHeader into BODY and stores it next to the header already set above.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトル終了成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Base error handling runs before the failure is logged.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトル終了失敗");
			
		}
	#endregion API I/F
}
