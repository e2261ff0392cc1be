/*
 * Skill explanation window used in deck editing. It extends SkillText by binding a type label, the
 * skill icon and a level-requirement overlay made of a background and a guide window. The overlay
 * starts hidden in OnAwake. OnStart then calls InitWindow, so subclasses fill in their content
 * after base start-up.
 */
using System.Collections.Generic;
using UnityEngine;
using Table;

/// <summary>
/// デッキ編成時のスキル解説ウィンドウ
/// </summary>
public class UIDeckEditSkill : SkillText
{
	protected UILabel typeLabel;
	protected Transform needLevelBk;
	protected Transform needLevelTf;
	protected UILabel needLevelLabel;

	protected override List<Data> GetInitialData()
	{
		List<Data> data = base.GetInitialData();
		// private::
		data.AddRange(new List<Data>
		{
			new Data("header_win/Label_skill_txt", "typeLabel", typeof(UILabel), Data.Mode.Get, false),
			new Data("skill_win/skill_type_ic", "_icon", typeof(UISprite), Data.Mode.Get, false),
			new Data("list_bk", "needLevelBk", typeof(Transform), Data.Mode.Get, false),
			new Data("deck_lv_guide_win", "needLevelTf", typeof(Transform), Data.Mode.Get, false),
			new Data("deck_lv_guide_win/Label_txt00", "needLevelLabel", typeof(UILabel), Data.Mode.Get, false),
		});

		return data;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		needLevelBk.gameObject.SetActive(false);
		needLevelTf.gameObject.SetActive(false);
	}

	protected override void OnStart()
	{
		base.OnStart();

		InitWindow();
	}

	/// <summary>
	/// デッキレベルによるスキル習得状況の表示
	/// </summary>
	/// <param name="level"></param>
	/// <param name="enable"></param>
	public void NeedLevel(int level, bool enable)
	{
		// The overlay is the reverse of enable: it appears only when the skill is not yet
		// available at the given deck level.
		needLevelBk.gameObject.SetActive(!enable);
		needLevelTf.gameObject.SetActive(!enable);

		// Every "99" in the label's current text is replaced by the level, so level 15 turns "99"
		// into "15".
		needLevelLabel.text = needLevelLabel.text.Replace("99", string.Format("{0}", level));
	}

	/// <summary>
	/// ウィンドウの内容初期化（サブクラスで実装）
	/// </summary>
	protected virtual void InitWindow()
	{
	}
}
