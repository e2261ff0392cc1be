/*
 * Joins an existing event battle room with a chosen deck. It maps the same setup data as starting
 * a battle, but without dummy users. Unlike the start requests, it is keyed by room_id, not by
 * event battle id. AddParam sends room_id and deck_no, and Recv stores the header and the parsed
 * BODY in m_result for data.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvBattleStartEnter :
	bsNetReqBase <
		bsNetReqEvBattleStartEnter.Result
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
			/// Matches the start-begin payload minus dummy_users; fields absent from the mapping
			/// stay at their defaults.
			/// </summary>
			public class	Data
				{
					public	bsNetDeck				deck_info;			// デッキ情報

					public List<bsNetBattleWave>	enemy_list;			// 敵リスト

					public List<bsNetClearBonus>	clear_bonus;		// 敵クリアボーナスリスト

					public List<bsNetReward>		luck_bonus;			// 運のよさリスト

					public int						room_id;			// バトルナンバー

					public string					node_url;			// バトル用NodeJSサーバーのURL

					public int						is_chat_block;		// チャット発信許可フラグ (0:許可, 1:不許可)

					public Dictionary<string, string>chat_word;			// 定型文リスト


					public Data()
						{
						
						}
				}				
			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EvBattleStartEnter;}}

			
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
	private int _roomId;						// 参加するバトルナンバー
	private int _deckNo;						// 選択デッキNO

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBattleStartEnter(System.Action<Result> callback, int roomId, int deckNo) : base(callback)
		{                                                        
			// The room id names the room to join, and the deck number picks the deck to bring.
			_roomId			= roomId;
			_deckNo				= deckNo;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleStartEnter;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId, int deckNo)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleStartEnter(callback, roomId, deckNo));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// room_id comes first, then deck_no, both as ints.
			form.AddField("room_id",			_roomId);
			form.AddField("deck_no",			_deckNo);
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Parses jsonHeader into BODY; node_url and chat_word stay null unless the mapper
				// sets them.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトル参加成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトル参加失敗");
			
		}
	#endregion API I/F
}
