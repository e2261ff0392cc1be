/*
 * Turns the unit list into a sale screen. In SALE state, taps toggle units into an ordered sale
 * list of at most 10, each selected icon shows its 1-based position, and the bottom menu counts
 * the selection. SaleDialog opens a confirmation, with a separate dialog when a selected rarity
 * reaches the rare threshold. Confirming sends the ids through netSeqCharaSell, whose callback
 * reloads the list, clears the selection and shows a completion dialog. GetSaveData returns the
 * selection for a view restore once a long tap has set restoreFlag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIUnitListSale : UIUnitList
{
	public enum ScreenState
	{
		LIST,       // 売却対象選択
		SALE,       // 売却確認
	};

	private string                                  dialogPrice = string.Empty;
	public ScreenState state;
	public List<long>                               saleList = new List<long>();
	/// <summary>
	/// Filled and emptied together with saleList; removal is by value, so rarity counts stay right
	/// even if positions drift.
	/// </summary>
	public List<int>                                saleRarityList = new List<int>();
	public UIUnitListSaleBottomMenu bottomMenu;
	/// <summary>
	/// Set by a long tap; GetSaveData fills its data only when this is true.
	/// </summary>
	public bool restoreFlag;
	
	public override int BottomEmptyCount
	{
		// One empty bottom row in LIST state and two in SALE state.
		get { return state == ScreenState.LIST ? 1: 2; }	// 通常状態と違い、下に何も出さない
	}
	//====================================================================
	// 継承メソッド.
	//====================================================================
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> ret = base.GetInitialData();

		ret.AddRange( new List<UIComponentBase.Data>(){
			} );

		return ret;
	}
	//--------------------------------------------------------------------
	protected override void OnAwake()
	{
		base.OnAwake();
	}
	protected override void OnStart()
	{
		base.OnStart();
		
		// Replays a restored selection into the bottom menu.
		foreach(long num in saleList)
		{
			bottomMenu.UnitSaleNum(num, true);
		}
		bottomMenu.SelectNum = saleList.Count;
	}
	protected override void OnUpdate()
	{
		base.OnUpdate();
	}
	public override void OnScrollChangeIcon( int index, UIUnitListIcon icon, UIUnitList.CharacterData next )
	{
		base.OnScrollChangeIcon( index, icon, next );
		
		// Runs when scrolling reuses an icon for another unit, so the number and cursor must be
		// applied again here.
		int idx = GetSaleIndex(next.chara);
		if(idx != -1)
		{
			icon.SetDisabledInfo(true, (idx+1).ToString());
			icon.isCursored = true;
		}
		else
		{
			icon.SetDisabledInfo(false,string.Empty);
			icon.isCursored = false;
		}
		
		// SALE状態だと、カーソルに関係なく
		if(state == ScreenState.SALE)
		{
			// ロック中及びセット中だったら番号を表示なし
			if(next.chara.favorite_flg || next.chara.deck_flg)
			{
				// Locked or deck units get the overlay with no number.
				icon.SetDisabledInfo(true,string.Empty);
			}
		}
	}
	public override void OnUnitTapped (UIUnitListIcon icon)
	{
		switch(state)
		{
		case ScreenState.LIST:
			base.OnUnitTapped(icon);
			break;
		case ScreenState.SALE:
			// Locked or deck units cannot be sold, so the tap is ignored.
			if( icon.CharaData.deck_flg || icon.CharaData.favorite_flg) return;
				if(CursoredCheck(icon.CharaData))
				{
					// 既にあるので消す
					saleList.Remove(icon.CharaData.id);
					saleRarityList.Remove(icon.Master.rarity_id);
					bottomMenu.SelectNum -= 1;
					bottomMenu.UnitSaleNum(icon.CharaData.id, false);
				}
				else if(saleList.Count < 10)
				{
					saleList.Add(icon.CharaData.id);
					saleRarityList.Add(icon.Master.rarity_id);
					bottomMenu.SelectNum += 1;
					bottomMenu.UnitSaleNum(icon.CharaData.id, true);
				}
				// Numbers are positions, so removing one shifts the later ones: removing b from
				// [a,b,c] makes c number 2.
				UpdateNumber();
			break;
		}
	}
	private bool CursoredCheck(gdCharacter data)
	{
		bool check = false;
		foreach(long id in saleList)
		{
			if(id == data.id)
			{
				check = true;
				break;
			}
		}
		
		return check;
	}
	
	private void UpdateNumber()
	{
		foreach(UIUnitListIcon icon in iconList)
		{
			// ロック中及びセット中だったら番号を表示なし
			if(icon.CharaData.favorite_flg || icon.CharaData.deck_flg)
			{
				continue;
			}
			int index = GetSaleIndex(icon.CharaData);
			// An index of -1 hides the overlay; its text "0" is never seen.
			icon.SetDisabledInfo(index >= 0, (index + 1).ToString());
			icon.isCursored = index >= 0;
		}
	}
	
	/// <summary>
	/// Linear search that returns -1 when the unit is not selected.
	/// </summary>
	private int GetSaleIndex(gdCharacter chara)
	{
		for(int i = 0 ; i < saleList.Count ; i++)
		{
			if(saleList[i] == chara.id)
			{
				return i;
			}
		}
		return -1;
	}
	
	public void SaleDialog(int num)
	{
		dialogPrice = num.ToString();
		bool checkRare = CheckRarity();
		
		UIDialog.OnTapButton         tap      = new UIDialog.OnTapButton(SaleConfirm);
		// All three buttons go to SaleConfirm, which acts only on Right.
		UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback( tap, tap, tap);
		
		UIDialogHolder.DialogReplaceText text = new UIDialogHolder.DialogReplaceText();
		text.SetFormatParams(new List<string>(){dialogPrice});
		
		if(!checkRare)
		{
			UIDialogHolder.Open(Table.eDialogDataTable.UNIT_LIST_SALE_CONFIRM,text,callback);
		}
		else
		{
			UIDialogHolder.Open(Table.eDialogDataTable.UNIT_LIST_SALE_RARE_CONFIRM,text,callback);
		}
	}
	
	private bool CheckRarity()
	{
		// The threshold is one above the RARE row's category. If that category were 2, any
		// selected rarity id of 3 or more would choose the rare dialog.
		int category = bsSingleton<gdTable>.Instance.Rarity.Item(Table.eRarityTable.RARE).category + 1;
		foreach(int rarity in saleRarityList)
		{
			if(rarity >= category)
			{
				return true;
			}
		}
		
		return false;
	}
	
	public void SaleConfirm(UIDialog.ButtonIdx idx)
	{
		if(idx == UIDialog.ButtonIdx.Right)
		{
			StartCoroutine(CharaSale());
		}
	}
	
	private IEnumerator CharaSale()
	{
		// A separate copy for the request, since ResetSaleList later clears saleList.
		List<long> list = new List<long>();
		foreach(long id in saleList)
		{
			list.Add(id);
		}
		list.ForEach((c) =>
		{
			NativeLog.nPrintD("CharaID:" + c );
		}
		);
		
		yield return StartCoroutine(new netSeqCharaSell(Callback_CharaSale, list));
	}
	
	private void CharaSaleResult()
	{
		UIDialogHolder.DialogReplaceText text = new UIDialogHolder.DialogReplaceText();
		text.SetFormatParams(new List<string>(){dialogPrice});
		UIDialogHolder.Open(Table.eDialogDataTable.UNIT_LIST_SALE_COMPLETE,text);
	}
	
	/// <summary>
	/// Runs after the sell request: plays a sound, reloads, clears the selection, shows the
	/// completion dialog with the same price, and returns true.
	/// </summary>
	private bool Callback_CharaSale(bsNetReqCharaSell.Result result)
	{
		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_087);

		ReloadList();
		ResetSaleList();

		CharaSaleResult();
		return true;
	}
	
	public void SaleComplete(UIDialog.ButtonIdx idx)
	{
		ResetSaleList();
	}
	
	/// <summary>
	/// Locked and deck icons are skipped, so their overlays stay.
	/// </summary>
	public void ResetSaleList()
	{
		foreach(UIUnitListIcon icon in iconList)
		{
			// ロック中及びセット中だったら番号を表示なし
			if(icon.CharaData.favorite_flg || icon.CharaData.deck_flg)
			{
				continue;
			}
			icon.isCursored = false;
			icon.SetDisabledInfo(false,string.Empty);
		}
		saleList.Clear();
		saleRarityList.Clear();
		bottomMenu.SelectNum = 0;
		bottomMenu.SaleNum = 0;
	}
	public override void OnUnitLongTapped(UIUnitListIcon icon)
	{
		restoreFlag = true;
		base.OnUnitLongTapped (icon);
	}
	public UIUnitListView.ViewRestoreData GetSaveData()
	{
		UIUnitListView.ViewRestoreData data = new UIUnitListView.ViewRestoreData();
		if(restoreFlag)
		{
			// The live lists are shared, not copied, so later changes to the selection show in the
			// saved data.
			data.SaleList = saleList;
			data.State = state;
			data.SaleRarityList = saleRarityList;
		}
		
		return data;
	}
}
