/// <summary>
/// Carries an attack-prepare message with battle and deal IDs, round, attacking owner and target
/// character index, and reports itself as type ATTACK_PREPARE and kind NORMAL.
/// </summary>
public class btlSktDataAttackPrepare : btlSktDataBase
{
	public int Battle;			// 戦闘ＩＤ
	public int Deal;			// 戦闘詳細ＩＤ
	public int Round;			// ラウンド
	public int AttackOwner;		// 攻撃を開始したキャラ
	public int TargetCharaIndex;	// 攻撃のターゲットになったキャラ

	public override btlSktDataBase.TYPE GetDataType()
	{
		return btlSktDataBase.TYPE.ATTACK_PREPARE;
	}

	public override btlSktDataBase.KIND GetDataKind()
	{
		return btlSktDataBase.KIND.NORMAL;
	}

}//end of class btlSktDataAttackPrepare

//====================================================================================================
//  end of file
//====================================================================================================
