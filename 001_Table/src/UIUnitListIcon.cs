/*
 * Shows one unit in a scrolling list as a tappable icon, filled either from an owned character
 * (the CharaData setter) or from a master table row (MasterDataIcon). It shows the texture, a
 * status label, and lock, deck, new and cursor markers. Child components are bound by path in
 * GetInitialData, and OnAwake sets initDone, so CharaData assigned before Awake is stored but not
 * drawn. A static list of enabled icons lets each icon copy, every update, the progress of one
 * leader tween per effect (focus cursor, new badge, SSR glow, status blink), so visible icons
 * animate in step. Taps and long taps go to the onTapUnit and onLongTapUnit delegates.
 */
using UnityEngine;
using System.Collections;
using Table;
using System.Collections.Generic;

// ********************************************************************
// ユニットリストアイコン.
// ********************************************************************
public class UIUnitListIcon : UITexButton
{
	/// <summary>
	/// The tapped icon is passed so the handler can read its CharaData or Master.
	/// </summary>
	public delegate void OnTapUnit(UIUnitListIcon icon);

	/// <summary>
	/// Lv and None never blink; Atk, Def and Hp are the only values that also get a status sprite.
	/// </summary>
	public enum StatusDispType
	{
		None,
		Lv,
		Atk,
		Def,
		Hp,
		Name,
		Cost,
		Rarity,
		Luck,
		SLv,
	}
	
	/// <summary>
	/// Shared by every icon and flipped once per blink cycle: true shows the chosen stat, false
	/// shows the level, so all blinking icons show the same phase.
	/// </summary>
	private static bool stateBlinkMode = false;

	private UITexture     unitTex       = null;
	private UILabel       statusLabel   = null;
	private UILabel       statusLabelName = null;
	private UISprite      statusIcon    = null;
	private UISprite      lockedIcon    = null;
	private UISprite      setIcon       = null;
	private UISprite      setFocus      = null;
	private UISprite      newIcon       = null;
	private UISprite      ssrEffect     = null;
	private UISprite      costOverSpr   = null;
	private Transform     disabledInfo  = null;
	private UILabel       infoLabel     = null;

	/// <summary>
	/// Null when the icon was filled from master data through MasterDataIcon; the status texts then
	/// fall back to master values.
	/// </summary>
	private gdCharacter	  _charaData    = null;
	private CharaTable.Param _master    = null;

	/// <summary>
	/// Created on the first UpdateCursor(true) and only toggled after that.
	/// </summary>
	private GameObject    focusEff      = null;
	
	/// <summary>
	/// UpdateCharaData returns early until this is set.
	/// </summary>
	private bool          initDone      = false;

	public OnTapUnit onTapUnit     = null;
	public OnTapUnit onLongTapUnit = null;
	
	/// <summary>
	/// OnEnable adds and OnDisable removes, so only enabled icons take part in choosing leader
	/// tweens.
	/// </summary>
	private static List<UIUnitListIcon> existIcons = new List<UIUnitListIcon>();
	/// <summary>
	/// The type and the blink flag are kept so OnEnable can restart the blink after the icon was
	/// disabled.
	/// </summary>
	private StatusDispType _stateType = StatusDispType.None;
	private TweenAlpha _stateBlinkTween = null;
	private bool _blinkEnable = false;

	private UITweener focusTW  = null;
	private UITweener newIconTW = null;
	private UITweener ssrEffTW  = null;
	private GameObject _gameObject = null;
	/// <summary>
	/// The leader tweens; an icon that is not the leader copies the leader's tweenFactor each
	/// update.
	/// </summary>
	private static UITweener syncFocus  = null;
	private static UITweener syncNewIcon = null;
	private static UITweener syncSSREffect = null;
	private static TweenAlpha syncBlinkLabel = null;

	/// <summary>
	/// Two labels share one slot and the setter keeps exactly one active; only the Name display
	/// uses statusLabelName.
	/// </summary>
	private bool UseNameLabel
	{
		get { return statusLabelName.cachedGameObject.activeSelf; }
		set {
			statusLabelName.cachedGameObject.SetActive(value);
			statusLabel.cachedGameObject.SetActive(!value);
		}
	}
	/// <summary>
	/// Goes to whichever label is active, so set UseNameLabel before writing text.
	/// </summary>
	private string statusLabelText
	{
		get { UILabel label = UseNameLabel? statusLabelName: statusLabel; return label.text; }
		set { UILabel label = UseNameLabel? statusLabelName: statusLabel; label.text = value; }
	}
	private UILabel StatusLabel
	{
		get { return UseNameLabel? statusLabelName: statusLabel; }
	}

