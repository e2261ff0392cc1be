/*
 * Lets the player choose which deck board takes over the current formation. It opens an edit
 * buffer from the user's deck data and builds one board per disk, each pairing the source
 * formation with that disk. The boards are then sorted by the chosen key, and the view scrolls to
 * the board that holds the source disk. Unsealing a slot runs a network sequence and then copies
 * in the source slot's character. Applying first shows a confirmation naming the characters that
 * would be dropped, then sends the edit, reverts the edit buffer and goes back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UniLinq;

public class UIDeckBoardSelect : UIDeckEditMain
{
	int _formIdx;
	public override int FormIdx
	{
		get => _formIdx;
		set
		{
			// Returning early on an unchanged value means focus release and the cost refresh run
			// only on a real change.
			if (_formIdx == value)
			{
				return;
			}
			_formIdx = value;
			FocusRelease();
			UpdateDisplayCost();
		}
	}
	List<gdDeckFormation> _deckDiskBuffer;
	gdDeckFormation _srcFormation;
	long _preDiskId;
	protected override void InitDeckEditBoards()
	{
		var deckDisk = bsSingleton<gdUserData>.Instance.DeckDisk;
		// The source formation is taken from the edit buffer at the deck's current index, and
		// CreateDeckBoards reads it, so it must be set first.
		_deckDiskBuffer = deckDisk.StartEditMode();
		_srcFormation = _deckDiskBuffer[deckDisk.FormIdx];
		CreateDeckBoards();
		SortBoard();
	}

	protected override void CreateDeckBoards()
	{
		var deckDisks = bsSingleton<gdUserData>.Instance.DeckDisk.DeckDiskList;
		var idx = 0;
		foreach (var disk in deckDisks)
		{
			var obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.deck_panel_parts, false, gdResource.SCOPE.SCENE);
			// Two-digit names make the alphabetic grid sort follow creation order, e.g.
			// deck_board_02 before deck_board_10.
			obj.name = string.Format("deck_board_{0:D2}", idx);
			cmnUtilities.InitGameObject(obj, deckScrollGrid.transform);
			var ui = obj.AddComponent<UIDeckEditBoard>();
			ui.SetAtlas(Atlas);
			ui.SetFormation(_srcFormation, disk);
			ui.SetOnTapSlot((bd, sl) => OnTapDeckSlot(bd, sl));
			ui.onSwapUnit = OnSwapUnit;
			ui.Idx = idx;
			ui.Init();
			deckEditBoards.Add(ui);
			idx++;
		}
		deckScrollGrid.sorting = UIGrid.Sorting.Alphabetic;
		deckScrollGrid.Reposition();
		// Page buttons appear only when there are at least two boards.
		deckLeftBtn.SetActive(idx >= 2);
		deckRightBtn.SetActive(idx >= 2);
	}

	protected override IEnumerator UnsealCoroutine(UIDeckEditBoard board, UIDeckSlot slot)
	{
		bool success = false;
		// success becomes true only if the sequence invokes its callback; otherwise the slot is
		// left unchanged locally.
		yield return StartCoroutine(new netSeqUnlockSlot(result =>
		{
			success = true;
			return true;
		}, board.Formation._disk.id, slot.Slot.idx));

		if (! success) yield break;

		gdDeckFormation form = board.Formation;
		form._disk.slots.GetSlot((ushort)slot.Slot.idx).Unseal();
		// The unsealed slot receives the character from the same slot index of the source
		// formation.
		form._disk.slots.GetSlot((ushort)slot.Slot.idx).Chara
			= _srcFormation._disk.slots.GetSlot((ushort)slot.Slot.idx).Chara;

		yield return StartCoroutine(board.UpdateFormation(form));
		cmnNetworkIndicator.ForceClose();
		UpdateDisplayCost();
		CreateUnsealEffect(slot);
		yield break;
	}
	protected override void InitControllButton()
	{
		selectBackBtn.SetCallback(() => { ViewHolder.BackView(); });
		selectEnableBtn.SetCallback(ApplyBtnTap);
	}

	public List<gdCharacter> PopCharacters()
	{
		var srcSlots = _srcFormation._disk.slots.GetSlots();
		var dstSlots = deckEditBoards[FormIdx].Formation._disk.slots.GetSlots();

		// Keeps source characters whose CharaId is in no slot of the selected board, e.g. source
		// ids 1,2,3 and target ids 2,3 give character 1.
		return srcSlots
			.Where(v => ! dstSlots.Any(dv => dv.CharaId == v.CharaId))
			.Select(v => v.Chara)
			.ToList();
	}

	IEnumerator BoardApply(List<gdCharacter> pops)
	{
		yield return StartCoroutine(new netSeqEditDeck(result =>
		{
			bsSingleton<gdUserData>.Instance.DeckDisk.RevertEditBuffer();
			ViewHolder.BackView();
			return true;
		}, deckEditBoards[FormIdx].Formation._disk.id, FormIdxNet));
	}

	public void SortBoard()
	{
		// Any other sort value gives every disk the key 0, so the stable descending sort keeps the
		// current order.
		System.Func<gdDeckDisk, long> act = v => 0;
		switch (UIDeckEditSubtitle.deckBoardSort)
		{
			case UIDeckEditSubtitle.DeckBoardSort.Get: act = v => v.id; break;
			case UIDeckEditSubtitle.DeckBoardSort.Rarity: act = v => v.rarity; break;
			case UIDeckEditSubtitle.DeckBoardSort.Level: act = v => v.level; break;
			case UIDeckEditSubtitle.DeckBoardSort.Hp: act = v => v.hp; break;
		}

		deckEditBoards = deckEditBoards.OrderByDescending(v => act(v.Disk)).ToList();
		var idx = 0;
		deckEditBoards.ForEach(board =>
		{
			board.name = string.Format("deck_board_{0:D2}", idx);
			// Boards are placed one cell width apart in their sorted order.
			board.transform.localPosition = new Vector3(deckScrollGrid.cellWidth * idx, 0, 0);
			idx++;
		});

		var onIdx = deckEditBoards.FindIndex(v => v.Formation._disk.id == _srcFormation._disk.id);
		// With cellWidth 200 and onIdx 2, the panel moves to x -400 and the clip offset to x 400,
		// so the source board is in view.
		deckScrollView.panel.transform.localPosition =
			new Vector3(-deckScrollGrid.cellWidth * onIdx, 72, 0);
		deckScrollView.panel.clipOffset = new Vector2(deckScrollGrid.cellWidth * onIdx, -72);
		OnTapPageButton(onIdx, false);
	}

	void ApplyBtnTap()
	{
		var replaceText = new UIDialogHolder.DialogReplaceText();
		var pops = PopCharacters();
		if (pops.Any())
		{
			var jews = string.Empty;
			foreach (var pop in pops)
			{
				// Names are joined with a full-width space.
				jews += bsSingleton<gdTable>.Instance.Name.Item(pop.Master.name_id).name + "　";
			}
			replaceText.AddFormatParam(string.Format(
				cmnTableString.GetDescription(Table.eDescriptionTable.PG_DECKEDIT_REMOVEUNIT), jews));
		}
		else
		{
			replaceText.AddFormatParam(string.Empty);
		}

		// Only the third callback starts the apply; the other two do nothing.
		var callback = new UIDialogHolder.DialogCallback(idx => { /* Nothing */ },
			idx => { /* Nothing */ }, idx => StartCoroutine(BoardApply(pops)));

		UIDialogHolder.Open(Table.eDialogDataTable.DECKEDIT_BOARDCHANGE_CONFIRM,
			replaceText, callback, 252);
	}
}
