/*
 * Opens the unit top menu. It resets the unit list scroll position, the enhancement slots and the
 * deck edit buffer, then resets back history. Finally it shows UIUnitTopList and gives it this
 * view's id.
 */
using UnityEngine;

public class UIUnitTopView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIUnitTopView; } }
	
	protected override void OnAwake()
	{
	}

	protected override void OnStart()
	{
		UIUnitList.ResetScrollPosition();
		gdOutGame.Instance.Enhance.SlotReset();
		
		bsSingleton<gdUserData>.Instance.DeckDisk.RevertEditBuffer(); //これがないと無問題な隊列登録が可能になる
		// CurrentView is already this view when OnStart runs, so history is left holding only a
		// fresh home view, unless this view's id is the home id.
		Holder.ClearViewHistory(); // コネクト前ルートボタンからコネクト中ルートボタンに戻ると、戻るボタンが一つ分多く操作を受け付けるのを防ぐ
		
		UIUnitTopList list = loadedStore[Table.eResourceTable.unit_deck_menu].GetComponent<UIUnitTopList>();
		list.gameObject.SetActive(true);
		
		list.ViewId=ViewId; // キャラ付け替え、排出完了後に素材キャラタップすると強化編成に変更されてしまうのを防ぐ
	}

	protected override void OnUpdate()
	{
	}

	protected override void OnLoadEnd()
	{
	}

	protected override void OnUnloadEnd()
	{
	}

	protected override void OnDestroy()
	{
	}

	protected override void RestoreView(RestoreData data)
	{
	}
	
	protected override RestoreData GetSaveData()
	{
		ViewRestoreData data = new ViewRestoreData();
		return data;
	}
	
	public class ViewRestoreData : RestoreData
	{
	}

}
