/// <summary>
/// バトル結果: 獲得ゴールド・フレンドポイント
/// </summary>
public class gdBtlResGetProperty
{
	public int _getCp;
	public int _getFp;
	// 運のよさでコインを拾ったか
	public bool _luckCoin;
}
