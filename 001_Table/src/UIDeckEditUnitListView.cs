/*
 * Lists units for deck editing. OnStart takes the list and subtitle components, activates both and
 * links each to the other. The save data records the list's target slot and formation, and
 * restoring writes them back, so the same slot is targeted when the user returns.
 */
using UnityEngine;

/// <summary>
/// デッキ編成ユニット一覧
/// </summary>
public class UIDeckEditUnitListView : UIUnitListViewBase
{
    public override int ViewId { get { return Table.eViewSettingsTable.UIDeckEditUnitListView; } }

	public class ViewRestoreData : RestoreData
    {
        public gdSlot targetSlot;
        public gdDeckFormation targetFormation;
    }
    
    /// <summary>
    /// Both fields are assigned in OnStart and used by save and restore, which therefore need
    /// OnStart to have run first.
    /// </summary>
    UIDeckEditUnitList unitList;
    UIUnitListSubtitle subtitle;

    //-------------------------------------
    // 生成時呼ばれます
    // ゲームオブジェクト取得と変数初期化
    //-------------------------------------
    protected override void OnAwake()
    {
    }

    //-------------------------------------
    // 読み込み後呼ばれます
    //-------------------------------------
    protected override void OnStart()
    {
        unitList = loadedStore[ Table.eResourceTable.ui_cmn_unit_list ].GetComponent<UIDeckEditUnitList>();
        subtitle = loadedStore[ Table.eResourceTable.ui_cmn_sub_title_win ].GetComponent<UIUnitListSubtitle>();
        
        unitList.gameObject.SetActive( true );
        subtitle.gameObject.SetActive( true );

        // The two-way link lets the list and the subtitle reach each other without further
        // lookups.
        unitList.subtitle = subtitle;
        subtitle.unitList = unitList;
    }

    //-------------------------------------
    // 毎フレーム呼ばれます
    //-------------------------------------
    protected override void OnUpdate()
    {
    }

    //-------------------------------
    // リソースロードの最後で呼ばれる
    //-------------------------------
    protected override void OnLoadEnd()
    {
    }

    //-------------------------------
    // リソースアンロードの最後で呼ばれる
    //-------------------------------
    protected override void OnUnloadEnd()
    {

    }

    //-------------------------------
    // オブジェクト破棄で呼ばれます
    //-------------------------------
    protected override void OnDestroy()
    {
    }

    protected override void RestoreView(RestoreData data)
    {
        // The data must be this class's ViewRestoreData; for any other type the as-cast yields
        // null.
        var view = data as ViewRestoreData;
        
        unitList.targetSlot = view.targetSlot;
        unitList.targetFormation = view.targetFormation;
    }

    protected override RestoreData GetSaveData()
    {
        // Only references to the slot and the formation are kept; the list's other state is not
        // saved.
        var ret = new ViewRestoreData();
        ret.targetSlot = unitList.targetSlot;
        ret.targetFormation = unitList.targetFormation;
        return ret;
    }
}
