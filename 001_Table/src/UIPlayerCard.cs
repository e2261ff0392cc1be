/*
 * Drives one player hand card on the battle table. Start finds the child sprites by fixed paths,
 * replaces the UIButton with a UIButtonEx, builds the tween managers and subscribes to atlas
 * changes, which OnDestroy removes again. SetCard binds a card, finds the user's deck entry whose
 * disk number matches, and fills in the suit mark, character texture and skill level. The Awake
 * event table sends move, hand-out, sort and field completions to handlers that store originPos,
 * the resting position that the selection popup and disabling work from. A click toggles
 * selection, which drives the popup tween, the focus fade, the character info window and the
 * selection callbacks.
 */
using System;
using UnityEngine;
using Table;
using System.Collections.Generic;

public class UIPlayerCard : UICard
{
	public const int NUMBER_OF_ANIM = 4;
	/// <summary>
	/// Shared by every instance. Each Start overwrites it with the disabled overlay's color, and
	/// ResetUnable and GetUnableColor fall back to it.
	/// </summary>
	public static Color defaultDisableColor;

	/// <summary>
	/// Child paths are resolved from the card root in Start. A path that is not found makes Find
	/// return null, so the .gameObject access there throws.
	/// </summary>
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
	/// The two-digit format turns 5 into card_anime/anm_05.
	/// </summary>
	private readonly string animPath = "card_anime/anm_{0:D2}";
	private readonly string slvPath = "card_tex/card_skill_lv_num";
	/// <summary>
	/// These values are also the tween group ids passed to UITweenManager Play, Reset and GetTween.
	/// </summary>
	public enum Anim
	{
		PopupOnClick = 1,
		SlideInHand = 20,
	};

	private GameObject animParent;
	private UISprite disabled;
	private UISprite frame;
	private UIPanel focusPanel;
	private UISprite focus00;
	private UISprite focus01;
	private UISprite markNum;
	private UISprite markJoker;
	private UIPanel animPanel;
	private UISprite slvNum;
	private UISprite sprite;
	private UITweenManager tm;
	private UITweenManager animTm;
	/// <summary>
	/// Runs on each selection, before onSelect.
	/// </summary>
	public Action syncFocus;
	/// <summary>
	/// Receives the new selected state on both selection and deselection.
	/// </summary>
	public OnSelect onSelect;
	public OnLongTap onLongTap;
	/// <summary>
	/// Ping-pong alpha tween that SetUnable adds to the disabled overlay; ResetUnable destroys it.
	/// </summary>
	private TweenAlpha unableEffect;
	private gdBtlDeckSet _deckSet;
	private Table.CharaTable.Param _master;
	private Table.CardSkillTable.Param _skill;
	/// <summary>
	/// Set once a move, hand-out, sort or put-field end has stored originPos. DisableFirst samples
	/// the live position only while this is false, and OnRemoveFieldEnd clears it.
	/// </summary>
	private bool isSetOrigin = false;
	/// <summary>
	/// Kept so that OnDestroy removes exactly the delegate that Start added.
	/// </summary>
	private EventDelegate atlasChangeDelegate;

	/// <summary>
	/// Reads true only while btn exists and is enabled. Setting it to false first collapses any
	/// selection through DisableFirst. Either value clears any unable tint and tween, so SetUnable
	/// must apply its color after setting this.
	/// </summary>
	public override bool isEnabled
	{
		get{ return btn != null && btn.isEnabled; }
		set
		{
			if(!value)
			{
				DisableFirst();
			}
			if(btn)
			{
				btn.isEnabled = value;
			}
			if(disabled)
			{
				disabled.enabled = !value;
				ResetUnable();
			}
		}
	}
	
	/// <summary>
	/// When Card.m_nIdx is 53 this reports 14; otherwise it reports the card's m_nNo. LoadCharaData
	/// matches deck entries against this value.
	/// </summary>
	public sbyte DiskNo
	{
		get
		{
			if(Card.m_nIdx == 53)
			{
				return 14;
			}
			return Card.m_nNo;
		}
	}
	
	public gdBtlDeckSet Chara
	{
		get{ return _deckSet; }
	}
	
	/// <summary>
	/// Overrides Awake without calling base and builds the table that maps each end event to its
	/// handler; None has no handler.
	/// </summary>
	protected override void Awake()
	{
		onEvent = new Dictionary<eEvent, OnEventFunc> {
			{eEvent.None, null},
			{eEvent.MoveEnd, OnMoveEnd},
			{eEvent.HandOutEnd, OnHandOutEnd},
			{eEvent.SortHandEnd, OnSortHandEnd},
			{eEvent.PutFieldEnd, OnPutFieldEnd},
			{eEvent.RemoveFieldEnd, OnRemoveFieldEnd}
		};
	}

