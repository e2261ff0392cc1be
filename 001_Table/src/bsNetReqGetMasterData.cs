/*
 * Downloads one master table, chosen by the generic parameter type. The constructor turns that
 * type into a master id through gdMaster and remembers whether it runs in title mode. AddParam
 * sends the locally held update date for that master along with the id. Recv maps the reply into a
 * Data of _T_PARAM rows, then stamps the id onto it so the result names its table.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqGetMasterData<_T_PARAM> : bsNetReqBase<bsNetReqGetMasterData<_T_PARAM>.Result> , INetReqGetMasterData where _T_PARAM : ParamBase{
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	private uint _masterId;
	private bool isTitleMode ;

	public bsNetReqGetMasterData( System.Action<Result> callback ,bool isTitle) : base(callback) {
		// Resolved once here, so every later AddParam and Recv call on this instance uses the same
		// id.
		_masterId = gdMaster.GetMasterId(typeof(_T_PARAM));
		isTitleMode = isTitle;
	}

	public override int	APIDataId{ get{ return Table.eAPIDataTable.GetMasterData; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request<_T_REQ_PARAM>( System.Action<bsNetReqGetMasterData<_T_REQ_PARAM>.Result> callback ,bool isTitle) where _T_REQ_PARAM : ParamBase{
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqGetMasterData<_T_REQ_PARAM>(callback,isTitle));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		form.AddField("last_update_date", gdMaster.MasterUpdateDate(_masterId));
		// Cast to long for the form; the result still stores the id as uint.
		form.AddField("master_id",(long)_masterId);

		if (isTitleMode) {
			cmnNetworkIndicator.ForceClose ();	// タイトル時に失敗時の固まり問題がおきているので、それを潰してる
		}
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqGetMasterData<_T_PARAM>.Result.BODY>(jsonHeader);
		// Set after mapping, so any master_id in the reply is overwritten and data always names
		// the table that was asked for.
		m_result.data.master_id = _masterId;

		NativeLog.nPrintI (" マスタデータ取得成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log (" マスタデータ取得失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.GetMasterData; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		public class Data {
			public List<_T_PARAM> data_list;	// RESET時のメモリフラグメンテーション対応のためList型に
			public long last_update_date;
			public uint master_id;
		}
	}
}
