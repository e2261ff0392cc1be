/*
 * Shows the common unit list prefab with its UIUnitEvolutionTarget component, which is attached
 * during loading.
 */
using UnityEngine;

public class UIUnitEvolutionTargetView : UIUnitListViewBase
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIUnitEvolutionTargetView; } }
	
	protected override void OnStart()
	{
		base.OnStart();
		
		UIUnitEvolutionTarget sale = loadedStore[Table.eResourceTable.ui_cmn_unit_list].GetComponent<UIUnitEvolutionTarget>();
		sale.SetActive(true);
	}

}
