/*
 * Retires from an event battle room and maps the reply, which has the same shape as the re-enter
 * reply: level, experience, vitality, property and the two boost lists. The int room id is widened
 * to a long field and sent as room_id. Recv keeps the header and the parsed BODY in m_result for
 * the data accessor.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvBattleRetire :
	bsNetReqBase <
		bsNetReqEvBattleRetire.Result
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

			public override int APIDataId{get{return Table.eAPIDataTable.EvBattleRetire;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Fails with NullReferenceException if body has not been assigned yet.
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
	public bsNetReqEvBattleRetire(System.Action<Result> callback, int roomId) : base(callback)
		{                                                        
			// Widening int to long loses nothing, so room 42 becomes 42L.
			_roomId			= roomId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleRetire;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleRetire(callback, roomId));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// Sends only the room id; no deck or user is part of this request.
			form.AddField("room_id", _roomId);
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// The whole body comes from parsing jsonHeader into BODY; result stays null unless
				// the mapper sets it.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトルリタイア成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Base error handling first, then the failure log line.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトルリタイア失敗");
			
		}
	#endregion API I/F
}
