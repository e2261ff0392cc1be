using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// リザルトのアイテム1ページ (twelve boxes)
/// </summary>
public class UIBattleResult_ItemPage : MonoBehaviour
{
	private const int BOX_NUM = 12;

	public List<UIBattleResult_ItemBox> boxList { get; private set; }

	public void Init(UIBattleResultMain main)
	{
		boxList = new List<UIBattleResult_ItemBox>();
		UIGrid grid = GetComponentInChildren<UIGrid>();
		Transform parent = (grid != null) ? grid.transform : transform;
		for (int i = 0; i < BOX_NUM; i++)
		{
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.result_ic_parts, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(obj, parent);
			obj.name = string.Format("result_ic_parts{0:D2}", i);
			UIBattleResult_ItemBox box = obj.AddComponent<UIBattleResult_ItemBox>();
			box.Init(main, this);
			boxList.Add(box);
		}
		if (grid != null) grid.Reposition();
	}

	/// <summary>
	/// Closed boxes for this page's drops (boxes past the end are hidden), ready to be opened.
	/// </summary>
	public void ResetBox(List<gdBtlResDrop> items)
	{
		for (int i = 0; i < boxList.Count; i++)
		{
			boxList[i].ResetBox(GetItem(items, i));
		}
	}

	/// <summary>
	/// This page's drops shown already opened (a page scrolled to after the opening).
	/// </summary>
	public void ChangeItems(List<gdBtlResDrop> items)
	{
		for (int i = 0; i < boxList.Count; i++)
		{
			gdBtlResDrop item = GetItem(items, i);
			boxList[i].ResetBox(item);
			if (item != null)
			{
				boxList[i].SetItem(item);
			}
		}
	}

	/// <summary>
	/// After the opening: the boxes that hold a drop take taps (the drop's detail).
	/// </summary>
	public void ButtonEnable()
	{
		foreach (UIBattleResult_ItemBox box in boxList)
		{
			box.SetColliderEnabled(box.IsActive);
		}
	}

	public void DestroyEffects()
	{
		foreach (UIBattleResult_ItemBox box in boxList)
		{
			box.DestroyEffect();
		}
	}

	private static gdBtlResDrop GetItem(List<gdBtlResDrop> items, int i)
	{
		return (items != null && i < items.Count) ? items[i] : null;
	}
}
