/*
 * Fills the skill window's name and description labels from the master tables for a character's
 * card skill, a leader skill or a deck skill. Each entry point resolves its table row, then sets
 * both labels through SetText and the attribute icon through SetIcon; a missing row blanks both
 * labels instead. Only card skills can light the icon; the other two always hide it.
 */
using System.Collections.Generic;
using UnityEngine;
using Table;

/// <summary>
/// スキル名と説明のウィンドウ
/// カードスキル(InitCardSkill)、リーダースキル、デッキスキル(Init)の名前と説明を表示する
/// スキルがない(null)時は空にする
/// </summary>
public class SkillText : UIComponentBase
{
	// Protected, so that subclasses can bind them by name in their own GetInitialData.
	protected UILabel _name;		// スキル名
	protected UILabel _text;		// スキル説明
	protected UISprite _icon;		// スキル属性アイコン(カードスキルのみ)
	protected UISprite _iconA;
	protected UISprite _iconB;
	protected UISprite _iconC;
	protected UIButtonEx _tapBtn;

	/// <summary>
	/// Binds only the name and description labels; _icon and the other sprites stay null here, so a
	/// subclass must bind them for the icon to show.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list.Add(new Data("skill_win/Label_skill_name", "_name", typeof(UILabel), Data.Mode.Get, false));
		list.Add(new Data("skill_win/Label_skill_txt", "_text", typeof(UILabel), Data.Mode.Get, false));
		return list;
	}

	/// <summary>
	/// キャラクターのカードスキルを表示
	/// </summary>
	/// <param name="charaId">キャラクターID</param>
	/// <param name="skillLevel">スキルレベル</param>
	public void InitCardSkill(int charaId, int skillLevel)
	{
		CharaTable.Param chara = bsSingleton<gdTable>.Instance.Chara.Item(charaId);
		CardSkillTable.Param skill = null;
		// No character row or a NULL skill id leaves skill null, which blanks the labels and hides
		// the icon.
		if (chara != null && chara.skill_id != eCardSkillTable.NULL) {
			skill = bsSingleton<gdTable>.Instance.CardSkill.Item(chara.skill_id);
		}
		if (skill == null) {
			SetText(string.Empty, string.Empty);
			SetIcon(null);
			return;
		}

		// For a skill named Slash at level 3 the title reads "Slash Lv.3".
		SetText(string.Format("{0} Lv.{1}", cmnTableString.GetName(skill.name_id), skillLevel), cmnTableString.GetDescription(skill.description_id));
		SkillAttributeTable.Param attr = null;
		if (skill.skill_attribute != eSkillAttributeTable.NULL) {
			attr = bsSingleton<gdTable>.Instance.SkillAttribute.Item(skill.skill_attribute);
		}
		SetIcon(attr);
	}

	/// <summary>
	/// リーダースキルを表示
	/// </summary>
	public void Init(LeaderSkillTable.Param leaderSkill)
	{
		SetIcon(null);
		if (leaderSkill == null) {
			SetText(string.Empty, string.Empty);
			return;
		}
		SetText(cmnTableString.GetName(leaderSkill.name_id), cmnTableString.GetDescription(leaderSkill.description_id));
	}

	/// <summary>
	/// デッキスキルを表示
	/// </summary>
	public void Init(DeckSkillTable.Param deckSkill)
	{
		SetIcon(null);
		if (deckSkill == null) {
			SetText(string.Empty, string.Empty);
			return;
		}
		SetText(cmnTableString.GetName(deckSkill.name_id), cmnTableString.GetDescription(deckSkill.description_id));
	}

	private void SetText(string name, string text)
	{
		if (_name != null) {
			_name.text = name;
		}
		if (_text != null) {
			_text.text = text;
		}
	}

	private void SetIcon(SkillAttributeTable.Param attr)
	{
		// Without a bound icon sprite the call changes nothing, even for a valid attribute.
		if (_icon == null) {
			return;
		}
		if (attr == null) {
			_icon.gameObject.SetActive(false);
			return;
		}
		_icon.spriteName = attr.sprite_name;
		_icon.gameObject.SetActive(true);
	}
}