	void OnDestroy()
	{
		// Guarded so that a card destroyed before Start ran, or after the pool is gone, skips the
		// removal.
		if(atlasChangeDelegate != null && cCARD_CTRL.texPool != null)
		{
			cCARD_CTRL.texPool.onAtlasChange.Remove(atlasChangeDelegate);
			atlasChangeDelegate = null;
		}
	}

	void Start()
	{
		{
			go = base.transform.gameObject;

			// ちゃんと足しておかないと妙な挙動をする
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
			// Called right after the sprites are found, because UpdateAtlas writes to all of them.
			UpdateAtlas();

			animParent = go.transform.Find(animParentPath).gameObject;
			animPanel = animParent.GetComponent<UIPanel>();
			animTm = UITweenManager.FromObject(animParent, true);
			animParent.SetActive(false);

			// The overlay starts hidden at 0.7 alpha, and its color after that change becomes the
			// shared default disabled color.
			disabled.enabled = false;

			disabled.alpha = 0.7f;
			defaultDisableColor = disabled.color;

			btn.isEnabled = true;
			
			tm = go.AddComponent<UITweenManager>();
			// tm runs the root's tweens by Anim group. InitButtonCallbacks comes after it because
			// it needs both go and btn.
			tm.InitFromObject(go, true, false);
			
			InitButtonCallbacks();
		}

		atlasChangeDelegate = new EventDelegate(()=>{
			UpdateAtlas();
		});
		cCARD_CTRL.texPool.onAtlasChange.Add(atlasChangeDelegate);
		
	}

	void Update()
	{

	}

	/// <summary>
	/// Layers the children relative to the panel depth d: sprite at d; mark, skill number and focus
	/// panel at d+1; joker mark at d+2; animation panel at d+3; frame at d+5; and the disabled
	/// overlay on top at d+6. For example, d=10 puts the overlay at 16. The focus sprites get a
	/// fixed 1 inside their own focus panel.
	/// </summary>
	public override void SetDepth(int depth, bool bForce=false)
	{
		base.SetDepth(depth, bForce);

		int d = panel.depth;
		if(disabled != null)            disabled.depth = d + 6;
		if(frame != null)               frame.depth = d + 5;
		if(focusPanel != null)          focusPanel.depth = d + 1;
		if(focus00 != null)             focus00.depth = 1;
		if(focus01 != null)             focus01.depth = 1;
		if(sprite != null)              sprite.depth = d;
		if(markNum != null)             markNum.depth = d + 1;
		if(markJoker != null)           markJoker.depth = d + 2;
		if(animPanel != null)           animPanel.depth = d + 3;
		if(slvNum != null)              slvNum.depth = d + 1;
	}

	/// <summary>
	/// Enabling first clears any overlay or unable effect left by a previous card. base.SetCard
	/// runs before LoadCharaData, which reads Card through DiskNo, and the texture and skill level
	/// both depend on the loaded deck data.
	/// </summary>
	public override void SetCard(int index, cCARD_CTRL.cCARD _card)
	{
		isEnabled = true;

		base.SetCard(index, _card);
		LoadCharaData();
		SetMarkNumber();
		SetCardTexture();
		SetSkillLevel();
	}
	
