/*
 * Fills a battle character info window from deck and table data and slides it in and out with a
 * tween. Start caches every child widget by its hierarchy path and builds two digit displays, so
 * SetCharaData relies on Start having run first. SetCharaData reads attack and defence from the
 * operating player's deck slot and reads name, texture offset, skill and background colors from
 * the tables. WindowIn and WindowOut play the one Anim.In tween forward or backward; isVisible and
 * resetType carry state between those calls.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class BattleUICharaInfo : MonoBehaviour
{
	public enum Anim
	{
		In,
	}


	private const int LEVEL_DIGIT = 2;
	/// <summary>
	/// ATK_DIGIT and DEF_DIGIT set how many numbered sprites Start looks up for each digit display;
	/// 5 yields AT_num_00 through AT_num_04.
	/// </summary>
	private const int ATK_DIGIT = 5;
	private const int DEF_DIGIT = 5;

	/** UI animation/visibility object */
	private GameObject go;
	private UIPanel panel;
	private UITweenManager tm;
	/// <summary>
	/// Reset for the first WindowIn and after each WindowOut; WindowIn switches it to KeepFrame, so
	/// a repeated WindowIn does not restart the tween.
	/// </summary>
	private UITweenManager.ResetType resetType = UITweenManager.ResetType.Reset;

	// Asset path
	private readonly string charaTexturePath = "character_cg/chara_00";
	private readonly string bgColor00Path	 = "character_cg/unit_type_color/color_00";
	private readonly string bgColor01Path	 = "character_cg/unit_type_color/color_01";
	private readonly string charaNamePath 	 = "chara_infor_win/name_win/Label_chara_name";
	private readonly string skillTextPath 	 = "chara_infor_win";
	private readonly string levelPath 	  	 = "chara_infor_win/lv_win/Label_lv_num";
	/// <summary>
	/// The placeholder becomes the digit index padded to two digits, so index 3 gives AT_num_03;
	/// the defence path also uses the AT_num_ prefix, under DF_num.
	/// </summary>
	private readonly string atkSprPath 	  	 = "chara_infor_win/AT_DF_num/AT_num/AT_num_{0:D2}";
	private readonly string defSprPath 	  	 = "chara_infor_win/AT_DF_num/DF_num/AT_num_{0:D2}";
	private readonly string attrIconPath  	 = "chara_infor_win/icon/type_ic";

	// Game objects
	private UITexture charaTexture;
	private UILabel charaName;
	private SkillText skillText;
	private UILabel level;
	private UIDigitSprites atkSpr;
	private UIDigitSprites defSpr;
	private UISprite attrIcon;
	private UISprite bgColor00;
	private UISprite bgColor01;

	// Background colors
	private List<Color> bgCol00 = new List<Color>(){
		new Color(155f/255, 	 	0f/255, 	 	0f/255, 179f/255),
		new Color( 	0f/255, 93.0f/255, 	 	0f/255, 179f/255),
		new Color( 	0f/255, 84.0f/255,186.0f/255, 179f/255),
		new Color(255f/255,180.0f/255, 	40f/255, 179f/255),
		new Color(100f/255, 28.0f/255,119.0f/255, 179f/255),
	};
	/// <summary>
	/// SetBGColor indexes both lists by the attribute table's icon_id, so every icon_id in use must
	/// fall in 0 through 4. The alpha of 179/255 gives about 70% opacity.
	/// </summary>
	private List<Color> bgCol01 = new List<Color>(){
		new Color(255f/255, 85f/255, 60f/255, 179f/255),
		new Color( 20f/255, 229f/255, 64f/255, 179f/255),
		new Color( 99f/255, 184f/255,238f/255, 179f/255),
		new Color(255f/255,255f/255, 84f/255, 179f/255),
		new Color( 55f/255,  0.0f/255, 74f/255, 179f/255),
	};

	/// <summary>
	/// WindowIn sets this and WindowOut clears it; WindowOut returns early while it is false.
	/// </summary>
	public bool isVisible;


	void Awake()
	{ }

	void OnDestroy()
	{ }




	// =============================================
	// MonoBehaviour functions
	// =============================================

	void Start()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();
		tm = UITweenManager.FromObject(go, true);

		this.charaTexture = transform.Find(this.charaTexturePath).GetComponent<UITexture>();
		this.charaName = transform.Find(this.charaNamePath).GetComponent<UILabel>();
		// The skill text component is added here rather than looked up. It is the nested subclass,
		// whose data paths are relative to chara_infor_win.
		this.skillText = transform.Find(this.skillTextPath).gameObject.AddComponent<BattleUICharaInfo_SkillText>();
		this.level = transform.Find(this.levelPath).GetComponent<UILabel>();
		this.attrIcon = transform.Find(this.attrIconPath).GetComponent<UISprite>();

		this.bgColor00 = transform.Find(this.bgColor00Path).GetComponent<UISprite>();
		this.bgColor01 = transform.Find(this.bgColor01Path).GetComponent<UISprite>();

		// Indices 0 to ATK_DIGIT-1 are mapped through the path format to sprites, and
		// "num_font03_" is the sprite name prefix handed to UIDigitSprites.
		this.atkSpr = new UIDigitSprites("num_font03_", 
			Enumerable.Range(0, ATK_DIGIT).Select(v=>transform.Find(string.Format(this.atkSprPath, v)).GetComponent<UISprite>()).ToArray());
		this.defSpr = new UIDigitSprites("num_font03_", 
			Enumerable.Range(0, DEF_DIGIT).Select(v=>transform.Find(string.Format(this.defSprPath, v)).GetComponent<UISprite>()).ToArray());

		// SetTex later moves the texture by the table offset, or back to zero when no offset row
		// exists.
		this.charaTexture.transform.localPosition = Vector3.zero;

		// Adds a 0.1 delay to tween index 0, which is the value of Anim.In.
		this.tm.AddDelay(0, 0.1f);
	}

	void Update()
	{ }




	// =============================================
	// public functions
	// =============================================

	public void SetCharaData(gdBtlDeckSet deckSet, Table.CharaTable.Param master, Table.CardSkillTable.Param skill)
	{
		// Attack and defence come from the operating player's deck slot, found by the disk number
		// cast to sbyte, and not from the master row.
		cDECK.cSLOT slot = battleMain.Instance.GetOpePlayer().m_cDeck.GetSlot((sbyte)deckSet._diskNo);

		this.SetCharaName(cmnTableString.GetName(master.name_id));
		SetLevel(deckSet._level);
		// SetTex only uses the resource set id; the character id passed first is not read.
		this.SetTex( deckSet._charaId, master.chara_resouce_set_id);
		this.atkSpr.Value = slot.GetCharaAttack();
		this.defSpr.Value = slot.GetCharaDefence();
		this.SetSkill(master, skill, deckSet._skillLevel);
		this.SetIcon(master.attribute_id, master.attack_attribute_id);
		this.SetBGColor(master.attribute_id);
	}

	private void SetCharaName(string name)
	{
		this.charaName.text = name;
	}

	private void SetLevel(int value)
	{
		this.level.text = "Lv." + value;
	}

	private void SetTex(int master_id, int resourceSetId)
	{
		Texture texture = cCARD_CTRL.texPool.GetTex(UITexturePool.Type.Chara, resourceSetId);

		var imageOffsetList = bsSingleton<gdTable>.Instance.ImageOffset.GetList();
		// Only rows of type BATTLE_CHARA_INFO count, and the first match wins, so later duplicates
		// are ignored.
		var targetList = imageOffsetList.Where(p=> p.resource_set_id == resourceSetId && p.type == Table.eImageOffsetTable_OffsetType.BATTLE_CHARA_INFO).ToList();
		Table.ImageOffsetTable.Param iOffset = null;
		if (targetList.Count > 0)
		{
			iOffset = targetList[0];
		}

		Vector3 ofs = iOffset == null ? new Vector3(0, 0, 0) :new Vector3(iOffset.ofs_x, iOffset.ofs_y, iOffset.ofs_z);
		// Width and height ratios are in thousandths, and without a row 1000 keeps the native
		// size. For example, a 512-wide texture with ofs_w 1500 becomes 512 × 1.5 = 768.
		Vector2 ratio = iOffset == null ? new Vector2(1000, 1000) :new Vector2(iOffset.ofs_w, iOffset.ofs_h);

		this.charaTexture.width = (int)(texture.width * (ratio.x / 1000));
		this.charaTexture.height = (int)(texture.height * (ratio.y / 1000));

		this.charaTexture.mainTexture = texture;
		this.charaTexture.transform.localPosition = ofs;
	}

	private void SetSkill( Table.CharaTable.Param chara, Table.CardSkillTable.Param skill, int level)
	{
		// The skill text is initialised before the attribute check, so it updates even when the
		// icon is hidden.
		this.skillText.InitCardSkill(chara.selfId, level);

		// A null skill or an attribute of NULL hides the attribute icon and skips the table
		// lookup.
		if (skill == null || skill.skill_attribute == Table.eSkillAttributeTable.NULL)
		{
			this.attrIcon.transform.gameObject.SetActive(false);
			return;
		}
		Table.SkillAttributeTable.Param attr = bsSingleton<gdTable>.Instance.SkillAttribute.Item(skill.skill_attribute);
		this.attrIcon.spriteName = attr.sprite_name;
		this.attrIcon.transform.gameObject.SetActive(true);
	}

	private void SetIcon(int attr, int atkType)
	{ }

	private void SetBGColor(int attr)
	{
		Table.AttributeTable.Param master = bsSingleton<gdTable>.Instance.Attribute.Item(attr);
		// icon_id picks the same slot in both lists, a darker and a brighter color for the two
		// background layers.
		this.bgColor00.color = this.bgCol00[master.icon_id];
		this.bgColor01.color = this.bgCol01[master.icon_id];
	}

	public void WindowIn()
	{
		this.isVisible = true;
		// The reset mode stored from the last call decides whether this In restarts from the first
		// frame or keeps the current frame.
		this.tm.Play((int)Anim.In, UITweenManager.Dir.In, resetType, 0.0f);
		this.resetType = UITweenManager.ResetType.KeepFrame;
	}

	public void WindowOut()
	{
		if (!isVisible)
		{
			return;
		}

		this.isVisible = false;
		// The In tween is reset before playing it backward, and resetType returns to Reset so the
		// next WindowIn starts fresh.
		this.tm.Reset((int)Anim.In);
		this.tm.Play((int)Anim.In, UITweenManager.Dir.Out, UITweenManager.ResetType.Reset, 0.0f);
		this.resetType = UITweenManager.ResetType.Reset;
	}




	// =============================================
	// Nested class
	// =============================================

	private class BattleUICharaInfo_SkillText : SkillText
	{
		/// <summary>
		/// Each entry pairs a child path with a field name, a widget type and a mode for the
		/// SkillText base to bind.
		/// </summary>
		protected override List<Data> GetInitialData()
		{
			List<Data> dList = new List<Data>();
			dList.Add(new Data("skill_win/Label_skill_name", "_name", typeof(UILabel), Data.Mode.Get, false));
			dList.Add(new Data("skill_win/Label_skill_txt", "_text", typeof(UILabel), Data.Mode.Get, false));
			dList.Add(new Data("skill_win/skill_ic_a", "_iconA", typeof(UISprite), Data.Mode.Get, false));
			dList.Add(new Data("skill_win/skill_ic_b", "_iconB", typeof(UISprite), Data.Mode.Get, false));
			dList.Add(new Data("skill_win/skill_ic_c", "_iconC", typeof(UISprite), Data.Mode.Get, false));
			dList.Add(new Data("tap_ic", "_tapBtn", typeof(UIButtonEx), Data.Mode.Get, false));
			return dList;
		}
	}
}
