/*
 * Sends one quest id to the AcceptQuest API and maps the reply into the player's quest lists as
 * the server returns them. Request builds the object and queues it with the network manager, which
 * calls AddParam, then Recv or Err, then the callback with m_result.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Accepts a quest.
/// </summary>
public class bsNetReqAcceptQuest : bsNetReqBase<bsNetReqAcceptQuest.Result> {
	private int _questId;

	public bsNetReqAcceptQuest( System.Action<bsNetReqAcceptQuest.Result> callback, int questId ) : base(callback) {
		_questId = questId;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.AcceptQuest; } }

	public static void Request( System.Action<bsNetReqAcceptQuest.Result> callback, int questId ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqAcceptQuest( callback, questId ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// The id goes out as {"quest_id": n}, taken as given; AddParam always returns true, so the
		// request is always sent.
		form.AddField( "quest_id", _questId );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The reply JSON arrives in jsonHeader and is read whole as BODY, whose result field holds
		// Data.
		m_result.body = bsJsonMapper.ToObject<bsNetReqAcceptQuest.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " クエス受注成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " クエスト受注失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.AcceptQuest; } }

		public bsNetReqAcceptQuest.Result.BODY body { get; set; }
		/// <summary>
		/// Only Recv sets body, so after Err reading data throws a NullReferenceException; check
		/// header first.
		/// </summary>
		public bsNetReqAcceptQuest.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqAcceptQuest.Result.Data result;
		}

		public class Data {
			public List<bsNetOrderQuest> order_quest_list;
			public List<bsNetQuestProgress> quest_progress_list;
			public List<bsNetQuestProgress> special_quest_progress_list;
		}
	}
}
