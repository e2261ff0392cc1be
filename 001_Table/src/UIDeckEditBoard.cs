/*
 * Drives a deck-board panel that shows a formation's disk as a grid of slot widgets. Init adds a
 * UIDeckSlot to each child named slot00 to slot13, maps each display position to a disk slot
 * through a fixed index table, then sets up slot14 and the board-select button by the editor's
 * view mode. The Formation setter and UpdateFormation point the existing widgets at the new disk.
 * Drag callbacks from the slots recolour the number plates and move the editor's focused slot.
 * Init needs the formation already set, since it reads Disk, bg and slotGrid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using Table;

public class UIDeckEditBoard : UIBase {

	public delegate	void	OnTapSlot( UIDeckEditBoard board, UIDeckSlot slot );
	
	private const	int	INDEX_LENGTH	= 2;

	/// <summary>
	/// Maps a display position to an index into Disk.slots, e.g. GetSlot(3) returns Disk.slots[13];
	/// position 14 maps to itself.
	/// </summary>
	private static readonly	List<ushort>	SlotIndexes	= new List<ushort>(){ 0, 2, 1, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 14 };
	private	List<UIDeckSlot>	deckSlots	= new List<UIDeckSlot>();

	[SerializeField]
	private	gdDeckFormation		_form;
	private	UIAtlas				_atlas;
	
	private	UISprite			bg;
	private	UIGrid				slotGrid;

	private	int					rarityCategory;

	private	OnTapSlot	onTapSlot;
	public System.Action onSwapUnit;
	public System.Action onTapBoardSelect;

	public	gdDeckFormation		Formation {
		get {
			return _form;
		}
		set {
			_form = value;
			bsCoroutine.StartCoroutine( UpdateSlots() );
		}
	}

	public gdDeckDisk Disk{ get { return _form._disk; }}

	public	int		Idx { get; set; }
	public	List<UIDeckSlot>	Slots { get { return deckSlots; }}

	/// <summary>
	/// Sums only the widgets InitSlot added, so before Init the slot part is zero; HP also adds the
	/// disk's own hp.
	/// </summary>
	public int TotalHP { get{return deckSlots.Sum( sl => sl.HP ) + Disk.hp;}}
	public int TotalATK { get{return deckSlots.Sum( sl => sl.ATK );}}
	public int TotalDEF { get{return deckSlots.Sum( sl => sl.DEF );}}
	public int TotalLUCK { get{return deckSlots.Sum( sl => sl.LUCK );}}

	public int MaxCost {get{

		// Reads cost_max from the player-rank row whose level equals the user's current rank.
		return bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().FirstOrDefault( (PlayerRankTable.Param v)=> v.level == gdUserData.General.Rank ).cost_max;
		
	}}

	/// <summary>
	/// Leaves out the widget whose Idx is 14, so the fifteenth slot never counts toward the cost
	/// total.
	/// </summary>
	public int TotalCost { get{ return deckSlots.Where ( (sl)=> sl.Idx != 14).Sum( sl => sl.Cost );}}
	
	
	protected override List<Data> GetInitialData()
	{
		List<Data>	datas	= new List<Data>();
		
		datas.Add( new Data( "deck_panel_cg",	"bg",			typeof(UISprite),	Data.Mode.Get, false ) );
		datas.Add( new Data( "slot_base",		"slotGrid",	typeof(UIGrid),		Data.Mode.Get, false ) );
		
		return datas;
	}

	public void SetOnTapSlot( OnTapSlot callback)
	{
		onTapSlot	=	callback;
	}
	
	public	void	SetAtlas( UIAtlas atlas )
	{
		_atlas			=	atlas;

		bg.atlas		=	_atlas;
	}
	
	public	void	SetFormation( gdDeckFormation form )
	{
		_form	=	form;
	}

	/// <summary>
	/// Keeps the new disk's look but carries each slot's Chara over from the old disk. The loop
	/// indexes the old disk by the new disk's slot count, so the old disk needs at least as many
	/// slots.
	/// </summary>
	public	void	SetFormation( gdDeckFormation form, gdDeckDisk disk )
	{
		//見た目はDiskそのまま
		_form=form.Clone();
		disk=new gdDeckDisk(disk);
		for(ushort cnt=0;cnt<disk.slots.Length;cnt++)	//キャラの参照をそのまま受け継ぐ。他は上のままで
		{
			 disk.slots[cnt].Chara=_form._disk.slots[cnt].Chara;
		}
		_form._disk=disk;
	}
	
	public	void	Init()
	{
		// Must run first: InitSlot copies rarityCategory into each slot's BaseRarity.
		InitBoardRarity();
		InitSlot();
	}
	
	public	gdSlot	GetSlot( int idx )
	{
		return Disk.slots[SlotIndexes[idx]];
	}
	
	private	void	InitBoardRarity()
	{
		var disk = bsSingleton<gdTable>.Instance.Rarity.Item(Disk.rarity);
		rarityCategory					=disk.category;
		
		// Category 3, for example, selects "deck_base_panel03".
		bg.spriteName					=	string.Format("deck_base_panel{0:D2}", disk.category);
	}
	
	private void InitSlot()
	{
		var viewMode = UIDeckEditMain.Instance.viewMode;

		for ( int i = 0; i < 14; i++ )
		{
			int						k	= i;
			Transform				t	= slotGrid.transform.FindChild( string.Format( "slot{0:D2}", k ) );
			
			UIDeckSlot				slot= t.gameObject.AddComponent<UIDeckSlot>();
			slot.BaseRarity				= rarityCategory;
			slot.Slot					= GetSlot(k);
			slot.SetCallback( ( UIDeckSlot sl ) => { OnTap(sl); } );
			slot.onSwapUnit				= onSwapUnit;
			slot.SetDragCallback( ( idx ) => { DragStartEvent(idx); }  , ( idx ) => { DragEndEvent(idx); } );

			deckSlots.Add(slot);
		}

		Transform t2 = slotGrid.transform.FindChild("slot14");
		// In PvE, slot14 holds the friend's character converted from disk slot 14 and gets its own
		// mark background. Other modes except Edit show only an empty frame. Edit mode creates no
		// slot14 widget, leaving deckSlots at fourteen entries.
		if (viewMode == UIDeckEditMain.Mode.PvE) // フレンド
		{
			t2.gameObject.SetActive(true);
			UIDeckSlot				slot2= t2.gameObject.AddComponent<UIDeckSlot>();
			slot2.BaseRarity				= rarityCategory;
			

			if (viewMode == UIDeckEditMain.Mode.PvE)
			{
				// 友達(サポーター)キャラ
				var friend = gdOutGame.Instance.QuestList.friend;
				slot2.Slot = friend.convertSlot(GetSlot(14));

			
				slot2.SetCallback( ( UIDeckSlot sl ) => { OnTap(sl); } );
			
				
				// FriendがPvEの時のみ背景がある
				var deckBoard = transform.Find("slot_mark/slot_mark14");
				deckBoard.gameObject.SetActive(true);
			}
			slot2.onSwapUnit				= onSwapUnit;
			slot2.SetDragCallback( ( idx ) => { DragStartEvent(idx); }  , ( idx ) => { DragEndEvent(idx); } );

			deckSlots.Add(slot2);
		}
		else if (viewMode != UIDeckEditMain.Mode.Edit)
		{
			t2.gameObject.SetActive(true);
			UIDeckSlot				slot2= t2.gameObject.AddComponent<UIDeckSlot>();
			slot2.BaseRarity				= rarityCategory;
			slot2.Slot					= GetSlot(14);

			// Hides every child except slot_empty. This widget is never added to deckSlots, so
			// totals, updates and drag handling skip it.
			foreach (Transform child in t2)
			{
				if (child.name == "slot_empty")
				{
					// 枠背景のみ表示
					continue;
				}
				else
				{
					child.gameObject.SetActive(false);
				}
			}
		}

		// ボードエディットボタン追加
		{
			
			Transform button = slotGrid.transform.FindChild ("btn_deck_select");
			// The button is wired only in Edit mode outside the tutorial; otherwise it is hidden.
			if (viewMode == UIDeckEditMain.Mode.Edit && !gdUserData.Common.TutorialStep.IsTutorial) {
				var uiButton = button.GetComponent<UIButtonEx> ();
				EventDelegate.Set (uiButton.onClick, () => {
					onTapBoardSelect.Invoke ();
				});
				uiButton.GetComponentInChildren<UILabel> ().text = cmnTableString.GetDescription (Table.eDescriptionTable.PG_DECKEDIT_BOARDEDIT);
			} else {
				button.gameObject.SetActive (false);
			}
		}
	}
	
	private void OnTap( UIDeckSlot slot )
	{
		if ( onTapSlot != null )
		{
			onTapSlot( this, slot );
		}
	}
	
	public IEnumerator UpdateFormation( gdDeckFormation form )
	{
		_form	=	form;
		yield return bsCoroutine.StartCoroutine( UpdateSlots() );
	}
	
	private IEnumerator UpdateSlots()
	{
		foreach ( UIDeckSlot slot in deckSlots )
		{
			if ( slot.gameObject.activeInHierarchy )
			{
				slot.RemoveCharaIcon();
				// Only active widgets are refreshed; in PvE slot 14 re-reads the friend's
				// converted slot instead of the disk.
				slot.Slot	= ( slot.Idx == 14 && UIDeckEditMain.Instance.viewMode == UIDeckEditMain.Mode.PvE ) ? gdOutGame.Instance.QuestList.friend.convertSlot( GetSlot( 14 ) ) : GetSlot( slot.Idx );
			}
		}

		yield break;
	}
	
	//ドラッグ開始時に呼ぶイベント。枠ナンバーの色を各キャラになじむ色に塗り替える
	public void DragStartEvent(int idx)
	{
		// The dragged slot's character picks each plate's colour from that slot's deck_set_no.
		gdCharacter baseChara=deckSlots.Find( (v)=> v.Idx == idx).Chara;
		
		foreach(UIDeckSlot s in deckSlots)
		{
			// The first argument is true for every slot except the one being dragged.
			s.SetDragNumPlate((idx!=s.Idx),baseChara._heatNum.GetColor(s.Slot.Master.deck_set_no));
				//タッチしたなら今のそれを設定する
			if(s.Idx==idx)
			{
				// Clears the old cursor before moving focus, so only one slot shows it.
				if(UIDeckEditMain.Instance.FocusSlot){ UIDeckEditMain.Instance.FocusSlot.isCursored=false;}
				UIDeckEditMain.Instance.FocusSlot=s;//カーソルを合わせる
			}

		}
	}
	public void DragEndEvent(int idx)
	{
		//全ての枠ナンバーを白で塗り替える
		foreach(UIDeckSlot s in deckSlots)
		{
			s.SetDragNumPlate(false,UnityEngine.Color.white);
				//タッチしたならそれを保存
			if(s.Idx==idx)
			{
				if(UIDeckEditMain.Instance.FocusSlot){ UIDeckEditMain.Instance.FocusSlot.isCursored=false;}
				UIDeckEditMain.Instance.FocusSlot=s;//カーソルを合わせる
			}
		}
	}

	public Transform GetBoardSelectButton()
	{
		// Returned even when InitSlot has hidden it.
		Transform button = slotGrid.transform.FindChild ("btn_deck_select");
		return button;
	}
}
