using System.Collections.Generic;

/// <summary>
/// バトル結果: ドロップの1ページ (wave 0: all waves merged, 999: luck drops)
/// </summary>
public class gdBtlResDropWave
{
	public int wave;
	public List<gdBtlResDrop> drop = new List<gdBtlResDrop>();
}
