using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A modal built from the DialogData row dialogDataId. That row is read in OnStart, so the ID must
/// be set before the first Start.
/// </summary>
public class UIDialog : UIModalBase
{
	public enum Anim
	{
		InOut = 0,
		Submit,
	}

	/// <summary>
	/// ボタン種別
	/// </summary>
	public enum ButtonIdx
	{
		Center = 0,
		Left,
		Right,
		Background,
		Max,
	}
	
	/// <summary>
	/// ボタンが押された時のデリゲート
	/// </summary>
	public delegate void OnTapButton (ButtonIdx btn);
	
	/// <summary>
	/// Indexed by button colour value, so only colours 0 and 1 have a preset name.
	/// </summary>
	protected static List<string> LabelColorName = new List<string>{ "赤ボタン", "青ボタン" };
	
	/// <summary>
	/// メインの部分のパネル
	/// </summary>
	protected UIPanel mainPanel = null;

	 /// <summary>
	/// 各ボタン
	/// </summary>
	private UIButtonEx btnCenter = null;
	private UIButtonEx btnRight = null;
	private UIButtonEx btnLeft = null;
	private UISprite centerSprite = null;
	private UISprite rightSprite = null;
	private UISprite leftSprite = null;
	
	/// <summary>
	/// 各ボタンに対応するラベル
	/// </summary>
	private UILabel centerLabel = null;
	private UILabel rightLabel = null;
	private UILabel leftLabel = null;
	
	/// <summary>
	/// ダイアログ上部にあるキャプションヘッダー
	/// </summary>
	private Transform header = null;
	
	/// <summary>
	/// キャプションヘッダーの中にあるラベル
	/// </summary>
	private UILabel headerLabel = null;

	/// <summary>
	/// ダイアログのメッセージ部分のラベル
	/// </summary>
	protected UILabel mainLabel = null;

	public UIDialogHolder holder = null;
	protected GameObject go = null;
	protected UITweenManager tm = null;
	protected Table.DialogDataTable.Param data = null;
	
	/// <summary>
	/// 表示用DB上のID
	/// </summary>
	[SerializeField]
	protected int dialogDataId = Table.eDialogDataTable.NULL;
	public virtual int DialogDataId {
		get { return dialogDataId; }
		set { dialogDataId = value; }
	}
	
	/// <summary>
	/// ボタン用コールバック
	/// </summary>
	protected OnTapButton[] onTapButton = new OnTapButton[(int)ButtonIdx.Max];
	
	/// <summary>
	/// %dのフォーマットに適用する配列
	/// </summary>
	protected List<string> formatParams = new List<string> ();
	protected List<KeyValuePair<string, string>> replaceParams = new List<KeyValuePair<string,string>> ();

	/// <summary>
	/// The message as SetText gave it, which the format parameters fill.
	/// </summary>
	private string template = null;

	/// <summary>
	/// 押下済みフラグ
	/// </summary>
	protected bool isClose = false;


	/// <summary>
	/// Paths are relative to the dialog root. Each variant must exactly match a private field name
	/// of this class.
	/// </summary>
	protected override List<Data> GetInitialData ()
	{
		List<Data> list = new List<Data>();
		list.Add (new Data ("dialog_00", "mainPanel", typeof(UIPanel), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_c", "btnCenter", typeof(UIButtonEx), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_r", "btnRight", typeof(UIButtonEx), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_l", "btnLeft", typeof(UIButtonEx), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_c/Background", "centerSprite", typeof(UISprite), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_r/Background", "rightSprite", typeof(UISprite), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_l/Background", "leftSprite", typeof(UISprite), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_c/Label_btn_dialog_c", "centerLabel", typeof(UILabel), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_r/Label_btn_dialog_r", "rightLabel", typeof(UILabel), Data.Mode.Get));
		list.Add (new Data ("dialog_00/btn_dialog_l/Label_btn_dialog_l", "leftLabel", typeof(UILabel), Data.Mode.Get));
		list.Add (new Data ("dialog_00/cap_header", "header", typeof(Transform), Data.Mode.Get));
		list.Add (new Data ("dialog_00/cap_header/Label_cap_title", "headerLabel", typeof(UILabel), Data.Mode.Get));
		list.Add (new Data ("dialog_00/dialog_win/Label_dialog", "mainLabel", typeof(UILabel), Data.Mode.Get));
		return list;
	}

