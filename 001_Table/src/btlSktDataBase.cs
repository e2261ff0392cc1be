using UnityEngine;

/// <summary>
/// 送信用データ基底クラス.
/// </summary>
public abstract class btlSktDataBase
{
	#region 型定義

	/// <summary>
	/// データタイプ
	/// </summary>
	public enum TYPE
	{
		/// <summary>
		/// The values are ordinals shared by sender and receiver. Inserting or reordering a member
		/// shifts every later type, so add new types only into the reserve slots.
		/// </summary>
		NONE = 0,		// none.
		SEND,			// 送信用の汎用的なデータ.
		NOTIFY,			// ノード内サーバ→クライアントへのお知らせ.
		ENTER_ROOM,		// 部屋入室通知.
		ROOM_INFO,		// 部屋情報.
		PLAYER_INFO,	// プレイヤー情報.
		PLAYER_EXIT_RESERVE,		// プレイヤー離脱予約.
		PLAYER_EXIT_RSV_CANCEL,		// プレイヤー離脱予約キャンセル.
		PLAYER_EXIT_NODE_SERVER,	// プレイヤー離脱(ノード内サーバ通知).
		PLAYER_EXIT_CLIENT,		// プレイヤー離脱(ノード内サーバ→クライアント通知).
		SYNC_BTL,				// バトル毎の同期情報.
		PUT_CARD,				// カード配置.
		DECK_SKILL_INVOKE,		// デッキスキル発動.
		PLAYER_HP,				// プレイヤーHP情報.
		CONTINUE,				// コンテニュー.
		RESUME_WAIT,			// レジューム開始待ち.
		RESUME_START,			// レジューム開始.
		CHAT,					// チャット.
		REENTER_ROOM,			// 部屋再入室通知.
		DECK_SKILL_RESERVE,		// デッキスキル発動予約.

		/// <summary>
		/// These placeholder slots keep later numbering fixed. Rename one of them instead of adding
		/// members above.
		/// </summary>
		ATTACK_PREPARE,			// 攻撃準備.
		Reserve21,				// 予約.
		Reserve22,				// 予約.
		Reserve23,				// 予約.
		Reserve24,				// 予約.
		Reserve25,				// 予約.
		//ここまで. 26以降は予約とする.
		
	}

	/// <summary>
	/// データ種別
	/// </summary>
	public enum KIND
	{
		NONE,		// none.
		NORMAL,		// 通常. 非同期に処理される. 送信バッファを占有しない.
		INTERRUPT,	// 割り込み. 通常データを割り込む. 送信バッファを占有する.
		POOL,		// 内部で受信したデータ. ローカルバッファにためているデータ用. SVRが保有する再送信バッファで未送信のデータ用.
	}
	public const int SOCKET_DATA_VERSION = btlSocketUtil.SOCKET_DATA_VERSION;
	#endregion

	/// <summary>
	/// -1 addresses the whole room instead of a single user.
	/// </summary>
	public long SendUserId;	// 送信先ユーザID. ルーム内への送信は-1.
	public int SendCount;		// 送信回数. 受け取ったらSet_CnfBufferと比較して同じだったら処理済みになる.

	/// <summary>
	/// 送信用データタイプを取得. TYPE_XX
	/// </summary>
	/// <returns></returns>
	public abstract TYPE GetDataType();

	/// <summary>
	/// 送信用データ種別を取得. KIND_XX
	/// </summary>
	/// <returns></returns>
	public abstract KIND GetDataKind();
    
    /// <summary>
    /// データをセット.
    /// </summary>
    /// <param name="data"></param>
    public void SetData(btlSktDataBase data)
    {
        // Only the base header fields are copied; subclass payload fields stay as they are.
        SendUserId = data.SendUserId;
        SendCount = data.SendCount;
    }
}