	public gdCharacter CharaData
	{
		get { return _charaData; }
		set
		{
			_charaData = value;
			UpdateCharaData();
		}
	}

	public CharaTable.Param Master
	{
		get { return _master; }
	}

	/// <summary>
	/// Stays false until the cursor effect has been created.
	/// </summary>
	public bool isCursored
	{
		get { return (focusEff != null) ? focusEff.activeSelf : false; }
		set { UpdateCursor( value ); }
	}

	public bool IsSetIcon
	{
		get	{ return setIcon.cachedGameObject.activeSelf; }
		set	{ setIcon.cachedGameObject.SetActive( value ); }
	}

	public bool IsNewIcon
	{
		get	{ return newIcon.gameObject.activeSelf; }
		set	{ newIcon.gameObject.SetActive( value ); }
	}

	public GameObject cachedGameObject
	{
		get
		{
			_gameObject = _gameObject ?? this.gameObject;
			return _gameObject;
		}
	}

	//====================================================================
	// 継承メソッド.
	//====================================================================
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		// Removes the base list's second binding before adding this icon's own, so this depends on
		// the order of the base list.
		List<UIComponentBase.Data> ret = base.GetInitialData();
		ret.RemoveAt( 1 );

		// Each entry binds a child path to a field by name; ssrEffect and ssrEffTW share one
		// child, and newIcon and newIconTW share another.
		ret.AddRange( new List<UIComponentBase.Data>(){
			new UIComponentBase.Data( "unit_ic/unit_ic_tex",          "unitTex",      typeof( UITexture ), UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "unit_ic/status/Label_status",	"statusLabel",  typeof( UILabel ),   UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "unit_ic/status/Label_status_name",	"statusLabelName",  typeof( UILabel ),   UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "unit_ic/status/st_ic",            "statusIcon",   typeof( UISprite ),  UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "lock_ic",                      "lockedIcon",   typeof( UISprite ),  UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "set_ic",                       "setIcon",      typeof( UISprite ),  UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "set_forcus",                   "setFocus",     typeof( UISprite ),  UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "new_ic",                       "newIcon",      typeof( UISprite ),  UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "infor",                        "disabledInfo", typeof( Transform ), UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "infor/Label_txt",              "infoLabel",    typeof( UILabel ),   UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "infor/cost_over",              "costOverSpr",  typeof( UISprite ),   UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "unit_ic/unit_ic_ef",           "ssrEffect",    typeof( UISprite ),   UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "unit_ic/unit_ic_ef",           "ssrEffTW",     typeof( UITweener ),   UIComponentBase.Data.Mode.Get ),
			new UIComponentBase.Data( "new_ic",           "newIconTW",      typeof( UITweener ),   UIComponentBase.Data.Mode.Get ),
		} );