	protected override void OnAwake ()
	{
		base.OnAwake();
		// mainPanel is bound by the base Awake before this runs. The tweens and delays are set up
		// before OnStart plays them.
		go = mainPanel.gameObject;
		tm = go.AddComponent<UITweenManager>();
		tm.InitFromObject (go, true, false);
		tm.SetDelay (0, 0.1f);
		tm.SetDelay (1, 0.1f);
	}

	protected override void OnStart () {
		base.OnStart ();
		var ddt = bsSingleton<gdTable>.Instance.DialogData;
		data = bsSingleton<gdTable>.Instance.DialogData.Item(dialogDataId);
		SetButtonEvent ();

		SetCaption (data.display_caption, data.caption);
		SetButtonMode (data.mode);
		SetButtonLabel (data.center_label, data.left_label, data.right_label);
		SetButtonColor (data.center_col, data.left_col, data.right_col);
		// Replace parameters act on the label's current text when they are added. This call resets
		// the text (and the template the format parameters fill), so the stored parameters are
		// applied again after it.
		SetText (cmnTableString.GetDescription (data.description_id));
		UpdateText ();

		tm.Play ((int)Anim.InOut, UITweenManager.Dir.Forward, UITweenManager.ResetType.BeforePlay);
		bsSingleton<bsAudioManager>.Instance.SE_Play (Table.eSoundSETable.SE_085);
		// The depth is fixed at 350 after the open animation starts.
		mainPanel.depth = 350;
	}

	protected override void OnUpdate () {
		base.OnUpdate ();
	}

	protected override void OnDestroy () {
		base.OnDestroy ();
	}

	/// <summary>
	/// ダイアログを表示
	/// </summary>
	public void Open () {}

	/// <summary>
	/// キャプションヘッダー
	/// </summary>
	/// <param name="state">表示設定</param>
	/// <param name="text">表示テキスト</param>
	public void SetCaption (sbyte state, string text)
	{
		// ダイアログ設定で表示が無効ならSetActiveはfalse
		var flag = (state == Table.eDialogDataTable_CaptionState .ON);
		// The label is still filled when hidden, so replacements apply to it as well.
		header.gameObject.SetActive (flag);
		headerLabel.text = text;
	}

	public virtual void SetButtonMode (sbyte mode) {
		bool isCenter = false;
		bool isLeft = false;
		bool isRight = false;

		// BUTTON_1 shows only the centre button. BUTTON_2 shows left and right. NULL shows none
		// and lets a background tap close the dialog. An unknown mode logs and leaves the buttons
		// as they were.
		if (mode == Table.eDialogDataTable_ButtonMode .BUTTON_1) {
			isCenter = true;
		} else if (mode == Table.eDialogDataTable_ButtonMode .BUTTON_2) {
			isLeft = isRight = true;
		} else if (mode == Table.eDialogDataTable_ButtonMode .NULL) {
			_bg.SetCallback (()=>{OnTapBackground ();});
		} else {
			NativeLog.nPrintE ("Unknown mode detected. mode:" + mode);
			return;
		}

		btnCenter.gameObject.SetActive (isCenter);
		btnLeft.gameObject.SetActive (isLeft);
		btnRight.gameObject.SetActive (isRight);
	}
	
	/// <summary>
	/// ボタンのラベル
	/// </summary>
	/// <param name="center">centerのラベル</param>
	/// <param name="left">leftのラベル</param>
	/// <param name="right">rightのラベル</param>
	public void SetButtonLabel (string center, string left, string right)
	{
		centerLabel.text = center;
		leftLabel.text = left;
		rightLabel.text = right;
	}
	
