/*
 * Plays the cut-in for a combination card skill, showing a base character and a combination
 * character. It also shows the base skill's name and level and, when the combined skill has a
 * combination type, that type's label with its skill level. Awake caches the three combination
 * labels, their level digit sprites and two sets of three character textures. Play loads both
 * character masters and their card skills from the tables, fills the skill labels and sets both
 * images from the texture pool with their cut-in offsets. Only then does it start the inherited
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 結晶カードバトルのカットイン.
/// </summary>
internal class BattleUIConbinationCutIn : BattleUIEffect
{
	/// <summary>キャラクターテクスチャの種別.</summary>
	public enum CharaType
	{
		/// <summary>
		/// In SetTex, Base selects the charaTexture set and the base master's resource set id;
		/// Combination selects chara2Texture and the combination master's id.
		/// </summary>
		Base,			//!< 基本キャラクター.
		Combination,	//!< 結合キャラクター.
	}

	/// <summary>数値の桁数.</summary>
	private const int NUMBER_DIGIT = 4;
	/// <summary>数値テクスチャの枚数.</summary>
	private const int NUMBER_OF_TEXTURE = 3;
	/// <summary>初期化時の桁数.</summary>
	private const int SLV_DIGIT_COUNT = 2;

	/// <summary>基本キャラクターのマスタ情報.</summary>
	private Table.CharaTable.Param _baseMaster;
	/// <summary>基本キャラクターのスキルマスタ情報.</summary>
	private Table.CardSkillTable.Param _baseSkill;
	/// <summary>結合キャラクターのマスタ情報.</summary>
	private Table.CharaTable.Param _combMaster;
	/// <summary>結合キャラクターのスキルマスタ情報.</summary>
	private Table.CardSkillTable.Param _combSkill;

	/// <summary>合成スキルの表示ゲームオブジェクトリスト.</summary>
	private GameObject[] _combinationEffect;
	/// <summary>合成スキルレベルのスプライトリスト.</summary>
	private UIDigitSprites[] _sLvDigits;

	/// <summary>基本キャラクターのテクスチャ1_1.</summary>
	private readonly string charaTexture1Path = "Mask/chara_lowhead1/null_tex/Texture";
	/// <summary>基本キャラクターのテクスチャ1_2.</summary>
	private readonly string charaTexture2Path = "Mask/chara_lowhead2/null_tex/Texture";
	/// <summary>基本キャラクターのテクスチャ1_3.</summary>
	private readonly string charaTexture3Path = "Mask/chara_lowhead3/null_tex/Texture";
	/// <summary>結合キャラクターのテクスチャ2_1.</summary>
	private readonly string chara2Texture1Path = "Mask_2/chara_lowhead1/null_tex/Texture2";
	/// <summary>結合キャラクターのテクスチャ2_2.</summary>
	private readonly string chara2Texture2Path = "Mask_2/chara_lowhead2/null_tex/Texture2";
	/// <summary>結合キャラクターのテクスチャ2_3.</summary>
	private readonly string chara2Texture3Path = "Mask_2/chara_lowhead3/null_tex/Texture2";
#region 合成スキルのパス
	/// <summary>合成スキル・全体.</summary>
	private readonly string skillAllPath = "skill/skill_all_txt_locate/skill_all_txt";
	/// <summary>合成スキル・複数.</summary>
	private readonly string skillMultiPath = "skill/skill_multi_txt/skill_all_txt";
	/// <summary>合成スキル・強化.</summary>
	private readonly string skillPowerPath = "skill/skill_power_txt/skill_all_txt";
#endregion
	/// <summary>上位桁のパス.</summary>
	private readonly string sLvDigit0Path = "num_9";
	/// <summary>下位桁のパス.</summary>
	private readonly string sLvDigit10Path = "num_99";

	/// <summary>基本キャラのテクスチャ.</summary>
	private UITexture[] charaTexture = new UITexture[NUMBER_OF_TEXTURE];
	/// <summary>結合キャラのテクスチャ.</summary>
	private UITexture[] chara2Texture = new UITexture[NUMBER_OF_TEXTURE];

	/// <summary>
	/// 初期化.
	/// </summary>
	protected override void Awake()
	{
		// 合成スキル表示物の初期化.
		_combinationEffect = new GameObject[(int)Table.eSkillProcessTable_CombinationType.MAX];
		// The labels are indexed by combination type, so SetSkillInfo can show the entry whose
		// index equals combination_type. Slots not assigned here stay null and are skipped by the
		// activation loops.
		_combinationEffect[(int)Table.eSkillProcessTable_CombinationType.WHOLE]
			= transform.Find(skillAllPath).gameObject;
		_combinationEffect[(int)Table.eSkillProcessTable_CombinationType.MULTIPLE]
			= transform.Find(skillMultiPath).gameObject;
		_combinationEffect[(int)Table.eSkillProcessTable_CombinationType.POWER_UP]
			= transform.Find(skillPowerPath).gameObject;

		// Slot 0 is never filled, so only types 1 and up get a level counter. The loop reads
		// _combinationEffect[i], so every index from 1 to MAX-1 must have been assigned above.
		_sLvDigits = new UIDigitSprites[(int)Table.eSkillProcessTable_CombinationType.MAX];
		// 全体回復は確実にあるので、位置調整無しのため1からスタートする.
		for (int i = 1; i < (int)Table.eSkillProcessTable_CombinationType.MAX; i++)
		{
			var digits = new UISprite[SLV_DIGIT_COUNT];
			digits[0] =_combinationEffect[i].transform.Find(sLvDigit0Path).GetComponent<UISprite>();
			digits[1] =_combinationEffect[i].transform.Find(sLvDigit10Path).GetComponent<UISprite>();

			_sLvDigits[i] = new UIDigitSprites("combi_lv_num_", digits);
			_sLvDigits[i].IsNullActive = false;
			_sLvDigits[i].IsAlignLeft = true;
		}

		// スキル情報一時有効化.
		foreach (var effect in _combinationEffect)
		{
			if (effect != null)
				effect.SetActive(true);
		}

		base.Awake();

		charaTexture[0] = transform.Find(charaTexture1Path).gameObject.GetComponent<UITexture>();
		charaTexture[1] = transform.Find(charaTexture2Path).gameObject.GetComponent<UITexture>();
		charaTexture[2] = transform.Find(charaTexture3Path).gameObject.GetComponent<UITexture>();

		chara2Texture[0] = transform.Find(chara2Texture1Path).gameObject.GetComponent<UITexture>();
		chara2Texture[1] = transform.Find(chara2Texture2Path).gameObject.GetComponent<UITexture>();
		chara2Texture[2] = transform.Find(chara2Texture3Path).gameObject.GetComponent<UITexture>();

		// スキル情報を無効化.
		foreach (var effect in _combinationEffect)
		{
			if (effect != null)
				effect.SetActive(false);
		}
	}

	/// <summary>
	/// 演出を再生する.
	/// </summary>
	/// <param name="baseCharaMasterId">基本キャラのマスターID.</param>
	/// <param name="combiCharaMasterId">結合キャラのマスターID.</param>
	/// <param name="baseSlv">基本スキルのスキルLv.</param>
	/// <param name="combSlv">結合スキルのスキルLv.</param>
	/// <param name="owner">味方・敵.</param>
	public void Play(int baseCharaMasterId, int combiCharaMasterId,
		int baseSlv, int combSlv, cCARD_CTRL.eOWNER owner)
	{
		// A call made while the effect is still playing is ignored, so the running cut-in keeps
		// its characters and labels.
		if (playing)
			return;

		InitCharaData(baseCharaMasterId, combiCharaMasterId);
		// If either id has no table row, the effect is not started at all; InitCharaData has
		// already logged the bad id.
		if (_baseMaster == null || _combMaster == null)
			return;
		// Labels and both images are filled before Play starts the effect.
		SetSkillInfo(baseSlv, combSlv);

		SetTex(_baseMaster, CharaType.Base);
		SetTex(_combMaster, CharaType.Combination);

		Play();
	}

	/// <summary>
	/// 再生前のキャラ情報を初期化.
	/// </summary>
	/// <param name="baseCharaMasterId">基本キャラのマスターID.</param>
	/// <param name="combiCharaMasterId">結合キャラのマスターID.</param>
	private void InitCharaData(int baseCharaMasterId, int combiCharaMasterId)
	{
		// A failed base lookup returns before the combination lookup, leaving those fields as they
		// were; Play still stops because _baseMaster is null.
		_baseMaster = bsSingleton<gdTable>.Instance.Chara.Item(baseCharaMasterId);
		if (_baseMaster == null)
		{
			NativeLog.nPrintE("BattleUIConbinationCutIn::SetTex "
				+ "[ERROR] Invalid baseCharaMasterId : " + baseCharaMasterId);
			return;
		}
		// The skill may be null when skill_id has no row; SetSkillInfo then leaves the labels
		// untouched.
		_baseSkill = bsSingleton<gdTable>.Instance.CardSkill.Item(_baseMaster.skill_id);

		_combMaster = bsSingleton<gdTable>.Instance.Chara.Item(combiCharaMasterId);
		if (_combMaster == null)
		{
			NativeLog.nPrintE("BattleUIConbinationCutIn::SetTex "
				+ "[ERROR] Invalid combiCharaMasterId : " + combiCharaMasterId);
			return;
		}
		_combSkill = bsSingleton<gdTable>.Instance.CardSkill.Item(_combMaster.skill_id);
	}

	/// <summary>
	/// キャラクターの画像をセットする.
	/// </summary>
	/// <param name="master">キャラマスター.</param>
	/// <param name="type">結晶カードカットインのキャラクターの種別.</param>
	private void SetTex(Table.CharaTable.Param master, CharaType type)
	{
		// The resource set id comes from the cached master chosen by type, not from the master
		// argument, so InitCharaData must have run first.
		int resId = type == CharaType.Base ? _baseMaster.chara_resouce_set_id : _combMaster.chara_resouce_set_id;
		// キャラクター画像取得
		Texture texture = UIEffectPlayer.TexPool.GetTex(UITexturePool.Type.Chara, resId);
		// With no pooled texture, this set of slots keeps whatever image it showed before.
		if (texture == null) {
			NativeLog.nPrintE(string.Empty);
			return;
		}

		// イメージオフセット情報
		List<Table.ImageOffsetTable.Param> dataList = bsSingleton<gdTable>.Instance.ImageOffset.GetList();
		// Only the first BATTLE_CUT_IN offset row for this resource set is used; with none, the
		// image sits at the origin at its native size.
		List<Table.ImageOffsetTable.Param> item = dataList.Where(p => p.resource_set_id == resId
                    && p.type == Table.eImageOffsetTable_OffsetType.BATTLE_CUT_IN).ToList();

		Table.ImageOffsetTable.Param param = null;

		if (item.Count > 0)
			param = item[0];

		Vector3 pos = param == null ? new Vector3(0, 0, 0) : new Vector3(param.ofs_x, param.ofs_y, param.ofs_z);
		// Offset width and height are in thousandths. A 512-pixel-wide texture with ofs_w 800
		// gives 512 × 800 / 1000 = 409.6, cut to 409 by the int cast; the default 1000 keeps the
		// native size.
		Vector3 scale = param == null ? new Vector3(1000, 1000, 1) : new Vector3(param.ofs_w, param.ofs_h, 1);

		// 結合キャラの場合はキャラ２のテクスチャを使用する.
		var textures = type == CharaType.Base ? charaTexture : chara2Texture;
		foreach (var tex in textures)
		{
			tex.width = (int)((float)texture.width * ((float)scale.x / 1000f));
			tex.height = (int)((float)texture.height * ((float)scale.y / 1000f));
			tex.mainTexture = texture;
	 		tex.transform.localPosition = pos;
		}
	}

	/// <summary>
	/// スキル情報を初期化.
	/// </summary>
	/// <param name="baseSlv">基本スキルレベル.</param>
	/// <param name="combSlv">結合スキルレベル.</param>
	private void SetSkillInfo(int baseSlv, int combSlv)
	{
		// スキ名の初期化.
		if (_baseSkill == null)
			return;
		// The name and the level carry separate NGUI color tags, with [-] closing the first;
		// baseSlv 3 makes the label end in Lv.3.
		skillName.text = "[FDFBAD]" + cmnTableString.GetName(_baseSkill.name_id)
			+ "[-] [D9FBFC]Lv." + baseSlv;

		// 合成スキルの初期化.
		if (_combSkill == null)
			return;

		// The combination type comes from the skill-process row named by the combined skill's
		// skill_process0. A missing row, or a type of 0 or below, leaves the combination labels as
		// they were.
		var combProcorder = bsSingleton<gdTable>.Instance
			.SkillProcess.Item(_combSkill.skill_process0);
		if (combProcorder == null)
			return;
		if (combProcorder.combination_type <= 0)
			return;

		// ０(プレイヤー回復)番目は無いので無視する.
		for (int i = 0; i < _combinationEffect.Length; i++)
		{
			if (_combinationEffect[i] == null)
				continue;
			// Only the label whose index equals combination_type is shown; every other assigned
			// label is hidden. For example, type 2 shows slot 2 and sets its counter to combSlv,
			// while a type at or above MAX hides them all.
			bool isActive = i == combProcorder.combination_type;
			_combinationEffect[i].SetActive(isActive);

			if (isActive)
				_sLvDigits[i].Value = combSlv;
		}
	}
}
