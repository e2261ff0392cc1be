/*
 * Asks the server to issue a device-change code for the current account. Request wraps the
 * callback in a new instance and queues it on the bsNetworkManager singleton, and AddParam adds no
 * fields. Recv maps the JSON reply into Result.BODY, whose Data holds a player_id and a password.
 */
using UnityEngine;
using LitJson;

public class bsNetReqSetMoveKey : bsNetReqBase<bsNetReqSetMoveKey.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqSetMoveKey( System.Action<Result> callback ) : base(callback) {
	}
	
	public override int	APIDataId{ get{ return Table.eAPIDataTable.SetMoveKey; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqSetMoveKey(callback));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqSetMoveKey.Result.BODY>(jsonHeader);
		NativeLog.nPrintI (" 機種変更コード発行成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log (" 機種変更コード発行失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol
	{
		public Result ()  
		{
		}
		public override int APIDataId { get { return Table.eAPIDataTable.SetMoveKey; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		/// <summary>
		/// bsNetReqInputMoveKey expects these same two parts, joined by '-', in the code string it
		/// is given.
		/// </summary>
		public class Data {
			public int	player_id;
			public string	password;
		}
	}
}
