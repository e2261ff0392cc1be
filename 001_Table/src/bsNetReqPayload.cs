/*
 * Asks the server for a purchase payload with an empty request, and exposes the single int the
 * reply returns. The manager drives the calls in order: AddParam, then Recv or Err, then Callback.
 */
using UnityEngine;

/// <summary>
/// Fetches the payload a store purchase is made with.
/// </summary>
public class bsNetReqPayload : bsNetReqBase<bsNetReqPayload.Result> {
	public bsNetReqPayload( System.Action<bsNetReqPayload.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.Payload; } }

	public static void Request( System.Action<bsNetReqPayload.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqPayload( callback ) );
	}

	/// <summary>
	/// Nothing to send; true lets the request go out.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The whole reply text is mapped, so payload comes from the reply's result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqPayload.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " ペイロード取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ペイロード取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.Payload; } }

		public bsNetReqPayload.Result.BODY body { get; set; }
		/// <summary>
		/// Valid only after Recv has set body.
		/// </summary>
		public bsNetReqPayload.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqPayload.Result.Data result;
		}

		public class Data {
			/// <summary>
			/// An int, so a caller that needs text must convert it.
			/// </summary>
			public int payload;
		}
	}
}
