/// <summary>
/// Reply of the asset list: the list as one base64 string.
/// </summary>
public class AssetListReceiveResultProtocol : BaseResultProtocol
{
	public AssetListReceiveResultProtocol() {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.ResourceList; } }

	public BODY body { get; set; }
	public Data data { get { return body.result; } }

	public class BODY {
		public Data result;
	}

	public class Data {
		public string asset_list;
	}
}
