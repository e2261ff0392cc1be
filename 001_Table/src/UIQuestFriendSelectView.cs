/*
 * Shows the helper selection list. When leaving for the unit detail view, it stores the list
 * component in a Data record that GetSaveData hands out, so RestoreView can reload the list from
 * it later.
 */
using UnityEngine;

/// <summary>
/// 助っ人選択画面.
/// </summary>
public class UIQuestFriendSelectView : UIView
{
	private Data data=new Data();

	/// <summary>
	/// ID取得.
	/// </summary>
	public override int ViewId
	{
		get { return (Table.eViewSettingsTable.UIQuestFriendSelectView); }
	}

	/// <summary>
	/// 開始処理.
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();
		
		UIQuestFriendSelect Body = this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestFriendSelect>();
		Body.SetActive(true);
	}


	public override void ChangeViewPreProcess(int nextView, bool isBack, System.Action changeViewProcess)
	{
		if(nextView==Table.eViewSettingsTable.UIUnitDetailView)
		{
			// Moves to other views leave the stored reference unchanged.
			data.old=this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestFriendSelect>();
		}

		base.ChangeViewPreProcess(nextView,isBack,changeViewProcess);
	}

	protected override RestoreData GetSaveData()
	{
		return data;
	}

	protected override void RestoreView(RestoreData data)
	{
		if(data is Data)
		{
			UIQuestFriendSelect Body=this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestFriendSelect>();
			var d=data as Data;
			// d.old stays null until a move to the unit detail view has recorded it.
			Body.Load(d.old);
		}
	}

	public class Data : RestoreData
	{
		public UIQuestFriendSelect old;
	}
}
