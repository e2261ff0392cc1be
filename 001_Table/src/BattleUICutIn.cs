/*
 * Plays the cut-in for a normal card skill. Play starts the inherited effect, loads the character
 * master and its card skill, and writes the skill name and the owner label. It then puts the
 * character image into three texture slots with its cut-in offset. A call made while already
 * playing is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 通常カードバトルのカットイン.
/// </summary>
internal class BattleUICutIn : BattleUIEffect
{
	/// <summary>数値の桁数.</summary>
	private const int NUMBER_DIGIT = 4;
	/// <summary>数値テクスチャの枚数.</summary>
	private const int NUMBER_OF_TEXTURE = 3;

	/// <summary>キャラクターのマスタ情報.</summary>
	private Table.CharaTable.Param master;
	/// <summary>スキルのマスタ情報.</summary>
	private Table.CardSkillTable.Param skill;

	/// <summary>キャラクターテクスチャ1_1.</summary>
	private readonly string charaTexture1Path = "Mask/chara_lowhead1/null_tex/Texture";
	/// <summary>キャラクターテクスチャ1_2.</summary>
	private readonly string charaTexture2Path = "Mask/chara_lowhead2/null_tex/Texture";
	/// <summary>キャラクターテクスチャ1_3.</summary>
	private readonly string charaTexture3Path = "Mask/chara_lowhead3/null_tex/Texture";

	/// <summary>キャラクターテクスチャ.</summary>
	private UITexture[] charaTexture = new UITexture[NUMBER_OF_TEXTURE];

	/// <summary>
	/// 初期化.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();

		charaTexture[0] = transform.Find(charaTexture1Path).gameObject.GetComponent<UITexture>();
		charaTexture[1] = transform.Find(charaTexture2Path).gameObject.GetComponent<UITexture>();
		charaTexture[2] = transform.Find(charaTexture3Path).gameObject.GetComponent<UITexture>();
	}

	/// <summary>
	/// 演出を再生する.
	/// </summary>
	/// <param name="charaMasterId">キャラのマスタID.</param>
	/// <param name="owner">味方・敵.</param>
	public void Play(int charaMasterId, cCARD_CTRL.eOWNER owner)
	{
		if (playing)
			return;

		// Unlike the combination cut-in, the effect starts before the labels and image are filled,
		// and it starts even when the id has no table row.
		Play();
		InitCharaData(charaMasterId);
		SetSkillInfo();
		cmnUtilities.SetBattleNameLabel(userName, owner);
		SetTex();
	}

	/// <summary>
	/// 再生前のキャラ情報を初期化.
	/// </summary>
	/// <param name="charaMasterId"></param>
	private void InitCharaData(int charaMasterId)
	{
		// On an invalid ID master becomes null, and SetTex below skips the image.
		master = bsSingleton<gdTable>.Instance.Chara.Item(charaMasterId);
		if (master == null)
		{
			NativeLog.nPrintE("BattleUICutIn::SetTex [ERROR] Invalid charaMasterId : " + charaMasterId);
			return;
		}
		// skill may be null when skill_id has no row; SetSkillInfo then leaves the name label
		// unchanged.
		skill = bsSingleton<gdTable>.Instance.CardSkill.Item(master.skill_id);
	}

	/// <summary>
	/// キャラクターの画像をセットする.
	/// </summary>
	private void SetTex()
	{
		if (master == null)
			return;

		// キャラクター画像取得
		Texture texture = UIEffectPlayer.TexPool.GetTex(UITexturePool.Type.Chara, master.chara_resouce_set_id);
		// Without a pooled texture, the three slots keep their previous image.
		if (texture == null) {
			NativeLog.nPrintE(string.Empty);
			return;
		}

		// イメージオフセット情報
		List<Table.ImageOffsetTable.Param> dataList = bsSingleton<gdTable>.Instance.ImageOffset.GetList();
		// Only the first BATTLE_CUT_IN row for the resource set applies; without one, the image
		// stays at the origin at native size.
		List<Table.ImageOffsetTable.Param> item = dataList.Where(p => p.resource_set_id == master.chara_resouce_set_id
			&& p.type == Table.eImageOffsetTable_OffsetType.BATTLE_CUT_IN).ToList();

		Table.ImageOffsetTable.Param param = null;

		if (item.Count > 0)
			param = item[0];

		Vector3 pos = param == null ? new Vector3(0, 0, 0) : new Vector3(param.ofs_x, param.ofs_y, param.ofs_z);
		Vector3 scale = param == null ? new Vector3(1000, 1000, 1) : new Vector3(param.ofs_w, param.ofs_h, 1);

		foreach (var tex in charaTexture)
		{
			// Width and height scale by ofs_w and ofs_h in thousandths: a 300-pixel texture with
			// ofs_h 1200 becomes 300 × 1.2 = 360.
			tex.width = (int)((float)texture.width * ((float)scale.x / 1000f));
			tex.height = (int)((float)texture.height * ((float)scale.y / 1000f));
			tex.mainTexture = texture;
	 		tex.transform.localPosition = pos;
		}
	}

	/// <summary>
	/// スキル情報を初期化.
	/// </summary>
	private void SetSkillInfo()
	{
		if (skill == null)
			return;
		skillName.text = cmnTableString.GetName(skill.name_id);
	}
}
