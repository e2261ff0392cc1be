/*
 * Base class for a network request sequence that a coroutine can wait on, since MoveNext returns
 * true while IsFinish is false. Subclass constructors send the request, and their result callback
 * either sets SUCCESS or passes the response to ErrorHandling. ErrorHandling looks up the response
 * code table row and picks a behavior: continue, a retry dialog, silent auto retry, an error or
 * maintenance dialog, a return to the title, or the subclass's ErrorHandlingUnique. The dialog
 * buttons call Retry, Title, Download or ErrorThrough. These set Result again and clear or resume
 * the shared request queue.
 */
using Table;
using System;
using System.Collections;
using System.Collections.Generic;

public abstract class netSequence<_T_RESULT> : IEnumerator
{
	/// <summary>
	/// 実行結果コンバート
	/// </summary>
	public enum RESULT : int
	{
		NONE = 0,
		SUCCESS,
		RETRY,		// 通信リトライ選択肢
		TITLE,		// タイトル選択肢
		ERROR,
		RE_LOGIN,
		MAX
	}

	/// <summary>
	/// 実行結果による動作タイプ
	/// </summary>
	public enum BEHAVIOR : int
	{
		NULL = 0,
		SUCCESS,
		CONTINUE,
		RETRY,
		AUTO_RETRY,
		TITLE,
		DISP_ERROR_MESSAGE,
		MAINTENANCE,
		INDIVIDUAL,
		SESSION,
		MAX
	}

	/// <summary>
	/// Passed to SetSendWait before each automatic resend.
	/// </summary>
	const float SEND_WAIT_SEC = 5.0f;
	/// <summary>
	/// With a cap of 3, m_autoRetry goes 0→1→2→3 over three resends. The fourth AUTO_RETRY response
	/// shows the RequestFailed dialog instead.
	/// </summary>
	const int AUTO_RETRY_MAX = 3;
	const bsScene.ID m_titleSceneId = bsScene.ID.TITLEMAIN;

	/// <summary>
	/// Starts as NONE, which IsFinish treats as unfinished, so a waiting coroutine keeps polling.
	/// </summary>
	RESULT m_result = RESULT.NONE;
	int m_autoRetry = 0;
	public delegate bool NetSeqCallback(_T_RESULT result);
	protected NetSeqCallback m_callback;

	/// <summary>
	/// Set by DownloadDialog and read later by Download when a dialog button is pressed.
	/// </summary>
	string m_downloadAppUrl = string.Empty;

	public netSequence()
	{
	}

	public netSequence(NetSeqCallback callback)
	{
		NativeLog.nPrintI("◆Request:" + GetType().Name);

		m_callback = callback;
	}

	/// <summary>
	/// Always null, so the enumerator is used only for its MoveNext polling.
	/// </summary>
	public object Current
	{
		get { return (null); }
	}

	public bool MoveNext()
	{
		return IsFinish() == false;
	}

	/// <summary>
	/// Does nothing; Retry is what resets Result to NONE.
	/// </summary>
	public void Reset()
	{
	}

	public RESULT Result
	{
		get { return m_result; }

		protected set { m_result = value; }
	}

	/// <summary>
	/// When Result is TITLE, this also requests the title scene, so a check here has that side
	/// effect.
	/// </summary>
	public bool IsReturnTitle()
	{
		switch (Result)
		{
			case RESULT.TITLE:
				{
					bsSingleton<bsSceneManager>.Instance.Request(m_titleSceneId);
				}
				return (true);

			default:
				break;
		}

		return (false);
	}

	/// <summary>
	/// NONE, RETRY and RE_LOGIN keep the sequence running. SUCCESS, TITLE, ERROR and any other
	/// value end it.
	/// </summary>
	public virtual bool IsFinish()
	{
		switch (Result)
		{
			case RESULT.NONE:
			case RESULT.RETRY:
			case RESULT.RE_LOGIN:
				return false;

			case RESULT.SUCCESS:
			case RESULT.TITLE:
			case RESULT.ERROR:
			default:
				break;
		}

		return true;
	}

