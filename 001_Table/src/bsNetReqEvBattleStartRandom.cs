/*
 * Starts an event battle with random matching for an event battle id and deck number. The reply
 * adds is_guest to the usual setup data of deck, enemies, bonuses, room id, server address, chat
 * settings, set phrases and dummy users. AddParam sends event_battle_id and deck_no, and Recv
 * keeps the header and parsed BODY in m_result.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvBattleStartRandom : 
	bsNetReqBase<bsNetReqEvBattleStartRandom.Result>
{
	#region Public static
	
	public class Result : BaseResultProtocol
	{
		public class	BODY
		{
			public	Data	result  = null ;
		}
		
		/// <summary>
		/// Declares no constructor, so the implicit parameterless one is used; reference fields
		/// start null.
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
			public int						is_guest;			// ゲスト参加フラグ (0:非ゲスト, 1:ゲスト)
			public Dictionary<string, string>chat_word;			// 定型文リスト
			
			public List<bsNetDummyUsers>	dummy_users;		// ダミーユーザー情報
		}
		public override int APIDataId	{get{return Table.eAPIDataTable.EvBattleStartRandom;}}
		
		public	BODY						body		{get;set;}
		
		public	Data	data
		{
			// Throws NullReferenceException if read before Recv has set body.
			get	{ return body.result ; }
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
	public bsNetReqEvBattleStartRandom(System.Action<Result> callback, int eventBattleId, int deckNo) : base(callback)
	{
		// Both values are kept as given and sent unchanged.
		_eventBattleId	= eventBattleId;
		_deckNo			= deckNo;
	}
	public override int APIDataId
	{
		get	{	return Table.eAPIDataTable.EvBattleStartRandom;	}
	}
	public static void Request(System.Action<Result> callback, int eventBattleId, int deckNo)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleStartRandom(callback, eventBattleId, deckNo));
	}
	public override bool AddParam(bsJsonForm form)
	{
		// Same keys as the non-random start request: event_battle_id, then deck_no.
		form.AddField("event_battle_id",			_eventBattleId);
		form.AddField("deck_no",			_deckNo);
		
		return true;
	}
	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		// tavle data
		m_result	.	header	=	header;
		
		// Parses jsonHeader into BODY; is_guest and the other int fields stay 0 unless the mapper
		// sets them.
		m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );
		
		
		NativeLog .nPrintI ("通信 イベントバトル開始ランダム成功");
		
		
	}
	public override void Err(BaseResultProtocol.HEADER header)
	{
		// Base error handling runs before the failure is logged.
		base.Err(header);
		
		Debug .Log ("通信 イベントバトル開始ランダム失敗");
		
	}
	#endregion API I/F
}
