/// <summary>
/// バトル敵情報 (one enemy of a wave, as the battle start response places it)
/// </summary>
public class gdBtlEnemy {
	// 配置位置 (0..5)
	public int _positionNo;

	// 敵ID
	public int _enemyId;

	// レベル
	public int _level;

	// 敵マスタのドロップキャラを落とすか
	public bool _isEnemyDrop;

	// 配置で指定されたコイン
	public int _coin;

	// 配置で指定されたドロップ (null: なし)
	public Drop _drop;

	/// <summary>
	/// 配置ドロップ
	/// </summary>
	public class Drop {
		// ドロップID
		public int _dropId;

		// アイテムID
		public int _itemId;
	}

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public gdBtlEnemy() {
	}
}
