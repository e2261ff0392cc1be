/*
 * Generic button that binds a UIButtonEx and a background sprite. It routes clicks through a
 * UIEventTrigger to an optional callback and sets the tap sound. Callers set the four state
 * sprites with SetSprite and the tap action with SetCallback. Subclasses can override OnTapButton
 * to change what a click does.
 */
using System.Collections.Generic;

//=============================================================================
/// <summary>
/// 汎用ボタン
/// </summary>
//=============================================================================

public class UICommonButton : UIBase
{
    /// <summary>
    /// Order of sprite names expected by SetSprite. Max is the required count, 4.
    /// </summary>
    public enum SpriteIdx
    {
        Normal,
        Hover,
        Press,
        Disable,
        Max
    }

    protected UIButtonEx btn;
    protected UISprite brn;

    public delegate void OnTap();
    protected OnTap onTapButton;

    //==========================================================================
    /// <summary>
    /// ボタンの有効状態
    /// </summary>
    //==========================================================================
    public bool isEnabled
    {
        get {
            // Reads as false while no button is bound, and setting it then has no effect.
            return (btn != null) ? btn.isEnabled : false;
        }
        set {
            if (btn != null) {
                btn.isEnabled = value;
			}
        }
    }

    // UI構成
    protected override List<Data> GetInitialData()
    {
        var list = new List<Data>();

        // 画面表示用
        list.Add(new Data("", "btn", typeof(UIButtonEx), Data.Mode.Get, false));
        // An empty path binds the button on this object itself; Background is a child sprite.
        list.Add(new Data("Background", "bg", typeof(UISprite), Data.Mode.Get, false));

        return list;
    }

    protected override void OnAwake()
    {
        if(btn == null){
            NativeLog.nPrintE("GameObject:" + this.name);
        }

        // An existing trigger is reused, and one is only added if missing.
        var trigger = btn.gameObject.GetComponent<UIEventTrigger>();
        if(trigger == null){
            trigger = btn.gameObject.AddComponent<UIEventTrigger>();
        }

        // EventDelegate.Set replaces earlier onClick handlers, so every click makes exactly one
        // call to OnTapButton.
        EventDelegate.Set(trigger.onClick, () =>
        {
            this.OnTapButton();
        }
        );

        btn.SoundSEID = Table.eSoundSETable.SE_082;
    }

    protected override void OnStart()
    {
    }

    protected override void OnUpdate()
    {
    }

    void OnDestroy()
	{
	}

    //==========================================================================
    /// <summary>
    /// スプライト設定
    /// </summary>
    //==========================================================================
	public void SetSprite(List<string> spriteList)
    {
        // A list with fewer than 4 names logs an error and leaves every sprite unchanged. Names
        // past the fourth are ignored.
        if (spriteList.Count < (int)SpriteIdx.Max)
        {
            NativeLog.nPrintE("Not enough spriteList length.");
            return;
        }

        btn.normalSprite = spriteList[(int)SpriteIdx.Normal];
        btn.hoverSprite = spriteList[(int)SpriteIdx.Hover];
        btn.pressedSprite = spriteList[(int)SpriteIdx.Press];
        btn.disabledSprite = spriteList[(int)SpriteIdx.Disable];
    }

	//==========================================================================
	/// <summary>
	/// コールバック設定
	/// </summary>
	/// <param name="onTap"></param>
	//==========================================================================
	public void SetCallback(OnTap onTap)
	{
		// Replaces any previous callback. Passing null makes taps do nothing.
		onTapButton = onTap;
    }

    //=============================================================================
    // クリックイベント
    //=============================================================================
    protected virtual void OnTapButton()
    {
        // コールバック
        if (onTapButton != null) {
            // Called only when a callback has been set.
            onTapButton();
        }
    }
};
