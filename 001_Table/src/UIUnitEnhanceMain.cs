/*
 * Shows the enhancement confirmation screen for one unit and the material units picked to feed it.
 * It reads the target id and material ids from the shared gdOutGame enhance state. UIBase fills
 * the widget fields from the paths in GetInitialData. OnAwake loads the characters, then calls
 * SetTarget, which shows current values beside the gains worked out by EnhanceCalculator. It then
 * calls SetSlots, which lays out the material icons and picks what the enhance button does.
 * Tutorial gating runs last, because it overrides the enabled state that SetSlots leaves on the
 * slots.
 */
using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using Table;

public class UIUnitEnhanceMain : UIBase
{
	// Transform: Y, B
	Transform 	_evolTF;
	Transform 	_lvB;
	
	// Transform: EVOL, 強化, 進化, 覚醒
	Transform 	_cost01;
	Transform 	_btn02;
	
	// Texture
	UITexture 	_chrTex;
	
	// Sprite: レア度
	UISprite 	_rarity;
	
	// Sprite: 名前背景
	UISprite 	_nameColorT;
	UISprite 	_nameColorB;
	
	// Label: 名前, 消費コスト
	UILabel 	_name;
	UILabel 	_cost;
	
	// Sprite: Type
	UISprite 	_type_ic;
	
	// Label: Skill名, Skillの現在Lv., Skillの次Lv.
	UILabel		_skillName;
	UILabel		_skillLevel;
	UILabel		_skillLevelNext;
	
	// Label: Skillの育成進行度テキスト, Skillの育成進行度数値, SkillのMaxLvテキスト
	Transform	_skillLevelPerTF;
	UILabel		_skillLevelPer;
	UILabel		_skillLevelMax;
	Transform	_skillLevelIc;
	
	// Skillの属性Icon
	UISprite	_skillIcon;
	
	// Label: 現在Lv., 上昇Lv.
	UILabel		_baseLv;
	UILabel		_addLv;
	
	// Label: 最大Lv., 上昇後度の上昇Lv.
	UILabel 	_maxLv;
	UILabel 	_maxLvAdd;
	
	// Label: 上昇する予定の経験値
	UILabel 	_addExp;
	UILabel 	_nextExp;
	
	// Gauge
	UISlider	_nextGauge;
	UISlider	_addedGauge;
	
	// Label: Lvが最大。
	UILabel 	_levelMax;
	
	// 覚醒表示
	AwakeStars 	_awakeStars;
	UILabel 	_awakeMax;
	
	// Label: 基礎ステータス
	UILabel 	_baseHP;
	UILabel 	_baseAT;
	UILabel 	_baseDF;
	
	// Label: 上昇ステータス
	UILabel 	_addHP;
	UILabel 	_addAT;
	UILabel 	_addDF;

	// Label: 基礎 & 上昇 運
	UILabel _baseLuck;
	UILabel _addLuck;

	// Label: 獲得経験値
	UILabel 	_addExp2;
	
	// Label: 消費ゴールド
	UILabel 	_useGold;

	// 選択中の素材
	UIGrid 		_slotGrid;
	
	UIButtonEx	_slot00;
	UIButtonEx	_slot01;
	UIButtonEx	_slot02;
	UIButtonEx	_slot03;
	UIButtonEx	_slot04;

	// 他Viewへの遷移
	UIButtonEx 	_btn00;
	UIButtonEx 	_btn01;
	Transform	_btn01Eff;
	
	// 内部データ
	UIButtonEx[] 		slot_empty;
	UIUnitListIcon[] 	slot_icon;
	
	/// <summary>
	/// The unit being enhanced, built once in OnAwake and read by SetTarget.
	/// </summary>
	UnitDetailData		target;
	/// <summary>
	/// Material characters in the same order as enhance.material_ids. An entry can be null, and
	/// SetSlots then treats that slot as empty.
	/// </summary>
	List<gdCharacter>	elements;
	
