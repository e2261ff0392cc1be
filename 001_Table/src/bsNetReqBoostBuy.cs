/*
 * Sends one boost product id to the BoostBuy API and maps the reply into the boosts in effect and
 * the player's gold, friend points and currency. Request queues the object with the network
 * manager, which calls AddParam, then Recv or Err, and then the callback with m_result.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Buys a boost with currency.
/// </summary>
public class bsNetReqBoostBuy : bsNetReqBase<bsNetReqBoostBuy.Result> {
	private int _boostProductId;

	public bsNetReqBoostBuy( System.Action<bsNetReqBoostBuy.Result> callback, int boostProductId ) : base(callback) {
		_boostProductId = boostProductId;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BoostBuy; } }

	public static void Request( System.Action<bsNetReqBoostBuy.Result> callback, int boostProductId ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBoostBuy( callback, boostProductId ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Sent as {"boost_product_id": n}, passed through as given; AddParam always returns true,
		// so the request always goes out.
		form.AddField( "boost_product_id", _boostProductId );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The whole reply is mapped from jsonHeader into BODY, and the boost list and property sit
		// under its result field.
		m_result.body = bsJsonMapper.ToObject<bsNetReqBoostBuy.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " ブースト購入成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ブースト購入失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BoostBuy; } }

		public bsNetReqBoostBuy.Result.BODY body { get; set; }
		/// <summary>
		/// Only Recv fills body; after Err this getter throws, so read header first.
		/// </summary>
		public bsNetReqBoostBuy.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqBoostBuy.Result.Data result;
		}

		public class Data {
			public List<bsNetBoostEffect> boost_effect;
			public bsNetProperty property;
		}
	}
}
