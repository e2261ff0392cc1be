/*
 * Drives one of the player's hand cards. Start swaps the prefab's UIButton for a UIButtonEx,
 * caches child sprites by path and subscribes to the texture pool's atlas-change event, which
 * OnDestroy removes. SetCard resolves the owner's deck slot and character master to choose the
 * suit mark, card art and skill-level digit. The event table built in Awake routes end-of-move
 * notifications to handlers that record originPos. The move, hand-out and field-put handlers also
 * copy m_ePlaceNext into m_ePlace, and the slide tweens' completions pass the GameObject to
 * onAnimEnd.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIAllyCard : UICard
{
    public enum Anim
    {
        PopupOnClick = 1,
        SlideInHand = 20,
    }
    public const int NUMBER_OF_ANIM = 4;

    readonly string disabledPath = "card_tex/card_disabled";
    readonly string framePath = "farame";
    readonly string focusEffectPath = "card_forcus_eff";
    readonly string focus00Path = "card_forcus_eff/forcus_eff_00";
    readonly string focus01Path = "card_forcus_eff/forcus_eff_01";
    readonly string spritePath = "card_tex/card";
    readonly string markNumPath = "card_tex/card_mark_num";
    readonly string markJokerPath = "card_tex/card_mark_num_joker";
    readonly string animParentPath = "card_anime";
    readonly string animPath = "card_anime/anm_{0:D2}";
    readonly string slvPath = "card_tex/card_skill_lv_num";

    private Table.CharaTable.Param _master = null;
    private cDECK.cSLOT _slot = null;
    private EventDelegate atlasChangeDelegate = null;

    GameObject animParent = null;

    UISprite disabled = null;
    UISprite frame = null;

    UIPanel focusPanel = null;
    UISprite focus00 = null;
    UISprite focus01 = null;

    UISprite markNum = null;
    UISprite markJoker = null;

    // anim
    UIPanel animPanel = null;

    UISprite slvNum = null;
    UISprite sprite = null;

    UITweenManager tm = null;
    UITweenManager animTm = null;

    /// <summary>
    /// The getter is false until Start has created btn. Setting false first clears the focus fade
    /// and selection, then disables the button and shows the disabled overlay.
    /// </summary>
    public override bool isEnabled
    {
        get
        {
            return btn != null && btn.isEnabled;
        }
        set
        {
            if (!value)
            {
                // DisableFirst reads focusPanel, which is assigned in Start, so disabling needs
                // Start to have run.
                DisableFirst();
            }
            if (btn)
            {
                btn.isEnabled = value;
            }
            if (disabled)
            {
                disabled.enabled = !value;
            }
        }
    }

    protected override void Awake()
    {
        // Each event maps to its handler; None maps to null.
        onEvent = new Dictionary<eEvent, OnEventFunc>{
            {eEvent.None, null},
            {eEvent.MoveEnd, OnMoveEnd},
            {eEvent.HandOutEnd, OnHandOutEnd},
            {eEvent.SortHandEnd, OnSortHandEnd},
            {eEvent.PutFieldEnd, OnPutFieldEnd},
            {eEvent.RemoveFieldEnd, OnRemoveFieldEnd},
        };
    }

    void OnDestroy()
    {
        // Unsubscribing stops the pool from calling UpdateAtlas on a destroyed card; the pool may
        // already be gone at teardown.
        if (atlasChangeDelegate != null && cCARD_CTRL.texPool != null)
        {
            cCARD_CTRL.texPool.onAtlasChange.Remove(atlasChangeDelegate);
            atlasChangeDelegate = null;
        }
    }

    // Use this for initialization
    void Start()
    {
        go = transform.gameObject;
        // Replacing the prefab's button makes btn a UIButtonEx.
        Destroy(go.GetComponent<UIButton>());
        btn = go.AddComponent<UIButtonEx>();
        panel = go.GetComponent<UIPanel>();

        disabled = go.transform.Find(disabledPath).gameObject.GetComponent<UISprite>();
        frame = go.transform.Find(framePath).gameObject.GetComponent<UISprite>();
        focusPanel = go.transform.Find(focusEffectPath).gameObject.GetComponent<UIPanel>();
        focus00 = go.transform.Find(focus00Path).gameObject.GetComponent<UISprite>();
        focus01 = go.transform.Find(focus01Path).gameObject.GetComponent<UISprite>();
        sprite = go.transform.Find(spritePath).gameObject.GetComponent<UISprite>();
        markNum = go.transform.Find(markNumPath).gameObject.GetComponent<UISprite>();
        markJoker = go.transform.Find(markJokerPath).gameObject.GetComponent<UISprite>();
        slvNum = go.transform.Find(slvPath).gameObject.GetComponent<UISprite>();

        // This must follow the caching above, because UpdateAtlas writes to every one of those
        // sprites.
        UpdateAtlas();

        animParent = go.transform.Find(animParentPath).gameObject;
        animPanel = animParent.GetComponent<UIPanel>();
        animTm = UITweenManager.FromObject(animParent, true);

        // The initial look is no anim layer, no focus effect, no frame, no overlay and an enabled
        // button.
        animParent.SetActive(false);
        focusPanel.transform.gameObject.SetActive(false);
        frame.transform.gameObject.SetActive(false);
        disabled.enabled = false;
        btn.isEnabled = true;

        tm = UITweenManager.FromObject(go, true);
        InitButtonCallbacks();

        // Whenever the pool reports an atlas change, every card sprite is pointed at the current
        // atlas again.
        atlasChangeDelegate = new EventDelegate(() =>
        {
            UpdateAtlas();
        });
        cCARD_CTRL.texPool.onAtlasChange.Add(atlasChangeDelegate);
    }

    public override void SetCard(int index, cCARD_CTRL.cCARD _card)
    {
        // A reused card is re-enabled first, so the disabled overlay from a previous card is
        // cleared.
        isEnabled = true;
        base.SetCard(index, _card);

        // If loading throws, for example because the owner is not a btlOpePlayer, the error is
        // logged and the mark, art and skill level keep their previous values.
        try
        {
            LoadCharaData();
            SetMarkNumber();
            SetCardTexture();
            SetSkillLevel();
        }
        catch (System.Exception e)
        {
            NativeLog.nPrintE(e.Message + "\n\n" + e.StackTrace);
        }
    }

    // マークをチェンジ
    private void SetMarkNumber()
    {
        if (Card.m_eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER)
        {
            // The suit is cast to an index into this array, so suit 1 with number 7 gives
            // "mark_h_07".
            string[] suitName = { "s", "h", "d", "c" };
            var strMarkNum = "mark_" + suitName[(int)Card.m_eSuit] + "_" + string.Format("{0:D2}", Card.m_nNo);
            markNum.spriteName = strMarkNum;
            markJoker.transform.gameObject.SetActive(false);
            markNum.transform.gameObject.SetActive(true);
        }
        else
        {
            // ジョーカーならJokerのスプライト
            markJoker.transform.gameObject.SetActive(true);
            markNum.transform.gameObject.SetActive(false);
        }
    }

    // カードのテクスチャをチェンジ
    private void SetCardTexture()
    {
        if(sprite.atlas == null)
        {
            sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        }
        // A missing master or a NULL resource set falls back to DEFAULT; set id 12 becomes
        // "card_12".
        int resourceSetID = _master == null ? Table.eCharaResourceSetTable.DEFAULT : _master.chara_resouce_set_id;
        if (resourceSetID == Table.eCharaResourceSetTable.NULL)
        {
            resourceSetID = Table.eCharaResourceSetTable.DEFAULT;
        }
        string spriteName = "card_" + resourceSetID;
        sprite.spriteName = spriteName;
    }

    private void UpdateAtlas()
    {        
        // Every card sprite is assigned "ui_card_atlas" and the fixed names "focus" and
        // "mark_joker" are reapplied; names that depend on the card are left as they are.
        sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        disabled.atlas = sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        focus00.atlas = sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        focus01.atlas = sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        focus01.spriteName = "focus";
        markNum.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        markJoker.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
        markJoker.spriteName = "mark_joker";
        slvNum.atlas = sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
    }

    private void LoadCharaData()
    {
        // The owner's operator must be a btlOpePlayer; otherwise the exception ends SetCard's
        // loading block.
        btlOpePlayer player = battleMain.Instance.OpeHolder.GetOpeBase(Card.m_eOwner) as btlOpePlayer;
        if (player == null)
        {
            throw new System.Exception("#CLASS# Exception: Owner is no ally player.");
        }
        // The slot is looked up by the card number, and the master by that slot's character master
        // id.
        _slot = player.m_cDeck.GetSlot(Card.m_nNo);
        _master = gdTable.Instance.Chara.Item(_slot.cChara.iMasterID);
    }

    private void SetSkillLevel()
    {
        if (slvNum == null)
        {
            return;
        }
        // Without a slot, the skill digit is hidden.
        if (_slot == null)
        {
            slvNum.cachedGameObject.SetActive(false);
            return;
        }
        // Level 3 gives "skill_num03" and is shown; level 0 hides the digit.
        slvNum.spriteName = string.Format("skill_num{0:D2}", _slot.cChara.iSkillLevel);
        slvNum.cachedGameObject.SetActive(_slot.cChara.iSkillLevel != 0);
    }

    // MoveEnd
    private bool OnMoveEnd(cCARD_CTRL.cCARD card)
    {
        // The new place is committed, the resting position is saved and the card is hidden.
        card.m_ePlace = card.m_ePlaceNext;

        originPos = go.transform.localPosition;

        go.SetActive(false);

        return true;
    }

    // HandOutEnd
    protected virtual bool OnHandOutEnd(cCARD_CTRL.cCARD card)
    {
        card.m_ePlace = card.m_ePlaceNext;

        originPos = go.transform.localPosition;

        // The slide tween is made relative to the card's current resting position.
        // EventDelegate.Set replaces any earlier finish callback with OnSlideInHandEnd.
        TweenPosition tw = tm.GetTween<TweenPosition>((int)Anim.SlideInHand);
        EventDelegate.Set(tw.onFinished, OnSlideInHandEnd);
        UITweenManager.AdjustToRelative(tw, originPos, true);

        tm.Play((int)Anim.SlideInHand);

        // Returns false when an onAnimEnd listener exists, because that listener is then called
        // from OnSlideInHandEnd; otherwise it returns true.
        if (onAnimEnd != null)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    void OnSlideInHandEnd()
    {
        // Once the slide ends, the card is hidden before the listener receives its GameObject.
        originPos = go.transform.localPosition;

        go.SetActive(false);

        if (onAnimEnd != null)
        {
            onAnimEnd(go);
        }
    }

    protected override bool OnSortHandEnd(cCARD_CTRL.cCARD card)
    {
        originPos = go.transform.localPosition;
        return true;
    }

    public void OnSlideUpEnd()
    {
        animParent.SetActive(false);
        // Plays tween index SlideInHand on the anim layer's manager, not on the card's own
        // manager.
        animTm.Play((int)Anim.SlideInHand);
    }



    // PutFieldEnd
    protected override bool OnPutFieldEnd(cCARD_CTRL.cCARD card)
    {
        // Reactivates the card after placing it on the field, since the move and slide handlers
        // hide it.
        go.SetActive(true);

        card.m_ePlace = card.m_ePlaceNext;

        originPos = go.transform.localPosition;

        // The focus pulse is stopped and its alpha zeroed so no highlight remains after placement.
        TweenAlpha ta = focusPanel.transform.gameObject.GetComponent<TweenAlpha>();
        ta.enabled = false;
        focusPanel.alpha = 0;

        isSelected = false;

        return true;
    }

    // RemoveFieldEnd
    protected override bool OnRemoveFieldEnd(cCARD_CTRL.cCARD card)
    {
        TweenPosition tw = tm.GetTween<TweenPosition>((int)Anim.SlideInHand);
        // The tween is rewound and re-anchored at originPos, then played reversed, with
        // OnRemoveCardEnd as its finish callback.
        tw.ResetToBeginning();
        EventDelegate.Set(tw.onFinished, OnRemoveCardEnd);
        UITweenManager.AdjustToRelative(tw, originPos, true);

        // Alongside the reverse slide, scale returns to 1 over 0.2 s.
        TweenScale.Begin(go, 0.2f, new Vector3(1.0f, 1.0f, 1.0f));

        tm.Play((int)Anim.SlideInHand, UITweenManager.Dir.Reverse);

        // Like hand-out, this returns false when onAnimEnd will be called from the tween's
        // completion.
        if (onAnimEnd != null)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    void OnRemoveCardEnd()
    {
        // Unlike OnSlideInHandEnd, the card stays active here.
        originPos = go.transform.localPosition;

        if (onAnimEnd != null)
        {
            onAnimEnd(go);
        }
    }

    private void DisableFirst()
    {
        originPos = transform.localPosition;

        // Stops the focus fade and resets selection, the same way OnPutFieldEnd does.
        TweenAlpha ta = focusPanel.transform.gameObject.GetComponent<TweenAlpha>();
        ta.enabled = false;
        focusPanel.alpha = 0;

        isSelected = false;
    }
}
