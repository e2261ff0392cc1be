/*
 * Reports one quest by id and stores the reply's updated player state and quest lists. The id is
 * fixed at construction and written into the form when the manager calls AddParam. Recv maps the
 * reply into Result. On failure Err runs and the request stays at the head of the queue.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Reports a cleared quest and takes its rewards.
/// </summary>
public class bsNetReqReportQuest : bsNetReqBase<bsNetReqReportQuest.Result> {
	/// <summary>
	/// Sent unchanged as quest_id; this class does not check the value.
	/// </summary>
	private int _questId;

	public bsNetReqReportQuest( System.Action<bsNetReqReportQuest.Result> callback, int questId ) : base(callback) {
		_questId = questId;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.ReportQuest; } }

	public static void Request( System.Action<bsNetReqReportQuest.Result> callback, int questId ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqReportQuest( callback, questId ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// The only field; for example, questId 12 is sent as "quest_id": 12.
		form.AddField( "quest_id", _questId );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The whole reply text is mapped, so Data's fields come from the reply's result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqReportQuest.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " クエスト報告成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " クエスト報告失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.ReportQuest; } }

		public bsNetReqReportQuest.Result.BODY body { get; set; }
		public bsNetReqReportQuest.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqReportQuest.Result.Data result;
		}

		/// <summary>
		/// The three list fields match QuestList's Data by name and type. A caller can replace the
		/// quest state from this reply without a separate QuestList request.
		/// </summary>
		public class Data {
			public int user_level;
			public long user_exp;
			public bsNetVitality vitality;
			public bsNetProperty property;
			public bsNetDeckDisk deck_disk;
			public List<bsNetOrderQuest> order_quest_list;
			public List<bsNetQuestProgress> quest_progress_list;
			public List<bsNetQuestProgress> special_quest_progress_list;
		}
	}
}
