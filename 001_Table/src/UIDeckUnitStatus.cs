/*
 * A status page for one deck slot's unit, showing level and experience, attribute icon, cost,
 * luck, awakening stars, and HP, attack and defense. SetSlotData must be called before OnStart,
 * which runs InitWindow once to fill every label. Each stat shows the slot's value along with its
 * difference from the character's own value in parentheses. Both labels are colored from that
 * difference.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UIDeckUnitStatus : UIBase
{
	/// <summary>
	/// Source of every value on this page; it has to be set through SetSlotData before OnStart,
	/// because InitWindow dereferences it without a null check.
	/// </summary>
	private UIDeckSlot		_slot	= null;

	//UI Element
	private UILabel			lvLabel;
	private UILabel			nextExpLabel;
	private UISlider		expGauge;
	private UILabel			costLabel;
	private UILabel			luckLabel;
	private AwakeStars		extendIcons;
	private	UISprite		attrIcon;
	private UILabel			hpNumLabel;
	private UILabel			hpCorrectedLabel;
	private UILabel			atkNumLabel;
	private UILabel			atkCorrectedLabel;
	private UILabel			defNumLabel;
	private UILabel			decCorrectedLabel;

	UILabel					debugAwake;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		var	result	= new List<UIComponentBase.Data>();

		result.Add		(new UIComponentBase.Data(	"lv_win/Label_lv_num",
													"lvLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"lv_win/exp_gauge_base/Label_next_exp",
													"nextExpLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"lv_win/exp_gauge",
													"expGauge",
													typeof(UISlider),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"icon/type_ic",
													"attrIcon",
													typeof(UISprite),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"cost_win/Label_cost_num",
													"costLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"luck_win/Label_luck_num",
													"luckLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"awake_win",
													"extendIcons",
													typeof(AwakeStars),
													UIComponentBase.Data.Mode.Add, false));

		result.Add		(new UIComponentBase.Data(	"HP_AT_DF_num/Label_HP_num00",
													"hpNumLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"HP_AT_DF_num/Label_HP_num01",
													"hpCorrectedLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"HP_AT_DF_num/Label_AT_num00",
													"atkNumLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"HP_AT_DF_num/Label_AT_num01",
													"atkCorrectedLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"HP_AT_DF_num/Label_DF_num00",
													"defNumLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"HP_AT_DF_num/Label_DF_num01",
													"decCorrectedLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		return result;
	}

	protected override void OnAwake()
	{
	}

	protected override void OnStart()
	{
		InitWindow();
	}

	protected override void OnUpdate()
	{
	}

	void OnDestroy()
	{
	}

	public void SetSlotData(UIDeckSlot slot)
	{
		_slot		= slot;
	}

	private void InitWindow()
	{
		gdCharacter							unitIns	= _slot.Chara;
		Table.CharaTable.Param				master	= unitIns.Master;
		// The calculator is built from the character's master entry, its exp (passed for both exp
		// arguments) and its extend value. Its current level supplies the remaining exp and the
		// gauge ratio.
		EnhanceCalculator					calc	= new EnhanceCalculator(master, unitIns.exp, unitIns.exp, unitIns.extend);
		lvLabel.text		= string.Format("Lv.{0}/{1}", unitIns.level, unitIns.maxLevel);
		nextExpLabel.text	= "あと " + calc.NowLevel._restExp;
		expGauge.value		= calc.NowLevel._gaugePer00;

		Table.AttributeTable.Param	atr	= bsSingleton<gdTable>.Instance.Attribute.Item(master.attribute_id);
		// The attribute icon sprite is chosen by the attribute table's icon id, padded to two
		// digits.
		attrIcon.	spriteName	= string.Format("element_type_ic{0:D2}", atr.icon_id);
		costLabel.	text		= "Cost " + master.deck_cost;
		luckLabel.	text		= string.Format("{0}", unitIns.luck);

		// The difference is the slot's stat minus the character's own stat. For example, a slot HP
		// of 1200 against a character hp of 1000 shows "1200" and "(+200)", and both labels are
		// colored from +200.
		int		tmp	= _slot.HP - unitIns.hp;
		hpNumLabel.		text	= string.Empty + _slot.HP;
		hpCorrectedLabel.text	= GetCorrectionString(tmp);
		cmnUIUtility.SetStatusLabelCol(hpNumLabel, tmp);
		cmnUIUtility.SetStatusLabelCol(hpCorrectedLabel, tmp);

		tmp	= _slot.ATK - unitIns.atk;
		atkNumLabel.	text	= string.Empty + _slot.ATK;
		atkCorrectedLabel.text	= GetCorrectionString(tmp);
		cmnUIUtility.SetStatusLabelCol(atkNumLabel, tmp);
		cmnUIUtility.SetStatusLabelCol(atkCorrectedLabel, tmp);

		tmp	= _slot.DEF - unitIns.def;
		defNumLabel.	text	= string.Empty + _slot.DEF;
		decCorrectedLabel.text	= GetCorrectionString(tmp);
		cmnUIUtility.SetStatusLabelCol(defNumLabel, tmp);
		cmnUIUtility.SetStatusLabelCol(decCorrectedLabel, tmp);

		// The awakening stars are drawn from the character's extend limit and its current extend
		// count.
		extendIcons.SetStars(unitIns.extend_limit, unitIns.extend);
	}

	/// <summary>
	/// Negative values get no added sign because the number already prints its minus. So -35 gives
	/// "(-35)", 0 gives "(±0)", and 12 gives "(+12)".
	/// </summary>
	private string GetCorrectionString(int value)
	{
		string	sign	= "±";
		if (value < 0)
		{
			sign	= string.Empty;
		}
		else if (value > 0)
		{
			sign	= "+";
		}
		return "(" + sign + value + ")";
	}
}
