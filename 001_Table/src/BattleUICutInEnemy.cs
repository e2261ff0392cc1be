/*
 * Shows an enemy's skill cut-in. Play starts the base effect, looks up the character row by id,
 * writes the skill name and enemy name labels, and then puts the character image into the three
 * texture widgets that Awake found. The image's size and position come from the first battle
 * cut-in offset row for the character's resource set, or from defaults when there is none.
 */
using System;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

internal class BattleUICutInEnemy : BattleUIEffect
{
	private const int NUMBER_DIGIT = 4;

	private const int NUMBER_OF_TEXTURE = 3;

	private int masterId;

	private Table.CharaTable.Param master;

	private readonly string charaTexture1Path = "reverse/Mask/chara_lowhead1/null_tex/Texture";

	private readonly string charaTexture2Path = "reverse/Mask/chara_lowhead2/null_tex/Texture";

	private readonly string charaTexture3Path = "reverse/Mask/chara_lowhead3/null_tex/Texture";

	private UITexture[] charaTexture = new UITexture[NUMBER_OF_TEXTURE];

	private string numberSuffix = string.Empty;

	protected override void Awake()
	{
		base.Awake();
		// Each Find result is used directly, so Awake expects all three child paths to exist under
		// this object.
		charaTexture[0] = base.transform.Find(charaTexture1Path).gameObject.GetComponent<UITexture>();
		charaTexture[1] = base.transform.Find(charaTexture2Path).gameObject.GetComponent<UITexture>();
		charaTexture[2] = base.transform.Find(charaTexture3Path).gameObject.GetComponent<UITexture>();
	}

	public void Play(int charaMasterId, string skillName)
	{
		// Calls made while the effect is already playing are ignored, so the first caller's
		// character and skill name stay on screen.
		if (!playing)
		{
			Play();
			// InitEnemyData must run before SetTex because SetTex reads the master row it stores.
			InitEnemyData(charaMasterId);
			this.skillName.text = skillName;
			cmnUtilities.SetBattleNameLabelEnemy(userName);
			SetTex();
		}
	}

	private void InitEnemyData(int charaMasterId)
	{
		masterId = charaMasterId;
		master = bsSingleton<gdTable>.Instance.Chara.Item(charaMasterId);
		if (master == null)
		{
			NativeLog.nPrintE("BattleUICutIn::SetTex [ERROR] Invalid charaMasterId : " + charaMasterId);
		}
	}

	private void SetTex()
	{
		// If the master lookup failed, master is null here and the image is skipped; InitEnemyData
		// only logs that case.
		if (master == null)
		{
			return;
		}
		Texture tex = UIEffectPlayer.TexPool.GetTex(UITexturePool.Type.Chara, master.chara_resouce_set_id);
		// When the pool has no texture, the widgets keep their previous contents.
		if (!(tex == null))
		{
			List<Table.ImageOffsetTable.Param> list = bsSingleton<gdTable>.Instance.ImageOffset.GetList();
			// Only the first matching row is used; any further matches for the same resource set
			// are ignored.
			List<Table.ImageOffsetTable.Param> list2 = Enumerable.ToList<Table.ImageOffsetTable.Param>(Enumerable.Where<Table.ImageOffsetTable.Param>(list, (Table.ImageOffsetTable.Param p) => p.resource_set_id == master.chara_resouce_set_id && p.type == Table.eImageOffsetTable_OffsetType.BATTLE_CUT_IN));
			Table.ImageOffsetTable.Param param = null;
			if (list2.Count > 0)
			{
				param = list2[0];
			}
			Vector3 pos = (param == null) ? new Vector3(0f, 0f, 0f) : new Vector3((float)param.ofs_x, (float)param.ofs_y, (float)param.ofs_z);
			// Sizes are in thousandths: a width of 500 on a 400-pixel texture gives (int)(400 *
			// 0.5) = 200. Without an offset row, a scale of 1000 keeps the native size at position
			// zero.
			Vector3 scale = (param == null) ? new Vector3(1000f, 1000f, 1f) : new Vector3((float)param.ofs_w, (float)param.ofs_h, 1f);
			// All three widgets get the same texture, size and position.
			foreach (UITexture uITexture in charaTexture)
			{
				uITexture.width = (int)(tex.width * (scale.x / 1000f));
				uITexture.height = (int)(tex.height * (scale.y / 1000f));
				uITexture.mainTexture = tex;
				uITexture.transform.localPosition = pos;
			}
		}
	}
}