	/// <summary>
	/// The suit value indexes the array s, h, d, c. For example, suit 1 with number 7 gives
	/// mark_h_07. A joker shows its own fixed sprite and hides the number mark instead.
	/// </summary>
	private void SetMarkNumber()
	{
		if(Card.m_eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER)
		{
			string[] typeName = new string[] {"s", "h", "d", "c"};
			string type = "mark_" + typeName[(int)Card.m_eSuit];
			string number = string.Format("{0:D2}", Card.m_nNo);
			string spriteName = type + "_" + number;
			markNum.spriteName = spriteName;
			
			markJoker.transform.gameObject.SetActive(false);
			markNum.transform.gameObject.SetActive(true);
		}
		else
		{
			markJoker.transform.gameObject.SetActive(true);
			markNum.transform.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// With no deck entry the DEFAULT resource id is used; otherwise the character's resource set
	/// id is used, so id 12 gives card_12.
	/// </summary>
	private void SetCardTexture()
	{
		if(sprite.atlas == null)
		{
			sprite.atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		}

		int textureID = _deckSet == null ? eCharaResourceSetTable.DEFAULT : _master.chara_resouce_set_id;
		
		string spriteName = "card_" + (textureID);
		sprite.spriteName = spriteName;
	}

	/// <summary>
	/// Reassigns the shared card atlas on every sprite except the frame. Only the focus and joker
	/// sprite names are fixed here; the other names come from SetCard.
	/// </summary>
	private void UpdateAtlas()
	{
		UIAtlas atlas = UIAtlasManager.Instance.GetAtlas("ui_card_atlas");
		slvNum.atlas = atlas;
		markJoker.atlas = atlas;
		markNum.atlas = atlas;
		focus01.atlas = atlas;
		focus00.atlas = atlas;
		sprite.atlas = atlas;
		disabled.atlas = atlas;

		focus01.spriteName = "focus";
		markJoker.spriteName = "mark_joker";
	}
	
	/// <summary>
	/// Picks the first deck set of the current user's battle player whose disk number equals
	/// DiskNo. When none matches, master and skill are cleared, and SetCardTexture, SetSkillLevel
	/// and OnSelected then take their no-character branches.
	/// </summary>
	private void LoadCharaData()
	{
		gdBtlPlayer player = gdUserData.Battle.GetPlayer(gdUserData.General.UserId);
		_deckSet = player.DeckInfo._deckSet.Find((deckset) => { return deckset._diskNo == DiskNo; });
		if(_deckSet == null)
		{
			_master = null;
			_skill = null;
			return;
		}
		_master = gdTable.Instance.Chara.Item(_deckSet._charaId);
		_skill = gdTable.Instance.CardSkill.Item(_master.skill_id);
	}
	
	/// <summary>
	/// Level 3 gives skill_num03. Level 0 hides the number, and so does having no deck entry.
	/// </summary>
	private void SetSkillLevel()
	{
		if(slvNum == null)
		{
			return;
		}
		
		if(_deckSet == null)
		{
			slvNum.cachedGameObject.SetActive(false);
			return;
		}
		
		slvNum.spriteName = string.Format("skill_num{0:D2}", _deckSet._skillLevel);
		slvNum.cachedGameObject.SetActive(!(_deckSet._skillLevel == 0));
	}

	private bool OnMoveEnd(cCARD_CTRL.cCARD card)
	{
		card.m_ePlace = card.m_ePlaceNext;
		originPos = go.transform.localPosition;
		isSetOrigin = true;
		return true;
	}

	/// <summary>
	/// Staggers the slide-in by 0.05 s per hand index, so index 3 starts after 0.15 s. The tween is
	/// made relative to the originPos captured just above. Returns false when onAnimEnd is set, and
	/// OnSlideInHandEnd invokes that listener once the slide finishes.
	/// </summary>
	protected virtual bool OnHandOutEnd(cCARD_CTRL.cCARD card)
	{
		card.m_ePlace = card.m_ePlaceNext;
		originPos = go.transform.localPosition;
		isSetOrigin = true;
		
		TweenPosition tp = tm.GetTween<TweenPosition>((int)Anim.SlideInHand);
		tp.delay = HandIndex * 0.05f;
		TweenAlpha ta = tm.GetTween<TweenAlpha>((int)Anim.SlideInHand);
		ta.delay = HandIndex * 0.05f;
		EventDelegate.Set(tp.onFinished, OnSlideInHandEnd);
		UITweenManager.AdjustToRelative(tp, originPos);
		tm.Play((int)Anim.SlideInHand, UITweenManager.Dir.Forward);

		TweenAlpha ft = focusPanel.gameObject.GetComponent<TweenAlpha>();
		ft.enabled = false;
		focusPanel.alpha = 0.0f;
		isSelected = false;
		
		// Group 1 is Anim.PopupOnClick, so this resets any popup offset left from an earlier
		// selection.
		tm.Reset(1);


		if(onAnimEnd != null)
		{
			return false;
		}
		
		return true;
	}
	
	private void OnSlideInHandEnd()
	{
		originPos = go.transform.localPosition;
		isSetOrigin = true;

		if(onAnimEnd != null)
		{
			onAnimEnd(go);
		}
	}

	protected override bool OnSortHandEnd(cCARD_CTRL.cCARD card)
	{
		originPos = go.transform.localPosition;
		isSetOrigin = true;
		return true;
	}
	
	public void OnSlideUpEnd()
	{
		animParent.SetActive(true);
		animTm.Play((int)Anim.SlideInHand);
		
	}

	
	/// <summary>
	/// Removes the spin scale tweens before committing the place, then clears the focus and the
	/// selection.
	/// </summary>
	protected override bool OnPutFieldEnd(cCARD_CTRL.cCARD card)
	{
		StopSpin();
		card.m_ePlace = card.m_ePlaceNext;
		originPos = go.transform.localPosition;
		isSetOrigin = true;

		TweenAlpha ta = focusPanel.gameObject.GetComponent<TweenAlpha>();
		ta.enabled = false;
		focusPanel.alpha = 0.0f;
		isSelected = false;

		return true;
	}
	
	/// <summary>
	/// Plays the slide-in group in reverse from its start, relative to the last origin, while
	/// scaling back to 1 over 0.2 s. isSetOrigin is cleared so that a later disable samples the
	/// live position. OnRemoveCardEnd reports completion to onAnimEnd.
	/// </summary>
	protected override bool OnRemoveFieldEnd(cCARD_CTRL.cCARD card)
	{
		isSetOrigin = false;

		{
			TweenPosition tp = tm.GetTween<TweenPosition>((int)Anim.SlideInHand);
			tp.ResetToBeginning();
			EventDelegate.Set(tp.onFinished, OnRemoveCardEnd);
			UITweenManager.AdjustToRelative(tp, originPos);
			tm.Play((int)Anim.SlideInHand, UITweenManager.Dir.Reverse);
		}
		{
			TweenScale.Begin(go, 0.2f, Vector3.one);
		}
		
		if(onAnimEnd != null)
		{
			return false;
		}
		return true;
	}
	private void OnRemoveCardEnd()
	{
		originPos = go.transform.localPosition;

		if(onAnimEnd != null)
		{
			onAnimEnd(go);
		}
	}

	protected override void InitButtonCallbacks()
	{
		UIEventTrigger uiet = go.AddComponent<UIEventTrigger>();
		EventDelegate.Set(uiet.onHoverOver, () => { BtnEvent_HoverOver(); });
		EventDelegate.Set(uiet.onHoverOut, () => { BtnEvent_HoverOut(); });
		EventDelegate.Set(uiet.onClick, () => { BtnEvent_OnClick(); });
		EventDelegate.Set(btn.onLongTap, () => { BtnEvent_OnLongTap(); });
	}
	
	protected override void BtnEvent_HoverOver()
	{

	}
	
	protected override void BtnEvent_HoverOut()
	{
	}

	protected override void BtnEvent_OnLongTap()
	{
		if(onLongTap != null)
		{
			onLongTap(this);
		}
	}
	
	/// <summary>
	/// Each click toggles between OnSelected and OnDeselected.
	/// </summary>
	protected override void BtnEvent_OnClick()
	{
		if(!isSelected)
		{
			OnSelected();
		}
		else
		{
			OnDeselected();
		}
	}
	
	/// <summary>
	/// Resets and replays the popup relative to originPos and restarts the focus fade. It shows the
	/// info window with this card's data when both a deck entry and a window exist, and hides the
	/// window when only the window exists. After that it raises syncFocus, then onSelect with true,
	/// then plays the sound.
	/// </summary>
	protected override void OnSelected()
	{
		tm.Reset((int)Anim.PopupOnClick);

		TweenPosition tp = tm.GetTween<TweenPosition>((int)Anim.PopupOnClick);
		UITweenManager.AdjustToRelative(tp, originPos, false);
		tm.Play((int)Anim.PopupOnClick, UITweenManager.Dir.Forward);
		TweenAlpha ta = focusPanel.gameObject.GetComponent<TweenAlpha>();
		ta.ResetToBeginning();
		ta.PlayForward();
		isSelected = true;

		if(_deckSet != null && battleWindow != null)
		{
			battleWindow.CharaInfo.SetCharaData(_deckSet, _master, _skill);
			battleWindow.CharaInfo.WindowIn();
		}
		else if(battleWindow != null)
		{
			battleWindow.CharaInfo.WindowOut();
		}
		if(syncFocus != null)
		{
			syncFocus();
		}
		if(onSelect != null)
		{
			onSelect(this, isSelected);
		}

		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_018);
	}
	
	/// <summary>
	/// Reverses the popup and snaps the focus alpha to its start. The info window is hidden only
	/// when the card has a deck entry.
	/// </summary>
	protected override void OnDeselected()
	{
		tm.Play((int)Anim.PopupOnClick, UITweenManager.Dir.Reverse);

		TweenAlpha ta = focusPanel.gameObject.GetComponent<TweenAlpha>();
		ta.enabled = false;
		ta.Sample(0, true);
		isSelected = false;

		if(_deckSet != null && battleWindow != null)
		{
			battleWindow.CharaInfo.WindowOut();
		}
		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_019);
		if(onSelect != null)
		{
			onSelect(this, isSelected);
		}
	}

