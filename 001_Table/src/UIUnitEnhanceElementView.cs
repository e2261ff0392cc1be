/*
 * Runs the unit list base start step, then activates the enhance element component found on the
 * loaded common unit list resource.
 */
using UnityEngine;

/// <summary>
/// 強化用キャラのフィルタ・ソート画面.
/// </summary>
public class UIUnitEnhanceElementView : UIUnitListViewBase
{

    /// <summary>
    /// このビューのIDを返します.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIUnitEnhanceElementView); }
    }
    protected override void OnStart()
    {
		base.OnStart();
        UIUnitEnhanceElement Body = this.loadedStore[Table.eResourceTable.ui_cmn_unit_list].GetComponent<UIUnitEnhanceElement>();
        Body.SetActive(true);
    }
}
