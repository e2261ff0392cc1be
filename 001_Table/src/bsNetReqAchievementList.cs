/*
 * Asks the AchievementList API for the player's achievements, with no fields in the request, and
 * maps the reply into a list of bsNetAchievement. Request queues it with the network manager,
 * which later calls AddParam, then Recv or Err, and then the callback.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fetches the player's achievements.
/// </summary>
public class bsNetReqAchievementList : bsNetReqBase<bsNetReqAchievementList.Result> {
	public bsNetReqAchievementList( System.Action<bsNetReqAchievementList.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.AchievementList; } }

	public static void Request( System.Action<bsNetReqAchievementList.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqAchievementList( callback ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Nothing to add; returning true lets the empty form be sent.
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqAchievementList.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " アチーブメント一覧取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " アチーブメント一覧取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.AchievementList; } }

		public bsNetReqAchievementList.Result.BODY body { get; set; }
		/// <summary>
		/// body is set only in Recv, so this throws after Err; test header before reading it.
		/// </summary>
		public bsNetReqAchievementList.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqAchievementList.Result.Data result;
		}

		public class Data {
			public List<bsNetAchievement> achievement_list;
		}
	}
}