	/// <summary>
	/// Selects only while Selected reports false, so repeated external calls do not replay the
	/// popup.
	/// </summary>
	public void OnExternalSelect()
	{
		if(!Selected)
		{
			OnSelected();
		}
	}
	
	/// <summary>
	/// Called by the isEnabled setter before the button is disabled. It fixes originPos if none was
	/// recorded, hides the focus, and lowers the popup if the card was selected.
	/// </summary>
	private void DisableFirst()
	{
		if(!isSetOrigin)
		{
			originPos = transform.localPosition;
		}

		TweenAlpha ta = focusPanel.gameObject.GetComponent<TweenAlpha>();
		ta.enabled = false;
		focusPanel.alpha = 0.0f;

		if(isSelected)
		{
			tm.Play((int)Anim.PopupOnClick, UITweenManager.Dir.Reverse);
		}

		isSelected = false;
	}
	
	public void ResetSelectedTween()
	{
		tm.Reset<TweenPosition>((int)Anim.PopupOnClick);
	}
	
	/// <summary>
	/// Rewinds the focus fade and plays it forward, returning the tween to the caller.
	/// </summary>
	public TweenAlpha ResetFocusEffect()
	{
		TweenAlpha tween = focusPanel.gameObject.GetComponent<TweenAlpha>();
		tween.enabled = false;
		tween.Sample(0, false);
		tween.PlayForward();
		return tween;
	}

