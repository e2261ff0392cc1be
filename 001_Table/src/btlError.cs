/*
 * Holds the single battle error that ends a battle and shows it to the player as a dialog.
 * SetError keeps only the first type, code and debug text it receives, and IsForcedTermination
 * turns true from then on. OpenErrorDialog is a coroutine: it picks the dialog for the stored
 * type, fills in the error code and the user's friend code, opens it, and then yields each frame
 * until a button callback sets m_isDialogEnd. The enum keeps its values in numbered bands, and the
 * dialog chosen for most types is named after that number.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class btlError{
	/*==========================================================================================*/
	//列挙.
	public enum TYPE{
		NONE = 0,	//エラーなし.

		/// <summary>
		/// Entries after this one count up from 1001, so INIT_ENEMY is 1001 and
		/// MULTIPLAY_SYNC_FAILED is 1002.
		/// </summary>
		PAD	= 1000,	//.

		INIT_ENEMY,				//敵初期化エラー.
		MULTIPLAY_SYNC_FAILED,	//マルチプレイヤーバトル同期失敗.

		/// <summary>
		/// The entries that follow count up from 2001, so SOCKET_RECV_ROOM_INFO_TIMEOUT is 2001 and
		/// SOCKET_EXIT_BEFORE_JOIN is 2017; each maps to the BATTLE_ERROR dialog with the same
		/// number.
		/// </summary>
		SOCKET_ERROR_START = 2000,			//ソケットエラー開始.
		SOCKET_RECV_ROOM_INFO_TIMEOUT,		//ルーム情報取得リトライ失敗.
		SOCKET_CONNECT_RETRY_COUNT_OVER,	//コネクトリトライ失敗.
		SOCKET_SEND_RETRY_COUNT_OVER,		//データなしTCレスポンスリトライ失敗（TC_NTFY_NODATA_RES）.
		SOCKET_CONNECT_TIMEOUT,				//ルームコネクト確立失敗.
		SOCKET_RESUME_BEFORE_JOIEND,		//バトル同期前切断（ゲスト_セッションリジュームできないケース）.
		SOCKET_TIMEOUT_BEFORE_JOINED,		//バトル同期前切断（ゲスト）.
		SOCKET_JOIN_FAILED,					//バトル同期前切断（ゲスト）.
		SOCKET_RESUME_RESPONSE_TIMEOUT,		//セッションリジューム失敗.
		SOCKET_RESUME_WAIT_TURN_START_TIMEOUT,	//セッションリジューム失敗.
		SOCKET_RESUME_TRY_CONNECT_TIMUOUT,		//セッションリジューム失敗.
		SOCKET_RESUME_READY_BTL_SYNC,			//セッションリジューム失敗.
		SOCKET_REENTER_FAILED_AFTER_JOIN,		//再入室失敗（ゲスト・同期後）.
		SOCKET_RESUME_IMPOSSIBLE,				//リジューム多重実行（その他）.
		SOCKET_HOST_EXIT_BEFORE_JOIEND,			//ホスト離れた（ゲスト）.
		SOCKET_VERSION_ERROR,					//バージョン違い(リジューム時).
		SOCKET_REENTER_FAILED_BEFORE_JOIN,		//再入室失敗（ゲスト・join前）.
		SOCKET_EXIT_BEFORE_JOIN,				//参加前に離脱（ゲスト・join前）.

		/// <summary>
		/// Range markers such as this one, SOCKET_ERROR_START, PAD and NODE_ERROR_END have no case
		/// of their own in OpenErrorDialog and get the common error dialog.
		/// </summary>
		SOCKET_ERROR_END = 2999,			//ソケットエラー終了.

		/// <summary>
		/// NODE_WSE is 3000 and NODE_WSE0001 to NODE_WSE0009 are 3001 to 3009.
		/// </summary>
		NODE_WSE = 3000,	//node通信エラー.
		NODE_WSE0001,		//node通信エラー.
		NODE_WSE0002,		//node通信エラー.
		NODE_WSE0003,		//node通信エラー.
		NODE_WSE0004,		//node通信エラー.
		NODE_WSE0005,		//node通信エラー.
		NODE_WSE0006,		//node通信エラー.
		NODE_WSE0007,		//node通信エラー.
		NODE_WSE0008,		//node通信エラー.
		NODE_WSE0009,		//node通信エラー.
		NODE_ERROR_END = 3999,			//node通信エラー終了.
	}


	/*==========================================================================================*/
	//プロパティ.
	private btlError.TYPE 	m_eType;		//エラータイプ.
	private string			m_strCode;		//エラーコード.
	private string			m_strDebug;		//デバッグ用文字列.
	/// <summary>
	/// Set to false when a dialog opens and to true by any of its three button callbacks; the
	/// coroutine polls it.
	/// </summary>
	private bool 			m_isDialogEnd;	//ダイアログ終了フラグ(false:終了前 true:終了している)


	/// <summary>
	/// 強制終了フラグ.
	/// </summary>
	public bool IsForcedTermination{
		get{
			// True for every type except NONE, including PAD and the range markers.
			return( m_eType == btlError.TYPE.NONE )? false : true;
		}
	}


	/*==========================================================================================*/
	//メソッド.
	/// <summary>
	/// .
	/// </summary>
	public btlError(){
		m_eType = btlError.TYPE.NONE;
		m_strCode = String.Empty;
	}


	/// <summary>
	/// .
	/// </summary>
	public void SetError( btlError.TYPE eType, string strCode="", string strDebug="" ){
		// The first error wins: once a type is stored, later calls only log both types and return,
		// so the error that started the failure is the one shown.
		if( this.IsForcedTermination == true ){
            NativeLog.nPrintE( "SetError already. m_eType=" + m_eType + ", eType=" + eType );
			return;
		}

		m_eType = eType;
		m_strCode = strCode;
		m_strDebug = strDebug;
	}


	/// <summary>
	/// エラーダイアログ表示.
	/// </summary>
	public IEnumerator OpenErrorDialog(){
		// With no error stored there is nothing to show and the coroutine ends at once.
		if( m_eType == btlError.TYPE.NONE ){
			yield break;
		}

		// Reset before opening so that a flag left true by an earlier dialog cannot end this wait
		// straight away.
		m_isDialogEnd = false;

		// The default code is "E" plus the enum's number, for example SOCKET_CONNECT_TIMEOUT gives
		// "E2004"; a non-empty code passed to SetError replaces it.
		string strCode = "E" + ((int)m_eType);
		if( string.IsNullOrEmpty( m_strCode ) == false ) strCode = m_strCode;

		UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
		// The first format parameter is the error code and the second is the user's friend code as
		// text.
		replace.SetFormatParams(new List<string>() {
			strCode,
			""+gdUserData.General.FriendCode
		});

		// All three callbacks only mark the dialog as finished, so whichever button is pressed
		// ends the wait.
		UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(
				delegate (UIDialog.ButtonIdx idx) { m_isDialogEnd = true; },
				delegate (UIDialog.ButtonIdx idx) { m_isDialogEnd = true; },
				delegate (UIDialog.ButtonIdx idx) { m_isDialogEnd = true; });

		int dialogId = Table.eDialogDataTable.BATTLE_COMMON_ERROR;
		switch( m_eType ){
			case btlError.TYPE.SOCKET_RECV_ROOM_INFO_TIMEOUT:			//ルーム情報取得リトライ失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2001;
				break;
			case btlError.TYPE.SOCKET_CONNECT_RETRY_COUNT_OVER:			//コネクトリトライ失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2002;
				break;
			case btlError.TYPE.SOCKET_SEND_RETRY_COUNT_OVER:			//データなしTCレスポンスリトライ失敗（TC_NTFY_NODATA_RES）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2003;
				break;
			case btlError.TYPE.SOCKET_CONNECT_TIMEOUT:					//ルームコネクト確立失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2004;
				break;
			case btlError.TYPE.SOCKET_RESUME_BEFORE_JOIEND:				//バトル同期前切断（ゲスト_セッションリジュームできないケース）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2005;
				break;
			case btlError.TYPE.SOCKET_TIMEOUT_BEFORE_JOINED:			//バトル同期前切断（ゲスト）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2006;
				break;
			case btlError.TYPE.SOCKET_JOIN_FAILED:						//バトル同期前切断（ゲスト）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2007;
				break;
			case btlError.TYPE.SOCKET_RESUME_RESPONSE_TIMEOUT:			//セッションリジューム失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2008;
				break;
			case btlError.TYPE.SOCKET_RESUME_WAIT_TURN_START_TIMEOUT:	//セッションリジューム失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2009;
				break;
			case btlError.TYPE.SOCKET_RESUME_TRY_CONNECT_TIMUOUT:		//セッションリジューム失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2010;
				break;
			case btlError.TYPE.SOCKET_RESUME_READY_BTL_SYNC:			//セッションリジューム失敗.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2011;
				break;
			case btlError.TYPE.SOCKET_REENTER_FAILED_AFTER_JOIN:		//再入室失敗（ゲスト・同期後）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2012;
				break;
			case btlError.TYPE.SOCKET_RESUME_IMPOSSIBLE:				//リジューム多重実行（その他）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2013;
				break;
			case btlError.TYPE.SOCKET_HOST_EXIT_BEFORE_JOIEND:			//ホスト離れた（ゲスト）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2014;
				break;
			case btlError.TYPE.SOCKET_VERSION_ERROR:					//バージョン違い(リジューム時).
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2015;
				break;
			case btlError.TYPE.SOCKET_REENTER_FAILED_BEFORE_JOIN:		//再入室失敗（ゲスト・join前）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2016;
				break;
			case btlError.TYPE.SOCKET_EXIT_BEFORE_JOIN:					//参加前に離脱（ゲスト・join前）.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_2017;
				break;

			case btlError.TYPE.NODE_WSE:		//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3000;
				break;
			case btlError.TYPE.NODE_WSE0001:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3001;
				break;
			case btlError.TYPE.NODE_WSE0002:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3002;
				break;
			case btlError.TYPE.NODE_WSE0003:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3003;
				break;
			case btlError.TYPE.NODE_WSE0004:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3004;
				break;
			case btlError.TYPE.NODE_WSE0005:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3005;
				break;
			case btlError.TYPE.NODE_WSE0006:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3006;
				break;
			case btlError.TYPE.NODE_WSE0007:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3007;
				break;
			case btlError.TYPE.NODE_WSE0008:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3008;
				break;
			case btlError.TYPE.NODE_WSE0009:	//node通信エラー.
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_3009;
				break;

			case btlError.TYPE.INIT_ENEMY:
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_1001;
				break;
			case btlError.TYPE.MULTIPLAY_SYNC_FAILED:
				dialogId = Table.eDialogDataTable.BATTLE_ERROR_1002;
				break;
			// Any type without its own case keeps the common dialog, and an error is logged.
			default:
                NativeLog.nPrintE( "OpenErrorDialog m_eType=" + m_eType );
				break;
		}

		UIDialogHolder.Open( dialogId, replace, callback, 252 );
		// Yields one frame at a time until a button callback sets the flag.
		while( m_isDialogEnd == false ){
			yield return null;
		}


		yield break;
	}

}
