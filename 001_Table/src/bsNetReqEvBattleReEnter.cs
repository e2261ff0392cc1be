/*
 * Rejoins an event battle room and reads back the user's level, experience, vitality, property and
 * the two boost lists. The room id comes in as an int and is kept as a long, so AddParam sends
 * room_id as a long value. Recv stores the header and the parsed BODY in m_result, and data then
 * returns body.result.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvBattleReEnter :
	bsNetReqBase <
		bsNetReqEvBattleReEnter.Result
	>
{
	#region Public static
	
	public class Result : BaseResultProtocol
		{
			public class	BODY
				{
					public	Data	result  = null ;	
				}

			public class				Data
				{
					public	int			user_level;			// ユーザーレベル
					public	int			user_exp;			// ユーザー現在EXP
					public	bsNetVitality	vitality;			// 体力
					public	bsNetProperty	property;			// プロパティ

					public List<bsNetBoostEffect>		boost_effect;		// ブーストエフェクト情報

					public List<bsNetBoostEffect>		sys_battle_boost_effect;		// システムブーストエフェクト情報

					public Data()
						{
							
						}
				}				

			public override int APIDataId{get{return Table.eAPIDataTable.EvBattleReEnter;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException when read before Recv has assigned body.
					get	{ return	body .  result ; }
				}
			
		}

	#endregion Public static


	#region Private
	// Request Member
	private long _roomId;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBattleReEnter(System.Action<Result> callback, int roomId) : base(callback)
		{                                                        
			// Implicit widening from int to long keeps every value, so 123 is stored as 123L.
			_roomId			= roomId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleReEnter;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleReEnter(callback, roomId));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// room_id is the only parameter this request sends.
			form.AddField("room_id", _roomId);
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Parses jsonHeader into BODY; boost_effect and sys_battle_boost_effect remain
				// null unless the mapper assigns them.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトル再参加成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure with Debug.Log.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトル再参加失敗");
			
		}
	#endregion API I/F
}
