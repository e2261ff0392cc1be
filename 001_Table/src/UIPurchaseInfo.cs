/*
 * A panel that shows the user's free and paid currency counts in two labels, looked up by child
 * path through GetInitialData, filling them once at start and only if ViewId was set beforehand.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

public class UIPurchaseInfo : UIBase
{
	int viewid;
	public int ViewId{
		set{
			viewid = value;
		}
		get{
			return viewid;
		}
	}

	UILabel freeLabel;
	UILabel payLabel;
	
	
	protected override List<Data> GetInitialData(){
		List<Data> dl = new List<Data>();
		dl.Add(new Data("item/txt/FreeItem_num", "freeLabel", typeof(UILabel), Data.Mode.Get));
		dl.Add(new Data("item/txt/chargeItem_num", "payLabel", typeof(UILabel), Data.Mode.Get));

		return dl;
	}


	protected override void OnAwake(){

	}


	protected override void OnStart(){
		
		// ViewId must be set to something other than the table's NULL value before start;
		// otherwise the labels keep their existing text.
		if(ViewId == eViewSettingsTable.NULL)
		{
			NativeLog.nPrintW("ViewId is not set. Set the ViewId");
			return;
		}

		int FreeCurrency = gdUserData.Parameter.Property.FreeCurrency;
		int PayCurrency = gdUserData.Parameter.Property.PayCurrency;
		freeLabel.text = FreeCurrency.ToString();
		payLabel.text = PayCurrency.ToString();

	}


	protected override void OnUpdate() {
	}
	
	void OnDestroy(){
	}
}
