/*
 * Runs the battle's menu, auto/stop and speed buttons. Start looks up the buttons, attaches
 * release triggers and disables all three during the tutorial. WindowIn and WindowOut play the In
 * tween group forward or in reverse, and the first WindowIn marks the battle as started so the
 * saved speed begins to apply. Speed and auto-pass are read from and written to the user's local
 * option info. The menu button opens an option dialog whose callbacks write back auto-pass, the
 * retire request and the menu-open flag.
 */
using UnityEngine;

using System;

/// <summary>
/// ボタンセット
/// </summary>
public class CommonUIButtonSet : MonoBehaviour
{
    /// <summary>
    /// アニメーション終了タイプ
    /// </summary>
	public enum Anim
    {
		In = 0,

        /// <summary>
        /// Tween group that Start gives the speed button's TweenPosition, keeping it apart from
        /// In's group 0.
        /// </summary>
        SpdBtnIn = 99999,
    }
	
    // ---------------------------------------------------------------------

    private const int MaxSpeed = 3;

    UITweenManager tm;
    UIButton[] menuBtn;
    UIEventTrigger menuBtnTrg;
    UIButton[] autoStopBtn;
    UIEventTrigger autoStopBtnTrg;
    UIButton[] speedBtn;
    UIEventTrigger speedBtnTrg;
    bool isVisible;

    readonly string menuBtnPath = "menu_btn";
    readonly string autoStopBtnPath = "auto_stop_btn";
    readonly string speedBtnPath = "speed_btn";

    bool retireEnabled = false;

    bool isTutorial = false;

    bool battleStarted = false;

    BattleUIOptionDialog option = null;

	/// <summary>
	/// These read true only when every UIButton in the set is enabled, which includes an empty set.
	/// Writes go through SetButtonEnabled, so the tutorial forces them to false.
	/// </summary>
	public bool isEnableMenuBtn { get { return this.IsEnabled(this.menuBtn); } set { this.SetButtonEnabled(value, this.menuBtn); } }
	public bool isEnableAutoStopBtn { get { return this.IsEnabled(this.autoStopBtn); } set { this.SetButtonEnabled(value, this.autoStopBtn); } }
	public bool isEnableSpeedBtn { get { return this.IsEnabled(this.speedBtn); } set { this.SetButtonEnabled(value, this.speedBtn); } }
	public bool isEnableRetireBtn
	{
        get { return this.retireEnabled; }
        set
        {
            retireEnabled = value;
            // The flag reaches the dialog only while the menu is open; Unity's object check is
            // false once the dialog has been destroyed.
            if (isOpenMenu && option)
                option.RetireBtnEnabled = value;
        }
    }
    public bool isAutoPlay { get; set; }
	public float CurrentSpeed
    {
        get
        {
            // The speed is 1 before WindowIn and in the tutorial. GvE always uses its fixed battle
            // speed; otherwise the saved option speed is returned.
            if (battleStarted)
            {
                if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
                    return battleCommon.GVE_BATTLE_SPEED;
                else if (!gdUserData.Common.TutorialStep.IsTutorial)
                    return bsSingleton<gdUserData>.Instance.Local.OptionInfo.speed;
            }
            return 1.0f;
        }
        set
        {
            // Writes are dropped in exactly the cases where the getter does not read the saved
            // option, so a write always matches what is later read.
            if (!battleStarted)
                return;
            else if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
                return;
            else if (gdUserData.Common.TutorialStep.IsTutorial)
                return;
                
            bsSingleton<gdUserData>.Instance.Local.OptionInfo.speed = Mathf.RoundToInt(value);
        }
    }
    public bool isOpenMenu { get; set; }
	public bool isAutoPass
	{
		set {
			bsSingleton<gdUserData>.Instance.Local.OptionInfo.autopass = value;
		}
		get {
			return bsSingleton<gdUserData>.Instance.Local.OptionInfo.autopass;
		}
	}
	public bool isRetire { get; set; }

    private void Awake()
    {
    }
    private void OnDestroy()
    {
    }


    // ---------------------------------------------------------------------

	
    private void Start ()
    {
        GameObject go = gameObject;
        Transform tf = transform;

        tm = UITweenManager.FromObject(go);
        // GetComponents returns every UIButton on one object, so all entries share a GameObject
        // and one trigger added to the first is enough.
        menuBtn = tf.Find(menuBtnPath).GetComponents<UIButton>();
        menuBtnTrg = menuBtn[0].gameObject.AddComponent<UIEventTrigger>();
        autoStopBtn = tf.Find(autoStopBtnPath).GetComponents<UIButton>();
        autoStopBtnTrg = autoStopBtn[0].gameObject.AddComponent<UIEventTrigger>();
        speedBtn = tf.Find(speedBtnPath).GetComponents<UIButton>();
        speedBtnTrg = speedBtn[0].gameObject.AddComponent<UIEventTrigger>();

        // The speed button's position tween is moved out of group 0 and disabled, which leaves it
        // outside the In group that WindowIn plays.
        TweenPosition tw = go.transform.Find(speedBtnPath).gameObject.GetComponent<TweenPosition>();
        tw.tweenGroup = (int)Anim.SpdBtnIn;
        tw.enabled = false;

        // 初期値
        isAutoPlay = false;

        // GvEはspeed_btnを非表示
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
            SetActiveBtn(false, speedBtn);

        // isTutorial is set before the calls below, and SetButtonEnabled ANDs with it, so these
        // buttons stay disabled even if they are enabled later.
        if (gdUserData.Common.TutorialStep.IsTutorial)
        {
            isTutorial = true;
            SetButtonEnabled(false, speedBtn);
            SetButtonEnabled(false, autoStopBtn);
            SetButtonEnabled(false, menuBtn);
        }

        InitTrigger();
	}
	
