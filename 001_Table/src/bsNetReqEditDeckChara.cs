/*
 * Sends a new character placement for one or more decks. Callers build bsReqEditDeckChara entries,
 * each a deck number with a list of bsReqDeckSet pairs of disk number and user character id. They
 * pass these, with the current deck number, to Request, which queues a new instance on the
 * bsNetworkManager singleton. AddParam puts both values on the form, and Recv maps the reply into
 * Result.BODY, whose Data returns the updated set_deck_list.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// One deck's placement, pairing deck_no with its disk assignments in deck_set.
/// </summary>
public class bsReqEditDeckChara {
	public int deck_no;
	public List<bsReqDeckSet> deck_set;
}
/// <summary>
/// One disk in a deck, naming the user character placed on disk_no.
/// </summary>
public class bsReqDeckSet {
	public int disk_no;
	public long user_chara_id;
}

public class bsNetReqEditDeckChara : bsNetReqBase<bsNetReqEditDeckChara.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqEditDeckChara ( System.Action<Result> callback, int currentDeckNo, List<bsReqEditDeckChara> setDeckList ) : base(callback) {
		_currentDeckNo = currentDeckNo;
		// Only the list reference is stored, so changes the caller makes to the same list before
		// AddParam runs are what get sent.
		_setDeckList = setDeckList;
	}
	private int _currentDeckNo;
	private List<bsReqEditDeckChara> _setDeckList;

	public override int	APIDataId{ get{ return Table.eAPIDataTable.EditDeckChara; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback, int currentDeckNo, List<bsReqEditDeckChara> setDeckList ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqEditDeckChara(callback, currentDeckNo, setDeckList));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		form.AddField("current_deck_no", _currentDeckNo);
		// The whole list goes onto the form as a single field; how it is encoded is left to
		// bsJsonForm.AddField.
		form.AddField("set_deck_list", _setDeckList);
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqEditDeckChara.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("デッキキャラ配置変更成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("デッキキャラ配置変更失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.EditDeckChara; } }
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
