/// <summary>
/// デッキスキル発動データ.
/// </summary>
public class btlSktDataDeckSkillInvoke : btlSktDataBase
{
	/// <summary>
	/// Battle, Deal, Round and Turn record when the skill was fired.
	/// </summary>
	public int Battle;					// バトル数.
	public int Deal;					// ディール数.
	public int Round;					// ラウンド数.
	public int Turn;					// ターン数.

	/// <summary>
	/// 0 is the player side and 1 the enemy side.
	/// </summary>
	public int PutOwner;				// キャラオーナー. 0:player, 1:enemy.
	public int CharaIndex;				// キャラインデックス.
	public int DeckSkillId;				// デッキスキルID.
	public int GaugeCur;				// 現状のゲージ値.
	public int TargetCharaIndex;		// ターゲットキャラインデックス.

	public btlSktDataDeckSkillInvoke() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.DECK_SKILL_INVOKE);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}
