/*
 * Shows a summon's skill icon in place of an HP gauge. The gauge-creation hook attaches a
 * BattleUISkillIconSummon to the given object, and LateUpdate keeps that icon at an offset above
 * the character. The offset starts at 1.35 on Y and is raised to 1.8 for size-L characters.
 */
using UnityEngine;
//----------------------------------------------------------------------------
/*!
//	@brief サモン用ユーザーインターフェース
*/
//----------------------------------------------------------------------------
public class BattleUICharacterSummon : BattleUICharacter
{
	public BattleUISkillIconSummon skillIcon;								///< スキルアイコン

	/*! ゲージ表示フラグ */
	public override bool IsHpGaugeVisible
	{
		get { return skillIcon != null && skillIcon.IsVisible; }
		set { if (skillIcon != null) skillIcon.IsVisible = value; }
	}

	/*!	@brief	初期化.	*/
	protected override void OnAwake()
	{
		base.OnAwake();

		hpGaugeOffset3d = new Vector3(0f, 1.35f, 0f);
	}

	/*!	@brief	開始.	*/
	protected override void OnStart()
	{
		base.OnStart();

		InitHpGauge();
	}

	/*!	@brief	表示位置更新.	*/
	protected override void LateUpdate()
	{
		if (skillIcon != null)
			UpdatePos(skillIcon.gameObject, _iconOffset);
	}

	/*!	@brief HPゲージ作成処理.	*/
	protected override void InitHpGauge(GameObject obj)
	{
		skillIcon = obj.AddComponent<BattleUISkillIconSummon>();
		skillIcon.Init(chara);

		if (chara.GetCharaSize() == (int)Table.eCharaTable_Size.L)
			_iconOffset = new Vector3(0f, 1.8f, 0f);
	}

	/*!	@brief	HPゲージの有効表示.	*/
	public override void SetHpGaugeVisible(bool bEnabled)
	{
		// Unlike the IsHpGaugeVisible setter, this activates or deactivates the icon's whole
		// GameObject rather than the icon's own IsVisible flag.
		skillIcon.gameObject.SetActive(bEnabled);
	}

	private Vector3 _iconOffset = new Vector3(0f, 1.35f, 0f);
}