	/// <summary>
	/// 共通結果コードからエラー処理
	/// </summary>
	/// <param name="result"></param>
	protected void ErrorHandling(BaseResultProtocol result)
	{
		// リザルトコードからテーブルの固有ID取得
		int error_code = cmnResultCode.GetId(result.APIDataId, result.header.result_code);

        if (error_code == eResponseCodeTable.Maintenance)
        {
        }

		
		// The table row comes from the API id plus the result code. A missing row, or the unknown
		// code row, shows the unknown error dialog and returns before any behavior is dispatched.
		var ctb = cmnResultCode.GetParam(result.APIDataId, result.header.result_code);

		if (ctb == null || ctb.selfId == eResponseCodeTable.UnknownErrorCode)
		{
		    UnknownErrorDialog(result.header.result_code);
            return;
		}

		if (ctb.selfId == eResponseCodeTable.ServiceEnd)
		{
			SimpleErrorDialog(ctb, Title);
		}

		NativeLog.nPrintI("ErrorHandling_error_code = " + error_code + ", behavior_type=" + ctb.behavior_type + ", ctb.selfId=" + ctb.selfId);

		{
			// 通信関係のベース処理

			        switch ((BEHAVIOR)ctb.behavior_type)
			        {
				        // A row without a behavior type is logged as an error and shown as a
				        // dialog that leads back to the title.
				        case BEHAVIOR.NULL:
					        {
						        NativeLog.nPrintE("通信関係のベース処理 動作タイプ 無し");
						        SimpleErrorDialog(ctb, Title);
					        }
					        break;

				        // 続ける
				        case BEHAVIOR.CONTINUE:
					        {
						        // Marks success with no dialog, so the waiting coroutine ends as
						        // if the request had worked.
						        Result = RESULT.SUCCESS;
					        }

					        break;

				        // リトライ
				        case BEHAVIOR.RETRY:
					        {
						        // The dialog's buttons call Retry, which resumes the queue and
						        // sets Result back to NONE.
						        RetryDialog(ctb);
					        }
					        break;

				        // オートリトライ
				        case BEHAVIOR.AUTO_RETRY:
					        {
						        // ３回迄
						        if (m_autoRetry < AUTO_RETRY_MAX)
						        {
							        // Resends with no dialog and leaves Result unchanged, so the
							        // coroutine keeps waiting for the next response.
							        bsSingleton<bsNetworkManager>.Instance.SetSendWait(SEND_WAIT_SEC);
							        bsSingleton<bsNetworkManager>.Instance.ResumeRequestQueue();

							        m_autoRetry++;

							        NativeLog.nPrintI("autoRetry=" + m_autoRetry);
						        }
						        // タイトル
						        else
						        {
							        // 自動リトライが３回来たら
							        var ct = bsSingleton<gdTable>.Instance.ResponseCode.Item(eResponseCodeTable.RequestFailed);

							        // The RequestFailed row replaces the response's own row for
							        // the dialog text, and its buttons lead to the title.
							        SimpleErrorDialog(ct, Title);
						        }
					        }
					        break;

				        // タイトルへ戻る
				        case BEHAVIOR.TITLE:
					        {
						        SimpleErrorDialog(ctb, Title);
					        }
					        break;

				        // エラー表示のみ
				        case BEHAVIOR.DISP_ERROR_MESSAGE:
					        {
						        // ErrorThrough clears the queue and marks SUCCESS, so the caller
						        // sees a finished sequence after the message.
						        SimpleErrorDialog(ctb, ErrorThrough);
					        }
					        break;

						// メンテナンス
						case BEHAVIOR.MAINTENANCE:
							{
								// Sets the login failure flag before showing the server's
								// maintenance title and message; any button returns to the title.
								UITitleMain.LoginFailed = true;

								MaintenanceDialog(result.header.mainte_title, result.header.mainte_message, Title);
							}
							break;

				        // 個別処理
				        case BEHAVIOR.INDIVIDUAL:
					        {
						        if (ctb.selfId == eResponseCodeTable.NeedClientUpdate)
						        {
							        string downloadUrl = string.Empty;

							        // Captured in a local so the button delegate opens this URL.
							        downloadUrl = gdUserData.Common.GooglePlayURL;

							        // Literal backslash-n sequences in the stored message become
							        // real line breaks. Each button opens the download URL.
							        MaintenanceDialog("",
								        gdUserData.Common.NeedUpdateMessage.Replace("\\n", "\n"),
								        delegate
								        {
							                UnityEngine.Application.OpenURL(downloadUrl);
								        });
						        }
						        else if (ctb.selfId == 13)// ゲーム終了によるエラー(バトル終了時のみ)
						        {
							        SimpleErrorDialog(ctb, Title);
						        }
						        else
						        {
							        NativeLog.nPrintI("通信共通基底 エラーハンドリング固有");
							        // Other INDIVIDUAL rows are handed to the subclass hook.
							        ErrorHandlingUnique(result);
						        }
					        }

					        break;

				        // 不正アクセス
				        case BEHAVIOR.SESSION:
					        {
						        SimpleErrorDialog(ctb, Title);
					        }
					        break;

				        default:
					        {
                                // Behavior values outside the enum get the unknown error dialog,
                                // formatted with the raw result code.
                                UnknownErrorDialog(result.header.result_code);
                        }
						break;
			        }
		}
	}