		return ret;
	}
	//====================================================================
	// 初期化通知.
	//====================================================================
	protected override void OnAwake()
	{
		base.OnAwake();
		
		UseNameLabel = false;
		initDone = true;

		SetCallback( () =>
		{
			OnTapped();
		} );
		// The long tap comes from the UIButtonEx on the same object.
		EventDelegate.Set( GetComponent<UIButtonEx>().onLongTap, OnLongTapped );
	}
	protected override void OnStart()
	{
		base.OnStart();

		setFocus.cachedGameObject.SetActive( false );
	}
	protected override void OnUpdate()
	{
		base.OnUpdate();

		// Lines this icon's running tweens up with the shared leaders every frame.
		SyncTween();
	}
	private void OnDestroy()
	{

	}

	private void OnEnable()
	{
		existIcons.Add( this );

		// The blink loop runs only through tween finish callbacks, so it is started again here
		// once the icon is re-enabled.
		if( _blinkEnable && _stateType != StatusDispType.Lv && _stateType != StatusDispType.None ) StartBlink();
	}
	private void OnDisable()
	{
		existIcons.Remove( this );
	}
	//--------------------------------------------------------------------
	private void UpdateCharaData()
	{
		if( initDone == false )
		{
			return;
		}

		// On null data the view keeps what it showed before.
		if( IsNull( _charaData, "[" + gameObject.name + "] Invalid chara data." ) )
		{
			return;
		}

		// The master is cached so the status texts and the texture load work the same way for
		// owned and unowned units.
		_master = _charaData.Master;

		isCursored = false;

		newIcon.cachedGameObject.SetActive( _charaData.isNew );
		lockedIcon.cachedGameObject.SetActive( CharaData.favorite_flg );
		IsSetIcon                  = CharaData.deck_flg;
		SetDisabledInfo( false, string.Empty );
		statusIcon.spriteName      = string.Empty;
		UseNameLabel = false;
		// The {0, 2} format pads to two characters: level 5 gives "Lv. 5" and level 12 gives
		// "Lv.12".
		statusLabelText = string.Format( "Lv.{0, 2}", CharaData.level );

		ssrEffect.cachedGameObject.SetActive( false );
		bsCoroutine.StartCoroutine( UpdateUnitTex() );
	}
	/// <summary>
	/// Shows a unit that has no character data. With isDisp false, the empty icon resource is
	/// loaded instead of the unit's own icon.
	/// </summary>
	public void MasterDataIcon(CharaTable.Param master, bool isDisp)
	{
		_charaData = null;
		_master = master;

		isCursored = false;
		
		newIcon.cachedGameObject.SetActive( false );
		lockedIcon.cachedGameObject.SetActive( false );
		IsSetIcon = false;
		SetDisabledInfo( false, string.Empty );
		statusIcon.spriteName      = string.Empty;
		UseNameLabel = false;
		// book_id 7 shows "No.007"; ids with four or more digits show in full.
		statusLabelText = string.Format( "No.{0:D3}", _master.book_id );

		ssrEffect.cachedGameObject.SetActive( false );
		bsCoroutine.StartCoroutine( UpdateUnitTex(isDisp) );
	}
	//--------------------------------------------------------------------
	private IEnumerator UpdateUnitTex(bool isDisp = true)
	{
		// Clears the old texture at once, so a reused icon does not show the previous unit while
		// loading.
		unitTex.mainTexture = null;
		// The master at request time, compared in the callback.
		CharaTable.Param master = _master;
		int resId = Table.eResourceTable.ic_chr_empty;
		if(isDisp) {
			CharaResourceSetTable.Param resourceSet =
				bsSingleton<gdTable>.Instance.CharaResourceSet.Item( _master.chara_resouce_set_id );
			resId = resourceSet.icon_resource_id;
		}
		yield return bsCoroutine.StartCoroutine( cmnUtilities.WaitResourceAsync<Texture>(
			resId,
			(_res) =>
			{
				// Unity's destroyed-object check: the icon may be gone when the load finishes.
				if( this == false )
				{
					return;
				}
				if( IsNull( _res, "[" + gameObject.name + "] Invalid texture data.") )
				{
					return;
				}
				// Drops a stale result when the icon was given a unit with another resource set
				// while this load was pending.
				if( _master == null || _master.chara_resouce_set_id != master.chara_resouce_set_id )
				{
					return;
				}

				unitTex.mainTexture = _res;
				unitTex.cachedGameObject.SetActive(false);
				unitTex.cachedGameObject.SetActive(true);
			}
		)
		);
	}
	//--------------------------------------------------------------------
	private void UpdateCursor( bool bCursored )
	{
		if( bCursored )
		{
			if( !focusEff )
			{
				// The cursor is created under this transform and scoped to the scene; its child
				// tweener is kept for syncing.
				focusEff       = cmnUIUtility.CreatePrefab( Table.eResourceTable.unit_ic_forcus_cur, false, gdResource.SCOPE.SCENE );
				cmnUtilities.InitGameObject( focusEff, base.transform );
				focusEff.name  = "focus_cursor";
				focusTW = focusEff.GetComponentInChildren<UITweener>();
			}
			focusEff.SetActive( true );
		}
		else if( focusEff )
			focusEff.SetActive( false );
	}
	//--------------------------------------------------------------------
	public void SetDisabledInfo( bool enabled, string info )
	{
		this.infoLabel.text   = info;
		this.infoLabel.gameObject.SetActive( enabled );
		this.disabledInfo.gameObject.SetActive( enabled );
		this.costOverSpr.gameObject.SetActive( false );
	}
	/// <summary>
	/// Passing false also hides the whole overlay, including any info text set through
	/// SetDisabledInfo.
	/// </summary>
	public void SetCostOver(bool enabled)
	{
		this.costOverSpr.gameObject.SetActive(enabled);
		this.disabledInfo.gameObject.SetActive( enabled);
		if(enabled){
			this.infoLabel.gameObject.SetActive (false);
		}
	}
	//--------------------------------------------------------------------
	public void SetStatus( StatusDispType type, bool blink = true )
	{
		UseNameLabel = type == StatusDispType.Name;
		_stateType = type;
		_blinkEnable = blink;

		statusIcon.spriteName = string.Empty;
		// With no character, the level shown is 1.
		if( _blinkEnable ) statusLabelText = string.Format( "Lv. {0}", CharaData == null ? 1 : CharaData.level );
		else statusLabelText = StatusLabelText(type);

		if( _blinkEnable )
		{
			if( type != StatusDispType.Lv && type != StatusDispType.None ) StartBlink();
			else StopBlink();
		}
		else StopBlink();
	}
	/// <summary>
	/// Shows the caller's text as given. Types not named in the switch keep whatever status sprite
	/// was already set.
	/// </summary>
	public void SetStatus( StatusDispType type, string text )
	{
		UseNameLabel = type == StatusDispType.Name;
		_stateType = type;
		switch( type )
		{
			case StatusDispType.Lv:
			case StatusDispType.Name:
			case StatusDispType.Cost:
				this.statusIcon.spriteName = string.Empty;
				break;
			case StatusDispType.Atk:
				this.statusIcon.spriteName = "unit_parts_st_ic00";
				break;
			case StatusDispType.Def:
				this.statusIcon.spriteName = "unit_parts_st_ic01";
				break;
			case StatusDispType.Hp:
				this.statusIcon.spriteName = "unit_parts_st_ic02";
				break;
		}
		statusLabelText = text;
	}
	/// <summary>
	/// One blink cycle: wait 1.5 s, fade the label to 0 over 0.2 s, then swap text and icon by the
	/// shared mode, fade back to 1 over 0.2 s, and call StartBlink again. The loop continues until
	/// StopBlink disables the tween.
	/// </summary>
	private void StartBlink()
	{
		_stateBlinkTween = TweenAlpha.Begin( StatusLabel.gameObject, 0.2f, 0 );
		// Captured so only the first icon finishing a fade in a cycle flips the mode. With the
		// mode false, icon A flips it to true; icon B captured false, sees true, leaves it, and
		// both show the stat.
		bool tmpMode = stateBlinkMode;
		EventDelegate onFinish = new EventDelegate( () =>
		{
			if( tmpMode == stateBlinkMode ) stateBlinkMode = !stateBlinkMode;

			StatusDispType type = stateBlinkMode ? _stateType : StatusDispType.Lv;
			statusIcon.spriteName = StatusIconName(type);
			statusLabelText = StatusLabelText(type);

			_stateBlinkTween = TweenAlpha.Begin( StatusLabel.gameObject, 0.2f, 1 );
			
			EventDelegate onFinish2 = new EventDelegate( () =>
			{
				StartBlink();
			});
			onFinish2.oneShot = true;
			
			_stateBlinkTween.method = UITweener.Method.EaseOut;
			_stateBlinkTween.delay  = 0.0f;
			// Clearing before adding leaves only one finish callback on the shared label tween.
			// Being one-shot, it is removed after it fires.
			_stateBlinkTween.onFinished.Clear();
			_stateBlinkTween.onFinished.Add( onFinish2 );
		});
		onFinish.oneShot = true;
		
		_stateBlinkTween.method = UITweener.Method.EaseIn;
		_stateBlinkTween.delay  = 1.5f;
		_stateBlinkTween.onFinished.Clear();
		_stateBlinkTween.onFinished.Add( onFinish );
	}
	private void StopBlink()
	{
		// Stops the tween where it is and restores the label to opaque white.
		if( _stateBlinkTween ) _stateBlinkTween.enabled = false;
		StatusLabel.color = new Color32( 255, 255, 255, 255 );
	}
	private string StatusIconName( StatusDispType type )
	{
		switch( type )
		{
			case StatusDispType.Atk: return "unit_parts_st_ic00";
			case StatusDispType.Def: return "unit_parts_st_ic01";
			case StatusDispType.Hp: return "unit_parts_st_ic02";
			default: return string.Empty;
		}
	}
	private string StatusLabelText( StatusDispType type )
	{
		switch( type )
		{
			case StatusDispType.Lv: return "Lv. " + (CharaData == null ? 1 : CharaData.level).ToString();
			// Without a character, the master's minimum attack, defence and HP are shown.
			case StatusDispType.Atk: return (CharaData == null ? this.Master.min_atk : CharaData.atk).ToString();
			case StatusDispType.Def: return (CharaData == null ? this.Master.min_def : CharaData.def).ToString();
			case StatusDispType.Hp: return (CharaData == null ? this.Master.min_hp : CharaData.hp).ToString();
			case StatusDispType.Name:
				string name = cmnTableString.GetName( _master.name_id );
				// Names up to 8 characters are shown whole. A 10-character name becomes its first
				// 7 characters plus "...".
				if( name.Length <= 8 ) return name;
				return name.Substring( 0, 7 ) + "...";
			case StatusDispType.Cost: return "Cost " + this.Master.deck_cost;
			case StatusDispType.Rarity: return cmnTableString.GetName( bsSingleton<gdTable>.Instance.Rarity.Item(this.Master.rarity_id).name_id );
			case StatusDispType.Luck: return "Luck " + (CharaData == null ? Master.init_luk : CharaData.luck);
			case StatusDispType.SLv: return "Slv. " + (CharaData == null ? 1 : CharaData.skill_level);
			default: return string.Empty;
		}
	}
	//--------------------------------------------------------------------
	protected void OnTapped()
	{
		if(onTapUnit != null)
		{
			onTapUnit(this);
		}
	}
	protected void OnLongTapped()
	{
		if(onLongTapUnit != null)
		{
			onLongTapUnit(this);
		}
	}

	/// <summary>
	/// Keeps the current leader while it is active in the hierarchy. Otherwise it scans the enabled
	/// icons, aligns each one whose effect is active to the previous leader, and makes it the
	/// leader. The last match in list order ends as the leader, and its tween is enabled.
	/// </summary>
	private static void SetSyncFocus()
    {
		if( syncFocus && syncFocus.gameObject.activeInHierarchy ) return;
		foreach( UIUnitListIcon icon in existIcons )
		{
			if( icon.focusEff && icon.focusEff.activeInHierarchy )
			{
				if( syncFocus ) icon.focusTW.tweenFactor = syncFocus.tweenFactor;
				syncFocus = icon.focusTW;
				syncFocus.enabled = true;
			}
		}
    }

	private static void SetSyncNewIcon()
    {
		if( syncNewIcon && syncNewIcon.gameObject.activeInHierarchy ) return;
		foreach( UIUnitListIcon icon in existIcons )
		{
			if( icon.newIconTW.gameObject.activeInHierarchy )
			{
				if( syncNewIcon ) icon.newIconTW.tweenFactor = syncNewIcon.tweenFactor;
				syncNewIcon = icon.newIconTW;
				syncNewIcon.enabled = true;
			}
		}
    }

	private static void SetSyncSSREffect()
    {
		if( syncSSREffect && syncSSREffect.gameObject.activeInHierarchy ) return;
		foreach( UIUnitListIcon icon in existIcons )
		{
			if( icon.ssrEffTW.gameObject.activeInHierarchy )
			{
				if( syncSSREffect ) icon.ssrEffTW.tweenFactor = syncSSREffect.tweenFactor;
				syncSSREffect = icon.ssrEffTW;
				syncSSREffect.enabled = true;
			}
		}
    }

	private static void SetSyncBlinkLabel()
    {
		if( syncBlinkLabel && syncBlinkLabel.gameObject.activeInHierarchy ) return;
		foreach( UIUnitListIcon icon in existIcons )
		{
			// Icons that have never blinked have no blink tween, hence the null check the other
			// scans do not need.
			if( icon._stateBlinkTween != null && icon._stateBlinkTween.gameObject.activeInHierarchy )
			{
				if( syncBlinkLabel ) icon._stateBlinkTween.tweenFactor = syncBlinkLabel.tweenFactor;
				syncBlinkLabel = icon._stateBlinkTween;
				syncBlinkLabel.enabled = true;
			}
		}
    }


	/// <summary>
	/// For each effect that is active on this icon but not led by it, a leader is picked if needed
	/// and its factor is copied. A follower therefore jumps to the leader's position rather than
	/// running on its own.
	/// </summary>
	private void SyncTween()
	{
		if( focusTW && focusEff.activeInHierarchy )
		{
			if( focusTW != syncFocus )
			{
				SetSyncFocus();
				focusTW.tweenFactor = syncFocus.tweenFactor;
			}
		}
		if( newIconTW.gameObject.activeInHierarchy )
		{
			if( newIconTW != syncNewIcon )
			{
				SetSyncNewIcon();
				newIconTW.tweenFactor = syncNewIcon.tweenFactor;
			}
		}
		if( ssrEffTW.gameObject.activeInHierarchy )
		{
			if( ssrEffTW != syncSSREffect )
			{
				SetSyncSSREffect();
				ssrEffTW.tweenFactor = syncSSREffect.tweenFactor;
			}
		}
		if( _stateBlinkTween && _stateBlinkTween.gameObject.activeInHierarchy )
		{
			if( _stateBlinkTween != syncBlinkLabel )
			{
				SetSyncBlinkLabel();
				_stateBlinkTween.tweenFactor = syncBlinkLabel.tweenFactor;
			}
		}
	}
}
