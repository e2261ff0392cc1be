/*
 * Downloads the asset file list for one download group. Unlike the other requests here, it builds
 * its own path. APIPath looks up the group in the gdTable AssetGroup table and joins
 * bsAssetBundle.DownloadServerPath with that group's filelist_path. The request uses GET and turns
 * off the common header. Recv maps the reply into Result.BODY, whose Data holds asset_list as a
 * single string.
 */
using UnityEngine;
using LitJson;

public class bsNetReqResourceList : bsNetReqBase<bsNetReqResourceList.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqResourceList( System.Action<Result> callback, int downloadGroup ) : base(callback) {
		_downloadGroup = downloadGroup;
	}
	
	public override int	APIDataId{ get{ return Table.eAPIDataTable.ResourceList; } }

	/// <summary>
	/// The initializer runs before the constructor body, which then replaces it with the caller's
	/// group.
	/// </summary>
	private int _downloadGroup = Table.eAssetGroupTable.NULL;
	public override string	APIPath{ get{ 
			// With no group the path is empty, and no table lookup is made.
			if(_downloadGroup == Table.eAssetGroupTable.NULL){
				return string.Empty;
			}
			Table.AssetGroupTable.Param param = bsSingleton<gdTable>.Instance.AssetGroup.Item(_downloadGroup);
			// Plain concatenation: no separator is inserted between the server path and
			// filelist_path.
			return bsAssetBundle.DownloadServerPath + param.filelist_path;
		} }	// UnityAC通したためにダウンロード用のパスが変わってる
	public override MethodWWW Method{ get{ return MethodWWW.GET; } }
	/// <summary>
	/// Returns false, so this request goes without the common header; none of the other requests
	/// here override this.
	/// </summary>
	public override bool UseCommonHeader { get { return false; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback, int downloadGroup ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqResourceList(callback, downloadGroup));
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
		m_result.body = bsJsonMapper.ToObject<bsNetReqResourceList.Result.BODY>(jsonHeader);
		NativeLog.nPrintI (" リソース一覧取得成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log (" リソース一覧取得失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol
	{
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.ResourceList; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		public class Data {
			public string					asset_list;
		}
	}
}
