/*
 * Fills a status panel either for one slot, showing its HP, attack and defense rates as signed
 * percentages, or for a whole deck, showing the board's totals. Each mode also renames the attack
 * and defense name labels to match.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIDeckStatusWindow_Params : UIComponentBase {
	protected override List<Data> GetInitialData() {
		List<Data>		ret = new List<Data>();
		ret.AddRange( new List<Data>() {
			new Data( "Label_HP",		"hpNameLabel",		typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_AT",		"atkNameLabel",		typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_DF",		"defNameLabel",		typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_HP_num",	"hpNumLabel",		typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_AT_num",	"atkNumLabel",		typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_DF_num",	"defNumLabel",		typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_luck",		"luckNameLabel",	typeof(UILabel), Data.Mode.Get ),
			new Data( "Label_luck_num",	"luckNumLabel",		typeof(UILabel), Data.Mode.Get ),
		}
		);
		return ret;
	}

	UILabel		hpNameLabel;
	UILabel		atkNameLabel;
	UILabel		defNameLabel;
	UILabel		hpNumLabel;
	UILabel		atkNumLabel;
	UILabel		defNumLabel;
	UILabel		luckNameLabel;
	UILabel		luckNumLabel;

	/// <summary>
	/// Only the three rate labels change here; the luck label keeps whatever text it had.
	/// </summary>
	public void SetSlotInfo( gdSlot slot ) {
		atkNameLabel.text = "攻撃力";
		defNameLabel.text = "防御力";
		SetStatusRateLabel( hpNumLabel, slot.HpRate );
		SetStatusRateLabel( atkNumLabel, slot.AtkRate );
		SetStatusRateLabel( defNumLabel, slot.DefRate );
	}

	public void SetDeckInfo( UIDeckEditBoard board ) {
		atkNameLabel.text = "総攻撃力";
		defNameLabel.text = "総防御力";
		hpNumLabel.text		= string.Empty + board.TotalHP;
		atkNumLabel.text	= string.Empty + board.TotalATK;
		defNumLabel.text	= string.Empty + board.TotalDEF;
		luckNumLabel.text	= string.Empty + board.TotalLUCK;
		// Colour value 0 is the same one SetStatusRateLabel passes for a zero rate.
		cmnUIUtility.SetStatusLabelCol( hpNumLabel, 0 );
		cmnUIUtility.SetStatusLabelCol( atkNumLabel, 0 );
		cmnUIUtility.SetStatusLabelCol( defNumLabel, 0 );
	}

	void SetStatusRateLabel( UILabel label, float rate ) {
		// A rate of 0.15 gives "＋15%", -0.05 gives "－5%", and 0.004 rounds to 0 and shows " - ".
		int roundRate = Mathf.RoundToInt( rate * 100 );
		string sign = string.Empty;
		if ( roundRate < 0 )	sign = "－";
		else if ( roundRate > 0 )
			sign = "＋";
		if ( roundRate == 0 )
			label.text = " - ";
		else
		label.text = sign + Mathf.Abs( roundRate ) + "%";
		cmnUIUtility.SetStatusLabelCol( label, roundRate );
	}
}
