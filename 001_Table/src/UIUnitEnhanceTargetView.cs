/*
 * Runs the unit list base start step, then activates the enhance target component found on the
 * loaded common unit list resource. Nothing else is set up by this view.
 */
using UnityEngine;

/// <summary>
/// ユニット強化 (ターゲット選択)画面.
/// </summary>
public class UIUnitEnhanceTargetView : UIUnitListViewBase
{

    /// <summary>
    /// このビューのIDを返します.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIUnitEnhanceTargetView); }
    }

    /// <summary>
    /// Start時に呼ばれます.
    /// </summary>
    protected override void OnStart()
    {
		base.OnStart();

        UIUnitEnhanceTarget Body = this.loadedStore[Table.eResourceTable.ui_cmn_unit_list].GetComponent<UIUnitEnhanceTarget>();
        Body.SetActive(true);
	}
}
