using System.Collections.Generic;

/// <summary>
/// One wave of a battle start reply: the enemies placed in it. wave counts from 0, as the client's
/// stage does, and is sent back unchanged in the battle end request.
/// </summary>
public class bsNetBattleWave
{
	public int								wave;
	public int								coin_rare_flg;		// 1: コインがレア
	public List<bsNetBattleWave.Enemy>		enemy;

	public class Enemy
	{
		public int		position_no;
		public int		enemy_id;
		public int		level;
		public int		enemy_drop_flg;		// 1: 敵マスタのドロップキャラを落とす
		public int		coin;
		public int		drop_id;			// 0: 配置ドロップなし
		public int		item_id;
	}
}
