using System.Collections.Generic;

/// <summary>
/// バトルウェーブ情報
/// </summary>
public class gdBtlWave {
	// ウェーブ (0 start, the same count as btlProgStage.BattleNow)
	public int _wave;

	// コインがレアか
	public bool _isCoinRare;

	// 敵リスト
	public List<gdBtlEnemy> _listEnemy;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public gdBtlWave() {
		_listEnemy = new List<gdBtlEnemy>();
	}
}
