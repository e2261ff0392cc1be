/*
 * Transfers an account to this device using a code the user enters. The constructor splits the
 * code into a player id and a password. AddParam sends both along with the device UUID from
 * bsNetUtil, and Request queues the instance on the bsNetworkManager singleton. The reply's Data
 * carries a user_key.
 */
using UnityEngine;
using System;
using LitJson;

public class bsNetReqInputMoveKey : bsNetReqBase<bsNetReqInputMoveKey.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	private int _playerId;
	private string _password;

	public bsNetReqInputMoveKey( System.Action<Result> callback , string code) : base(callback) {
		// ここで分解とかする
		try{
			// Splits on '-': for "123-abc" the id is 123 and the password "abc"; for "12-34-56"
			// everything after the second dash is dropped.
			string[] temp = code.Split (new char[]{ '-' });
			_playerId = int.Parse (temp [0]);
			_password = temp [1];
		}catch {
			// 解析失敗とかもろもろ
			_playerId = -1;
			_password = "-------------";
		}
	}

	public override int	APIDataId{ get{ return Table.eAPIDataTable.InputMoveKey; } }
	/// <summary>
	/// Returns true, marking this request as ignoring the session; none of the other requests here
	/// override this.
	/// </summary>
	public override bool isIgnoreSession { get { return true;} }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request( System.Action<Result> callback, string code ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqInputMoveKey(callback, code));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		form.AddField("player_id", _playerId);
		form.AddField("password", _password);
		// The device UUID is read when the form is built, not when the object is constructed.
		string uiid = bsNetUtil.GetUUID();
		form.AddField("uiid", uiid);
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqInputMoveKey.Result.BODY>(jsonHeader);
		NativeLog.nPrintI (" アカウント移行成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log (" アカウント移行失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol
	{
		public Result ()  
		{
		}
		public override int APIDataId { get { return Table.eAPIDataTable.InputMoveKey; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		public class Data {
			public string	user_key;
		}
	}
}
