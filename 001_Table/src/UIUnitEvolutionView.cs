/*
 * Shows the UIUnitEvolutionMain component of the unit_enhance prefab. Every other hook is empty,
 * and the view saves an empty restore record.
 */
using UnityEngine;

public class UIUnitEvolutionView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIUnitEvolutionView; } }
	
	protected override void OnAwake()
	{
	}

	protected override void OnStart()
	{
		// The component comes from loadedStore, which UIView.Load filled from this view's resource
		// rows.
		UIUnitEvolutionMain list = loadedStore[Table.eResourceTable.unit_enhance].GetComponent<UIUnitEvolutionMain>();
		list.SetActive(true);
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
