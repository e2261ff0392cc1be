/*
 * Holds the common header and footer of a screen frame, bound from children named header and
 * footer; its lifecycle hooks do nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIBasicFrame : UIBase
{
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();
		datas.Add(new UIComponentBase.Data("header", "header", typeof(UIHeader), UIComponentBase.Data.Mode.Add));
		datas.Add(new UIComponentBase.Data("footer", "footer", typeof(UIFooter), UIComponentBase.Data.Mode.Add));
		return datas;
	}

	UIHeader header;
	UIFooter footer;

	protected override void OnAwake()
	{
	}
	
	protected override void OnStart()
	{
	}
	
	protected override void OnUpdate()
	{
	}

	void OnDestroy()
	{
	}
}
