/// <summary>
/// 送信用汎用データ.
/// </summary>
public class btlSktDataSend : btlSktDataBase
{
	public int Version;			// バージョン.
	/// <summary>
	/// Type selects how the string in Data is read.
	/// </summary>
	public int Type;			// 送るデータの種類. btlSktDataSend.TYPE_XX
	public string Data;			// 送るデータ.
	/// <summary>
	/// Carried as a string; "0" means no error.
	/// </summary>
	public string ErrorCode;	// エラーコード. サーバから持ってくる. エラー無いなら0.
	public string SysMsg;		// エラーメッセージ.

	public btlSktDataSend() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.SEND);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NONE);
	}
}
