/*
 * Changes which deck disk is used for a deck number. The constructor keeps the disk id and deck
 * number, AddParam writes them as user_deck_disk_id and deck_no, and Request builds the instance
 * and passes it to the bsNetworkManager singleton. Recv stores the header and maps the JSON reply
 * into Result.BODY, whose Data holds the resulting set_deck_list. Err calls the base handler
 * before logging.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqEditDeck : bsNetReqBase<bsNetReqEditDeck.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqEditDeck ( System.Action<Result> callback, long userDeckDiskId, int deckNo ) : base(callback) {
		_userDeckDiskId = userDeckDiskId;
		_deckNo = deckNo;
	}
	private long _userDeckDiskId;
	/// <summary>
	/// Declared long although the constructor takes an int, so the value is widened on assignment
	/// and AddField receives a long.
	/// </summary>
	private long _deckNo;

	public override int	APIDataId{ get{ return Table.eAPIDataTable.EditDeck; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback, long userDeckDiskId, int deckNo ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqEditDeck(callback, userDeckDiskId, deckNo));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		form.AddField("user_deck_disk_id", _userDeckDiskId);
		form.AddField("deck_no", _deckNo);
		// Returns true once both keys are on the form; nothing is checked here, so any id or deck
		// number, including zero or a negative one, is sent as given.
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqEditDeck.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("デッキ盤変更成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("デッキ盤変更失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.EditDeck; } }
		public class Data {
			public List<bsNetDeckData> set_deck_list;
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
