/*
 * Holds one owned character's stats and builds them from a master table row, a copy, or a server
 * record (bsNetChara, bsNetChangeParam); Update later overwrites the stats from a server record.
 * The master row is looked up by master_id and cached. isEnhance tells whether the card can still
 * be enhanced: it checks the level cap first, then whether any owned card can serve as an extend
 * material through ExtendCheck, then whether any owned card gives a nonzero skill-up chance
 * through SkillUpPercentage.
 */
using Ionic.Zip;
using System.Linq;
using UnityEngine.SocialPlatforms;

public class gdCharacter
{
	// Character ID
	public long id;
	// Level
	public int level;
	public int maxLevel = 80;
	// Experience point
	public long exp;
	// Attack value
	public int atk;
	// Defense value
	public int def;
	// HP
	public int hp;
	// Luck
	public int luck;
	// Extension number of times
	public int extend;
	// Number of times the leader skill has Level up
	public int leader_skill_level;
	// Number of times a skill has leveled up
	public int skill_level;
	// Favorite flag (memo: Specifications change 2015/10/21 not used because it is an exception that memo cannot be set)
	public bool favorite_flg;
	// Registration date
	public long insert_date;
	// Update date and time
	public long update_date;

	// Ｖ点数
	public gdHeatNum _heatNum;

	// Whether the card is from the new acquisition gacha (saved on the client)
	public bool isNew;

	/// <summary>
	/// Cached master row, filled by the Master getter or by a constructor from master_id.
	/// </summary>
	private Table.CharaTable.Param _master = null;

	// Master ID
	public int master_id;

	public gdCharacter(Table.CharaTable.Param master, int master_id, long id)
	{
		this.id = id;
		this.level = 1;
		this.exp = 0;
		this.atk = master.min_atk;
		this.def = master.min_def;
		this.hp = master.min_hp;
		this.extend = 0;
		this.leader_skill_level = 1;
		this.skill_level = 1;
		this.insert_date = 0;
		this.update_date = 0;
		this.master_id = master_id;
		this._heatNum			= new gdHeatNum(master.heat_number_id);
		// Master reads the row for master_id, not the passed master, because _master is still null
		// here. If master_id and master differ, maxLevel follows the master_id row.
		maxLevel = Master.level_limit;
		
		this.isNew = gdUserData.Instance.Local.IsNewCharacter(id);
	}
	public gdCharacter(Table.CharaTable.Param master, long id)
	{
		this.id = id;
		this.level = 1;
		this.exp = 0;
		this.atk = master.min_atk;
		this.def = master.min_def;
		this.hp = master.min_hp;
		this.extend = 0;
		this.leader_skill_level = 1;
		this.skill_level = 1;
		this.insert_date = 0;
		this.update_date = 0;
		this.master_id = master.selfId;
		this._heatNum			= new gdHeatNum(master.heat_number_id);
		maxLevel = Master.level_limit;
		
		this.isNew = gdUserData.Instance.Local.IsNewCharacter(id);
	}
	public gdCharacter(Table.CharaTable.Param master, gdCharacter src)
	{
		this.id = src.id;
		// Starts at the source's level cap, and derives stats for that level and the source's
		// extend count through EnhanceCalculator.
		this.level = src.maxLevel;
		
		EnhanceCalculator calc = new EnhanceCalculator(master, level, src.extend);
		
		this.exp = 0;
		this.atk = calc.NowAtk;
		this.def = calc.NowDef;
		this.hp = calc.NowHp;
		this.luck = calc.Luck;

		this.extend = src.extend;
		this.skill_level = src.skill_level;
		this.favorite_flg = src.favorite_flg;
		this.master_id = master.selfId;
		// Fetched again from the table by selfId instead of reusing the master parameter.
		_master	= gdTable.Instance.Chara.Item(this.master_id);
		this._heatNum			= new gdHeatNum(_master.heat_number_id);

		this.isNew = true;

		// M599回収上限
		this.maxLevel = _master.level_limit + ( src.maxLevel - src.Master.level_limit );
	}
	
