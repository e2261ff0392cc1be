/*
 * A dialog that issues a device change code. Page 00 holds an issue button. Pressing it runs the
 * network sequence, and the sequence's callback switches to page 01. Page 01 shows the returned
 * player id and password together with an expiry time. If ViewId is still the NULL view id when
 * OnStart runs, the method only logs a warning, so page 01 is never hidden and the button gets no
 * click handler.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIDeviceChange : UIBase {

	/// <summary>
	/// Checked in OnStart against the NULL view id; it must be set before OnStart for the dialog to
	/// be wired up.
	/// </summary>
	protected int viewid;
	public int ViewId {
		get { return viewid; }
		set { viewid = value; }
	}

	private Transform	page00;
	private Transform	page01;
	private UIButtonEx	IssueBtn;
	private UILabel		changeCode;
	private UILabel		timeLimit;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		var result = new List<UIComponentBase.Data>();
		result.Add(new UIComponentBase.Data("00", 
		                                    "page00", 
		                                    typeof(Transform), 
		                                    UIComponentBase.Data.Mode.Get, false));
		result.Add(new UIComponentBase.Data("00/btn_dialog_c",
		                                    "IssueBtn",
		                                    typeof(UIButtonEx),
		                                    UIComponentBase.Data.Mode.Get, false));
		result.Add(new UIComponentBase.Data("01", 
		                                    "page01", 
		                                    typeof(Transform), 
		                                    UIComponentBase.Data.Mode.Get, false));
		result.Add(new UIComponentBase.Data("01/changeCode", 
		                                    "changeCode", 
		                                    typeof(UILabel), 
		                                    UIComponentBase.Data.Mode.Get, false));
		result.Add(new UIComponentBase.Data("01/timeLimit", 
		                                    "timeLimit", 
		                                    typeof(UILabel), 
		                                    UIComponentBase.Data.Mode.Get, false));

		return result;
	}

	/// <summary>
	/// 表示用ラベルの見出し
	/// </summary>
	private string codeLabel = "[size=1.3][b]機種変更コード[/b][/size][ffff00]";
	private string limitLabel = "有効期限:[ffff00]";

	protected override void OnAwake()
	{
	}

	protected override void OnStart()
	{
		// ViewIDが-1の時はLogOutViewを利用している、ビルドの問題等でViewIDが
		// 取得出来ずにそのままほかのアクションをすると切断状態になる可能性があるため
		// -1の時は何もせずに返す
		if (ViewId == Table.eViewSettingsTable.NULL) {
			NativeLog.nPrintW("ViewId is not set. Set the ViewId");
			return;
		}
		
		// 各種初期化
		page01.gameObject.SetActive(false);

		// ボタンにイベントを登録する
		var e = IssueBtn.GetComponent<UIEventTrigger>();
		// EventDelegate.Set replaces whatever was on the click list, so the handler is not added
		// twice.
		EventDelegate.Set(e.onClick, () => {
			OnClickIssueBtn();
		});
	}

	public void OnClickIssueBtn()
	{
		StartCoroutine(SetMoveKey());
	}
	
	/// <summary>
	/// サーバーからの送られてきたデータをダイアログに表示する
	/// </summary>
	/// <param name="result">Result.</param>
	private void dispMoveKey(bsNetReqSetMoveKey.Result result)
	{
		// ページを切り替える
		page00.gameObject.SetActive(false);
		page01.gameObject.SetActive(true);
		// The expiry shown is worked out here as the server's current time plus one hour; it does
		// not come from the result.
		System.DateTime dt = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow().AddHours(1);
		// ラベルにサーバーから受けたパスとIDを登録する
		changeCode.text =  codeLabel + "\n" + result.data.player_id + "-" + result.data.password;
		// Hours and minutes are padded to two digits, so 9:05 is shown as "09:05".
		string fullDate = dt.Year + "年" + dt.Month + "月" + dt.Day + "日  " + dt.Hour.ToString("00") + ":" + dt.Minute.ToString("00");
		timeLimit.text = limitLabel + fullDate;
	}

	/// <summary>
	/// 機種変更コードを発行する
	/// </summary>
	/// <returns>The move key.</returns>
	private IEnumerator SetMoveKey()
	{
		// The coroutine waits for the network sequence to complete. The sequence delivers its
		// result to Callback_SetMoveKey, which fills in the dialog.
		yield return StartCoroutine(new netSeqSetMoveKey(Callback_SetMoveKey));
	}

	private bool Callback_SetMoveKey(bsNetReqSetMoveKey.Result result)
	{
		dispMoveKey(result);
		return true;
	}
}
