/*
 * Fetches the player's story steps with an empty request and maps the reply into Result.
 * Result.data exposes them as a dictionary. The network manager calls AddParam, then Recv or Err,
 * then Callback.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fetches which stories the player has seen, keyed by story id.
/// </summary>
public class bsNetReqStoryList : bsNetReqBase<bsNetReqStoryList.Result> {
	public bsNetReqStoryList( System.Action<bsNetReqStoryList.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.StoryList; } }

	public static void Request( System.Action<bsNetReqStoryList.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqStoryList( callback ) );
	}

	/// <summary>
	/// No fields; returning true lets the request go out.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// jsonHeader is the whole reply text; BODY.result binds to its result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqStoryList.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " ストーリー一覧取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ストーリー一覧取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.StoryList; } }

		public bsNetReqStoryList.Result.BODY body { get; set; }
		/// <summary>
		/// Valid only after Recv has set body.
		/// </summary>
		public bsNetReqStoryList.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqStoryList.Result.Data result;
		}

		public class Data {
			/// <summary>
			/// Keys are strings because they come from JSON object keys. For example, story 3 is
			/// found under "3", not under the int 3.
			/// </summary>
			public Dictionary<string, bsNetStoryStep> story_list;
		}
	}
}
