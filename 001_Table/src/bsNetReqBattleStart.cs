/*
 * Holds two requests used in starting a battle. bsNetReqBattleStartBegin sends a battle id, deck
 * number, support user id and battle params to BattleStartBegin; bsNetReqBattleStartCommit sends
 * only a battle token to BattleStartCommit. Both replies deserialize into a Data with the same
 * fields: deck info, per-wave enemies, clear and luck bonuses, boost effects and a long
 * battle_token. Each class follows the same path: static Request hands a new instance to the
 * bsNetworkManager singleton, AddParam fills the form, Recv stores the header and body, and Err
 * logs after the base handler.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqBattleStartBegin : bsNetReqBase<bsNetReqBattleStartBegin.Result> {

	/// <summary>
	/// These four values are fixed by the constructor and written to the form in AddParam under
	/// battle_id, deck_no, support_user_id and battle_params.
	/// </summary>
	private int _battleId;
	private int _deckNo;
	private long _supportUserId;
	private int _battleParams;
	
		
	public bsNetReqBattleStartBegin (System.Action<bsNetReqBattleStartBegin.Result> callback , int battleId , int deckNo , long supportUserId , int battleParams ) : base(callback) {
				
		_battleId = battleId;				
		_deckNo = deckNo;				
		_supportUserId = supportUserId;				
		_battleParams = battleParams;				
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BattleStartBegin; } }

	public static void Request( System.Action<bsNetReqBattleStartBegin.Result> callback , int battleId , int deckNo , long supportUserId , int battleParams ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBattleStartBegin( callback , battleId , deckNo , supportUserId , battleParams ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "battle_id" , _battleId );
		form.AddField( "deck_no" , _deckNo );
		form.AddField( "support_user_id" , _supportUserId );
		form.AddField( "battle_params" , _battleParams );
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		// The body is mapped from the jsonHeader string; www, version and bodyTop are not read.
		m_result.body = bsJsonMapper.ToObject<bsNetReqBattleStartBegin.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信 バトル開始成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信 バトル開始失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BattleStartBegin; } }

		public bsNetReqBattleStartBegin.Result.BODY body { get; set; }
		public bsNetReqBattleStartBegin.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBattleStartBegin.Result.Data result;
		}

		public class Data {
			public bsNetDeck							deck_info;
			public List<bsNetBattleWave>				enemy_list;
			public List<bsNetClearBonus>				clear_bonus;
			public List<bsNetReward>					luck_bonus;
			public List<bsNetBoostEffect>				boost_effect;				
			public List<bsNetBoostEffect>				sys_battle_boost_effect;				
			/// <summary>
			/// The token comes back as a long, the same type that Commit and the battle continue,
			/// retire and end requests take as their battle token.
			/// </summary>
			public long										battle_token;	
		}
	}
}
/// <summary>
/// A separate class with its own Result type, though its Data declares the same fields as Begin's,
/// so code reading either reply can use the same field names.
/// </summary>
public class bsNetReqBattleStartCommit : bsNetReqBase<bsNetReqBattleStartCommit.Result> {

	private long _battleToken;
		
			
	public bsNetReqBattleStartCommit (System.Action<bsNetReqBattleStartCommit.Result> callback , long battleToken ) : base(callback) {
				
		_battleToken = battleToken;
				
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BattleStartCommit; } }

	public static void Request( System.Action<bsNetReqBattleStartCommit.Result> callback , long battleToken ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBattleStartCommit( callback , battleToken ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "battle_token" , _battleToken );

		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqBattleStartCommit.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信 バトル開始確定成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信 バトル開始確定失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BattleStartCommit; } }

		public bsNetReqBattleStartCommit.Result.BODY body { get; set; }
		public bsNetReqBattleStartCommit.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBattleStartCommit.Result.Data result;
		}

		public class Data {
			public bsNetDeck							deck_info;
			public List<bsNetBattleWave>				enemy_list;
			public List<bsNetClearBonus>				clear_bonus;
			public List<bsNetReward>					luck_bonus;
			public List<bsNetBoostEffect>				boost_effect;				
			public List<bsNetBoostEffect>				sys_battle_boost_effect;	
			public long										battle_token;	
		}
	}
}
