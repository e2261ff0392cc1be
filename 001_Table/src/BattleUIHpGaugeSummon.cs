/*
 * Summon version of the HP gauge: it swaps which layout is active and which is hidden, and keeps
 * the unit as btlCharaSummon, which is null for other types.
 */
using UnityEngine;

public class BattleUIHpGaugeSummon : BattleUIHpGauge
{
	private btlCharaSummon _chara;

	protected override string EnableObjToken
	{
		get
		{
			return "unit_hp_gauge00";
		}
	}

	protected override string DisableObjToken
	{
		get
		{
			return "unit_hp_gauge01";
		}
	}

	public override void InitGauge(btlCharaBase chara)
	{
		base.InitGauge(chara);
		_chara = chara as btlCharaSummon;
	}
}
