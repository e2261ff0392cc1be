/*
 * Shows the deck edit screen for choosing a quest deck. It reverts the deck edit buffer both when
 * the view starts and when it changes to another view, so unsaved edits are dropped either way.
 */
using UnityEngine;

/// <summary>
/// クエストデッキ選択画面.
/// </summary>
public class UIQuestDeckSelectView : UIView
{
	public override int ViewId
	{
		get { return Table.eViewSettingsTable.UIQuestDeckSelectView; }
	}
	
	protected override void OnStart()
	{
		base.OnStart();
		
		gdUserData.Instance.DeckDisk.RevertEditBuffer();
		
		var dialog = this.loadedStore[Table.eResourceTable.deck_edit].GetComponent<UIDeckEditMain>();
		dialog.SetActive(true);
	}

	protected override void OnViewChange(int nextViewId)
	{
		gdUserData.Instance.DeckDisk.RevertEditBuffer();
	}
}