	protected void UnknownErrorDialog(string code)
	{
        // Fills the unknown code row's dialog with the raw code and the user's friend code. The
        // first and third buttons go to Title; the second has no handler.
        var ctb = bsSingleton<gdTable>.Instance.ResponseCode.Item(eResponseCodeTable.UnknownErrorCode);

        var replace = new UIDialogHolder.DialogReplaceText();
        replace.SetFormatParams(new List<string> { code, gdUserData.General.FriendCode.ToString() });
        var callback = new UIDialogHolder.DialogCallback(
            delegate (UIDialog.ButtonIdx idx)
            {
                Title();
            }, null,
            delegate (UIDialog.ButtonIdx idx)
            {
                Title();
            });
        UIDialogHolder.Open(ctb.behavior_value, replace, callback);
    }

	/// <summary>
	/// シンプルなエラーダイアログ
	/// </summary>
	/// <param name="ctb"></param>
	/// <param name="cb"></param>
	protected void SimpleErrorDialog(ResponseCodeTable.Param ctb, Action cb)
	{
		// Format parameters are the row's code and the user's friend code. All three buttons run
		// the same cb, so the choice of button does not change the outcome.
		var replace = new UIDialogHolder.DialogReplaceText();
		replace.SetFormatParams(new List<string> { ctb.code, gdUserData.General.FriendCode.ToString() });
		var callback = new UIDialogHolder.DialogCallback(
				delegate(UIDialog.ButtonIdx idx)
				{
					cb();
				},
				delegate(UIDialog.ButtonIdx idx)
				{
					cb();
				},
				delegate(UIDialog.ButtonIdx idx)
				{
					cb();
				}
			);

		NativeLog.nPrintI("<color=red>SimpleErrorDialog cb.Name: " + cb.Method.Name + "</color>");
		
		UIDialogHolder.Open(ctb.behavior_value, replace, callback);
    }

	/// <summary>
	/// リトライダイアログ
	/// </summary>
	/// <param name="ctb"></param>
	protected void RetryDialog(ResponseCodeTable.Param ctb)
	{
		SimpleErrorDialog(ctb, Retry);
	}

	protected void DownloadDialog(ResponseCodeTable.Param ctb, string url)
	{
		// The URL is stored first because Download reads it from the field when the button is
		// pressed.
		m_downloadAppUrl = url;
		SimpleErrorDialog(ctb, Download);
	}

