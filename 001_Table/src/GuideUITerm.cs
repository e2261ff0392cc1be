/*
 * Shows the guide text after a play or pass, choosing one sprite from the play type, the win type
 * and the isLock and isJBack flags, plus an icon for whether the turn owner's operator is a
 * btlOpePlayer. Play activates the object. If a sprite other than the placeholder was chosen, it
 * plays the shared tween sequence; if not, it marks itself finished at once and raises
 * onStateChange(false). Update resets the guide once finished, but only after SetAutoReset(true).
 */
using UnityEngine;

/// <summary>
/// パス（からす）時に表示されるUI.
/// </summary>
class GuideUITerm : GuideUISimple
{
    UIPanel     panel;

    // 下記のパスのラベルとスプライトに対してそれぞれ取得.
    readonly string labelSprPath       = "txt_set/txt_pass";
    readonly string labelAddSprPath    = "txt_set/txt_pass_add";

    readonly string ownerIconPath      = "ic00";

    UISprite            labelSpr;
    UISprite            labelAddSpr;

    UISprite            ownerIcon;

    /// <summary>
    /// This class's own flag, used by its Update and SetAutoReset instead of the base class's.
    /// </summary>
    bool isAutoReset;

    public enum Anim
    {
        Playback        = 0
    };

    private void Awake()
    {        
    }

    private void OnDestroy()
    {
    }

    private void Start()
    {
        go = transform.gameObject;

        panel = go.GetComponent<UIPanel>();
        tm    = go.AddComponent<UITweenManager>();

        UITweener[] tweens = go.GetComponentsInChildren<UITweener>();
        tm.Add(0, tweens);

        // Set once in Start, overriding whatever depth the prefab's panel had.
        panel.depth = 100;

        // パスからラベル/Update用ラベル取得.
        labelSpr     = go.transform.Find(labelSprPath).gameObject.GetComponent<UISprite>();
        labelAddSpr  = go.transform.Find(labelAddSprPath).gameObject.GetComponent<UISprite>();

        ownerIcon    = go.transform.Find(ownerIconPath).gameObject.GetComponent<UISprite>();

        go.SetActive(false);
    }

    void Update()
    {   
        if(isAutoReset && isFinished) {
            isAutoReset = false;
            Reset();
        }
    }

    //--------------------------------
    // Public.
    //--------------------------------
    public void Play(cCARD_CTRL.ePUT_TYPE putType, cCARD_CTRL.eWIN_TYPE winType, bool isLock, bool isJBack, sbyte turnOwner)
    {
        // Activated before the label is chosen, so on the no-animation path the object stays
        // active until Reset hides it.
        go.SetActive(true);

        bool isChanged = ChangeLabel(putType, winType, isLock, isJBack);

        // ChangeIcon runs only when there is something to play.
        if(isChanged) {
            ChangeIcon(turnOwner);

            Play(0.0f, UITweenManager.ResetType.INIT);
        }// １つもアニメーションが無かった場合.
        else {
            // Sets the same state the completion callback would, so code polling isFinished sees
            // the guide as done right away.
            this.Finished = true;
            this.Playing  = false;

			if (this.onStateChange != null) {
				this.onStateChange(false);
			}
        }

    }

    public void SetAutoReset(bool bEnabled)
    {
        isAutoReset = bEnabled;
    }

    private bool ChangeLabel(cCARD_CTRL.ePUT_TYPE putType, cCARD_CTRL.eWIN_TYPE winType, bool isLock, bool isJBack)
    {
        string spriteName = this.GetSpriteName(putType, winType, isLock, isJBack);
        labelSpr.spriteName     = spriteName;
        labelAddSpr.spriteName  = spriteName;

        // False only for the placeholder name.
        return (spriteName != "anchor_null") ? true : false;
    }

    private string GetSpriteName(cCARD_CTRL.ePUT_TYPE putType, cCARD_CTRL.eWIN_TYPE winType, bool isLock, bool isJBack)
    {
        string s = "anchor_null";

        switch(putType)
        {
        // NONE, PASS and ONE fall through to default and leave the placeholder.
        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE:
        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS:

        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE:

        default:    break;

        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL:
            s = "battle_guide_txt09";
            break;

        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS:
            s = "battle_guide_txt10";
            break;

        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION:
            s = "battle_guide_txt12";
            break;

        case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
            s = "battle_guide_txt13";
            break;
        }

        // A matching win type overrides the play-type sprite: PUT_TYPE_STAIRS with WIN_TYPE_8 ends
        // as battle_guide_txt14, while with WIN_TYPE_NONE it keeps battle_guide_txt10.
        switch(winType)
        {
        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_NONE:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_ONE:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_PLURAL:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_STAIRS:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_REVOLUTION:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_REVO_CANCEL:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_JOKER:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_FIRST_PASS:
        default:    break;

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVOLUTION:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL:

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8:
            s = "battle_guide_txt14";
            break;

        case cCARD_CTRL.eWIN_TYPE.WIN_TYPE_SPADE_3:
            s = "battle_guide_txt15";
            break;

        case cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_JOKER:
        case cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_8:
        case cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_2:
        case cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_REVO_3:
        case cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_SPADE_3:
            s = "battle_guide_txt16";
            break;
        }

        // isLock overrides everything, and isJBack applies only when isLock is false. With
        // PUT_TYPE_PASS, WIN_TYPE_NONE and both flags false, the result stays the placeholder, so
        // nothing plays.
        if(isLock)  { s = "battle_guide_txt11"; }
        else if(isJBack) { s = "battle_guide_txt24"; }

        NativeLog.nPrintI("=================\nPutType : " + putType + "\n WinType : " + winType + " isLock : " + ((isLock == false) ? "false" : "true") +"\n sprName:" + s);

        return s;
    }

    private void ChangeIcon(sbyte owner)
    {
        // The sbyte is cast straight to eOWNER. A btlOpePlayer operator gets battle_guide_ic00;
        // any other result, null included, gets battle_guide_ic01.
        btlOpeBase opeBase = battleMain.Instance.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)owner);

        if(opeBase is btlOpePlayer)
        {
            ownerIcon.spriteName    = "battle_guide_ic00";
        }
        else
        {
            ownerIcon.spriteName    = "battle_guide_ic01";
        }
    }
}
