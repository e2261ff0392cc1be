/*
 * Requests the battle list, sending a stored last-update value, and maps the reply into a Result.
 * The reply holds normal and event battles, event progress, boost effects and a new
 * last_update_date. The flow matches the other requests: Request hands a new instance to the
 * bsNetworkManager singleton, AddParam fills the form, Recv stores header and body, and Err logs
 * after the base handler.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqBattleList : bsNetReqBase<bsNetReqBattleList.Result> {

		
	/// <summary>
	/// Static, so one value is shared by every bsNetReqBattleList and persists between requests;
	/// the LastUpdateDate property reads and writes it directly with no checks.
	/// </summary>
	private static long _lastUpdateDate = 20150101000000;
	public static long LastUpdateDate {
		get {
			return bsNetReqBattleList._lastUpdateDate;
		}
		set {
			bsNetReqBattleList._lastUpdateDate = value;
		}
	}
	
	public bsNetReqBattleList (System.Action<bsNetReqBattleList.Result> callback ) : base(callback) {	
				
				
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BattleList; } }

	public static void Request( System.Action<bsNetReqBattleList.Result> callback ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBattleList( callback ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		// Setting LastUpdateDate to -1 leaves "last_update_date" out of the form entirely; any
		// other value, including the initial one, is sent.
		if ( _lastUpdateDate != -1 ) {
			form.AddField( "last_update_date" , _lastUpdateDate );
		}
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqBattleList.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信 バトルリスト取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信 バトルリスト取得失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BattleList; } }

		public bsNetReqBattleList.Result.BODY body { get; set; }
		public bsNetReqBattleList.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBattleList.Result.Data result;
		}

		public class Data {
			public List<bsNetBattleInfo> normal_battle_info;
			public List<bsNetBattleInfo> event_battle_info;
			public List<bsNetProgress> event_progress;
			public List<bsNetBoostEffect> boost_effect;				
			public List<bsNetBoostEffect> sys_battle_boost_effect;
			public bsNumerical last_update_date;	
		}
	}
}
