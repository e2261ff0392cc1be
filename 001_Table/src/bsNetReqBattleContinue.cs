/*
 * Asks the server to continue a battle, sending a battle token and a continue type, and maps the
 * reply, which carries a bsNetProperty, into a Result. Request builds the instance and passes it
 * to the bsNetworkManager singleton. AddParam writes both fields, Recv stores the header and
 * deserializes the body, and Err runs the base handler before logging.
 */
using UnityEngine;

public class bsNetReqBattleContinue : bsNetReqBase<bsNetReqBattleContinue.Result> {

	private long _battleToken;
	private int _continueType;

	/// <summary>
	/// Members after NONE have no explicit values, so they number upward: EXCHANGE_CARD_1 is 1,
	/// EXCHANGE_CARD_2 is 2 and EXCHANGE_CARD_3 is 3.
	/// </summary>
	public enum CONTINUE_TYPE {
		NONE = 0 ,
		EXCHANGE_CARD_1 , //!< カード交換 １枚
		EXCHANGE_CARD_2 ,// < カード交換 ２枚
		EXCHANGE_CARD_3 , //!< カード交換 ３枚
	}
		
	public bsNetReqBattleContinue (System.Action<bsNetReqBattleContinue.Result> callback , long battleToken , bsNetReqBattleContinue.CONTINUE_TYPE continueType ) : base(callback) {
							
		_battleToken = battleToken;
		// Stored as the enum's int value, so that number, not the member name, goes out as
		// "continue_type"; reordering the enum changes what is sent.
		_continueType = (int)continueType;
				
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BattleContinue; } }

	public static void Request( System.Action<bsNetReqBattleContinue.Result> callback , long battleToken , bsNetReqBattleContinue.CONTINUE_TYPE continueType ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBattleContinue( callback , battleToken , continueType ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "battle_token" , _battleToken );
		form.AddField( "continue_type" , _continueType );
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqBattleContinue.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信  バトルコンティニュー成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信  バトルコンティニュー失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BattleContinue; } }

		public bsNetReqBattleContinue.Result.BODY body { get; set; }
		public bsNetReqBattleContinue.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBattleContinue.Result.Data result;
		}

		public class Data {
			public bsNetProperty property ;
		}
	}
}
