/*
 * Forwards a store purchase to the CurrencyBuy API and maps the reply into the player's property
 * values and month_purchase_yen. The bsReqCurrencyBuy is held by reference, so its three fields
 * are read in AddParam, not in the constructor, and changes made to it before then are what gets
 * sent.
 */
using UnityEngine;

/// <summary>
/// Reports a store purchase (product, receipt, signature) for the server to verify and credit.
/// </summary>
public class bsNetReqCurrencyBuy : bsNetReqBase<bsNetReqCurrencyBuy.Result> {
	private bsReqCurrencyBuy _purchaseData;

	public bsNetReqCurrencyBuy( System.Action<bsNetReqCurrencyBuy.Result> callback, bsReqCurrencyBuy purchaseData ) : base(callback) {
		_purchaseData = purchaseData;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.CurrencyBuy; } }

	public static void Request( System.Action<bsNetReqCurrencyBuy.Result> callback, bsReqCurrencyBuy purchaseData ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqCurrencyBuy( callback, purchaseData ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Copies the three values under the same names; a null purchaseData throws here, and
		// otherwise AddParam always returns true.
		form.AddField( "product_key", _purchaseData.product_key );
		form.AddField( "purchase_info", _purchaseData.purchase_info );
		form.AddField( "signature", _purchaseData.signature );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The reply JSON in jsonHeader is read as BODY, with property and month_purchase_yen under
		// result.
		m_result.body = bsJsonMapper.ToObject<bsNetReqCurrencyBuy.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " 通貨購入成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " 通貨購入失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.CurrencyBuy; } }

		public bsNetReqCurrencyBuy.Result.BODY body { get; set; }
		/// <summary>
		/// body is set only by Recv; after Err this getter throws.
		/// </summary>
		public bsNetReqCurrencyBuy.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqCurrencyBuy.Result.Data result;
		}

		public class Data {
			public bsNetProperty property;
			public int month_purchase_yen;
		}
	}
}
