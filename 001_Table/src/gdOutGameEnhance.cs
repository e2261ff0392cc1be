/*
 * Helpers for levelling characters up by combining them with others. EnhanceCalculator builds
 * experience and stat growth tables from a character's master row and reads stats at the current,
 * next and final level. UnitDetailData gathers display values either for an owned character or for
 * a bare master row with defaults. gdOutGameEnhance holds the target id and up to five material
 * ids, and computes the experience, extend count and gold cost of combining them. The ids are
 * looked up again in gdUserData's character list on every calculation.
 */
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

public class EnhanceCalculator
{
	/// <summary>
	/// The stat properties read _nowLevel and _finishLevel from this object to index the growth
	/// tables.
	/// </summary>
	public ExpData NowLevel;

	Table.CharaTable.Param _master;
	int[] _attack;
	int[] _defense;
	int[] _hp;
	/// <summary>
	/// Clamped to at most 5 so it stays inside the six-entry _luck array.
	/// </summary>
	int _extend;
	int[] _luck;

	public EnhanceCalculator(Table.CharaTable.Param master, long nowExp, long finishExp, int extend)
	{
		_extend = Mathf.Min(extend, 5);
		NowLevel = new ExpData();
		NowLevel._nowExp = nowExp;
		NowLevel._finishExp = finishExp;
		// The level table is requested up to level_limit + ex_add_level * extend; for example, 50
		// + 5 * 2 = 60.
		NowLevel._expTable = cmnUtilities.GetLevelGrowthTable(master.level_growth_type_id, master.level_limit + master.ex_add_level * _extend);

		// Stat tables are built up to ex_level_limit whatever the extend count, and
		// IndexRangeAdjust caps reads past their end.
		_attack = cmnUtilities.GetParamGrowthTable(master.atk_growth_curve, master.ex_level_limit, master.min_atk, master.max_atk);
		_defense = cmnUtilities.GetParamGrowthTable(master.def_growth_curve, master.ex_level_limit, master.min_def, master.max_def);
		_hp = cmnUtilities.GetParamGrowthTable(master.hp_growth_curve, master.ex_level_limit, master.min_hp, master.max_hp);

		Table.RarityTable.Param rarity = bsSingleton<gdTable>.Instance.Rarity.Item(master.rarity_id);
		// Luck has one entry for each extend count from 0 to 5: the base init_luk, then the
		// rarity's five values.
		_luck = new int[]{ master.init_luk, rarity.ex_luck1, rarity.ex_luck2, rarity.ex_luck3, rarity.ex_luck4, rarity.ex_luck5 };
	}

	public EnhanceCalculator(Table.CharaTable.Param master, int nowLevel, int extend)
	{
		_extend = Mathf.Min(extend, 5);
		NowLevel = new ExpData();
		NowLevel._expTable = cmnUtilities.GetLevelGrowthTable(master.level_growth_type_id, master.level_limit + master.ex_add_level * _extend);

		_attack = cmnUtilities.GetParamGrowthTable(master.atk_growth_curve, master.ex_level_limit, master.min_atk, master.max_atk);
		_defense = cmnUtilities.GetParamGrowthTable(master.def_growth_curve, master.ex_level_limit, master.min_def, master.max_def);
		_hp = cmnUtilities.GetParamGrowthTable(master.hp_growth_curve, master.ex_level_limit, master.min_hp, master.max_hp);

		Table.RarityTable.Param rarity = bsSingleton<gdTable>.Instance.Rarity.Item(master.rarity_id);
		_luck = new int[]{ master.init_luk, rarity.ex_luck1, rarity.ex_luck2, rarity.ex_luck3, rarity.ex_luck4, rarity.ex_luck5 };

		// Starts from a level rather than from exp. nowLevel is clamped to the range 1 to table
		// length, and both exp values take that level's entry. For example, nowLevel 0 reads index
		// 0, and 999 on a 60-entry table reads index 59.
		NowLevel._nowExp = NowLevel._finishExp = NowLevel._expTable[Mathf.Clamp(nowLevel, 1, NowLevel._expTable.Length) - 1];
	}

