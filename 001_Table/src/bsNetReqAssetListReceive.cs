using UnityEngine;

/// <summary>
/// Fetches the asset list from the game server (the ResourceList API row), unlike
/// bsNetReqResourceList, which asks the download server for one group's file list.
/// </summary>
public class bsNetReqAssetListReceive : bsNetReqBase<AssetListReceiveResultProtocol> {
	public bsNetReqAssetListReceive( System.Action<AssetListReceiveResultProtocol> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.ResourceList; } }

	public static void Request( System.Action<AssetListReceiveResultProtocol> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqAssetListReceive( callback ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<AssetListReceiveResultProtocol.BODY>( jsonHeader );
		NativeLog.nPrintI( " アセットリスト取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " アセットリスト取得失敗" );
	}
}
