/// <summary>
/// デッキスキル発動予約データ.
/// </summary>
public class btlSktDataDeckSkillReserve : btlSktDataBase
{
	public int DeckSkillOwner;			// オーナーID.
	public int CharaIndex;				// キャラインデックス.
	public int DeckSkillId;				// デッキスキルID.
	public int ReserveTurn;				// 発動予約ターン.
	/// <summary>
	/// One message type carries both a reservation and its cancellation, so receivers must check
	/// this flag before acting.
	/// </summary>
	public bool IsCancel;				// false: 発動予約, true: 発動予約キャンセル.

	public btlSktDataDeckSkillReserve() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.DECK_SKILL_RESERVE);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}
