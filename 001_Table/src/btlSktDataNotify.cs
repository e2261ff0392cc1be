/// <summary>
/// 通知データ.
/// </summary>
public class btlSktDataNotify : btlSktDataBase
{
	/// <summary>
	/// 通知種別
	/// </summary>
	public enum NOTIFY
	{
		/// <summary>
		/// NotifyType carries these values as a plain int, so the order is shared with every
		/// receiver. Append new values at the end only.
		/// </summary>
		NONE = 0,						// none.
		HEART_BEAT,						// ハートビート.
		CREATE_PLAYER_COMP,				// プレイヤー作成完了.
		SYNC_BATTLE_START_COMP,			// バトル開始の同期完了.
		SYNC_DEAL_START_COMP,			// ディール開始の同期完了.
		ROUND_END_NEXT_ROUND,			// ラウンド終了-次のラウンドへ.
		ROUND_END_DEAL_END,				// ラウンド終了-ディール終了.
		RETIRE,							// リタイア.
		EXIT_RSV_CANCEL_REQUEST,		// プレイヤー離脱予約キャンセル要求.
		RESUME_REQUEST,					// レジューム要求.
		RESUME_WAIT_END,				// レジューム待ち終了.
		RESUME_COMP,					// レジューム完了.
		RESUME_IS_POSSIBLE,				// レジューム可能.
		RESUME_IMPOSSIBLE,				// レジューム不可能.
		RECRUIT_FLAG,					// 募集フラグ変更.
		BOOST_UPDATE,					// ブースト更新中.
		VERSION_ERROR,					// バージョン不一致.
		STAGE_CLEAR,					// ステージクリア.
		ENEMY_DECK_SKILL_INFO_COMP,		// 敵デッキスキル情報更新完了.
	}

	public int NotifyType;	// 通知種別.
	/// <summary>
	/// KeyUserId and KeySendCount name the message this notify refers to for the SendCount check.
	/// They are separate from this message's own SendCount.
	/// </summary>
	public long KeyUserId;		// キー用ユーザID. SendCount判定に使用.
	public int KeySendCount;	// キー用送信回数. SendCount判定に使用.
	public int KeyBattle;		// キーバトル.
	public int KeyDeal;			// キーディール.
	public int KeyRound;		// キーラウンド.
	public int KeyTurn;			// キーターン.
	public int Version;			// バージョン情報.
	public long NpcUserId;		// NpcのUserID.
	public int Hp;				// HP.

	public btlSktDataNotify() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.NOTIFY);
	}

	public override KIND GetDataKind()
	{
		return(KIND.INTERRUPT);
	}
}
