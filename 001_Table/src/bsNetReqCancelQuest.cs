/*
 * Sends one quest id to the CancelQuest API to give up that quest and maps the reply into the
 * order, quest and special quest progress lists. Request queues the object with the network
 * manager, which calls AddParam, then Recv or Err, then the callback.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Gives up an accepted quest.
/// </summary>
public class bsNetReqCancelQuest : bsNetReqBase<bsNetReqCancelQuest.Result> {
	private int _questId;

	public bsNetReqCancelQuest( System.Action<bsNetReqCancelQuest.Result> callback, int questId ) : base(callback) {
		_questId = questId;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.CancelQuest; } }

	public static void Request( System.Action<bsNetReqCancelQuest.Result> callback, int questId ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqCancelQuest( callback, questId ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Goes out as {"quest_id": n}, the same field the accept request uses; AddParam always
		// returns true, so nothing stops the send.
		form.AddField( "quest_id", _questId );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// jsonHeader carries the reply JSON, read as BODY so the three lists land under result.
		m_result.body = bsJsonMapper.ToObject<bsNetReqCancelQuest.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " クエスト破棄成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " クエスト破棄失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.CancelQuest; } }

		public bsNetReqCancelQuest.Result.BODY body { get; set; }
		/// <summary>
		/// body stays null unless Recv ran, so after Err this throws a NullReferenceException;
		/// check header first.
		/// </summary>
		public bsNetReqCancelQuest.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqCancelQuest.Result.Data result;
		}

		public class Data {
			public List<bsNetOrderQuest> order_quest_list;
			public List<bsNetQuestProgress> quest_progress_list;
			public List<bsNetQuestProgress> special_quest_progress_list;
		}
	}
}
