/*
 * Shows one required unseal item as an icon, a held/needed count and a shortage marker, and
 * records in isClear whether enough is held.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Table;

public class UISealReleaseItem : UIComponentBase 
{
	private Transform _shortage = null;
	private UITexture _tex = null;
	private UILabel _num = null;

	public bool isClear = false;
	
	protected override List<Data> GetInitialData()
	{
		List<Data> result = new List<Data>();
		result.Add(new Data("shortage",			"_shortage",	typeof(Transform),			Data.Mode.Get,	false));
		result.Add(new Data("item_ic/item_ic_tex",	"_tex",	typeof(UITexture),	Data.Mode.Get,	false));
		result.Add(new Data("item_ic/Label_num",	"_num",	typeof(UILabel),	Data.Mode.Get,	false));
		
		return result;
	}

	public void SetItem(int item_id, int use_count)
	{
		// An id or count of 0 or less means no requirement.
		if(item_id <= 0 || use_count <= 0)
		{
			gameObject.SetActive(false);
			isClear = true;
			return;
		}

		gdItem item = gdUserData.Instance.Item.Item(item_id);
		// For example, needing 3 with 2 held gives false and shows the shortage marker.
		isClear = use_count <= item.Count;
		_shortage.gameObject.SetActive(!isClear);
		
		cmnUIUtility.SetFractionString(_num , item.Count, use_count, -1);
        
        // The icon is cleared first, so a previous icon doesn't linger until the asynchronous load
        // sets the new one.
        _tex.mainTexture = null;
        StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(item.Master.icon_l_id, 
            (Texture tex) =>
            {
                _tex.mainTexture = tex;
            }
        ));
	}
}
