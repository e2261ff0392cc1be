/*
 * Sends the caller's story list as given and reads nothing but the header back. Result therefore
 * has no body or data. The manager calls AddParam, then Recv or Err, then Callback.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Marks stories seen.
/// </summary>
public class bsNetReqStoryUpdate : bsNetReqBase<bsNetReqStoryUpdate.Result> {
	/// <summary>
	/// This is the caller's list itself, so it must not change before AddParam runs.
	/// </summary>
	private List<bsReqStory> _storyList;

	public bsNetReqStoryUpdate( System.Action<bsNetReqStoryUpdate.Result> callback, List<bsReqStory> storyList ) : base(callback) {
		_storyList = storyList;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.StoryUpdate; } }

	public static void Request( System.Action<bsNetReqStoryUpdate.Result> callback, List<bsReqStory> storyList ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqStoryUpdate( callback, storyList ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Passed as-is, so the bsReqStory objects must already hold the values the server expects.
		form.AddField( "story_list", _storyList );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// No body is mapped. Success is known only from the header's result code, which the
		// manager has already checked.
		NativeLog.nPrintI( " ストーリー更新成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ストーリー更新失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.StoryUpdate; } }
	}
}
