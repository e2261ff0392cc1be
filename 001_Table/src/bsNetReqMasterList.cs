/*
 * Fetches a list of bsNetTable entries. Request wraps the callback in a new instance and queues it
 * on the bsNetworkManager singleton, and AddParam adds no fields. Recv keeps the header and maps
 * the JSON text into Result.BODY, after which data returns table_list.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqMasterList : bsNetReqBase<bsNetReqMasterList.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqMasterList( System.Action<Result> callback ) : base(callback) {
	}
	
	public override int	APIDataId{ get{ return Table.eAPIDataTable.MasterList; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqMasterList(callback));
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
		// Only the JSON text is parsed; Recv does not inspect table_list, so the list reaches data
		// exactly as the mapper produced it.
		m_result.body = bsJsonMapper.ToObject<bsNetReqMasterList.Result.BODY>(jsonHeader);
		NativeLog.nPrintI (" マスタ更新日時一覧取得成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log (" マスタ更新日時一覧取得失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol
	{
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.MasterList; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		public class Data {
			public List<bsNetTable> table_list;
		}
	}
}