	public gdCharacter(gdCharacter src)
	{
		this.id = src.id;
		this.level = src.level;
		this.maxLevel = src.maxLevel;
		this.exp = src.exp;
		this.atk = src.atk;
		this.def = src.def;
		this.hp = src.hp;
		this.luck = src.luck;
		this.extend = src.extend;
		this.leader_skill_level = src.leader_skill_level;
		this.skill_level = src.skill_level;
		this.favorite_flg = src.favorite_flg;
		this.insert_date = src.insert_date;
		this.update_date = src.update_date;
		this.master_id = src.master_id;
		this._master	= gdTable.Instance.Chara.Item(this.master_id);
		this._heatNum			= new gdHeatNum(_master.heat_number_id);
		// isNew is read again from local storage rather than copied from src.
		this.isNew = gdUserData.Instance.Local.IsNewCharacter(src.id);
	}
	
	public gdCharacter(bsNetChara src)
	{
		this.id = src.user_chara_id;
		this.level = src.level;
		this.maxLevel = src.max_level;
		this.exp = src.exp;
		this.atk = src.attack;
		this.def = src.defence;
		this.hp = src.hp;
		this.luck = src.luck;
		this.extend = src.ex_count;
		this.skill_level = src.skill_level;
		// The server sends the flag as an integer, and only 1 counts as true.
		this.favorite_flg =(src.favorite_flg == 1);
		this.master_id = src.chara_id;
		this._master	= gdTable.Instance.Chara.Item(this.master_id);
		this._heatNum			= new gdHeatNum(_master.heat_number_id);
		
		this.isNew = gdUserData.Instance.Local.IsNewCharacter(src.user_chara_id);
	}
	
	public gdCharacter(bsNetChangeParam src)
	{
		this.id = src.user_chara_id;
		this.level = src.level;
		this.maxLevel = src.max_level;
		this.exp = src.exp;
		this.atk = src.attack;
		this.def = src.defence;
		this.hp = src.hp;
		this.luck = src.luck;
		this.extend = src.ex_count;
		this.skill_level = src.skill_level;
		// This record sets no favorite flag, so it starts false.
		this.favorite_flg = false;
		this.master_id = src.chara_id;
		this._master	= gdTable.Instance.Chara.Item(this.master_id);
		this._heatNum			= new gdHeatNum(_master.heat_number_id);
		

		this.isNew = gdUserData.Instance.Local.IsNewCharacter(src.user_chara_id);
	}
	
	public Table.CharaTable.Param Master { 
		get {
			// Lazy lookup. If Item returns null, the lookup is repeated on each access.
			return _master ?? (_master	= gdTable.Instance.Chara.Item(this.master_id));
		}
	}

	public bool deck_flg {
		get {
			// True when this card's id sits in any slot of any deck formation. Every deck is
			// scanned on each read.
			return gdUserData.Instance.DeckDisk.DeckFormation.Any((gdDeckFormation form) => {
				return form._disk.slots.GetSlots ().Any((gdSlot slot) => {
					return (slot.CharaId == id);
				});
			});
		}
	}

	public int extend_limit {
		get {
			// Counts how many extends fit between the normal and extended level limits, using
			// integer division. Example: limits 80 and 100 with ex_add_level 5 give 4. A zero step
			// returns 0 instead of dividing by zero.
			return Master.ex_add_level == 0 ? 0 : (Master.ex_level_limit - Master.level_limit) / Master.ex_add_level;
		}
	}

	public bool isEnhance {
		get {
			// Cheapest check first. The later checks scan the whole character list.
			if (level < maxLevel)
				return true;
			if (extend < extend_limit && gdUserData.Instance.Character.CharacterList.Any((gdCharacter v) => ExtendCheck(v)))
				return true;
			Table.CardSkillTable.Param skill = gdTable.Instance.CardSkill.Item(Master.skill_id);
			
			// A skill-up is possible only when the card has a skill, is below that skill's max
			// level, and some owned card gives a nonzero chance. The self-match is already
			// excluded inside SkillUpPercentage.
			if (
				skill.selfId != Table.eCardSkillTable.NULL 	&&
				skill_level < skill.max_level 				&&
				gdUserData.Instance.Character.CharacterList.Any((gdCharacter v) => SkillUpPercentage(skill_level, v) != 0))
				return true;
			return false;
		}
	}

	/// <summary>
	/// master_id, _master, _heatNum, isNew and leader_skill_level are left untouched.
	/// </summary>
	public void Update (bsNetChara src)
	{
		this.id = src.user_chara_id;
		this.level = src.level;
		this.maxLevel = src.max_level;
		this.exp = src.exp;
		this.atk = src.attack;
		this.def = src.defence;
		this.hp = src.hp;
		this.luck = src.luck;
		this.extend = src.ex_count;
		this.skill_level = src.skill_level;
		this.favorite_flg = (src.favorite_flg == 1);
	}

