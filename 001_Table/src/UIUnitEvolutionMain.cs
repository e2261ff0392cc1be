/*
 * Fills the unit evolution screen. It compares the chosen base unit with the unit it would evolve
 * into, shows the material items and gold that evolving needs, and decides what the evolve button
 * does. GetInitialData lists the child paths and field names for the private fields, which OnAwake
 * then uses without assigning them. OnAwake hides some parts, sets up the back button, builds the
 * slot array, then calls SetTarget and then SetSlots. Both read the shared evolution state through
 * evolStatus, so that state must be ready before this view awakes. Whether the base unit has
 * reached its level limit drives most of the layout and the button.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

public class UIUnitEvolutionMain : UIBase
{
	// ステータス画面参照

	// 強化・進化モード用
	private Transform _enhanceTF = null;
	private Transform _lvA = null;
	private UITexture _chrTex = null;
	private UISprite _rarity = null;
	private UISprite _nameColorT = null;
	private UISprite _nameColorB = null;
	private UILabel _name = null;
	private UISprite _type_ic = null;
	private Transform _cost00 = null;
	private Transform _cost01 = null;
	private UILabel _cost = null;
	private UILabel _fromCost = null;
	private UILabel _nextCost = null;
	private UILabel _skillName = null;
	private UILabel _skillLevel = null;
	private UILabel _skillLevelNext = null;
	private Transform _skillLevelPerTF = null;
	private UILabel _skillLevelPer = null;
	private UILabel _skillLevelMax = null;
	private UISprite _skillIcon = null;
	private UILabel _baseLv = null;
	private UILabel _nextLv = null;
	private UILabel _nextExp = null;
	private UISlider _nextGauge = null;
	private UISlider _addedGauge = null;
	private UILabel _levelMax = null;
	private AwakeStars _awakeStars = null;
	private UILabel _awakeMax = null;
	private UILabel _baseHP = null;
	private UILabel _baseAT = null;
	private UILabel _baseDF = null;
	private UILabel _addHP = null;
	private UILabel _addAT = null;
	private UILabel _addDF = null;
	private UILabel _baseLuck = null;
	private UILabel _addLuck = null;
	private UILabel _useGold = null;

	// 進化書類リストへの参照
	private UIGrid _slotGrid = null;
	private UIUnitEvolution_Slot _slot00 = null;
	private UIUnitEvolution_Slot _slot01 = null;
	private UIUnitEvolution_Slot _slot02 = null;
	private UIUnitEvolution_Slot _slot03 = null;

	// ボタンへの参照
	private UIButtonEx _btn00 = null;
	private UIButtonEx _btn01 = null;
	private UIButtonEx _btn02 = null;
	private Transform _btn01Eff = null;
	private UILabel _btn01Label = null;

	private static EventDelegate.Callback cht = default (EventDelegate.Callback);

	// 自身の持つデータをUIBaseに教える処理
	protected override List<Data> GetInitialData ()
	{
		// Each entry pairs a child path with a field name given as a string and the component
		// type; renaming a field means changing its string here too, or the field stays null when
		// OnAwake uses it.
		List<Data> componentsData = new List<Data> ();

		componentsData.Add (new Data ("status_win_set/enhance_mode", "_enhanceTF", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/type_A", "_lvA", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_chr_tex/chr_tex", "_chrTex", typeof(UITexture), Data.Mode.Get, false));
		componentsData.Add (new Data ("unit_name_win/unit_rarity_ic", "_rarity", typeof(UISprite), Data.Mode.Get, false));
		componentsData.Add (new Data ("unit_name_win/win_bar_color_t", "_nameColorT", typeof(UISprite), Data.Mode.Get, false));
		componentsData.Add (new Data ("unit_name_win/win_bar_color_b", "_nameColorB", typeof(UISprite), Data.Mode.Get, false));
		componentsData.Add (new Data ("unit_name_win/Label_chara_name", "_name", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/icon/type_ic", "_type_ic", typeof(UISprite), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/cost_win00", "_cost00", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/cost_win01", "_cost01", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/cost_win00/Label_cost_num", "_cost", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/cost_win01/Label_cost_num00", "_fromCost", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/cost_win01/Label_cost_num02", "_nextCost", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill/Label_skill_name", "_skillName", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill/Label_skill_lv_num00", "_skillLevel", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill/Label_skill_lv_num01", "_skillLevelNext", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill_lv", "_skillLevelPerTF", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill_lv/skill_lv_ic01/Label_skill_lv_txt01", "_skillLevelPer", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill/Label_skill_lv_max", "_skillLevelMax", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/skill/skill_type_ic", "_skillIcon", typeof(UISprite), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/type_B/Label_lv_num00", "_baseLv", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/type_B/Label_lv_num01", "_nextLv", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/exp_gauge_base/Label_next_exp", "_nextExp", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/exp_gauge00", "_nextGauge", typeof(UISlider), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/exp_gauge01", "_addedGauge", typeof(UISlider), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/lv_win/Label_lv_max", "_levelMax", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/awake_win", "_awakeStars", typeof(AwakeStars), Data.Mode.Add, false));
		componentsData.Add (new Data ("status_win00/awake_win/Label_awake_max", "_awakeMax", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/HP_AT_DF_num/Label_HP_num00", "_baseHP", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/HP_AT_DF_num/Label_AT_num00", "_baseAT", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/HP_AT_DF_num/Label_DF_num00", "_baseDF", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/HP_AT_DF_num/Label_HP_num01", "_addHP", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/HP_AT_DF_num/Label_AT_num01", "_addAT", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/HP_AT_DF_num/Label_DF_num01", "_addDF", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/luck_win/Label_luck_num00", "_baseLuck", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/luck_win/Label_luck_num01", "_addLuck", typeof(UILabel), Data.Mode.Get, false));
		// The gold label, the slot grid and the four slots sit under evolution_mode, while the
		// enhance_mode object is hidden in OnAwake.
		componentsData.Add (new Data ("status_win_set/evolution_mode/infor_win/Label_txt01_num", "_useGold", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win_set/evolution_mode/icon_slot", "_slotGrid", typeof(UIGrid), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win_set/evolution_mode/icon_slot/empty_slot00", "_slot00", typeof(UIUnitEvolution_Slot), Data.Mode.Add, false));
		componentsData.Add (new Data ("status_win_set/evolution_mode/icon_slot/empty_slot01", "_slot01", typeof(UIUnitEvolution_Slot), Data.Mode.Add, false));
		componentsData.Add (new Data ("status_win_set/evolution_mode/icon_slot/empty_slot02", "_slot02", typeof(UIUnitEvolution_Slot), Data.Mode.Add, false));
		componentsData.Add (new Data ("status_win_set/evolution_mode/icon_slot/empty_slot03", "_slot03", typeof(UIUnitEvolution_Slot), Data.Mode.Add, false));
		componentsData.Add (new Data ("status_win_set/btn_00", "_btn00", typeof(UIButtonEx), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win_set/btn_01", "_btn01", typeof(UIButtonEx), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win_set/btn_01/btn01_eff", "_btn01Eff", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win_set/btn_01/Label_txt00", "_btn01Label", typeof(UILabel), Data.Mode.Get, false));
		componentsData.Add (new Data ("status_win00/btn_02", "_btn02", typeof(UIButtonEx), Data.Mode.Get, false));

		return componentsData;
	}

	/// <summary>
	/// Looked up through the gdOutGame singleton on every access, so this view keeps no reference
	/// of its own to the evolution state.
	/// </summary>
	private EvolutionStatus evolStatus {
		get {
			return gdOutGame.Instance.Evolution.evolStatus;
		}
	}

	// 最初の処理
	protected override void OnAwake ()
	{
		UIUnitList.ResetScrollPosition ();

		var charaList = bsSingleton<gdUserData>.Instance.Character.CharacterList;
	
		_btn01Label.text = "進化開始";

		// 一旦非表示
		_enhanceTF.gameObject.SetActive (false);
		// These four parts start hidden, and nothing in this class turns them back on.
		_lvA.gameObject.SetActive (false);
		_levelMax.cachedGameObject.SetActive (false);
		_skillLevelMax.cachedGameObject.SetActive (false);

		// 強化に移行ボタンの処理
		EventDelegate.Set (_btn00.onClick, delegate() {
			// The first button only goes back to the previous view through ViewHolder.
			ViewHolder.BackView ();
		});

		// Must be built before SetSlots, which indexes it and loops over its four entries.
		slot_icon = new [] { _slot00, _slot01, _slot02, _slot03 };


		// SetTarget fills the unit panel first; SetSlots then sets up the evolve button and may
		// disable it.
		SetTarget ();
			
		SetSlots ();
	}

	UIUnitEvolution_Slot[] slot_icon;




	/// <summary>
	/// Fills the unit panel from evolStatus. levelCapped chooses between two layouts: a
	/// before-and-after layout that uses evolUnit and evolMaster, or a layout that marks the level
	/// as too low and leaves every delta blank.
	/// </summary>
	void SetTarget ()
	{
		var target = evolStatus.baseUnit;
		// The level limit counts as reached when equal: lv 50 with level_limit 50 gives true, and
		// lv 49 gives false.
		bool levelCapped = (evolStatus.baseUnit.lv >= evolStatus.baseUnit.master.level_limit);
		// The handler captures target, the base unit at this call, and opens the detail view with
		// that unit's evolution preview.
		EventDelegate.Set (_btn02.onClick, () => {
			UIUnitDetailMain.SetData_EvolPreview (target.data);
			ViewHolder.ChangeView (Table.eViewSettingsTable.UIUnitDetailView);
		});
		
		// Cleared first so the earlier texture does not show while the new one loads in the
		// coroutine.
		_chrTex.mainTexture = null;
		StartCoroutine (cmnUtilities.WaitResourceAsync<Texture> (target.resourceId.tex2df_resource_id, (tex) => {
			_chrTex.mainTexture = tex;
			// Looks up an ENHANCE_EVOLVE offset for this unit's resource set; when there is none,
			// the texture keeps its prefab position and size.
			var v = bsSingleton<gdTable>.Instance.ImageOffset.EnumerateNum ().FirstOrDefault (
				        (x) => x.type == Table.eImageOffsetTable_OffsetType.ENHANCE_EVOLVE && x.resource_set_id == target.master.chara_resouce_set_id);
			if (v != null) {
				_chrTex.transform.localPosition += new Vector3 ((float)v.ofs_x, (float)v.ofs_y, (float)v.ofs_z);
				// ofs_w and ofs_h are per-mille scales applied to the current size: width 512 with
				// ofs_w 750 becomes (int)(512 * 0.75) = 384, and 1000 leaves it unchanged.
				_chrTex.width = (int)(_chrTex.width * (v.ofs_w / 1000f));
				_chrTex.height = (int)(_chrTex.height * (v.ofs_h / 1000f));
			}
		}));
		_name.text = cmnTableString.GetName (target.master.name_id);
		string barSpriteName;
		// attribute_id starts at 1 while sprite names start at 00, so attribute_id 3 gives
		// status_name_win_bar02; both name bars use the same sprite.
		_nameColorB.spriteName = _nameColorT.spriteName = barSpriteName = string.Format ("status_name_win_bar{0:D2}", target.master.attribute_id - 1);

		_rarity.spriteName = target.GetRaritySpriteName ();

		// Same numbering as the name bars: attribute_id 3 gives element_type_ic02.
		_type_ic.spriteName = string.Format ("element_type_ic{0:D2}", target.master.attribute_id - 1);

		if (levelCapped) {  // cap到達なら進化前後の表示
			_baseLv.text = string.Format ("{0}/{1}　→", target.data.level, target.data.maxLevel);
			_nextLv.text = string.Format ("{0}/{1}", evolStatus.evolUnit.NowLevel._nowLevel, evolStatus.evolUnit.NowLevel._maxLevel);
		} else {	// 進化不可
			// [ff0000] is NGUI color markup, so the text that follows it in the label shows red.
			_baseLv.text = string.Format ("{0}/{1}　[ff0000]レベル不足", target.data.level, target.data.maxLevel);
			_nextLv.text = string.Empty;		
		}
		// The exp text and gauge show the base unit's progress in both cases, and the added-exp
		// gauge is emptied.
		_nextExp.text = string.Format ("あと {0}", evolStatus.baseUnit.exp._restExp);
		_nextGauge.value = evolStatus.baseUnit.exp._gaugePer00;
		_addedGauge.value = 0f;

		{
			// Only one cost window shows: _cost00 with the single cost when the level is too low,
			// or _cost01 with the current and evolved costs when capped. Both labels get the same
			// string, so either window is filled.
			_cost00.gameObject.SetActive (!levelCapped);
			_cost01.gameObject.SetActive (levelCapped);

			string str = string.Format ("Cost {0}", target.master.deck_cost);
			_fromCost.text = str;
			_cost.text = str;

			// The evolved cost gets no "Cost" prefix because it sits after the current cost in the
			// same window.
			_nextCost.text = string.Format ("{0}", evolStatus.evolMaster.deck_cost);
		}

		_awakeStars.SetStars (target.data.extend_limit, target.data.extend, 0);
		// The MAX label shows once extend is at or above extend_limit.
		_awakeMax.cachedGameObject.SetActive (target.data.extend >= target.data.extend_limit);
		_baseHP.text = string.Format ("{0}", target.data.hp);
		_baseAT.text = string.Format ("{0}", target.data.atk);
		_baseDF.text = string.Format ("{0}", target.data.def);
		_baseLuck.text = string.Format ("{0}", target.data.luck);

		if (levelCapped) {
			// Each delta is evolved minus base: evolved hp 1200 against base hp 1000 gives 200,
			// which ToSignedString formats.
			_addHP.text = cmnUtilities.ToSignedString (evolStatus.evolUnit.NowHp    - target.data.hp);
			_addAT.text = cmnUtilities.ToSignedString (evolStatus.evolUnit.NowAtk   - target.data.atk);
			_addDF.text = cmnUtilities.ToSignedString (evolStatus.evolUnit.NowDef   - target.data.def);
			_addLuck.text = cmnUtilities.ToSignedString (evolStatus.evolUnit.Luck   - target.data.luck);
		} else {
			_addHP.text = string.Empty;
			_addAT.text = string.Empty;
			_addDF.text = string.Empty;
			_addLuck.text = string.Empty;
		}

		// 進化後のスキル
		Table.CardSkillTable.Param nextSkill = null;
		// nextSkill stays null when the evolved master has no skill, and the branches below test
		// it for that case.
		if (evolStatus.evolMaster.skill_id != Table.eCardSkillTable.NULL) {
			nextSkill = bsSingleton<gdTable>.Instance.CardSkill.Item (evolStatus.evolMaster.skill_id);
		}

		// スキルの属性アイコン　非表示にしておく
		_skillLevelPerTF.gameObject.SetActive (false);
		// The icon stays hidden unless a skill with a found attribute turns it on below; this
		// method never shows the level-percent block.
		_skillIcon.gameObject.SetActive (false);

		if (levelCapped) {

			// If the base unit has no skill, the evolved skill is shown at level 1; otherwise the
			// base unit's skill level carries over.
			int nextSkillLevel = 1;
			// The left side has three cases: the base unit has a skill gives "Lv.cur/max→",
			// neither unit has one gives blank, and only the evolved unit has one gives "-- →".
			if (target.cardSkill) {
				nextSkillLevel = target.skill_level;
				_skillLevel.text = string.Format ("Lv.{0}/{1}→", nextSkillLevel, target.cardSkill.max_level);
			} else if (nextSkill == null) {
				_skillLevel.text = string.Format ("");
			} else {
				_skillLevel.text = string.Format ("-- →");
			}

			
			if (nextSkill) {
				// For example, base skill level 3 with an evolved max of 10 shows "3/10"; with no
				// base skill it shows "1/10".
				_skillLevelNext.text = string.Format ("{0}/{1}", nextSkillLevel, nextSkill.max_level);
				_skillName.text = cmnTableString.GetName (nextSkill.name_id);

				// The attribute icon shows only when the skill has an attribute and the table
				// returns an entry for it.
				if (nextSkill.skill_attribute != Table.eSkillAttributeTable.NULL) {
					var attr = bsSingleton<gdTable>.Instance.SkillAttribute.Item (nextSkill.skill_attribute);
					if (attr) {
						_skillIcon.spriteName = attr.sprite_name;
						_skillIcon.gameObject.SetActive (true);
					}
				}
			} else {
				_skillName.text = string.Empty;	
				_skillLevelNext.text = string.Empty;
				_skillIcon.gameObject.SetActive (false);
			}
			
		} else {
			// スキルレベルアップ不可
			_skillLevelNext.text = string.Format ("");
			// When the level is too low, the base unit's own skill is shown unchanged, with no
			// arrow and an empty next level.
			if (target.cardSkill) {
				_skillName.text = cmnTableString.GetName (target.cardSkill.name_id);
				_skillLevel.text = string.Format ("Lv.{0}/{1}", target.skill_level, target.cardSkill.max_level);

				if (target.cardSkill.skill_attribute != Table.eSkillAttributeTable.NULL) {
					var attr = bsSingleton<gdTable>.Instance.SkillAttribute.Item (target.cardSkill.skill_attribute);
					if (attr) {
						_skillIcon.spriteName = attr.sprite_name;
						_skillIcon.gameObject.SetActive (true);
					}
				}
			
			} else {
				_skillName.text = string.Empty;
				_skillLevel.text = string.Format ("");
			}
		}
	
	}

	/// <summary>
	/// Fills the material slots from evolStatus.evolItems and binds the evolve button. enought
	/// starts true and turns false if a shown item has Count below useCnt or the base unit is under
	/// its level limit. Gold is checked on its own and changes only what a click does, not whether
	/// the button is enabled.
	/// </summary>
	void SetSlots ()
	{
		bool enought = true;

		// 素材を設定する
		int i;
		for (i = 0; i < slot_icon.Length; i++) {
			// Only as many items as there are slots are shown; slots past the item count are
			// emptied with SetItem(null).
			if (i < evolStatus.evolItems.Count) {
				// 素材を表示する
				var item = evolStatus.evolItems [i]; 
				slot_icon [i].SetItem (item);
				// For example, holding 2 of an item that needs 3 marks the materials as short.
				if (item.Count < item.useCnt) {
					enought = false;	// 素材不足
				}

			} else {
				// 素材無し
				slot_icon [i].SetItem (null);

			}
		}

		// 必要ゴールド
		int dispGold = evolStatus.evolData.price;
		// {0:#,0} groups thousands with commas: 12500 shows as 12,500.
		_useGold.text = string.Format ("{0:#,0}", dispGold);
		// The same level-limit test as levelCapped in SetTarget, folded into the button check.
		enought &= (evolStatus.baseUnit.lv >= evolStatus.baseUnit.master.level_limit);

		// 進化ボタン有効・無効
		if (gdUserData.Parameter.Property.Gold < dispGold) {
			_useGold.text = "[ff0000]" + _useGold.text;
			EventDelegate.Set (_btn01.onClick, delegate() {
				// ゴールド不足ダイアログ
				UIDialogHolder.Open (Table.eDialogDataTable.ENHANCE_SHORTOFGOLD);
			});
		} else {
			EventDelegate.Set (_btn01.onClick, delegate() {
				// 進化演出ビューへ
				ViewHolder.ChangeView (Table.eViewSettingsTable.UIUnitEvolutionAnimView);
			});
		}
		if (!enought) {
			// Nothing in this class sets isEnabled back to true, and the button effect is hidden
			// along with it.
			_btn01.isEnabled = false;
			_btn01Eff.gameObject.SetActive (false);
		}



	}
}
