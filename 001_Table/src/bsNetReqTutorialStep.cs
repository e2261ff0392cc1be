/*
 * Marks tutorial steps done by sending their ids, and maps the reply into Result. Result.data then
 * holds any characters the steps handed out. The manager calls AddParam, then Recv or Err, then
 * Callback. A failure leaves the queue stopped on this request.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Marks tutorial steps done. Steps that hand out characters (the tutorial gacha, enhancement materials) bring them back.
/// </summary>
public class bsNetReqTutorialStep : bsNetReqBase<bsNetReqTutorialStep.Result> {
	/// <summary>
	/// The caller's list itself, read only when AddParam runs.
	/// </summary>
	private List<int> _tutorialList;

	public bsNetReqTutorialStep( System.Action<bsNetReqTutorialStep.Result> callback, List<int> tutorialList ) : base(callback) {
		_tutorialList = tutorialList;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.TutorialStep; } }

	public static void Request( System.Action<bsNetReqTutorialStep.Result> callback, List<int> tutorialList ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqTutorialStep( callback, tutorialList ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Each id is wrapped in its own object. For example, [1, 2] sends tutorial_list
		// [{tutorial_id:1},{tutorial_id:2}]. A null list throws, which the manager turns into
		// CreateParamsFailed.
		List<bsReqTutorialStep> list = new List<bsReqTutorialStep>();
		foreach( int id in _tutorialList ) {
			bsReqTutorialStep step = new bsReqTutorialStep();
			step.tutorial_id = id;
			list.Add( step );
		}
		form.AddField( "tutorial_list", list );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The whole reply text is mapped; BODY.result binds to its result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqTutorialStep.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " チュートリアル進行成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " チュートリアル進行失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.TutorialStep; } }

		public bsNetReqTutorialStep.Result.BODY body { get; set; }
		public bsNetReqTutorialStep.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqTutorialStep.Result.Data result;
		}

		public class Data {
			/// <summary>
			/// Arrays rather than lists, so callers index them and read Length.
			/// </summary>
			public bsNetChangeParam[] gacha_result;
			public bsNetChangeParam[] material_result;
		}
	}
}