	public bool ExtendCheck(gdCharacter material)
	{
		// A card can never use itself as material.
		return id != material.id && ExtendCheck (material.Master);
	}

	public bool ExtendCheck(Table.CharaTable.Param material_master)
	{
		// Returns true only below the extend limit, and only when this card has an
		// ex_evolve_group. It then matches the same group, or a material in the general extend
		// group whose rarity category is at least the target's.
		if (extend >= extend_limit)
			return false;
		if (Master.ex_evolve_group > Table.eCharaTable.NULL) {
			bool flag = false;
			flag |= (this.Master.ex_evolve_group == material_master.ex_evolve_group);
			if (material_master.ex_evolve_group == cmnConstProperty.Value (Table.eConstantPropertyTable.GENERAL_EXTEND_MATERIAL_GROUP)) {
				var targetRarity = gdTable.Instance.Rarity.Item (this.Master.rarity_id);
				var baseRarity = gdTable.Instance.Rarity.Item (material_master.rarity_id);
				flag |= (targetRarity.category <= baseRarity.category);
			}
			return flag;
		}

		return false;
	}

	public int SkillUpPercentage(int now, gdCharacter material)
	{
		if (this.id == material.id)
			return 0;
		return SkillUpPercentage (now, material.Master);
	}

	public int SkillUpPercentage(int now, Table.CharaTable.Param material_master)
	{
		if (this.Master.skill_id <= 0)
			return 0;
		// The cap is checked against the current skill_level, while now only selects the
		// probability row.
		if (skill_level >= gdTable.Instance.CardSkill.Item (this.Master.skill_id).max_level)
			return 0;
		Table.SkillLevelUpProbabilityTable.Param param = TableExtensions.SlupExt.GetSkillLevelUpProbability(now);
		// A missing probability row logs an error and yields 0 rather than throwing.
		if (param == null) {
			NativeLog.nPrintE ("Skill level " + now + " Probability NotFound");
			return 0;
		}
		
		int probabilty = 0;
		//スキル経験値の上昇確率　ゴッド(労働チュウ移籍カード)/レア(スキル属性一致)
		if ( this.Master.skill_id == material_master.skill_id) {
			// スキルが同じ場合
			NativeLog.nPrintI ("<color=green> Enhance Same skill detected.</color>");
			return param.material_rarity_GOD;
		}
		
		// Requiring a group above 0 stops two ungrouped cards from matching as the same group.
		if ((material_master.skill_group > 0) &&
			(this.Master.skill_group == material_master.skill_group)) {
			// スキルグループが同じ場合
			NativeLog.nPrintI ("<color=green> Enhance Same group detected.</color>");
			return param.material_rarity_GOD;
		}

		if (IsSameSkillIcon (material_master)) {
			// スキルアイコンが一致する場合
			int ret = TableExtensions.SlupExt.SameIconProbability (param, material_master.rarity_id);
			NativeLog.nPrintI ("<color=green> Enhance Same skill_attribute detected. " + ret + "%</color>");
			return ret;
		}

		// スキルが違う場合
		return TableExtensions.SlupExt.Probability(param, material_master.skill_group);
	}

	public bool IsSameSkillIcon(Table.CharaTable.Param material) {
		// False unless both cards have a skill and both skills have a non-null attribute. A null
		// material also gives false.
		if (material == null)
			return false;
		if (this.Master.skill_id == Table.eCardSkillTable.NULL)
			return false;
		if (material.skill_id == Table.eCardSkillTable.NULL)
			return false;

		Table.CardSkillTable.Param skillParam = gdTable.Instance.CardSkill.Item (this.Master.skill_id);
		if (skillParam == null || skillParam.skill_attribute == Table.eSkillAttributeTable.NULL)
			return false;

		Table.CardSkillTable.Param materialSkillParam = gdTable.Instance.CardSkill.Item (material.skill_id);
		if (materialSkillParam == null || materialSkillParam.skill_attribute == Table.eSkillAttributeTable.NULL)
			return false;

		return (skillParam.skill_attribute == materialSkillParam.skill_attribute);
	}
}