	//------------------------------------------------------------------
	gdTutorialStep Tutorial { get { return gdUserData.Common.TutorialStep; } }
	/// <summary>
	/// Each entry pairs a hierarchy path under this view with the name of the field it fills and
	/// the component type expected there. Only the AwakeStars entry uses Data.Mode.Add instead of
	/// Get.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();
		
		// Transform
		list.Add(new Data("status_win_set/evolution_mode", "_evolTF", typeof(Transform),	Data.Mode.Get, false));
		list.Add(new Data("status_win00/lv_win/type_B", 	"_lvB", 	typeof(Transform),	Data.Mode.Get, false));
		list.Add(new Data("status_win00/cost_win01", 		"_cost01", 	typeof(Transform),	Data.Mode.Get, false));
		list.Add(new Data("status_win00/btn_02", 			"_btn02", 	typeof(Transform),	Data.Mode.Get, false));
		
		// UITexture
		list.Add(new Data("status_chr_tex/chr_tex", 		"_chrTex", 				typeof(UITexture),		Data.Mode.Get, false));
		
		// UISprite
		list.Add(new Data("unit_name_win/unit_rarity_ic", 		"_rarity", 				typeof(UISprite),		Data.Mode.Get, false));
		list.Add(new Data("unit_name_win/win_bar_color_t", 		"_nameColorT", 			typeof(UISprite),		Data.Mode.Get, false));
		list.Add(new Data("unit_name_win/win_bar_color_b", 		"_nameColorB", 			typeof(UISprite),		Data.Mode.Get, false));

