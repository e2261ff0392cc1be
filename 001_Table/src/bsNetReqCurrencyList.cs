/*
 * Fetches the currency products from the CurrencyList API, sending no fields, and maps the reply
 * into the product list and month_purchase_yen. Request queues it with the network manager, which
 * calls AddParam, then Recv or Err, and then the callback with m_result.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fetches the currency products and what the player has paid this month.
/// </summary>
public class bsNetReqCurrencyList : bsNetReqBase<bsNetReqCurrencyList.Result> {
	public bsNetReqCurrencyList( System.Action<bsNetReqCurrencyList.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.CurrencyList; } }

	public static void Request( System.Action<bsNetReqCurrencyList.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqCurrencyList( callback ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Nothing to send; true lets the empty form go out.
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqCurrencyList.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " 通貨一覧取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " 通貨一覧取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.CurrencyList; } }

		public bsNetReqCurrencyList.Result.BODY body { get; set; }
		/// <summary>
		/// Only Recv sets body, so this throws after Err; test header first.
		/// </summary>
		public bsNetReqCurrencyList.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqCurrencyList.Result.Data result;
		}

		public class Data {
			public List<bsNetCurrency> currency_list;
			/// <summary>
			/// month_purchase_yen comes back alongside the product list, as the CurrencyBuy reply
			/// also carries it.
			/// </summary>
			public int month_purchase_yen;
		}
	}
}
