/*
 * Options dialog that binds sound, volume, push-notification and graphic-quality controls straight
 * to the user option data and saves them when it closes. OnAwake copies the raw option map as a
 * baseline, and Init then sets each control from the current option values and attaches handlers
 * that write changes back at once. Outside battle, the close button runs the Save coroutine, which
 * compares the current raw map with that baseline and only contacts the server when something
 * differs. Close runs only from Save's success callback; it plays the exit tween, which destroys
 * the parent object when it finishes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
using Table;

/// <summary>
/// オプションダイアログ.
/// </summary>
public class UIOptionDialog : UIModalBase
{
    #region UI変数
    /// <summary> トゥイーン管理. </summary>
    private UITweenManager _tween;

    /// <summary> 閉じるボタン. </summary>
    private UIButtonEx _close;

    /// <summary> サウンドON切り替え. </summary>
    private UIToggle _soundOn;
    
    /// <summary> サウンドOFF切り替え. </summary>
    private UIToggle _soundOff;

    /// <summary> BGM音量スライダー. </summary>
    private UISlider _volBGM;

    /// <summary> SE音量スライダー. </summary>
    private UISlider _volSE;

    /// <summary> スタミナPUSH ON切り替え. </summary>
    private UIToggle _staminaOn;

    /// <summary> スタミナPUSH OFF切り替え. </summary>
    private UIToggle _staminaOff;

    /// <summary> 参加できる誕生日パーティーPUSH ON切り替え. </summary>
    private UIToggle _friendOn;

    /// <summary> 参加できる誕生日パーティーPUSH OFF切り替え. </summary>
    private UIToggle _friendOff;

    /// <summary> グラフィック設定「高」切り替え. </summary>
    private UIToggle _graphHigh;

    /// <summary> グラフィック設定「中」切り替え. </summary>
    private UIToggle _graphNor;

    /// <summary> グラフィック設定「低」切り替え. </summary>
    private UIToggle _graphLow;
    #endregion

    /// <returns>親オブジェクトのパス, 初期化変数名, タイプ, モード, エラー許容</returns>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        // Each entry gives the parent path, target field name, component type, mode and error
        // tolerance; only the tween manager uses Mode.Add on the root (empty path), while every
        // other control is fetched from the hierarchy with Mode.Get.
        List<UIComponentBase.Data> arr = new List<UIComponentBase.Data>();
        arr.Add(new UIComponentBase.Data(string.Empty, "_tween", typeof(UITweenManager), UIComponentBase.Data.Mode.Add, false));
        arr.Add(new UIComponentBase.Data("btn_dialog_c", "_close", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("sound/uigrid_btn_sound/btn_sound_on", "_soundOn", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("sound/uigrid_btn_sound/btn_sound_off", "_soundOff", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("sound/vol_slider_00", "_volBGM", typeof(UISlider), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("sound/vol_slider_01", "_volSE", typeof(UISlider), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("push_infor/uigrid_btn_push/btn_push_00_on", "_staminaOn", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("push_infor/uigrid_btn_push/btn_push_00_off", "_staminaOff", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("push_infor/uigrid_btn_push/btn_push_01_on", "_friendOn", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("push_infor/uigrid_btn_push/btn_push_01_off", "_friendOff", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("graphic/uigrid_btn_graphic/btn_graphic_high", "_graphHigh", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("graphic/uigrid_btn_graphic/btn_graphic_nor", "_graphNor", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("graphic/uigrid_btn_graphic/btn_graphic_low", "_graphLow", typeof(UIToggle), UIComponentBase.Data.Mode.Get, false));
        return arr;
    }

    /// <summary>深度.</summary>
    public override int Depth
    {
        // Fixed draw depth of 200 for this modal.
        get { return 200; }
    }

    /// <summary> オプションデータ(キーを指定して直接設定変更する用) </summary>
    private gdUserDataOption _option
    {
        // Resolved through the singleton on every access, so all reads and writes hit the live
        // option data rather than a cached copy.
        get { return bsSingleton<gdUserData>.Instance.Option; }
    }

    #region Override
    /// <summary> 初回更新. </summary>
    protected override void OnAwake()
    {
        // The base setup runs first, then the raw option map is copied into a new dictionary, so
        // Save has a baseline that is a separate object from the one GetRaw returns.
        base.OnAwake();

        // 変更を一時退避.
        _temporary = new Dictionary<int, int>(_option.option.GetRaw());
    }
    #endregion

    /// <summary>
    /// 依存データセット. isBattle 現在戦闘中か？.
    /// </summary>
    public void Init(bool isBattle = false)
    {
        // Controls are set from the option values before any tween or close wiring happens.
        InitSound();
        InitPush();
        InitGraphic();
        _tween.InitFromObject(gameObject, true, false);

        if (isBattle)
        {
            // 戦闘中はリストを閉じるボタンが存在しないので、UI表示＆閉じるボタンから削除.
            GetComponent<UIPanel>().alpha = 1;
            transform.localPosition = Vector3.zero;
            Destroy(_close.gameObject);
        }
        else
        {
            // Outside battle, tween 0 plays on open, and the close button only calls Close through
            // Save's success callback, so the dialog stays open until saving finishes.
            _tween.Play(0);
            EventDelegate.Set(_close.onClick, () => {
                StartCoroutine(Save(() => { Close(); }));
            });
            bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_085);
            _close.SoundSEID = eSoundSETable.SE_084;
        }
    }

    /// <summary> 初期化-サウンド. </summary>
    void InitSound()
    {
        // The initial states are set before the onChange handlers are attached, so setting them
        // cannot trigger a write through these handlers.
        ToggleSet(_soundOn, _option.IsSound);
        ToggleSet(_soundOff, !_option.IsSound);

        EventDelegate.Set(_soundOn.onChange, () =>
        {
            // Each handler in a pair writes only when its toggle turns on, so the partner turning
            // off does not write the opposite value.
            if (_soundOn.value)
            {
                _option.IsSound = true;
            }
        });
        EventDelegate.Set(_soundOff.onChange, () =>
        {
            if (_soundOff.value)
            {
                _option.IsSound = false;
            }
        });

        _volBGM.value = _option.VolumeBGM;
        _volSE.value = _option.VolumeSE;

        // Volumes are written back only when a drag ends, not on every slider change.
        _volBGM.onDragFinished = () => {
            _option.VolumeBGM = _volBGM.value;
        };
        _volSE.onDragFinished = () => {
            _option.VolumeSE = _volSE.value;
        };
    }

    /// <summary> 初期化-プッシュ. </summary>
    void InitPush()
    {
        ToggleSet(_staminaOn, _option.PushStamina);
        ToggleSet(_staminaOff, !_option.PushStamina);
        EventDelegate.Set(_staminaOn.onChange, () =>
        {
            if (_staminaOn.value)
            {
                _option.PushStamina = true;
            }
        });
        EventDelegate.Set(_staminaOff.onChange, () =>
        {
            if (_staminaOff.value)
            {
                _option.PushStamina = false;
            }
        });

        ToggleSet(_friendOn, _option.PushFriend);
        ToggleSet(_friendOff, !_option.PushFriend);
        EventDelegate.Set(_friendOn.onChange, () =>
        {
            if (_friendOn.value)
            {
                _option.PushFriend = true;
            }
        });
        EventDelegate.Set(_friendOff.onChange, () =>
        {
            if (_friendOff.value)
            {
                _option.PushFriend = false;
            }
        });
    }

    /// <summary> 初期化-グラフィック. </summary>
    void InitGraphic()
    {
        // At most one of the three graphic toggles starts on: the one matching the current Graphic
        // value.
        ToggleSet(_graphLow, _option.Graphic == gdUserDataOption.GRAPHIC.LOW);
        ToggleSet(_graphNor, _option.Graphic == gdUserDataOption.GRAPHIC.MIDDLE);
        ToggleSet(_graphHigh, _option.Graphic == gdUserDataOption.GRAPHIC.HIGH);
        EventDelegate.Set(_graphLow.onChange, () =>
        {
            if (_graphLow.value)
            {
                _option.Graphic = gdUserDataOption.GRAPHIC.LOW;
            }
        });
        EventDelegate.Set(_graphNor.onChange, () =>
        {
            if (_graphNor.value)
            {
                _option.Graphic = gdUserDataOption.GRAPHIC.MIDDLE;
            }
        });
        EventDelegate.Set(_graphHigh.onChange, () =>
        {
            if (_graphHigh.value)
            {
                _option.Graphic = gdUserDataOption.GRAPHIC.HIGH;
            }
        });
    }

    /// <summary>一時変更したオプション内容。閉じる時にデータに反映。</summary>
	private Dictionary<int, int> _temporary;

    /// <summary>トグル値設定処理</summary>
    private void ToggleSet(MonoBehaviour toggle, bool value)
    {
        // Takes a MonoBehaviour and sets every UIToggle on that GameObject, including the one
        // passed in, to the same value.
        Array.ForEach(toggle.GetComponents<UIToggle>(), (v) => { v.Set(value); });
    }

    #region Coroutine
    /// <summary>オプションを保存する。変更があればサーバへ送信する。</summary>
    public IEnumerator Save(Action successed)
    {
        // Walks the current keys and stops at the first one that is missing from the baseline or
        // has a different value; for example, baseline {1:0} and current {1:1} gives a change at
        // key 1.
        bool isChange = false;
        foreach (KeyValuePair<int, int> pair in _option.option.GetRaw())        // 現在データ.
        {
            // 変更があるかどうか.
            isChange = ((_temporary.ContainsKey(pair.Key) == false) || (_temporary[pair.Key] != pair.Value));
            if (isChange) { break; }
        }
        // The baseline becomes the object GetRaw returns, whether or not a change was found.
        _temporary = _option.option.GetRaw();

        if (isChange)
        {
            // Sends the current raw map to the server and waits; the result callback stores the
            // options locally before reporting success and returns true.
            yield return StartCoroutine(new netSeqUpdateOption((result) => {
                _option.option.SaveLocalOption();
                successed();
                return true;
            }, _option.option.GetRaw()));
        }
        else
        {
            // Nothing differs, so success is reported at once with no network call.
            successed();
        }
    }
    #endregion

    /// <summary> 閉じる. </summary>
    public void Close()
    {
        // 終了処理.
        {
            // The destroy step is registered as a completion of tween 1 before that tween plays,
            // so the whole dialog, including its parent, is removed only after the exit animation
            // ends.
            EventDelegate end = new EventDelegate(() => {
                UnityEngine.GameObject.Destroy(transform.parent.gameObject);
            });
            _tween.Queue.AddCompletion(1, end);
        }

        _tween.Play(1);
    }
}
