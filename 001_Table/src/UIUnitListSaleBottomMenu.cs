/*
 * The bottom menu of the unit sale screen, which switches the paired unit list between its LIST
 * and SALE states, shows how many units are selected and their total sale price, and passes that
 * price on to confirm the sale. Each button callback changes `unitList.state`, replays the window
 * tweens through AnimWindow and asks the list to reset or reload. The list is expected to call
 * UnitSaleNum and set SelectNum as units are picked, and this keeps the labels and the decision
 * button in step with those counts.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIUnitListSaleBottomMenu : UIUnitListBottomMenu
{
	private UICommonButton saleBtn;

	private UICommonButton cancelBtn;

	private UICommonButton releaseBtn;

	private UICommonButton decisionBtn;

	private UILabel label_text_00;

	private UILabel label_text_00_num;

	private UILabel label_text_01;

	private UILabel label_text_01_num;

	private UISprite title_sp;

	public UIUnitListSale unitList;

	private int saleNum;

	private int selNum;

	private int baseNum;

	private int levelNum;

	public int SaleNum
	{
		get
		{
			return this.saleNum;
		}
		set
		{
			// Setting the property also refreshes the price label, so callers should add to or
			// subtract from SaleNum rather than the field.
			this.saleNum = value;
			this.label_text_01_num.text = this.saleNum.ToString();
		}
	}

	public int SelectNum
	{
		get
		{
			return this.selNum;
		}
		set
		{
			this.selNum = value;
			// The decision button accepts taps and looks enabled only when at least one unit is
			// selected; for zero it gets both a disabled collider and the Disabled visual state.
			bool flag = this.selNum > 0;
			this.decisionBtn.GetComponent<BoxCollider>().enabled = flag;
			this.decisionBtn.GetComponent<UIButtonEx>().state = ((!flag) ? UIButtonColor.State.Disabled : UIButtonColor.State.Normal);
			this.label_text_00_num.text = this.selNum.ToString() + "/10";
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> initialData = base.GetInitialData();
		initialData.AddRange(new List<UIComponentBase.Data>
		{
			new UIComponentBase.Data("menu_win_set00/btn_00", "saleBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add, false),
			new UIComponentBase.Data("menu_win_set01/btn_set01/btn_00", "cancelBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add, false),
			new UIComponentBase.Data("menu_win_set01/btn_set01/btn_01", "releaseBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add, false),
			new UIComponentBase.Data("menu_win_set01/btn_set01/btn_02", "decisionBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add, false),
			new UIComponentBase.Data("menu_win_set01/infor_win/Label_txt00", "label_text_00", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("menu_win_set01/infor_win/Label_txt00_num", "label_text_00_num", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("menu_win_set01/infor_win/Label_txt01", "label_text_01", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("menu_win_set01/infor_win/Label_txt01_num", "label_text_01_num", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("menu_win_set01/status_win/title_ic", "title_sp", typeof(UISprite), UIComponentBase.Data.Mode.Get, false)
		});
		return initialData;
	}

	protected override void OnAwake()
	{
		// Hides the button set this menu does not use, then sets the fixed title sprite, the label
		// captions and the zero counts shown before anything is selected.
		base.transform.FindChild("menu_win_set01/btn_set00").gameObject.SetActive(false);
		this.title_sp.spriteName = "title_panel_ic04";
		this.label_text_00.text = "選択数:";
		this.label_text_01.text = "売却価格:";
		this.label_text_00_num.text = "0/10";
		this.label_text_01_num.text = "0";
		// The tweens are enabled here so that AnimWindow can play them forward or in reverse
		// later.
		this.disableWin00.GetComponent<TweenPosition>().enabled = true;
		this.disableWin01.GetComponent<TweenPosition>().enabled = true;
		this.saleBtn.SetCallback(delegate
		{
			this.OnTapSaleBtn();
		});
		this.releaseBtn.SetCallback(delegate
		{
			this.onTapReleaseBtn();
		});
		this.cancelBtn.SetCallback(delegate
		{
			this.OnTapCancelBtn();
		});
		this.decisionBtn.SetCallback(delegate
		{
			this.onTapDecisionBtn();
		});
	}

	protected override void OnStart()
	{
		// Brings the windows in line with whatever state the list already has, so `unitList` must
		// be assigned before Start runs.
		this.AnimWindow(this.unitList.state);
	}

	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}

	public void UnitSaleNum(long _id, bool isAdd)
	{
		gdCharacter gdCharacter = bsSingleton<gdUserData>.Instance.Character.Character[_id];
		Table.CharaTable.Param param = bsSingleton<gdTable>.Instance.Chara.Item(gdCharacter.master_id);
		// Price grows linearly with level from the base price. For example, sell_price 100,
		// sell_ex_exp 2.5 and level 3 give 100 + 2.5 × 2 = 105, while level 2 gives 102.5, which
		// is rounded up to 103.
		float num = param.sell_price + param.sell_ex_exp * (float)(gdCharacter.level - 1);
		float multiple = 1f;
		int num2 = Mathf.CeilToInt(num * multiple);
		// Removing a unit subtracts the same amount that adding it did, so the total stays
		// consistent as long as the unit's level does not change in between.
		if (isAdd)
		{
			this.SaleNum += num2;
		}
		else
		{
			this.SaleNum -= num2;
		}
	}

	public void AnimWindow(UIUnitListSale.ScreenState state)
	{
		// In LIST the first window tweens forward and the second in reverse; every other state
		// swaps the two directions.
		if (state == UIUnitListSale.ScreenState.LIST)
		{
			this.disableWin00.GetComponent<TweenPosition>().PlayForward();
			this.disableWin01.GetComponent<TweenPosition>().PlayReverse();
		}
		else
		{
			this.disableWin00.GetComponent<TweenPosition>().PlayReverse();
			this.disableWin01.GetComponent<TweenPosition>().PlayForward();
		}
	}

	public void OnTapSaleBtn()
	{
		// Sets the state before animating and reloading, because both steps read `unitList.state`.
		this.unitList.state = UIUnitListSale.ScreenState.SALE;
		this.AnimWindow(this.unitList.state);
		this.unitList.ReloadList();
	}

	public void onTapReleaseBtn()
	{
		this.unitList.ResetSaleList();
	}

	public void OnTapCancelBtn()
	{
		// Leaving sale mode also clears the pending selection before reloading, so the list
		// redraws without sale marks.
		this.unitList.state = UIUnitListSale.ScreenState.LIST;
		this.AnimWindow(this.unitList.state);
		this.unitList.ResetSaleList();
		this.unitList.ReloadList();
	}

	public void onTapDecisionBtn()
	{
		this.unitList.SaleDialog(this.saleNum);
	}
}