	/// <summary>
	/// ボタンの色景
	/// </summary>
	/// <param name="center">centerの色</param>
	/// <param name="left">leftの色</param>
	/// <param name="right">rightの色</param>
	public void SetButtonColor (sbyte center, sbyte left, sbyte right)
	{
		// For example, colour 1 gives "cmn_btn01", with sprites "cmn_btn01_nor", "_hov", "_pre"
		// and "_dis".
		var centerType = string.Format ("cmn_btn{0:D2}", center);
		btnCenter.normalSprite = centerType + "_nor";
		btnCenter.hoverSprite = centerType + "_hov";
		btnCenter.pressedSprite = centerType + "_pre";
		btnCenter.disabledSprite = centerType + "_dis";
		btnCenter.SetPreset (LabelColorName [center]);
		// Only a blue centre button gets SE_084. The left button always gets it, and the right
		// button keeps its own sound.
		if( center == Table.eDialogDataTable_ButtonColor .BLUE ) {
			btnCenter.SoundSEID = Table.eSoundSETable.SE_084;
		}
	
		var leftType = string.Format ("cmn_btn{0:D2}", left);
		btnLeft.normalSprite = leftType + "_nor";
		btnLeft.hoverSprite = leftType + "_hov";
		btnLeft.pressedSprite = leftType + "_pre";
		btnLeft.disabledSprite = leftType + "_dis";
		btnLeft.SetPreset (LabelColorName [left]);
		btnLeft.SoundSEID = Table.eSoundSETable.SE_084;
		
		var rightType = string.Format ("cmn_btn{0:D2}", right);
		btnRight.normalSprite = rightType + "_nor";
		btnRight.hoverSprite = rightType + "_hov";
		btnRight.pressedSprite = rightType + "_pre";
		btnRight.disabledSprite = rightType + "_dis";
		btnRight.SetPreset (LabelColorName [right]);

		// The background sprites are set to the normal state directly, so they are correct before
		// any hover.
		centerSprite.spriteName = centerType + "_nor";
		rightSprite.spriteName = rightType + "_nor";
		leftSprite.spriteName = leftType + "_nor";
	}
	
	/// <summary>
	/// メインのテキスト
	/// </summary>
	/// <param name="text"></param>
	public void SetText(string text)
	{
		template = text;
		mainLabel.text = text;
	}

	/// <summary>
	/// ダイアログを閉じる
	/// </summary>
	/// <param name="isSubmit">決定か決定以外か</param>
	public void Close(bool isSubmit)
	{
		// Centre and right taps submit, playing the Submit group forward. Left and background taps
		// cancel by reversing InOut.
		var g = isSubmit ? (int)Anim.Submit : (int)Anim.InOut;
		var d = isSubmit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Reverse;
		var r = isSubmit ? UITweenManager.ResetType.BeforePlay : UITweenManager.ResetType.AfterPlay;
		// After the animation completes, the holder removes this dialog by instance ID.
		SetCompletion (g, ()=>{
			holder.Kill (GetInstanceID ());
		});
		tm.Play (g, d, r);
		// isClose is what blocks further taps. The user callback has already run before Close.
		isClose = true;
	}

	/// <summary>
	/// UITween完了時のコルーチンをセットする
	/// </summary>
	/// <param name="group">UITween完了時のシーケンス番号</param>
	/// <param name="callback">デリゲート</param>
	protected void SetCompletion (int group, EventDelegate.Callback callback) 
	{
		// Only one completion is kept per group, so repeated closes cannot queue a second Kill.
		if (tm.Queue.IsExistCompletion(group))
		{
			return;
		}
		tm.Queue.AddCompletion (group, new EventDelegate (callback));
	}

	/// <summary>
	/// ボタンが押された時のコールバックを登録する
	/// </summary>
	/// <param name="idx">どのボタンか</param>
	/// <param name="callback">登録する関数</param>
	public void SetCallback (ButtonIdx idx, OnTapButton callback) {
		onTapButton [(int)idx] = callback;
	}

