/*
 * Buys friend-list space with a request that carries no fields. Request builds the object and puts
 * it on the network manager's queue. The manager calls AddParam, sends the request, then calls
 * Recv on a success reply or Err on any other. It calls Callback after either one.
 */
using UnityEngine;

/// <summary>
/// Widens the friend list with currency.
/// </summary>
public class bsNetReqFriendSpaceBuy : bsNetReqBase<bsNetReqFriendSpaceBuy.Result> {
	public bsNetReqFriendSpaceBuy( System.Action<bsNetReqFriendSpaceBuy.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.FriendSpaceBuy; } }

	public static void Request( System.Action<bsNetReqFriendSpaceBuy.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqFriendSpaceBuy( callback ) );
	}

	/// <summary>
	/// No fields are needed. Returning true lets the manager send; false would fail the request
	/// with CreateParamsFailed.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// jsonHeader is the whole reply text, so BODY.result takes the reply's top-level result
		// object. If this throws, the manager treats it as a parse failure and keeps the request
		// at the head of the queue.
		m_result.body = bsJsonMapper.ToObject<bsNetReqFriendSpaceBuy.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " フレンド枠拡張成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " フレンド枠拡張失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.FriendSpaceBuy; } }

		public bsNetReqFriendSpaceBuy.Result.BODY body { get; set; }
		/// <summary>
		/// Only usable after Recv has set body; no shown code sets it on an error reply.
		/// </summary>
		public bsNetReqFriendSpaceBuy.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqFriendSpaceBuy.Result.Data result;
		}

		public class Data {
			public Friend friend;
			public bsNetProperty property;
		}

		/// <summary>
		/// Friend list size.
		/// </summary>
		public class Friend {
			public int max_friend_count;
		}
	}
}
