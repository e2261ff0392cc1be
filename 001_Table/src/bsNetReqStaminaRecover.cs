/*
 * Refills stamina with an empty request and exposes the reply's new vitality and property blocks.
 * The manager calls AddParam, sends, then calls Recv or Err, and finally Callback. A failed reply
 * leaves the request at the head of the stopped queue.
 */
using UnityEngine;

/// <summary>
/// Refills stamina with currency.
/// </summary>
public class bsNetReqStaminaRecover : bsNetReqBase<bsNetReqStaminaRecover.Result> {
	public bsNetReqStaminaRecover( System.Action<bsNetReqStaminaRecover.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.StaminaRecover; } }

	public static void Request( System.Action<bsNetReqStaminaRecover.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqStaminaRecover( callback ) );
	}

	/// <summary>
	/// No fields; true lets the manager send it.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The full reply text goes to the mapper, so BODY.result comes from the reply's result
		// object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqStaminaRecover.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " スタミナ回復成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " スタミナ回復失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.StaminaRecover; } }

		public bsNetReqStaminaRecover.Result.BODY body { get; set; }
		/// <summary>
		/// Throws until Recv has set body.
		/// </summary>
		public bsNetReqStaminaRecover.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqStaminaRecover.Result.Data result;
		}

		public class Data {
			/// <summary>
			/// The new stamina, including max_sp and the recovery start time.
			/// </summary>
			public bsNetVitality vitality;
			public bsNetProperty property;
		}
	}
}
