/*
 * Fetches the quest lists with an empty request. Recv maps the reply into Result, and Result.data
 * exposes the three lists. The network manager calls AddParam, then Recv or Err, then Callback,
 * one request at a time.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fetches accepted quests and quest progress.
/// </summary>
public class bsNetReqQuestList : bsNetReqBase<bsNetReqQuestList.Result> {
	public bsNetReqQuestList( System.Action<bsNetReqQuestList.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.QuestList; } }

	public static void Request( System.Action<bsNetReqQuestList.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqQuestList( callback ) );
	}

	/// <summary>
	/// No fields; true lets the request be sent.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// jsonHeader is the full reply text; BODY.result binds to its result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqQuestList.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " クエスト一覧取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " クエスト一覧取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.QuestList; } }

		public bsNetReqQuestList.Result.BODY body { get; set; }
		/// <summary>
		/// Usable only once Recv has set body.
		/// </summary>
		public bsNetReqQuestList.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqQuestList.Result.Data result;
		}

		public class Data {
			public List<bsNetOrderQuest> order_quest_list;
			public List<bsNetQuestProgress> quest_progress_list;
			/// <summary>
			/// Special quests report their progress in their own list, with the same element type
			/// as quest_progress_list.
			/// </summary>
			public List<bsNetQuestProgress> special_quest_progress_list;
		}
	}
}
