/*
 * Shows a text-only dialog whose button mode and description come from the dialog data table row
 * picked by dialogDataId, and plays an opening tween on track 0 and a sound effect when it starts.
 * Every close path goes through OnTapBackground: a real background tap reaches it through the
 * callback registered in SetButtonMode, and in AUTO_CLOSE mode a timer started after the opening
 * tween emulates that tap. Close then plays a closing tween and, when it completes, runs the
 * caller's callback and removes the dialog through holder. The timer is created in OnAwake and
 * released in OnDestroy, and isClose keeps a second close from starting.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


public class UITextDialog : UIDialog
{
    private bsTimer timer;
    public Action onClose;
    /// ---------------------------------------------------------------
    /// <summary>
    /// 初期データ取得
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();
        list.Add(new UIComponentBase.Data("dialog_01", "mainPanel", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("dialog_01/dialog_win/Label_dialog", "mainLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        return list;
    }
    /// ---------------------------------------------------------------
    protected override void OnAwake()
    {
        base.OnAwake();

        // The timer must exist before OnStart can schedule SetAutoClose and before OnTapBackground
        // stops it.
        timer = new bsTimer();
    }
    /// ---------------------------------------------------------------
    protected override void OnStart()
    {
        Table.DialogDataTable table = bsSingleton<gdTable>.Instance.DialogData;
        data = bsSingleton<gdTable>.Instance.DialogData.Item(dialogDataId);

        // Dialog関連のデータ設定
        SetButtonMode(data.mode);
        SetText(cmnTableString.GetDescription(data.description_id));

        // 時間指定系dialog
        if (data.mode == Table.eDialogDataTable_ButtonMode.AUTO_CLOSE)
        {
            // The countdown starts only when opening track 0 completes, so the opening animation
            // does not use up any of the display time.
            SetCompletion(0, () => { SetAutoClose(); });
        }

        // 開始演出
        tm.Play(0, UITweenManager.Dir.Forward, UITweenManager.ResetType.BeginningPos);

        bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_085);
    }
    /// ---------------------------------------------------------------
    protected override void OnUpdate()
    {
        base.OnUpdate();
    }
    /// ---------------------------------------------------------------
    protected override void OnDestroy()
    {
        base.OnDestroy();

        timer = null;
    }
    /// ---------------------------------------------------------------
    /// <summary>
    /// ボタンモード設定
    /// </summary>
    /// <param name="mode"></param>
    public override void SetButtonMode(sbyte mode)
    {
        // 背景置き場なので、何かしらを表示する場合はここに追加
        // テキストダイアログ
        if (UIDialogHolder.IsTextDialog(mode))
        {            
            // Background taps are routed to OnTapBackground; for any other mode only an error is
            // logged and no background callback is set here.
            UIModalBase._bg.SetCallback(() => OnTapBackground());
        }
        else
        {
            NativeLog.nPrintE("Unknown mode detected. mode:" + mode);
        }

    }
    /// ---------------------------------------------------------------
    public void Close(bool isSubmit, Action callback = null)
    {
        // On submit, track 1 plays forward from its beginning; on cancel, track 0 (the opening
        // track) plays in reverse from its end, which undoes the opening animation.
        int num = isSubmit ? 1 : 0;
        UITweenManager.Dir               dir   = isSubmit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Revers;
        UITweenManager.ResetType resetType = isSubmit ? UITweenManager.ResetType.BeginningPos : UITweenManager.ResetType.EndPos;

        // This drops earlier completion handlers on the chosen track, such as the auto-close
        // handler set on track 0 in OnStart, before the removal handler is added.
        tm.Queue.ClearCompletion(num);
        SetCompletion(num, () => {
            if (callback != null) { callback(); }
            holder.Kill(GetInstanceID());
        });

        tm.Play(num, dir, resetType);
        // The flag is set as soon as closing starts, so taps during the closing tween are ignored
        // by OnTapBackground.
        isClose = true;
    }

    /// <summary>
    /// 背景タッチ
    /// 強引にCallbackを引っ張ってきてるので乱用しないこと
    /// </summary>
    public void OnTapBackground()
    {
        if(isClose) { return; }

        // Stopping the timer keeps a pending auto-close from firing again after a manual tap.
        timer.Stop();

        // The optional handler gets ButtonIdx.Background before the dialog starts closing.
        if (onTapButton[(int)ButtonIdx.Background] != null)
        {
            onTapButton[(int)ButtonIdx.Background](ButtonIdx.Background);
        }

        Close(false, onClose);
    }
    /// ---------------------------------------------------------------
    void SetAutoClose()
    {
        // The constant is divided by 1000 to turn milliseconds into seconds; for example, 2500
        // gives 2.5.
        timer.Start(cmnConstProperty.Value(Table.eConstantPropertyTable.NOBUTTON_DIALOG_CLOSE_TIME) / (float)1000.0);
        // When the timer expires, it emulates a background tap, so an auto-close goes through the
        // same path as a user tap, including onClose.
        timer.onTimerEnd = (t) => { UIModalBase._bg.OnTapEmulate(); };
    }
    // テキストの配置を調整
    public void SetTextAlignment(NGUIText.Alignment alignment)
    {
        mainLabel.alignment = alignment;
    }
}
