/*
 * Tells the server to retire from a battle identified by a token, and maps the reply of user
 * level, experience, vitality, property and boost effects into a Result. Request hands a new
 * instance to the bsNetworkManager singleton. AddParam writes the token as "battle_token", Recv
 * stores the header and deserializes the body from jsonHeader, and Err calls the base handler
 * before logging.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqBattleRetire : bsNetReqBase<bsNetReqBattleRetire.Result> {

	private long _battleToken;
	
		
	public bsNetReqBattleRetire (System.Action<bsNetReqBattleRetire.Result> callback , long battleToken ) : base(callback) {
						
		_battleToken = battleToken;
						
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BattleRetire; } }

	public static void Request( System.Action<bsNetReqBattleRetire.Result> callback , long battleToken ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBattleRetire( callback , battleToken ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "battle_token" , _battleToken );
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqBattleRetire.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信 バトルリタイア成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信 バトルリタイア失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BattleRetire; } }

		public bsNetReqBattleRetire.Result.BODY body { get; set; }
		/// <summary>
		/// Dereferences body, so reading data while body is still null throws
		/// NullReferenceException; Recv is what sets body.
		/// </summary>
		public bsNetReqBattleRetire.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBattleRetire.Result.Data result;
		}

		public class Data {
			public int										user_level;
			public int										user_exp;	
			public bsNetVitality							vitality;	
			public bsNetProperty							property;	
			public List<bsNetBoostEffect>					boost_effect;				
			public List<bsNetBoostEffect>					sys_battle_boost_effect;
		}
	}
}