    private void Update()
    {
    }
    
    private void InitTrigger()
    {
        EventDelegate.Set(menuBtnTrg.onRelease, delegate()
        {
            OnMenuBtnClick();
        });

        EventDelegate.Set(autoStopBtnTrg.onRelease, delegate()
        {
            OnAutoStopBtnClick();
        });

        EventDelegate.Set(speedBtnTrg.onRelease, delegate()
        {
            OnSpeedBtnClick();
        });
    }
    
    private void OnMenuBtnClick()
    {
        isOpenMenu = true;

        GameObject go = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_option_dialog, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(go, UIDialogHolder.Instance.transform);
        option = go.AddComponent<BattleUIOptionDialog>();
        // A new dialog is created on every press. Its callbacks store the auto-pass choice, set
        // isRetire, and clear isOpenMenu when the dialog closes.
        option.Init(isAutoPass, (bool autopass) =>
        {
            isAutoPass = autopass;
        },
        () =>
        {
            isRetire = true;
        }, () =>
        {
            isOpenMenu = false;
        });

        option.RetireBtnEnabled = isEnableRetireBtn;
    }

    private void OnAutoStopBtnClick()
    {
        isAutoPlay = !isAutoPlay;

        foreach (var btn in autoStopBtn)
        {
            if (btn.tweenTarget.name == "btn_txt00")
            {
                // The txt00 sprites are used while auto play is off, and txt01 while it is on.
                string prefix = (!isAutoPlay) ? "btl_btn02_txt00_" : "btl_btn02_txt01_";
                SetBtnLabel(btn, prefix);
            }
        }
    }

    private void OnSpeedBtnClick()
    {
        // Cycles the speed 1 → 2 → 3 → 1; for example, 3 % 3 + 1 = 1. The setter ignores the write
        // before the battle starts, in GvE and in the tutorial.
        CurrentSpeed = (Mathf.RoundToInt(CurrentSpeed) % MaxSpeed) + 1;
        SetSpeedBtnIcon();
    }

    private void SetSpeedBtnIcon()
    {
        // Sets Unity's global time scale, which also scales Time.deltaTime for every other script.
        Time.timeScale = CurrentSpeed * 1.0f;

        foreach (var btn in speedBtn) 
        {
            if (btn.tweenTarget.name == "btn_txt00")
            {
                // Speed 1 gives "btl_btn02_txt02_" and speed 3 gives "btl_btn02_txt04_", which
                // follow the two auto/stop prefixes.
                string prefix = string.Format("btl_btn02_txt{0:D2}_", (Mathf.RoundToInt(CurrentSpeed) + 1));
                SetBtnLabel(btn, prefix);
            }
        }
    }

    private void SetBtnLabel(UIButton btn, string prefix)
    {
        btn.normalSprite = prefix + "nor";
        btn.hoverSprite = prefix + "hov";
        btn.pressedSprite = prefix + "pre";
        btn.disabledSprite = prefix + "dis";
    }

    public void WindowIn()
    {
        if (isVisible == true)
            return;
        isVisible = true;

        tm.Play((int)Anim.In, UITweenManager.Dir.Forward);
        // battleStarted is set before SetSpeedBtnIcon, so the icon and time scale take the saved
        // speed rather than 1.
        battleStarted = true;
        SetSpeedBtnIcon();
    }

    public void WindowOut()
    {
        if (isVisible != true)
            return;
        isVisible = false;

        tm.Play((int)Anim.In, UITweenManager.Dir.Reverse);
    }

    // ---------------------------------------------------------------------

    private bool IsEnabled(UIButton[] btns)
    {
        bool is_enabled = true;
        foreach (var btn in btns)
        {
            is_enabled &= btn.isEnabled;
        }
        return is_enabled;
    }

    private void SetActiveBtn(bool enabled, UIButton[] btns)
    {
        foreach (var btn in btns)
        {
            btn.gameObject.SetActive(enabled);
        }
    }

    private void SetButtonEnabled(bool enabled, UIButton[] btns)
    {
        foreach (var btn in btns) 
        {
			btn.isEnabled = enabled && !isTutorial;
		}
	}
}
