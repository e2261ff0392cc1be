/*
 * Shows progress for a counted loading step. The label is created from a prefab under the 2D
 * camera and removed by Dispose. Each AddCount advances the count and rewrites the label as text
 * plus a percentage.
 */
using System;
using Table;
using UnityEngine;

public class cmnMasterLoadIndicator : UIComponentBase
{
	private UILabel _label;

	private string _text;

	private int _maxCount;

	private int _nowCount;

	public static cmnMasterLoadIndicator CreateIndicator(string text, int maxCount)
	{
		GameObject gameObject = cmnUIUtility.CreatePrefab(eResourceTable.connecting_databuild, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(gameObject, cmnUIManager.Cam2d.transform);
		cmnMasterLoadIndicator cmnMasterLoadIndicator = gameObject.AddComponent<cmnMasterLoadIndicator>();
		cmnMasterLoadIndicator._text = text;
		cmnMasterLoadIndicator._maxCount = maxCount;
		// Starting at -1 lets the AddCount below bring the count to 0 and show 0%.
		cmnMasterLoadIndicator._nowCount = -1;
		cmnMasterLoadIndicator.AddCount();
		return cmnMasterLoadIndicator;
	}

	protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
	{
		System.Collections.Generic.List<UIComponentBase.Data> list = new System.Collections.Generic.List<UIComponentBase.Data>();
		list.Add(new UIComponentBase.Data("label", "_label", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		return list;
	}

	public bool AddCount()
	{
		this._nowCount++;
		// The percentage uses the count minus one: with maxCount 4, calls one to four show 0, 25,
		// 50 and 75, and the fourth returns true. Values are clamped to 0–100 and right-aligned in
		// three characters.
		float num = (float)(this._nowCount - 1) / (float)this._maxCount;
		this._label.text = string.Format("{0} {1, 3}％", this._text, (int)Mathf.Clamp(num * 100f, 0f, 100f));
		return this._nowCount == this._maxCount;
	}

	public void Dispose()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