		// UILabel
		list.Add(new Data("unit_name_win/Label_chara_name", 				"_name", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/cost_win00/Label_cost_num", 		"_cost", 			typeof(UILabel),		Data.Mode.Get, false));

		// UISprite: Type
		list.Add(new Data("status_win00/icon/type_ic", 		"_type_ic", 	typeof(UISprite),		Data.Mode.Get, false));
		
		// UILabel: Skill名, Skillの現在Lv., Skillの次Lv.
		list.Add(new Data("status_win00/skill/Label_skill_name", 			"_skillName", 	typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/skill/Label_skill_lv_num00", 		"_skillLevel", 	typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/skill/Label_skill_lv_num01", 		"_skillLevelNext", 	typeof(UILabel),		Data.Mode.Get, false));
		
		// UILabel: Skillの育成進行度テキスト, Skillの育成進行度数値, SkillのMaxLvテキスト
		list.Add(new Data("status_win00/skill_lv", 								"_skillLevelPerTF", 	typeof(Transform),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/skill_lv/skill_lv_ic01/Label_skill_lv_txt01",	"_skillLevelPer", 	typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/skill/Label_skill_lv_max", 						"_skillLevelMax", 	typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/skill_lv/skill_lv_ic01", 						"_skillLevelIc", 		typeof(Transform),	Data.Mode.Get, false));
		
		// UISprite: Skillの属性Icon
		list.Add(new Data("status_win00/skill/skill_type_ic", 							"_skillIcon", 	typeof(UISprite),		Data.Mode.Get, false));
		
		// UILabel: 現在Lv., 上昇Lv.
		list.Add(new Data("status_win00/lv_win/type_A/Label_lv_num00", 	"_baseLv", 	typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/lv_win/type_A/Label_lv_num01", 	"_addLv", 	typeof(UILabel),		Data.Mode.Get, false));
		
		// UILabel
		list.Add(new Data("status_win00/lv_win/type_A/Label_lv_num02", 	"_maxLv", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/lv_win/type_A/Label_lv_num03", 	"_maxLvAdd", 		typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/lv_win/type_A/Label_exp_num", 		"_addExp", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/lv_win/exp_gauge_base/Label_next_exp", 		"_nextExp", 		typeof(UILabel),		Data.Mode.Get, false));

		// UISlider
		list.Add(new Data("status_win00/lv_win/exp_gauge00", 				"_nextGauge", 		typeof(UISlider),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/lv_win/exp_gauge01", 				"_addedGauge", 		typeof(UISlider),		Data.Mode.Get, false));

		// UILabel
		list.Add(new Data("status_win00/lv_win/Label_lv_max", 				"_levelMax", 		typeof(UILabel),		Data.Mode.Get, false));

		// 覚醒
		list.Add(new Data("status_win00/awake_win", 						"_awakeStars", 		typeof(AwakeStars),		Data.Mode.Add, false));
		list.Add(new Data("status_win00/awake_win/Label_awake_max", 		"_awakeMax", 		typeof(UILabel),		Data.Mode.Get, false));
		
		// UILabel: 基礎ステータス
		list.Add(new Data("status_win00/HP_AT_DF_num/Label_HP_num00", 		"_baseHP", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/HP_AT_DF_num/Label_AT_num00", 		"_baseAT", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/HP_AT_DF_num/Label_DF_num00", 		"_baseDF", 			typeof(UILabel),		Data.Mode.Get, false));

		// UILabel: 上昇ステータス
		list.Add(new Data("status_win00/HP_AT_DF_num/Label_HP_num01", 		"_addHP", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/HP_AT_DF_num/Label_AT_num01", 		"_addAT", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/HP_AT_DF_num/Label_DF_num01", 		"_addDF", 			typeof(UILabel),		Data.Mode.Get, false));

		// UILabel: 運
		list.Add(new Data("status_win00/luck_win/Label_luck_num00", 		"_baseLuck", 			typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win00/luck_win/Label_luck_num01", 		"_addLuck", 			typeof(UILabel),		Data.Mode.Get, false));

		// UILabel
		list.Add(new Data("status_win_set/enhance_mode/infor_win/Label_txt00_num", 			"_addExp2", 		typeof(UILabel),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/enhance_mode/infor_win/Label_txt01_num", 			"_useGold", 		typeof(UILabel),		Data.Mode.Get, false));
		
		// UIButtonEx: 素材
		list.Add(new Data("status_win_set/enhance_mode/icon_slot", 						"_slotGrid", 		typeof(UIGrid),			Data.Mode.Get, false));
		
		list.Add(new Data("status_win_set/enhance_mode/icon_slot/empty_slot00", 			"_slot00", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/enhance_mode/icon_slot/empty_slot01", 			"_slot01", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/enhance_mode/icon_slot/empty_slot02", 			"_slot02", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/enhance_mode/icon_slot/empty_slot03", 			"_slot03", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/enhance_mode/icon_slot/empty_slot04", 			"_slot04", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		
		// UIButtonEx: 他Viewへの遷移
		list.Add(new Data("status_win_set/btn_00", 									"_btn00", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/btn_01", 									"_btn01", 			typeof(UIButtonEx),		Data.Mode.Get, false));
		list.Add(new Data("status_win_set/btn_01/btn01_eff", 						"_btn01Eff",		typeof(Transform),		Data.Mode.Get, false));
		
		return list;
	}
	
	//------------------------------------------------------------------
	gdOutGameEnhance enhance		{ get { return gdOutGame.Instance.Enhance; } }
	
	//------------------------------------------------------------------
	protected override void OnAwake()
	{
		// Select keeps the order and count of material_ids, so elements[i] matches slot i. For
		// example, three ids give three entries, and slots 3 and 4 stay empty.
		target	= new UnitDetailData(bsSingleton<gdUserData>.Instance.Character.GetCharacter(enhance.target_id));
		elements= enhance.material_ids.Select(v => bsSingleton<gdUserData>.Instance.Character.GetCharacter(v)).ToList();
		
		// UITransform
		_evolTF.gameObject.SetActive(false);
		// These four parts are switched off here, and neither SetTarget nor SetSlots turns them
		// back on.
		_lvB.gameObject.SetActive(false);
		_cost01.gameObject.SetActive(false);
		_btn02.gameObject.SetActive(false);

		// 戻るを押したらViewを戻す
		EventDelegate.Set(_btn00.onClick, delegate() {
			ViewHolder.BackView();
		});
		
		// 素材
		slot_empty	= new UIButtonEx[] { _slot00, _slot01, _slot02, _slot03, _slot04 };
		// A parallel array to slot_empty. An entry is filled only when that slot has a material
		// character.
		slot_icon	= new UIUnitListIcon[5];
		
		// The order matters: SetTarget needs target and the enhance state, and SetSlots needs
		// slot_empty and elements, which are assigned above.
		SetTarget();
		SetSlots();
		
		// During the tutorial, every empty slot and the back button are disabled, and then only
		// the control for the current step is re-enabled. Changing StepSequence here means each
		// branch runs only once for its step value.
		if (Tutorial.IsTutorial) {

			foreach (UIButtonEx slot in slot_empty) {
				slot.isEnabled = false;
			}
			_btn00.isEnabled = false;

			if (Tutorial.StepSequence == 33) {
				Tutorial.StepSequence = 34;
				UITutorialArrow.ShowArrow(_slot00.transform, new Vector2(0, 48));
				_slot00.isEnabled = true;
			} else if (Tutorial.StepSequence == 36) {
				Tutorial.StepSequence = 37;
				UITutorialArrow.ShowArrowAutoHeight(_btn01.transform, 0f);
			}
		}
	}

	//------------------------------------------------------------------
	void SetTarget()
	{
		// The calculator receives the current exp, the exp after adding the materials' value, and
		// the extend count after adding theirs. The level, gauge and stat gains shown below all
		// come from it.
		var calc = new EnhanceCalculator(target.master, target.data.exp, target.data.exp + enhance.AddExpValue(), target.data.extend + enhance.AddExtendValue());
		
		// テクスチャ
		_chrTex.mainTexture = null;
		// The texture is cleared before the async load so the old image doesn't show while the new
		// one loads. The offset lookup runs in the callback, after the texture has arrived.
		StartCoroutine(cmnUtilities.WaitResourceAsync(target.resourceId.tex2df_resource_id, delegate(Texture tex) {
			_chrTex.mainTexture = tex;

			// Looks for an ENHANCE_EVOLVE offset row that matches this character's resource set.
			// Position offsets are added to the current local position, and size values are read
			// as thousandths: ofs_w 1200 on a width of 512 gives (int)614.4, which is 614.
			var param = bsSingleton<gdTable>.Instance.ImageOffset.EnumerateNum().FirstOrDefault(v => v.type == eImageOffsetTable_OffsetType.ENHANCE_EVOLVE && v.resource_set_id == target.master.chara_resouce_set_id);
			if (param != null) {
				_chrTex.transform.localPosition += new Vector3(param.ofs_x, param.ofs_y, param.ofs_z);
				_chrTex.width = (int)(_chrTex.width * (param.ofs_w / 1000.0f));
				_chrTex.height = (int)(_chrTex.height * (param.ofs_h / 1000.0f));
			}
		}));

		
		// その他、テキスト諸々。
		_name.text		= cmnTableString.GetName(target.master.name_id);
		
		// Attribute ids are shifted down by one and padded to two digits, so attribute_id 3
		// selects "status_name_win_bar02". The type icon below uses the same suffix.
		var bar = "status_name_win_bar" + string.Format("{0:D2}", target.master.attribute_id-1);
		_nameColorT.spriteName  = bar;
		_nameColorB.spriteName  = bar;

		_rarity.spriteName 		= target.GetRaritySpriteName();
		_cost.text		= string.Format("Cost {0}", target.master.deck_cost);
		
		_type_ic.spriteName			= "element_type_ic" + string.Format("{0:D2}", target.master.attribute_id-1);
		
		// Lv.
		_baseLv.text	= string.Format("{0}", target.data.level);
		// The gain is the level reached after enhancing minus the current level. For example,
		// level 10 with a finish level of 14 gives a difference of 4. The max level line below
		// follows the same pattern.
		_addLv.text		= (calc.NowLevel._finishLevel - target.data.level).ToSignedString();
		_maxLv.text		= string.Format("/{0}", target.data.maxLevel);
		_maxLvAdd.text	= (calc.NowLevel._maxLevel - target.data.maxLevel).ToSignedString();
		_nextExp.text	= string.Format("あと {0}", calc.NowLevel._restExp);
		
		// Exp.
		_addExp.text	= enhance.AddExpValue().ToSignedString();

		// ゲージ
		_nextGauge.value	= calc.NowLevel._gaugePer00;
		// Both gauge values come from the calculator: one for the current progress and one for the
		// progress after the added exp.
		_addedGauge.value	= calc.NowLevel._gaugePer01;

		// Lvが最大
		_levelMax.cachedGameObject.SetActive(target.data.level >= target.data.maxLevel);
		
		// 覚醒
		_awakeStars.SetStars(target.data.extend_limit, target.data.extend, enhance.AddExtendValue());
		// The awake max label is shown once extend has reached extend_limit.
		_awakeMax.cachedGameObject.SetActive(target.data.extend >= target.data.extend_limit);
		
		// 基礎ステータス
		_baseHP.text	= string.Format("{0}", target.data.hp);
		_baseAT.text	= string.Format("{0}", target.data.atk);
		_baseDF.text	= string.Format("{0}", target.data.def);
		_baseLuck.text	= string.Format("{0}", target.data.luck);
		
		// 上昇ステータス
		_addHP.text	= (calc.FinishHp	- target.data.hp).ToSignedString();
		_addAT.text	= (calc.FinishAtk	- target.data.atk).ToSignedString();
		_addDF.text	= (calc.FinishDef	- target.data.def).ToSignedString();
		_addLuck.text= (calc.Luck		- target.data.luck).ToSignedString();

		// SKill
		_skillLevelNext.text = "";
		_skillIcon.gameObject.SetActive(false);
		
		// Skillが無い場合はいないものとして扱う。（テキスト除く）
		if (target.cardSkill) {
			
			_skillName.text  = cmnTableString.GetName(target.cardSkill.name_id);
			_skillLevel.text = string.Format("Lv.{0}/{1}", target.skill_level, target.cardSkill.max_level);
			
			// Below max level, each material adds its SkillUpPercentage. A material id that has no
			// character adds 0. The shown total is capped at 100 and padded to width 3, so 40 + 50
			// + 30 shows as "↑100%".
			if (target.skill_level < target.cardSkill.max_level) {
				
				// 上昇量 = 素材ごとのスキルアップ確率の合計
				var addPer = enhance.material_ids.Sum(v => { 
					var chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter(v);
					if (chara == null) return 0;
					var character = chara.Master;
					return target.data.SkillUpPercentage(target.skill_level, character);
				});
				_skillLevelPer.text = string.Format("↑{0, 3}%", Mathf.Min(addPer, 100));
				_skillLevelIc.gameObject.SetActive(true);
				_skillLevelMax.cachedGameObject.SetActive(false);
				
			}else {

				// At max skill level, the progress icon is hidden and the max label is shown
				// instead.
				_skillLevelPer.text = string.Format("MAX");
				_skillLevelIc.gameObject.SetActive(false);
				_skillLevelMax.cachedGameObject.SetActive(true);
			}
			
			// スキルアイコン
			if (target.cardSkill.skill_attribute != eSkillAttributeTable.NULL) {
				
				// The sprite is set only when the lookup returns a row.
				var param = bsSingleton<gdTable>.Instance.SkillAttribute.Item(target.cardSkill.skill_attribute);
				if (param) {
					_skillIcon.spriteName = param.sprite_name;
					_skillIcon.gameObject.SetActive(true);
				}
			}
			
		}else{
			
			// スキルが無い場合は情報を隠す。
			_skillName.text  = "";
			_skillLevel.text = string.Format("");
			// With no skill, the whole skill progress group is hidden, not just its text.
			_skillLevelPerTF.gameObject.SetActive(false);
		}
	}
	
	//------------------------------------------------------------------
	void SetSlots()
	{
		// Slot(素材)
		for (int i=0; i<slot_empty.Length; ++i) {
		
			// A copy for each iteration, so that the long-tap handler captures this slot's index
			// and not the shared loop variable.
			int idx = i;
			
			// 素材キャラが足らない
			if (elements.Count <= idx || elements[idx] == null) {
				// A slot with no material keeps its empty button, which opens the material
				// selection view.
				EventDelegate.Set(slot_empty[idx].onClick, delegate() { 
					ViewHolder.ChangeView(eViewSettingsTable.UIUnitEnhanceElementView);
				});
				continue;
			}
		
			// Emptyを非表示
			slot_empty[idx].gameObject.SetActive(false);
			
			// Prefab作成
			var obj = cmnUIUtility.CreatePrefab(eResourceTable.unit_ic_parts, false, gdResource.SCOPE.SCENE);
			// Each filled slot gets its own icon prefab under the grid, while its empty button is
			// hidden.
			cmnUtilities.InitGameObject(obj, _slotGrid.transform);
			
			// UIUnitListIcon作成
			slot_icon[idx] = obj.AddComponent<UIUnitListIcon>();
			slot_icon[idx].CharaData = elements[idx];
			// A tap goes back to material selection. A long tap opens the detail view for that
			// material.
			slot_icon[idx].onTapUnit = (icon) => { ViewHolder.ChangeView(eViewSettingsTable.UIUnitEnhanceElementView); };
			slot_icon[idx].onLongTapUnit = (icon) => { UIUnitDetailMain.SetData(elements[idx]); ViewHolder.ChangeView(eViewSettingsTable.UIUnitDetailView); };
			if (Tutorial.IsTutorial) {
				slot_icon[idx].isEnabled = false;
			}

			// Name
			obj.name = "element_slot" + string.Format("{0:D2}", idx);
		}
		
		// The grid sorts by name and skips inactive children. Because "element_slotNN" sorts
		// before "empty_slotNN", two materials lay out as element_slot00, element_slot01, then
		// empty_slot02 to empty_slot04.
		_slotGrid.sorting = UIGrid.Sorting.Alphabetic;
		_slotGrid.hideInactive = true;
		_slotGrid.Reposition();
		
		var exp  = enhance.AddExpValue();
		var gold = enhance.UseGoldValue();
		_addExp2.text	= string.Format("{0, 8}", exp);
		// The gold cost is shown with group separators, for example 12345 becomes "12,345".
		_useGold.text	= string.Format("{0:#,0}", gold);
		
		// The button's action is picked in this order: gold shortage first, then any material of
		// RARE rarity or above, then a plain enhance. With no non-null material, the button and
		// its effect are switched off.
		if (elements.Any(v => v != null)) {
				// ゴールド不足
				if (gdUserData.Parameter.Property.Gold < gold) {
					// NGUI colour markup turns the cost text red.
					_useGold.text = "[ff0000]" + _useGold.text;
					EventDelegate.Set(_btn01.onClick, delegate() {
						
						// The null is cast so the call resolves to the DialogCallback overload.
						UIDialogHolder.Open(eDialogDataTable.ENHANCE_SHORTOFGOLD, (UIDialogHolder.DialogCallback)null);
					});
					
					// レア度高い素材で強化
				}else if (elements.Any(v => v != null && v.Master.rarity_id >= eRarityTable.RARE)) {

					EventDelegate.Set(_btn01.onClick, delegate() { 
						
						// Only the third delegate moves on to the enhance animation view. The
						// other two do nothing, so the dialog simply closes.
						var data = new UIDialogHolder.DialogCallback(
							delegate(UIDialog.ButtonIdx btnIdx) { },
							delegate(UIDialog.ButtonIdx btnIdx) { },
							(UIDialog.OnTapButton)delegate(UIDialog.ButtonIdx btnIdx) {
								ViewHolder.ChangeView(eViewSettingsTable.UIUnitEnhanceAnimView);
							});
						UIDialogHolder.Open(eDialogDataTable.ENHANCE_USERARE, data);
					});
					
				// 通常の強化
				}else{
					
					EventDelegate.Set(_btn01.onClick, delegate() { ViewHolder.ChangeView(eViewSettingsTable.UIUnitEnhanceAnimView); });
				}
				
		}else{
			
			// 素材が存在しないのでボタンを無効にする。
			_btn01.isEnabled = false;
			_btn01Eff.gameObject.SetActive(false);
		}
	}
}
