/*
 * A modal dialog takes a text key, sends it to the server and, once the server answers, shows a
 * completion dialog. Any button on that completion dialog closes this one. OnAwake attaches a
 * UITweenManager to the main panel, and OnStart plays the opening tween and wires the decide and
 * close buttons. Closing plays a tween group whose completion destroys this object, so the dialog
 * removes itself only after its closing animation ends. If the cleaned input is empty, a warning
 * dialog opens and nothing is sent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIDeviceChangeInput : UIModalBase {
    public enum Anim {
        InOut = 0,
        Submit = 1,
    }

    private UIPanel             mainPanel;
    private UIButtonEx          decideBtn;
    private UIButtonEx          closeBtn;
    private UILabel             inputText;
    private UIInput             input;

    private GameObject          go;
    private UITweenManager      tm;
    private string              inputName = string.Empty;

    /// <summary>
    /// Each entry binds a child path to the named field and component type. OnAwake reads
    /// mainPanel, so it relies on this binding having filled that field first.
    /// </summary>
    protected override List<Data> GetInitialData() {
        List<UIComponentBase.Data> initial = new List<UIComponentBase.Data>();
        initial.Add(new Data("dialog_00", "mainPanel", typeof(UIPanel), Data.Mode.Get));
        initial.Add(new Data("dialog_00/Input", "input", typeof(UIInput), Data.Mode.Get));
        initial.Add(new Data("dialog_00/Input/Label", "inputText", typeof(UILabel), Data.Mode.Get));
        initial.Add(new Data("dialog_00/btn_dialog_c", "decideBtn", typeof(UIButtonEx), Data.Mode.Get));
        initial.Add(new Data("dialog_00/btn_dialog_l", "closeBtn", typeof(UIButtonEx), Data.Mode.Get));

         return initial;
    }

    protected override void OnAwake() {
        base.OnAwake();

        go = mainPanel.gameObject;
        // The tween manager lives on the panel's object, and the group ids played on it are the
        // Anim values.
        tm = go.AddComponent<UITweenManager>();
        tm.InitFromObject(go);

        // 時間調整
        tm.SetDelay((int)Anim.InOut, 0.10f);                 // InとOutの間の時間。
        tm.SetDelay((int)Anim.Submit, 0.0f);                 // Submitの間の時間。
    }

    protected override void OnStart() {
        // In NGUI's UIInput a character limit of zero means no length limit.
        input.characterLimit = 0;
        // ゆっくり表示
        tm.Play((int)Anim.InOut, UITweenManager.Dir.Forward, UITweenManager.ResetType.Default);

        EventDelegate ed = null;
        UIEventTrigger et = null;
        et = decideBtn.GetComponent<UIEventTrigger>();
        ed = new EventDelegate(delegate () {
            OnTapDecideBtn();
        });
        // EventDelegate.Set replaces the onClick list rather than adding to it, so each button
        // ends up with exactly this one handler.
        EventDelegate.Set(et.onClick, ed);
        et = closeBtn.GetComponent<UIEventTrigger>();
        ed = new EventDelegate(delegate () {
            // The close button plays the InOut group in reverse, which runs the opening animation
            // backwards.
            Close(false);
        });
        EventDelegate.Set(et.onClick, ed);

    }

    protected override void OnUpdate() {
    }

    private void OnDestroy() {
        base.OnDestroy();
    }

    /// <summary>
    /// ダイアログを閉じる
    /// </summary>
    public void Close(bool isSubmit) {
        // Close(true) plays Submit forward with Default reset. Close(false) plays InOut in reverse
        // with DefaultAndNow.
        int id = isSubmit ? (int)Anim.Submit : (int)Anim.InOut;
        UITweenManager.Dir dir = isSubmit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Reverse;
        UITweenManager.ResetType reset = isSubmit ? UITweenManager.ResetType.Default : UITweenManager.ResetType.DefaultAndNow;
        // The completion is registered before Play so it is in place when the tween finishes.
        SetCompletion(id);
        tm.Play(id, dir, reset);
    }

    // アニメーション終了後のコールバック
    protected void SetCompletion(int group) {
        // すでに終了時のイベントがある時は新たに追加しない
        if (tm.Queue.IsExistCompletion(group))
            return;
        // アニメーション終了時に自らを削除する
        tm.Queue.AddCompletion(group, new EventDelegate(delegate () {
            // The IsExistCompletion guard above stops a second Close on the same group from adding
            // a second destroy callback.
            Object.Destroy(this.gameObject);
        }));
    }

    public void OnTapDecideBtn() {

        // The label text passes through cmnUtilities.GetStringEnable, and that result is both
        // checked here and later sent; it travels to InputMoveKey through the inputName field.
        inputName = cmnUtilities.GetStringEnable(inputText.text);

        if (string.IsNullOrEmpty(inputName)) {
            // ダイアログ全部書いていない場合
            UIDialogHolder.Open(Table.eDialogDataTable.DEVICE_CHANGE_EMPTY, (UIDialogHolder.DialogCallback)null, 255);
            return;
        }
        
        StartCoroutine(InputMoveKey());
    }

    private IEnumerator InputMoveKey() {
        // The callback does not inspect the result; it always shows the completion dialog and
        // returns true.
        yield return StartCoroutine(new netSeqInputMoveKey((bsNetReqInputMoveKey.Result res) => {
            return Calback_InputMoveKey(res);
        }, inputName));

    }

    private bool Calback_InputMoveKey(bsNetReqInputMoveKey.Result result) {
        CompleteDialog();
        return true;
    }

    private bool Callback_Login(bsNetReqLogin.Result result) {
        return true;
    }

    private void CompleteDialog() {
        UIDialog.OnTapButton callbackTap = (UIDialog.ButtonIdx idx) => {
            CloseDialog(idx);
        };
        // The same handler fills all three button slots, so whichever button is tapped, the dialog
        // closes through Close(false).
        UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(callbackTap, callbackTap, callbackTap);
        UIDialogHolder.Open(Table.eDialogDataTable.DEVICE_CHANGE_COMPLETE, callback, 252);
    }

    private void CloseDialog(UIDialog.ButtonIdx idx) {
        Close(false);
    }
}