	/// <summary>
	/// Unlike OnDeselected, this raises no callbacks, plays no sound and leaves the info window
	/// alone.
	/// </summary>
	public void Deselect()
	{
		tm.Play((int)Anim.PopupOnClick, UITweenManager.Dir.Reverse);

		TweenAlpha ta = focusPanel.gameObject.GetComponent<TweenAlpha>();
		ta.enabled = false;
		ta.Sample(0.0f, true);

		if(isSelected)
		{
			tm.Play((int)Anim.PopupOnClick, UITweenManager.Dir.Reverse);
		}
		
		isSelected = false;
	}

	/// <summary>
	/// Acts only when the card has a deck entry. It restores the scale to each TweenScale's from
	/// value and destroys those tweens.
	/// </summary>
	private void StopSpin()
	{
		if(Chara != null)
		{
			TweenScale[] tss = go.GetComponents<TweenScale>();
			foreach(var ts in tss)
			{
				if(ts != null)
				{
					transform.localScale = ts.from;
					Destroy(ts);
				}
			}
		}
	}

	public enum UnableCause
	{
		None,
		Paralysis,
	}
	public delegate void OnLongTap(UIPlayerCard card);
	public delegate void OnSelect(UIPlayerCard card, bool select);

	/// <summary>
	/// isEnabled is set first because its setter calls ResetUnable, which would reset the color and
	/// destroy the effect. The overlay is then tinted and its alpha swings between 0.7 and 0.4, one
	/// second each way.
	/// </summary>
	public void SetUnable(UnableCause cause)
	{
		isEnabled = false;
		
		disabled.color = GetUnableColor(cause); 
		
		unableEffect = disabled.gameObject.AddComponent<TweenAlpha>();
		unableEffect.duration = 1.0f;
		unableEffect.from = 0.7f;
		unableEffect.to = 0.4f;
		unableEffect.method = UITweener.Method.EaseInOut;
		unableEffect.style = UITweener.Style.PingPong;
		unableEffect.Play();
	}

	/// <summary>
	/// Paralysis gets a yellow tint; any other cause gets the shared default color.
	/// </summary>
	public Color GetUnableColor(UnableCause cause)
	{
		if(cause == UnableCause.Paralysis)
		{
			return new Color(0.8f, 0.8f, 0.1f);
		}

		return defaultDisableColor;
	}

	public void ResetUnable()
	{
		if(unableEffect != null)
			Destroy(unableEffect);
		unableEffect = null;
		disabled.color = defaultDisableColor;
	}

}
