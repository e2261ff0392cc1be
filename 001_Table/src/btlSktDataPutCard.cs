using System.Collections.Generic;

/// <summary>
/// カード配置データ.
/// </summary>
public class btlSktDataPutCard : btlSktDataBase
{
	public int Battle;						// バトル数.
	public int Deal;						// ディール数.
	public int Round;						// ラウンド数.
	public int Turn;						// ターン数.

	public int PutOwner;					// カードオーナー.
	public int PutType;						// カード属性.
	public int PutStren;					// カード強さ.
	/// <summary>
	/// A list, so one placement can carry several cards that share the same PutOwner, PutType and
	/// PutStren.
	/// </summary>
	public List<int> ListCardUniqueId;		// カードUniqueID.
	public int TargetCharaIndex;			// ターゲットキャラインデックス.

	public btlSktDataPutCard() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.PUT_CARD);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}