	/// <summary>
	/// Now* use level - 1 as the index and Next* use level, so Next* is one level higher. All of
	/// them are capped at the last entry.
	/// </summary>
	public int NowAtk { get { return IndexRangeAdjust(_attack, NowLevel._nowLevel - 1); } }
	public int NowDef { get { return IndexRangeAdjust(_defense, NowLevel._nowLevel - 1); } }
	public int NowHp { get { return IndexRangeAdjust(_hp, NowLevel._nowLevel - 1); } }
	public int Luck { get { return IndexRangeAdjust(_luck, _extend); } }
	public int NextAtk { get { return IndexRangeAdjust(_attack, NowLevel._nowLevel); } }
	public int NextDef { get { return IndexRangeAdjust(_defense, NowLevel._nowLevel); } }
	public int NextHp { get { return IndexRangeAdjust(_hp, NowLevel._nowLevel); } }
	public int FinishAtk { get { return IndexRangeAdjust(_attack, NowLevel._finishLevel - 1); } }
	public int FinishDef { get { return IndexRangeAdjust(_defense, NowLevel._finishLevel - 1); } }
	public int FinishHp { get { return IndexRangeAdjust(_hp, NowLevel._finishLevel - 1); } }
	/// <summary>
	/// Clamps from above only. For example, an array of 60 with idx 75 reads arr[59].
	/// </summary>
	public int IndexRangeAdjust(int[] arr, int idx) {
		return arr[Mathf.Min(arr.Length - 1, idx)];
	}
}

public class UnitDetailData
{
	public ExpData exp { get; private set; }
	public gdCharacter data { get; private set; }
	public Table.CharaTable.Param master { get; private set; }
	public Table.CardSkillTable.Param cardSkill { get; private set; }
	public Table.LeaderSkillTable.Param leaderSkill { get; private set; }
	public Table.CharaResourceSetTable.Param resourceId { get; private set; }
	public gdHeatNum heatNum { get; private set; }

	/// <summary>
	/// With no owned character (the master-only constructor), values fall back to level 1, the
	/// master's minimum stats and level_limit.
	/// </summary>
	public int lv             { get { return data == null ? 1 : data.level; } }
	public int maxLevel       { get { return data == null ? master.level_limit : data.maxLevel; } }
	public int atk            { get { return data == null ? master.min_atk : data.atk; } }
	public int def            { get { return data == null ? master.min_def : data.def; } }
	public int hp             { get { return data == null ? master.min_hp : data.hp; } }
	public int restExp        { get { return (int)exp._restExp; } }
	public float nextExpPer    { get { return exp._gaugePer00; } }
	public int skill_level	  { get { return data == null ? 1 : data.skill_level; } }
	public int leader_skill_level { get { return data == null ? 1 : data.leader_skill_level; } }

	public UnitDetailData(gdCharacter target)
	{
		data = target;
		master = data.Master;
		// An owned unit uses its own exp as both the current and the final value, with a level
		// table sized to the unit's maxLevel.
		exp = new ExpData(data.exp, data.exp, cmnUtilities.GetLevelGrowthTable(master.level_growth_type_id, data.maxLevel));

		SetMaster();
	}

	public UnitDetailData(Table.CharaTable.Param target)
	{
		master = target;
		// A master-only unit starts at 0 exp, with a table up to level_limit.
		exp = new ExpData(0, 0, cmnUtilities.GetLevelGrowthTable(master.level_growth_type_id, master.level_limit));

		SetMaster();
	}

	public UnitDetailData(Table.CharaTable.Param target, gdCharacter baseUnit)
	{
		// data is a new gdCharacter built from target and baseUnit, so the exp and maxLevel read
		// below come from it.
		data = new gdCharacter(target, baseUnit);
		master = target;
		exp = new ExpData(data.exp, data.exp, cmnUtilities.GetLevelGrowthTable(master.level_growth_type_id, data.maxLevel));

		SetMaster();
	}

	/// <summary>
	/// Skill rows are looked up only when their id isn't NULL, so cardSkill or leaderSkill stays
	/// null when the master has none. heatNum and resourceId are always set.
	/// </summary>
	private void SetMaster()
	{
		heatNum = new gdHeatNum(master.heat_number_id);
		if (master.skill_id != Table.eCardSkillTable.NULL)
		{
			cardSkill = bsSingleton<gdTable>.Instance.CardSkill.Item(master.skill_id);
		}
		if (master.leader_skill_id != Table.eLeaderSkillTable.NULL)
		{
			leaderSkill = bsSingleton<gdTable>.Instance.LeaderSkill.Item(master.leader_skill_id);
		}
		resourceId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(master.chara_resouce_set_id);
	}

