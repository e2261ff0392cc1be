/*
 * Drives the on-screen view of one enemy card. Start swaps the stock UIButton for a UIButtonEx,
 * finds the child sprites and panels by fixed paths, binds them to the card atlas, and rebinds
 * them whenever the texture pool raises onAtlasChange. SetCard draws the face from the card's suit
 * and number. The Awake table routes each card-controller completion event to a handler; most of
 * them copy m_ePlaceNext into m_ePlace and record originPos. A click toggles selection, which
 * plays the PopupOnClick tween forward or backward and turns the focus glow on or off. Hand-out
 * and remove-field run the SlideInHand tween and report through onAnimEnd when it finishes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

////////////////////////////////////////////////////////////////////////
public class UIEnemyCard : UICard
{
	////////////////////////////////////////////////////////////////////
	public enum Anim
	{
		/// <summary>
		/// These values are the tween group ids passed to tm, the UITweenManager on the card root.
		/// </summary>
		PopupOnClick = 1,
		SlideInHand = 20,
		
	}
	public const int NUMBER_OF_ANIM = 4;				// アニメーションの数

	////////////////////////////////////////////////////////////////////
	private GameObject animParent;
	private UISprite disabled;
	private UISprite frame;
	private UIPanel focusPanel;
	private UISprite focus00;
	private UISprite focus01;
	private UISprite markNum;
	private UISprite markJoker;
	private UIPanel animPanel;
	
	
	private UISprite sprite;
	private UITweenManager tm = null;//カードオブジェクトのアニメーション
	private UITweenManager animTm = null;//カード上のアニメーション
	/// <summary>
	/// Kept so that OnDestroy can remove this same delegate from the shared texture pool; it is
	/// registered at the end of Start.
	/// </summary>
	private EventDelegate atlasChangeDelegate = null;
	
	
	private readonly string disabledPath = "card_tex/card_disabled";
	private readonly string framePath = "farame";
	private readonly string focusEffectPath = "card_forcus_eff";
	private readonly string focus00Path = "card_forcus_eff/forcus_eff_00";
	private readonly string focus01Path = "card_forcus_eff/forcus_eff_01";
	private readonly string spritePath = "card_tex/card";
	private readonly string markNumPath = "card_tex/card_mark_num";
	private readonly string markJokerPath = "card_tex/card_mark_num_joker";
	private readonly string animParentPath = "card_anime";
	/// <summary>
	/// The index is written with two digits, e.g. 3 gives "card_anime/anm_03".
	/// </summary>
	private readonly string animPath = "card_anime/anm_{0:D2}";


	////////////////////////////////////////////////////////////////////
	public UIEnemyCard()
	{
	}

	////////////////////////////////////////////////////////////////////
	public override bool isEnabled
	{
		get
		{
			// Reads as disabled until Start has created btn.
			return btn != null && btn.isEnabled;
		}
		set
		{
			// Disabling first clears selection: the focus glow is stopped and hidden, and the
			// current position becomes originPos.
			if (value == false)
			{
				DisableFirst();
			}
			
			if (btn)
			{
				btn.isEnabled = value;
			}
			if (disabled)
			{
				// The disabled overlay is shown exactly when the button is off.
				disabled.enabled = !value;
			}
		}
	}

	////////////////////////////////////////////////////////////////////
	protected override void Awake()
	{
		// Handlers return bool; None maps to no handler.
		this.onEvent = new Dictionary<eEvent, OnEventFunc>{
			{ eEvent.None,			null },
			{ eEvent.MoveEnd,		OnMoveEnd },
			{ eEvent.HandOutEnd,	OnHandOutEnd },
			{ eEvent.SortHandEnd,	OnSortHandEnd },
			{ eEvent.PutFieldEnd,	OnPutFieldEnd },
			{ eEvent.RemoveFieldEnd,	OnRemoveFieldEnd },
		};
	}

	////////////////////////////////////////////////////////////////////
	void OnDestroy()
	{
		// Unregisters only when Start registered a delegate and the pool still exists.
		if (atlasChangeDelegate != null && cCARD_CTRL.texPool != null)
		{
			cCARD_CTRL.texPool.onAtlasChange.Remove(atlasChangeDelegate);
			atlasChangeDelegate = null;
		}
	}

	////////////////////////////////////////////////////////////////////
	void Start()
	{
		go = this.transform.gameObject;
		
		// Destroy takes effect at the end of the frame, so the old and new button components exist
		// side by side until then.
		UnityEngine.Object.Destroy(go.GetComponent<UIButton>());	// ボタンを差し替える
		btn = go.AddComponent<UIButtonEx>();
		
		panel 		= go.GetComponent<UIPanel>();
		// Each lookup expects its child to exist; a missing path throws here and the rest of Start
		// does not run.
		disabled	= go.transform.Find(disabledPath).gameObject.GetComponent<UISprite>();
		
		frame 			= go.transform.Find(framePath).gameObject.GetComponent<UISprite>();
		focusPanel		= go.transform.Find(focusEffectPath).gameObject.GetComponent<UIPanel>();
		focus00			= go.transform.Find(focus00Path).gameObject.GetComponent<UISprite>();
		focus01			= go.transform.Find(focus01Path).gameObject.GetComponent<UISprite>();
		sprite 			= go.transform.Find(spritePath).gameObject.GetComponent<UISprite>();
		markNum 		= go.transform.Find(markNumPath).gameObject.GetComponent<UISprite>();
		markJoker		= go.transform.Find(markJokerPath).gameObject.GetComponent<UISprite>();
		
		// UpdateAtlas touches sprite, disabled, focus00, focus01, markNum and markJoker, so it
		// must come after all of these lookups.
		UpdateAtlas();
        
         //カード上のアニメーション系
		animParent	= go.transform.Find(animParentPath).gameObject;
		animPanel	= animParent.GetComponent<UIPanel>();
		// animTm drives tweens on the card_anime child, separate from tm on the card root.
		animTm = UITweenManager.FromObject( animParent, true );
		animParent.SetActive( false );

		//各種の画像を表示しないものにしておく
		focusPanel.gameObject.SetActive( false );
		frame.gameObject.SetActive( false );
		disabled.enabled = false;
		// Before Start, btn and disabled are null, so the isEnabled setter has no visible effect;
		// this sets the starting state.
		btn.isEnabled = true;
		
		// カードのオブジェクトのアニメーション
		tm = UITweenManager.FromObject( go, true );
		
		// Hooks hover and click through a UIEventTrigger added to the card.
		InitButtonCallbacks();
		
		atlasChangeDelegate = new EventDelegate( () => {
			UpdateAtlas();
		} );
		// Rebinding on every atlas change keeps all the card sprites on the pool's current atlas.
		cCARD_CTRL.texPool.onAtlasChange.Add(atlasChangeDelegate);
	}
	
	////////////////////////////////////////////////////////////////////
	void Update()
	{
	}
	
	////////////////////////////////////////////////////////////////////
	public override void SetDepth( int depth, bool bForce = false )
	{
		// Layers are offset from the card panel depth d: sprite d, markNum and focusPanel d+1,
		// markJoker d+2, animPanel d+3, frame d+5, disabled d+6. For d = 10 the disabled overlay
		// sits at 16, above everything else. The focus sprites get depth 1 inside focusPanel.
		base.SetDepth( depth, bForce );
		var d = panel.depth;
		if (disabled != null) disabled.depth = d + 6;
		if (frame != null) frame.depth = d + 5;
		if (focusPanel != null) focusPanel.depth = d + 1;
		if (focus00 != null) focus00.depth = 1;
		if (focus01 != null) focus01.depth = 1;
		if (sprite != null) sprite.depth = d;
		if (markNum != null) markNum.depth = d + 1;
		if (markJoker != null) markJoker.depth = d + 2;
		if (animPanel != null) animPanel.depth = d + 3;
	}
	
	////////////////////////////////////////////////////////////////////
	public override void SetCard( int index, cCARD_CTRL.cCARD _card )
	{
		// Re-enabling first clears any disabled overlay or selection state left from the previous
		// card before the new face is drawn.
		isEnabled = true;
		
		base.SetCard( index, _card );
		SetMarkNumber();
		SetCardTexture();
	}
	
	////////////////////////////////////////////////////////////////////
	private void SetMarkNumber()
	{
		if( this.Card.m_eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER ){;
			string[] suitToken = new string[]{
				"s",
				"h",
				"d",
				"c",
			};
			// The suit enum value indexes the letter array, and the number is padded to two
			// digits; e.g. suit value 1 with m_nNo 7 gives "mark_h_07". Non-joker suit values must
			// be 0 to 3, or the array index throws.
			string tmpMarkName = "mark_" + suitToken[ (int)this.Card.m_eSuit ] + "_" + string.Format( "{0:D2}", this.Card.m_nNo );
			this.markNum.spriteName = tmpMarkName;
			this.markJoker.transform.gameObject.SetActive( false );
			this.markNum.transform.gameObject.SetActive( true );
		}else{
			// A joker shows only the joker mark, whose sprite name is set in UpdateAtlas.
			this.markJoker.transform.gameObject.SetActive( true );
			this.markNum.transform.gameObject.SetActive( false );
		}
	}
	
	private void SetCardTexture()
	{
			// The atlas is loaded only when none is set; every card gets the same face sprite
			// name, built from eCharaResourceSetTable.DEFAULT.
			if( this.sprite.atlas == null ) this.sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
			this.sprite.spriteName = "card_" + Table.eCharaResourceSetTable.DEFAULT;
	}
	
	//アトラスを更新
	private void UpdateAtlas()
	{
		// Every card sprite is bound to ui_card_atlas; focus01 and markJoker also get their fixed
		// sprite names here, so the names are reapplied on each atlas change.
		this.sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		this.disabled.atlas = this.sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		this.focus00.atlas = this.sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		this.focus01.atlas = this.sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		focus01.spriteName = "focus";
		this.markNum.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		this.markJoker.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		markJoker.spriteName = "mark_joker";
	}
	
	////////////////////////////////////////////////////////////////////
	bool OnMoveEnd(cCARD_CTRL.cCARD card)
	{
		// The card's logical place moves to its pending m_ePlaceNext only once the move animation
		// has ended.
		card.m_ePlace = card.m_ePlaceNext;
		
		// originPos is the rest position that the PopupOnClick and SlideInHand tweens are made
		// relative to.
		originPos = go.transform.localPosition;
		
		go.SetActive(false);
		return true;
	}
	
	///////////////////////////////////////////////////////////
	protected virtual bool OnHandOutEnd( cCARD_CTRL.cCARD card )
	{
		card.m_ePlace = card.m_ePlaceNext;
		originPos = go.transform.localPosition;
		
		var tweenCtrl = tm.GetTween<TweenPosition>( (int)Anim.SlideInHand );
		// EventDelegate.Set replaces any earlier onFinished callback, so only OnSlideInHandEnd
		// runs when this slide ends.
		EventDelegate.Set( tweenCtrl.onFinished, new EventDelegate.Callback( this.OnSlideInHandEnd ) );

		// 移動パラメータを現在/目標座標から相対的に再計算する
		UITweenManager.AdjustToRelative( tweenCtrl, originPos, true );

		// SlideInアニメーション！
		tm.Play( (int)Anim.SlideInHand, UITweenManager.Dir.Forward );
		
		// Returns true when no onAnimEnd listener is set; otherwise completion is reported later
		// from OnSlideInHandEnd.
		return this.onAnimEnd == null;
	}

	private void OnSlideInHandEnd()
	{
		// Records where the slide stopped, then hides the card before notifying the listener.
		originPos = go.transform.localPosition;
		go.SetActive(false);
		if (this.onAnimEnd != null)
		{
			this.onAnimEnd(go);
		}
	}
	
	////////////////////////////////////////////////////////////////////
	protected override bool OnSortHandEnd(cCARD_CTRL.cCARD card)
	{
		// Sorting only moves the card, so just the rest position is refreshed; m_ePlace is left
		// alone.
		originPos = go.transform.localPosition;
		return true;
	}
	
	///////////////////////////////////////////////////////////
	// (Animation Callback) Play by OnSlideUpEnd of ParentTween.
	public void OnSlideUpEnd()
	{
		// Hides animParent, then plays group 20 on animTm.
		this.animParent.SetActive( false );
		animTm.Play(20, UITweenManager.Dir.Forward );
		
	}

	////////////////////////////////////////////////////////////////////
	protected override bool OnPutFieldEnd(cCARD_CTRL.cCARD card)
	{
		// Reactivates the card, which OnMoveEnd or OnSlideInHandEnd may have hidden.
		go.SetActive(true);
		card.m_ePlace = card.m_ePlaceNext;
		originPos = go.transform.localPosition;

		// A card placed on the field starts unselected, with its glow tween stopped and faded to
		// zero; focusPanel must carry a TweenAlpha.
		var tween = this.focusPanel.gameObject.GetComponent<TweenAlpha>();
		tween.enabled = false;
		this.focusPanel.alpha = 0.0f;
		this.isSelected = false;
		return true;
	}

	////////////////////////////////////////////////////////////////////
	protected override bool OnRemoveFieldEnd(cCARD_CTRL.cCARD card)
	{
		var tweenCtrl = tm.GetTween<TweenPosition>( (int)Anim.SlideInHand );
		// Rewinds SlideInHand, then plays it backward from originPos, so the card leaves along the
		// path it entered by.
		tweenCtrl.ResetToBeginning();
		EventDelegate.Set( tweenCtrl.onFinished, new EventDelegate.Callback( this.OnRemoveCardEnd ) );

		UITweenManager.AdjustToRelative( tweenCtrl, originPos, true );

		TweenScale.Begin( this.go, 0.2f, new Vector3( 1.0f, 1.0f, 1.0f ) );	// 大きさを1.0にして拡大するの終了より早く終える
		tm.Play( (int)Anim.SlideInHand, UITweenManager.Dir.Backward );
		
		// Same contract as OnHandOutEnd, but completion comes from OnRemoveCardEnd.
		return this.onAnimEnd == null;
	}

	/// <summary>
	/// Unlike OnSlideInHandEnd, this leaves the card active.
	/// </summary>
	private void OnRemoveCardEnd()
	{
		originPos = go.transform.localPosition;
		if (this.onAnimEnd != null)
		{
			this.onAnimEnd(go);
		}
	}

	////////////////////////////////////////////////////////////////
	// (Override) BattleUIComponentBase	
	protected override void InitButtonCallbacks()
	{
		// Hover handlers are empty in this class, so only the click has an effect.
		UIEventTrigger evt = go.AddComponent<UIEventTrigger>();
		EventDelegate.Set( evt.onHoverOver, new EventDelegate.Callback( ()=>{ this.BtnEvent_HoverOver(); } ) );
		EventDelegate.Set( evt.onHoverOut, new EventDelegate.Callback( ()=>{ this.BtnEvent_HoverOut(); } ) );
		EventDelegate.Set( evt.onClick, new EventDelegate.Callback( ()=>{ this.BtnEvent_OnClick(); } ) );
	}

	////////////////////////////////////////////////////////////////
	protected override void BtnEvent_HoverOver()
	{
	}

	////////////////////////////////////////////////////////////////
	protected override void BtnEvent_HoverOut()
	{
	}

	////////////////////////////////////////////////////////////////
	protected override void BtnEvent_OnClick()
	{
		// Each click toggles between selected and deselected.
		if( !isSelected )
		{
			OnSelected();
		}else{
			OnDeselected();
		}
	}

	////////////////////////////////////////////////////////////////
	protected override void OnSelected()
	{
		// ポップアップアニメーション開始
		var tweenCtrl = tm.GetTween<TweenPosition>( (int)Anim.PopupOnClick );
		// The popup offset is made relative to originPos, so the card rises from its rest spot
		// wherever it sits.
		UITweenManager.AdjustToRelative( tweenCtrl, originPos );
		tm.Play<TweenPosition>( (int)Anim.PopupOnClick, UITweenManager.Dir.Forward );

		var tween = this.focusPanel.gameObject.GetComponent<TweenAlpha>();
		// Enabling TweenAlpha starts the pulsing glow; deselecting disables it and sets alpha to
		// 0, so the glow never stays half visible.
		tween.enabled = true;
		this.isSelected = true;
	}

	////////////////////////////////////////////////////////////////
	protected override void OnDeselected()
	{
		var tweenCtrl = tm.GetTween<TweenPosition>( (int)Anim.PopupOnClick );

		// Plays the same popup tween backward to bring the card back to rest.
		tm.Play<TweenPosition>( (int)Anim.PopupOnClick, UITweenManager.Dir.Backward );

		var tween = this.focusPanel.gameObject.GetComponent<TweenAlpha>();
		tween.enabled = false;
		this.focusPanel.alpha = 0.0f;
		this.isSelected = false;
	}
	
	/////////////////////////////////////////////////////////////////
	private void DisableFirst()
	{
		// Takes the current position as the rest position, then clears selection like
		// OnDeselected, but without playing the return tween.
		originPos = this.transform.localPosition;
		
		var tween = this.focusPanel.gameObject.GetComponent<TweenAlpha>();
		tween.enabled = false;
		this.focusPanel.alpha = 0.0f;
		this.isSelected = false;
	}
	
	/////////////////////////////////////////////////////////////////
	public void ResetSelectedTween()
	{
		// Resets the popup tween through tm without changing isSelected.
		this.tm.Reset<TweenPosition>( (int)Anim.PopupOnClick );
	}
}
