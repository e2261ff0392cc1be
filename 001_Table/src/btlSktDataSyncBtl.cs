using System.Collections.Generic;
/// <summary>
/// バトル同期データ.
/// 差し込み処理もこれを元に同期を行うので, 必要なデータはここに全て含むこと.
///		btlSaveData.cs から持ってくる.
///		同期に必要なメンバが足りない場合はこのクラスの下にメンバを足す.
///		btlSaveDataBaseを継承したクラスを作り, GetSave()をOverrideして返すなどしてbtlSaveDataにセットしても良い.
///
/// 敵接続切れの場合は, Clear()を呼んで初期化してから, 必要なデータを追加する.
/// </summary>
public class btlSktDataSyncBtl : btlSktDataBase
{
	#region 型定義
	/// <summary>
	/// タイミング.
	/// </summary>
	public enum TIMING
	{
		NONE = 0,		// none.
		BATTLE_START,	// バトル開始.
		DEAL_START,		// ディール開始.
		TURN_START,		// ターン開始.
		/// <summary>
		/// Sent after damage so that guests take the host's enemy state.
		/// </summary>
		ENEMY_LOST,		// ダメージロスト—(敵情報同期).
		DEAL_END,		// ディール終了.
	}

	/// <summary>
	/// 敵ダメージロスト情報同期キー.
	/// ロスト待機中にこれが来た場合は, 敵ロストが入ったと見做して待機を抜ける.
	/// 送るタイミングは, 自分が攻撃・ブースト直後, 敵行動直後.
	/// </summary>
	public enum ENEMY_LOST_KEY
	{
		/// <summary>
		/// Stored in EnemyLostKey as an int. Receivers match on it, so a waiting client only
		/// accepts the sync for the step it is waiting on.
		/// </summary>
		NONE = 0,			// none.
		AFTER_PLAYER_ATTACK,// 自分の攻撃直後.
		AFTER_BUFF_INVOKE,	// 自分のブースト直後.
		AFTER_ENEMY_ATTACK,	// 敵行動直後.
	}
	#endregion


	public int Timing;		// データ送信のタイミング.
	public long KeyUserId;		// キー用ユーザID. SendCount判定に使用.
	public int KeySendCount;	// キー用送信回数. SendCount判定に使用.
	public int Battle;		// バトル数. BATTLE_START_COMP時に使用する.
	public int Deal;		// ディール数. DEAL_START_COMP時に使用する.
	public int Round;		// ラウンド数. ROUND_END時に使用する.
	public int Turn;		// ターン数. ROUND_END時に使用する.
	public int EnemyLostKey;// 敵ダメージロスト情報同期キー.

	public List<btlSaveData.OpePlayer> ListOpePlayer;		// プレイヤーデータ.
	public int TurnRotationGvE;							// 順番.
	public bool IsRoundFirstEnemy;						// ラウンド開始に敵が先手か.
	/// <summary>
	/// -1 means no winner has been decided.
	/// </summary>
	public int RoundWinSide;							// ラウンド勝者サイド.  0:player, 1:enemy, -1:なし.
	public int RoundWinOwner;							// ラウンド勝者オーナー.
	public btlSaveData.OpeEnemy OpeEnemy;				// 敵データ.
	public List<btlSaveData.CharaEnemy> ListCharaEnemy;	// 敵キャラクターデータ.
	public int TurnOwner;								// ターンオーナー.
	public List<List<btlSaveData.CharaSummon>>	ListListCharaSummon;	// 召喚キャラクターリスト.
	public btlSaveData.CardCtrl CardCtrl;				// カードコントローラーデータ.

	public btlSktDataSyncBtl() : base()
	{
	}

	/// <summary>
	/// 値を初期化する.
	/// </summary>
	public void Clear()
	{
		// Counters reset to -1 and references to null. A cleared object then carries only the data
		// added back after the call.
		this.Timing = 0;
		this.Battle = -1;
		// バトルデータ.
		this.ListOpePlayer = null;
		this.TurnRotationGvE = -1;
		this.IsRoundFirstEnemy = false;
		this.RoundWinSide = -1;
		this.RoundWinOwner = -1;
		// ディールデータ.
		this.Deal = -1;
		this.OpeEnemy = null;
		this.ListCharaEnemy = null;
		// ラウンドターンデータ.
		this.Round = -1;
		this.Turn = -1;
		this.TurnOwner = -1;
		this.ListListCharaSummon = null;
		this.CardCtrl = null;
		this.EnemyLostKey = 0;
	}

	public override TYPE GetDataType()
	{
		return(TYPE.SYNC_BTL);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}