	/// <summary>
	/// 各ボタンにボタン押下時の処理を設定する
	/// </summary>
	private void SetButtonEvent ()
	{
		UIEventTrigger t = btnCenter.gameObject.GetComponent<UIEventTrigger> ();
		if (t != null) {
			// Set replaces any existing onClick delegates. A button without a UIEventTrigger gets
			// no handler.
			EventDelegate.Set (t.onClick, ()=>{OnTapCenter();});
		}

		t = btnLeft.gameObject.GetComponent<UIEventTrigger> ();
		if (t != null) {
			EventDelegate.Set (t.onClick, ()=>{OnTapLeft();});
		}

		t = btnRight.gameObject.GetComponent<UIEventTrigger> ();
		if (t != null) {
			EventDelegate.Set (t.onClick, ()=>{OnTapRight();});
		}
	}

	private void OnTapCenter ()
	{
		// Only the first tap counts. Every later tap on any button is ignored.
		if (isClose == true) {
			return;
		}
		if (onTapButton [(int)ButtonIdx.Center] != null) {
			onTapButton [(int)ButtonIdx.Center] (ButtonIdx.Center);
		}
		Close (true);
	}

	private void OnTapLeft ()
	{
		if (isClose == true) {
			return;
		}
		if (onTapButton [(int)ButtonIdx.Left] != null) {
			onTapButton [(int)ButtonIdx.Left] (ButtonIdx.Left);
		}
		Close (false);
	}

	private void OnTapRight ()
	{
		if (isClose == true) {
			return;
		}
		if (onTapButton [(int)ButtonIdx.Right] != null) {
			onTapButton [(int)ButtonIdx.Right] (ButtonIdx.Right);
		}
		Close (true);
	}

	private void OnTapBackground ()
	{
		if (isClose == true) {
			return;
		}
		if (onTapButton [(int)ButtonIdx.Background] != null) {
			onTapButton [(int)ButtonIdx.Background] (ButtonIdx.Background);
		}
		Close (false);
	}

	public void SetFormatParams (List<string> values) {
		// The list is kept by reference, not copied.
		formatParams = values;
		UpdateText ();
	}

	public void AddFormatParam (string value)
	{
		formatParams.Add (value);
		UpdateText ();
	}

	public void SetReplaceParams (List<KeyValuePair<string, string>> values)
	{
		replaceParams = values;
		UpdateText ();
	}

	public void AddReplaceParam (string target, string value)
	{
		replaceParams.Add (new KeyValuePair<string, string>(target, value));
		UpdateText ();
	}
	/// <summary>
	/// フォーマットと置換を実行
	/// </summary>
	private void UpdateText ()
	{
		ExecFormat ();
		ExecReplace ();
	}
	
	/// <summary>
	/// フォーマットを実行
	/// </summary>
	private void ExecFormat ()
	{
		// An empty list leaves the text as it is. Placeholders are {0}, {1} and so on; for
		// example, "Get {0} x{1}" with ["Potion","3"] gives "Get Potion x3". Each update formats
		// the template that SetText gave (the label's text before it), so parameters added one at
		// a time fill it in turn.
		if (formatParams.Count <= 0) {
			return;
		}
		var origin = template ?? mainLabel.text;
		try {
			mainLabel.text = string.Format (origin, formatParams.ToArray ());
		} catch (FormatException) {
			// Until a parameter is there for every placeholder (or with a stray brace), the
			// template is shown as it is.
			mainLabel.text = origin;
		}
	}

	/// <summary>
	/// 置換を実行
	/// </summary>
	private void ExecReplace ()
	{
		// Every pair is re-applied to the current text on each update. An empty key makes
		// string.Replace throw.
		foreach (var pair in replaceParams) {
			mainLabel.text = mainLabel.text.Replace (pair.Key, pair.Value);
			// Replacement also applies to the caption, unlike formatting.
			headerLabel.text = headerLabel.text.Replace (pair.Key, pair.Value);
		}
	}
}
