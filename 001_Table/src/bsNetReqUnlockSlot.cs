/*
 * Unlocks one disk slot on a user's deck disk. The constructor keeps the disk id and disk number,
 * AddParam sends them as user_deck_disk_id and disk_no, and Request queues a new instance on the
 * bsNetworkManager singleton. Recv stores the header and maps the reply into Result.BODY. Its data
 * then returns the updated deck disks together with property and item lists.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqUnlockSlot : bsNetReqBase<bsNetReqUnlockSlot.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqUnlockSlot ( System.Action<Result> callback, long userDeckDiskId, int diskNo ) : base(callback) {
		_userDeckDiskId = userDeckDiskId;
		_diskNo = diskNo;
	}
	private long _userDeckDiskId;
	/// <summary>
	/// Long although the constructor takes an int; the int is widened when stored.
	/// </summary>
	private long _diskNo;

	public override int	APIDataId{ get{ return Table.eAPIDataTable.UnlockSlot; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback, long userDeckDiskId, int diskNo ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqUnlockSlot(callback, userDeckDiskId, diskNo));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		form.AddField("user_deck_disk_id", _userDeckDiskId);
		// No range check is made, so whatever disk number the caller passes is sent.
		form.AddField("disk_no", _diskNo);
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqUnlockSlot.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("封印解除成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("封印解除失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.UnlockSlot; } }
		/// <summary>
		/// Unlike the deck edit results, this carries deck_disk_list rather than set_deck_list.
		/// </summary>
		public class Data {
			public List<bsNetDeckData> deck_disk_list;
			public bsNetProperty property;
			public List<bsNetItem> item_list;
		}
		//---------------------------------------------------
		public Data data { get { return body.result; } }
		public BODY body { get; set; }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
	}
}