	/// <summary>
	/// メンテナンスダイアログ表示
	/// </summary>
	protected void MaintenanceDialog(string title, string message, Action cb)
	{
        // The message becomes the single format parameter and the title overrides the dialog
        // title. A fixed dialog table entry is opened whatever the caller passes, and every button
        // runs cb.
        var replace = new UIDialogHolder.DialogReplaceText();
        replace.AddFormatParam(message);
        replace.SetOverrideTitle(title);

        var callback = new UIDialogHolder.DialogCallback(
				delegate(UIDialog.ButtonIdx idx)
				{
					cb();
				},
				delegate(UIDialog.ButtonIdx idx)
				{
					cb();
				},
				delegate(UIDialog.ButtonIdx idx)
				{
					cb();
				}
			);

		NativeLog.nPrintI("<color=red>MaintenanceDialog cb.Name: " + cb.Method.Name + "</color>");

		UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON, replace, callback);
	}

	//========================================================================
	// 回答後コールバック
	//========================================================================

	/// <summary>
	/// 再送信
	/// </summary>
	protected void Retry()
	{
		NativeLog.nPrintI("cmnNetBase リトライ処理");

		// キューの通信再開
		bsSingleton<bsNetworkManager>.Instance.ResumeRequestQueue();

		// Setting NONE keeps MoveNext returning true, so the resent request's response comes back
		// through the subclass callback.
		Result = RESULT.NONE;
	}

	/// <summary>
	/// タイトルへ
	/// </summary>
	protected void Title()
	{
		NativeLog.nPrintI("<color=red>タイトルへ戻る</color>");

		// Clears the queued requests, then sets TITLE, which finishes the sequence. The scene
		// change itself waits for the fade coroutine.
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();

		Result = RESULT.TITLE;
		bsCoroutine.StartCoroutine(this.ReturnTitle());
	}

	private System.Collections.IEnumerator ReturnTitle()
	{
		// Polls once per frame until the fade reports finished, so the scene request is issued
		// only after the screen has faded.
		bsSingleton<bsFadeManager>.Instance.PlaySuperDeep(false);
		while (true)
		{
			if (bsSingleton<bsFadeManager>.Instance.IsFinish())
			{
				break;
			}
			yield return null;
		}

		bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.TITLEMAIN);
		yield break;
	}


	protected void Download()
	{
		// Clears the queue, opens the stored URL and ends the sequence with TITLE, but requests no
		// scene change.
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();

		UnityEngine.Application.OpenURL(m_downloadAppUrl);
		Result = RESULT.TITLE;
	}

	/// <summary>
	/// エラー表示のみ
	/// キューを破棄して成功扱いで終了するため注意
	/// </summary>
	protected void ErrorThrough()
	{
		// The queue is dropped and the result is SUCCESS, so Result alone does not show that an
		// error occurred.
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();

		Result = RESULT.SUCCESS;
	}


	//========================================================================
	// エラー破棄ハンドリング系
	//========================================================================
	
	/// <summary>
	/// 内部エラー(サーバ）
	/// </summary>
	/// <param name="result"></param>
	/// <param name="isLogin"></param>
	/// <returns></returns>
	protected static bool IsInternalError(BaseResultProtocol result, bool isLogin = false)
	{
		// Outside login, the ServiceEnd code counts as an error before the success check runs.
		// Otherwise the result is an error exactly when the code table says the code is not a
		// success for this API.
		if (isLogin == false)
		{
			if (result.header.result_code ==
				cmnResultCode.GetCode(eResponseCodeTable.ServiceEnd))
			{
                return true;
			}
		}


		return !cmnResultCode.IsSuccess(result.APIDataId, result.header.result_code);
	}

	/// <summary>
	/// 固有エラーハンドリング
	/// </summary>
	protected abstract void ErrorHandlingUnique(BaseResultProtocol result);
}
