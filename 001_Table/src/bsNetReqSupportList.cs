/*
 * Asks the SupportList API for the support list of one battle id and maps the reply, a list of
 * bsNetFriendSearch, into a Result. Request hands a new instance to the bsNetworkManager
 * singleton. AddParam writes the id as "battle_id", Recv stores the header and deserializes the
 * body from jsonHeader, and Err calls the base handler before logging.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqSupportList : bsNetReqBase<bsNetReqSupportList.Result> {

	private int _battleId;
		
			
	public bsNetReqSupportList (System.Action<bsNetReqSupportList.Result> callback , int battleId ) : base(callback) {
				
		_battleId = battleId;
				
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.SupportList; } }

	public static void Request( System.Action<bsNetReqSupportList.Result> callback , int battleId ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqSupportList( callback , battleId ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "battle_id" , _battleId );
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqSupportList.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信 サポートリスト取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信 サポートリスト取得失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.SupportList; } }

		public bsNetReqSupportList.Result.BODY body { get; set; }
		/// <summary>
		/// Reads body.result, so it throws NullReferenceException until body is set, which Recv
		/// does.
		/// </summary>
		public bsNetReqSupportList.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqSupportList.Result.Data result;
		}

		public class Data {
			public List<bsNetFriendSearch> support_list ;
		}
	}
}
