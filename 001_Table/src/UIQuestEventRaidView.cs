/*
 * Shows the raid event list. When the view leaves for the unit detail view, it keeps a reference
 * to that list component so RestoreView can reload the list from it. Every GetSaveData call
 * returns the same Data instance.
 */
using UnityEngine;

/// <summary>
/// クエストイベント画面.
/// </summary>
public class UIQuestEventRaidView : UIView
{

	private Data data=new Data();

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIQuestEventRaidView); }
    }

    /// <summary>
    /// 開始処理.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        UIQuestEventRaid Body = this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestEventRaid>();
        Body.SetActive(true);
    }


	public override void ChangeViewPreProcess(int nextView, bool isBack, System.Action changeViewProcess)
	{
		if(nextView==Table.eViewSettingsTable.UIUnitDetailView)
		{
			// Only a move to the unit detail view records the list; other moves leave data.old
			// unchanged.
			data.old=this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestEventRaid>();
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
			UIQuestEventRaid Body=this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestEventRaid>();
			var d=data as Data;
			// d.old is null if no move to the unit detail view has recorded it yet.
			Body.Load(d.old);
		}
	}

	public class Data : RestoreData
	{
		public UIQuestEventRaid old;
	}
}
