/*
 * Asks the CharaSpaceBuy API to widen the character box, sending no fields, and maps the reply
 * into the new box size and the player's property values. Request queues it with the network
 * manager, which calls AddParam, then Recv or Err, then the callback with m_result.
 */
using UnityEngine;

/// <summary>
/// Widens the character box with currency.
/// </summary>
public class bsNetReqCharaSpaceBuy : bsNetReqBase<bsNetReqCharaSpaceBuy.Result> {
	public bsNetReqCharaSpaceBuy( System.Action<bsNetReqCharaSpaceBuy.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.CharaSpaceBuy; } }

	public static void Request( System.Action<bsNetReqCharaSpaceBuy.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqCharaSpaceBuy( callback ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// No parameters: returning true lets the empty form go out.
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqCharaSpaceBuy.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " キャラ枠拡張成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " キャラ枠拡張失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.CharaSpaceBuy; } }

		public bsNetReqCharaSpaceBuy.Result.BODY body { get; set; }
		/// <summary>
		/// Valid only after Recv; after Err body is null and this throws.
		/// </summary>
		public bsNetReqCharaSpaceBuy.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqCharaSpaceBuy.Result.Data result;
		}

		public class Data {
			public Chara chara;
			public bsNetProperty property;
		}

		/// <summary>
		/// Character box size.
		/// </summary>
		public class Chara {
			/// <summary>
			/// Read through data.chara.max_chara_count, two levels below body.
			/// </summary>
			public int max_chara_count;
		}
	}
}
