/*
 * Shows one deck slot as a button that mirrors a gdSlot record. Assigning Slot works out a
 * SlotState from the record's unavailable, sealed and empty flags, and each State assignment
 * rebuilds the visuals: the character icon, the sealed button, or hidden background and labels.
 * The slot index comes from the end of the GameObject name. Slot taps, icon taps and sealed-button
 * taps all go through OnTapEach to one callback. SwapUnit and UpdateChara move icons and
 * characters between slots, write the character back into the record and re-derive the state. The
 * stat properties scale the character's values by the slot's rates and give zero unless Full.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// デッキを構成するスロット
/// </summary>
public class UIDeckSlot : UICommonButton {
	public enum SlotState {
		Empty,
		Full,
		Sealed,
		Unavailable
	}

	const       string SealedBaseBG = "deck_slot_sealed01";		// スロットの背景(ロックされているとき)の画像名

	/// <summary>
	/// The second names match the fields bg, empty, label00 and label01 declared below.
	/// </summary>
	protected override List<Data> GetInitialData() {
		var ret = base.GetInitialData();
		ret.AddRange( new List<Data>() {
											new Data("slot_base_cg", "bg", typeof(UISprite), Data.Mode.Get),
											new Data("slot_empty", "empty", typeof(UISprite), Data.Mode.Get),
											new Data("Label_txt00", "label00", typeof(UILabel), Data.Mode.Get),
											new Data("Label_txt01", "label01", typeof(UILabel), Data.Mode.Get),
										}
		);
		return ret;
	}

	private const int INDEX_LENGTH = 2;
	private int _idx = 0;
	public int Idx { get { return _idx; } }
	protected override void OnAwake() {
		base.OnAwake();

		// The name must end in two digits, so "slot_03" gives Idx 3; a shorter or non-numeric
		// ending makes Substring or int.Parse throw.
		_idx = int.Parse( gameObject.name.Substring( gameObject.name.Length - INDEX_LENGTH, INDEX_LENGTH ) );
		// The zero-argument lambda does not fit the OnTap delegate declared below, so this is the
		// inherited SetCallback.
		SetCallback( () => OnTapEach() );
	}
	// 画面上に表示するカード.
	public  UIDeckEditUnit	Unit	{ get { return unitIcon; } }		// 表示されるキャラクタのアイコン

	private UISprite		bg;			// スロットの背景など
	private UISprite		empty;		// Unitがないときのテクスチャ(Unitがあるときは下にいくので白く見えない)
	UILabel					label00;
	UILabel					label01;
	UISealedButton			sealedBtn;	// ロックボタン
	UIDeckEditUnit			unitIcon;	// チーム表示用のアイコンデータ
	UIDragDropContainer		container;	// スロットへドラッグするときのコンテナ

	GameObject focusEff;			// フォーカスを受け取ったときのカーソルエフェクト
	// gdSlot.Chara のラッパー

	Table.CharaTable.Param  _charaMaster;

	gdCharacter		_charaData;
	/// <summary>
	/// Gives -1 when no character is cached, such as after SetEmpty.
	/// </summary>
	public long CharaId			{ get { return _charaData == null ? -1 : _charaData.id; } }			// 表示されているキャラクタのCharaID
	public Table.CharaTable.Param	CharaMaster	{ get { return _charaMaster; } }					// マスター情報
	public gdCharacter				Chara		{ get { return _charaData; } }						// チーム情報
	int _baseRarity;
	/// <summary>
	/// Each assignment also swaps the empty-slot sprite through SetEmptySprite.
	/// </summary>
	public int BaseRarity {
		get { return _baseRarity; }
		set {
			_baseRarity = value;
			SetEmptySprite( _baseRarity );
		}
	}

	SlotState _slotState;		// 現在のスロットの状態
	public SlotState State {
		get {
			return _slotState;
		}
		// Rebuilds the visuals on every assignment, even when the value is unchanged.
		set {
			_slotState = value;
			UpdateState( _slotState );
		}
	}

	gdSlot _slot;
	public gdSlot Slot {
		get { return _slot; }
		// Expects a non-null record, because the lock flag is read right after initialisation; a
		// locked record removes the drop container.
		set {
			_slot = value;
			InitSlotData( _slot );
			SetDragDropContainer( !_slot.locked );
		}
	}

	/// <summary>
	/// Reads the record directly, so it can differ from State until UpdateState runs.
	/// </summary>
	public bool isEmpty { get { return _slot.isEmpty; } }

	protected override void OnStart() {
		base.OnStart();
		// Repeats the setter's work for a record assigned before the start hook.
		if ( _slot != null ) {
			InitSlotData( _slot );
			SetDragDropContainer( !_slot.locked );
		}
	}
	protected override void OnUpdate() {
		base.OnUpdate();

	}
	void OnDestroy() {
	}
	protected override void OnTapButton() {
		base.OnTapButton();
	}

	OnTap onTap = null;
	public delegate void OnTap( UIDeckSlot slot );
	public void SetCallback( OnTap callback ) {
		onTap = callback;
	}
	void OnTapEach() {
		// Taps on an Unavailable slot are dropped here, whichever of the three sources sent them.
		if ( onTap != null && State != SlotState.Unavailable )	onTap( this );
	}

	/// <summary>
	/// Rarity 2, 3 or 4 gives "deck_slot_base_empty01"; any other value, such as 1 or 5, gives
	/// "deck_slot_base_empty00".
	/// </summary>
	void SetEmptySprite( int rarityCategory ) {
		if ( empty == null )	return;
		int textureIndex = 0;
		switch ( rarityCategory ) {
			case 2:
			case 3:
			case 4:
				textureIndex = 1;
				break;
		}
		empty.spriteName = string.Format( "deck_slot_base_empty{0:D2}",  textureIndex );
	}

	// 表示用データ
	bool _cursored = false;
	public bool isCursored { get { return _cursored; } set { _cursored = value; UpdateCursor( _cursored ); } }

	void InitSlotData( gdSlot slotData ) {
		if ( slotData == null )		return;
		SetSlotState( slotData );
		SetSealedSlotBase();
	}

	public void UpdateState() {
		SetSlotState( _slot );
	}
	/// <summary>
	/// Unavailable wins over sealed, and sealed over empty; a record with none of these flags
	/// counts as Full.
	/// </summary>
	void SetSlotState( gdSlot slotData ) {
		SlotState state = SlotState.Full;
		if ( slotData.isUnavailable )	state = SlotState.Unavailable;
		else if ( slotData.isSealed )	state = SlotState.Sealed;
		else if ( slotData.isEmpty )	state = SlotState.Empty;
		State = state;
	}

	void UpdateState( SlotState state ) {
		switch ( state ) {
			case SlotState.Empty:		SetEmpty();				break;
			case SlotState.Full:		SetChara();				break;
			case SlotState.Sealed:		SetSealed( true );		break;
			case SlotState.Unavailable:	SetUnavailable( true );	break;
		}
	}

	// キャラクターがいない状態
	void SetEmpty() {
		// Only the cached copies are cleared here; the record's character is cleared separately,
		// for example by RemoveChara.
		RemoveCharaIcon();
		RemoveSealedBtn();
		_charaData = null;
		_charaMaster = null;
		SetDragDropContainer( !_slot.locked );
	}
	// ロックされている状態
	void SetSealed( bool bSeal ) {
		if ( bSeal ) CreateSealedBtn();
		else RemoveSealedBtn();
	}
	void CreateSealedBtn() {
		// Returns early if a button already exists, so repeated Sealed assignments create only
		// one.
		if ( sealedBtn != null )	return;
		GameObject resObj = cmnUIUtility.CreatePrefab( Table.eResourceTable.deck_btn_saeled_parts );
		cmnUtilities.InitGameObject( resObj, transform );
		resObj.name = "sealed_icon";

		sealedBtn = resObj.AddComponent<UISealedButton>();
		sealedBtn.SetCallback( () => OnTapSealedButton() );
		// Reads the unlock rank through Slot.Master, so the record must already be assigned.
		sealedBtn.SetUnsealRank( Slot.Master.release_condition_rank );
	}
	void RemoveSealedBtn() {
		if ( sealedBtn == null )	return;
		Destroy(sealedBtn.gameObject);
		sealedBtn = null;
	}
	public void Unseal() {
		// The container check reads the lock flag before the last call unseals the record itself.
		RemoveSealedBtn();
		State = SlotState.Empty;
		SetDragDropContainer( !_slot.locked );
		Slot.Unseal();
	}
	void SetSealedSlotBase() {
		// Only a conditional lock changes the background, and nothing here sets it back.
		if ( _slot.Master.init_slot_status == Table.eDeckSetTable_LockState.CONDITIONALY_LOCK ) {
			bg.spriteName = SealedBaseBG;
		}
	}
	// 解放不可
	void SetUnavailable( bool bUnavailable ) {
		bg.gameObject.SetActive( !bUnavailable );
		label00.gameObject.SetActive( !bUnavailable );
		if ( label01 != null )	label01.gameObject.SetActive( !bUnavailable );
	}
	void OnTapSealedButton() { OnTapEach(); }

	public void RemoveChara() {
		// Setting Empty first destroys the icon; the record is then cleared, because SetEmpty
		// leaves it alone.
		State = SlotState.Empty;
		_slot.UnsetChara();
	}
	// キャラクターが設定されている状態
	void SetChara() {
		// A Full state set while the record is empty falls back to the empty visuals.
		if ( _slot.isEmpty ) {
			SetEmpty();
			return;
		}
		CreateCharaIcon();
	}
	// キャラアイコン削除
	public void RemoveCharaIcon() {
		if ( unitIcon == null )		return;
		Destroy(unitIcon.gameObject);
		unitIcon = null;
	}
	/// <summary>
	/// Shared by every slot: built once, hidden under the edit screen's source holder, then cloned
	/// for each icon.
	/// </summary>
	static GameObject				_iconSrc;
	void CreateCharaIcon() {
		if ( unitIcon != null )	return;
		if ( _iconSrc == null )	CreateIconSource();
		GameObject go = Instantiate( _iconSrc ) as GameObject;
		go.SetActive( true );
		cmnUtilities.InitGameObject( go, transform );
		go.name = "unit_icon";
		Table.CharaResourceSetTable.Param resTb = bsSingleton<gdTable>.Instance.CharaResourceSet.Item( _slot.Chara.Master.chara_resouce_set_id );
		// With no resource entry, the method logs and returns while unitIcon stays null.
		if ( resTb == null ) {
			NativeLog.nPrintE( "CharaResourceSet not found. charaId:" + _slot.CharaId + " Name:" + cmnTableString.GetName( _slot.Chara.Master.name_id ) );
			return;
		}
		unitIcon = go.AddComponent<UIDeckEditUnit>();

		unitIcon.TextureId = resTb.icon_resource_id;
		// UpdateChara sets State again, which reaches this method once more and returns early
		// because unitIcon is now set.
		UpdateChara( unitIcon, _slot.Chara );
	}
	void CreateIconSource() {
		_iconSrc = cmnUIUtility.CreatePrefab( Table.eResourceTable.deck_unit_ic_parts );
		cmnUtilities.InitGameObject( _iconSrc, UIDeckEditMain.Instance._srcHolder.transform );
		_iconSrc.SetActive( false );
	}
	System.Action<int> onDragStart = null, onDragEnd = null;
	void DragStartEvent() {
		if ( onDragStart != null )		onDragStart( Idx );
	}
	void DragEndEvent() {
		if ( onDragEnd != null )		onDragEnd( Idx );
	}
	public void SetDragCallback( System.Action<int> start, System.Action<int> end ) {
		onDragStart = start;
		onDragEnd = end;
	}

	// ドラッグ中にいるスロットはIndexを表示
	public void SetDragNumPlate( bool enabled, Color color ) {
		// label01 is optional, so it is null-checked here and in SetUnavailable.
		if ( unitIcon != null )		unitIcon.SetDragNumPlate( enabled, color );
		label00.color = color;
		if ( label01 )	label01.color = color;
	}

	// キャラアイコンタップ
	void OnTapCharaIcon() {
		OnTapEach();
	}
	// ターゲットになったフラグをチェック
	void UpdateCursor( bool bCursored ) {
		// Each true call creates a new cursor prefab; a false call destroys the one created last.
		if ( bCursored ) {
			focusEff = cmnUIUtility.CreatePrefab( Table.eResourceTable.unit_ic_forcus_cur );
			cmnUtilities.InitGameObject( focusEff, transform );
			focusEff.name = "focus_cursor";
		}
		else if ( focusEff != null ) {
			Destroy( focusEff );
		}
	}

	void SetDragDropContainer( bool bEnable ) {
		if ( bEnable ) {
			if ( container == null ) {
				container = gameObject.AddComponent<UIDragDropContainer>();
			}
		}
		else {
			if ( container != null ) {
				Destroy( container );
			}
			container = null;
		}
	}

	public System.Action onSwapUnit = null;
	/// <summary>
	/// This slot's character and icon are saved first, because the first UpdateChara overwrites
	/// them. After the two calls the target holds this slot's old icon, which then springs to the
	/// target's local origin.
	/// </summary>
	public void SwapUnit( UIDeckSlot target ) {
		gdCharacter thisChara = Chara;
		UIDeckEditUnit thisIcon = Unit;
		UpdateChara( target.Unit, target.Chara );
		target.UpdateChara( thisIcon, thisChara );
		if ( target.Unit != null ) {
			SpringPosition.Begin( target.Unit.gameObject, Vector3.zero, 8f );
		}
		if ( onSwapUnit != null )	onSwapUnit();
	}

	/// <summary>
	/// The icon may be null. A non-null icon is re-parented and has its tap and drag callbacks
	/// re-pointed at this slot. The character is written to the record before UpdateState, so the
	/// state and visuals follow the new data.
	/// </summary>
	public void UpdateChara( UIDeckEditUnit icon, gdCharacter charaData ) {
		_charaData = charaData;
		_charaMaster = ( charaData == null ) ? null : charaData.Master;
		unitIcon = icon;
		if ( unitIcon != null ) {
			unitIcon.transform.SetParent( transform );
			unitIcon.SetCallback( () => OnTapCharaIcon() );
			unitIcon.Parent = this;
			unitIcon.SetDragCallback( DragStartEvent, DragEndEvent );
		}
		_slot.Chara = charaData;
		UpdateState();
		if ( unitIcon != null ) {
			unitIcon.DispStatus( UIDeckEditSubtitle.dispStatusType );
		}
	}

	/// <summary>
	/// With hp 1000 and HpRate 0.5 this gives 1500; the int cast drops fractions, so 333 × 1.5 =
	/// 499.5 becomes 499.
	/// </summary>
	public int HP { get { return State != SlotState.Full ? 0 : (int)( Chara.hp * (Slot.HpRate + 1) ); } }
	public int ATK { get { return State != SlotState.Full ? 0 : (int)( Chara.atk * (Slot.AtkRate + 1) ); } }
	public int DEF { get { return State != SlotState.Full ? 0 : (int)( Chara.def * (Slot.DefRate + 1) ); } }
	/// <summary>
	/// Cost comes from the master row, not from the character record.
	/// </summary>
	public int Cost { get { return State != SlotState.Full ? 0 : CharaMaster.deck_cost; } }
	public int LUCK { get { return State != SlotState.Full ? 0 : Chara.luck; } }
}
