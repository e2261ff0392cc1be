/*
 * Starts a new event battle for a chosen event battle id and deck number. It maps the setup reply:
 * deck, enemy waves, clear and luck bonuses, room id, battle server address, chat settings, set
 * phrases and dummy users. AddParam sends event_battle_id and deck_no. Recv stores the header and
 * the parsed BODY in m_result, reached through data.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvBattleStartBegin :
	bsNetReqBase <
		bsNetReqEvBattleStartBegin.Result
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
			/// Setup payload; each reference field stays null unless the mapper assigns it.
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

					/// <summary>
					/// String-to-string table of set phrases, kept exactly as the reply gives it.
					/// </summary>
					public Dictionary<string, string>chat_word;			// 定型文リスト

					public List<bsNetDummyUsers>	dummy_users;		// ダミーユーザー情報

					public Data()
						{
						
						}
				}				
			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EvBattleStartBegin;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException if read before Recv has set body.
					get	{ return	body .  result ; }
				}
			
		}
	
	#endregion Public static


	#region Private
	// Request Member
	private int _eventBattleId;				// 入りたいイベントバトルID
	private int _deckNo;						// 選択デッキNO

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBattleStartBegin(System.Action<Result> callback, int eventBattleId, int deckNo) : base(callback)
		{                                                        
			// Both values are stored as given and sent without range checks.
			_eventBattleId			= eventBattleId;
			_deckNo				= deckNo;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleStartBegin;
			}
		}

	public static void Request(System.Action<Result> callback, int eventBattleId, int deckNo)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleStartBegin(callback, eventBattleId, deckNo));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// Keys follow the server's names: event_battle_id, then deck_no.
			form.AddField("event_battle_id",			_eventBattleId);
			form.AddField("deck_no",			_deckNo);
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Parses jsonHeader into BODY and keeps it alongside the header.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトル開始成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトル開始失敗");
			
		}
	#endregion API I/F
}