    public string GetRaritySpriteName()
    {
        return GetRaritySpriteName(master.rarity_id);
    }

    public static string GetRaritySpriteName(int rarity)
    {
        // Sprite names are zero-based and two digits wide: rarity 1 gives status_unit_rarity_ic00,
        // and rarity 12 gives ic11.
        return string.Format("status_unit_rarity_ic{0:D2}", rarity - 1);
    }
}

public class gdOutGameEnhance
{
	/// <summary>
	/// Selected material ids in slot order; SlotAddElement keeps the count at five or fewer.
	/// </summary>
	public List<long> material_ids = new List<long>();
	public long target_id;

    public gdOutGameEnhance()
    {

    }

	public int nextSlotNo
	{
		get
		{
			// The next free slot index equals the count, or -1 once five are filled. For example,
			// 3 materials give 3, and 5 give -1.
			int ret = material_ids.Count;
			if (ret >= 5)
			{
				ret = -1;
			}
			return ret;
		}
	}

	public void SlotAddElement(long chara_id)
	{
        // Only the count is checked here; when the slots are full, nothing is added.
        if (nextSlotNo != -1)
        {
			material_ids.Add(chara_id);
		}
	}

	public int SlotIndex(long chara_id) {
		// Returns -1 when the id isn't in the slots.
		return material_ids.FindIndex(v => chara_id == v);
	}

	public void SlotPopElement(long chara_id)
	{
		var index = SlotIndex(chara_id);
		SlotPopElementIdx(index);
	}

	public void SlotPopElementIdx(int index)
	{
		// A -1 from SlotIndex ends up here, so popping an id that isn't present does nothing.
		if (index < 0) return;

		material_ids.RemoveAt(index);
	}

	public void SlotReset()
	{
		// Replaces the list instead of clearing it, so a reference taken earlier keeps the old
		// ids.
		material_ids = new List<long>();
	}

	public void ChangeTarget(gdCharacter chara)
	{
		target_id = chara.id;
		// The new target is removed from the materials so it cannot be used to feed itself.
		SlotPopElement(target_id);
		// At or above maxLevel, every material for which chara.ExtendCheck fails is dropped.
		if (chara.level >= chara.maxLevel)
		{
			material_ids.RemoveAll((v) =>
			{
				var material = bsSingleton<gdUserData>.Instance.Character.GetCharacter(v);
				return !chara.ExtendCheck(material);
			});
		}
	}

	public int AddExpValue()
	{
		var target = bsSingleton<gdUserData>.Instance.Character.GetCharacter(target_id);
		return material_ids.Select(v =>
		{
			var material = bsSingleton<gdUserData>.Instance.Character.GetCharacter(v);
			if (material == null) return 0;
			// Base exp is union_exp plus union_ex_exp for each level above 1. For example, 100 +
			// 10 * (5 - 1) = 140.
			var grow_value = material.Master.union_exp + material.Master.union_ex_exp * (material.level - 1);
			var corr_value = 1f;

			if (material.Master.attribute_id == target.Master.attribute_id)
			{
				// Each matching attribute adds its table percentage. For example, 140 with one 50%
				// match gives 140 * 1.5 = 210, and each material's result is added to the sum.
				corr_value += bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.ATTRIBUTE_CORRECTION).value / 100f;
			}
			if (material.Master.attack_attribute_id == target.Master.attack_attribute_id)
			{
				corr_value += bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.ATK_ATTRIBUTE_CORRECTION).value / 100f;
			}

			// Mathf.RoundToInt rounds a fractional product to the nearest integer, sending .5 to
			// the even one.
			return Mathf.RoundToInt((int)(grow_value) * corr_value);
		}).Sum();
	}

	public int AddExtendValue()
	{
		var target = bsSingleton<gdUserData>.Instance.Character.GetCharacter(target_id);
		// Counts materials that exist and pass target.ExtendCheck; ids that no longer resolve
		// count as nothing.
		return material_ids
			.Select(v => bsSingleton<gdUserData>.Instance.Character.GetCharacter(v))
			.Count(material => material != null && target.ExtendCheck(material));
	}

	public int UseGoldValue()
	{
		var target = bsSingleton<gdUserData>.Instance.Character.GetCharacter(target_id);
		// The gold cost is the target's level times union_price; for example, level 12 at 300
		// costs 3600.
		return Mathf.FloorToInt(target.level * target.Master.union_price * 1f);
	}


}
