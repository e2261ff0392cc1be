/*
 * Lists every character table entry that has a real book id as a collection dictionary. Entries
 * not yet collected show a hidden icon, a "？？？" name when sorted alphabetically, and have tapping
 * disabled. Tapping a collected entry, or long-tapping it, opens the detail view through
 * SetData_Dic.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIUnitDictionary : UIUnitList
{
	public override int BottomEmptyCount { get { return 1; } }
	
	public override int TopEmptyCount { get { return 2; } }
    
	protected override void OnAwake()
	{
		base.OnAwake();
		
		CreateSubTitle<UIUnitListSubtitleDictionary>();
	}
	
	protected override List<CharacterData> GetCharacterList()
	{
		var retList = bsSingleton<gdTable>.Instance.Chara.GetList().ConvertAll( ( data ) => { return new CharacterData( data ); } );
		// Book ids -1 and 0 both mean the character has no dictionary entry.
		retList.RemoveAll( ( data ) => { return data.master.book_id == -1; } );
		retList.RemoveAll( ( data ) => { return data.master.book_id == 0; } );
		return retList;
	}
	
	private bool isDisp( Table.CharaTable.Param master )
	{
		return gdUserData.Collection.Book.IsCollected( master.book_id );
	}
	
	private void SetIsTapEnable( UIUnitListIcon icon, bool enable )
	{
		icon.GetComponent<UIButtonEx>().enabled = enable;
		icon.GetComponent<UIButtonScale>().enabled = enable;
	}

	/// <summary>
	/// Runs whenever a scroll slot is given a new character, so the shown state and tap state are
	/// set again for every entry.
	/// </summary>
	public override void OnScrollChangeIcon( int index, UIUnitListIcon icon, CharacterData next )
	{
        bool showFlag = isDisp(next.master);
		icon.MasterDataIcon( next.master, showFlag );
		if ( sortFilter.sort == UIUnitListSortMenu.Filter.Sort.Alphabet ) {
			if ( showFlag ) {
				icon.SetStatus( UIUnitListIcon.StatusDispType.Name, false );
			} else {
				icon.SetStatus( UIUnitListIcon.StatusDispType.Name, "？？？" );
			}
		}
		SetIsTapEnable( icon, showFlag );
	}

	public override void OnUnitTapped(UIUnitListIcon icon )
	{
		// Also checked here because OnUnitLongTapped calls this method directly.
		if ( !isDisp( icon.Master ) ) {
			return;
		}
		UIUnitDetailMain.SetData_Dic(icon.Master);
		ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitDetailView);
	}

	public override void OnUnitLongTapped( UIUnitListIcon icon )
	{
		OnUnitTapped( icon );
	}

	/// <summary>
	/// Turns the tap components back on for every icon in the scroll list, undoing what was turned
	/// off for entries not yet collected.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
		foreach ( var icon in scrollList.iconList ) {
			SetIsTapEnable( icon, true );
		}
	}
}
