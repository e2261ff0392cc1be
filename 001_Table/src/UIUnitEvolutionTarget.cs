using UnityEngine;

/// <summary>
/// Unit list for choosing a unit to evolve, built on UIUnitList. An icon is marked "最終形態" (final
/// form) when the CharaEvolution table has no entry for its master_id, or "Lv不足" (level too low)
/// when the unit is under its level limit. Tapping selects the target and opens the evolution view.
/// </summary>
public class UIUnitEvolutionTarget : UIUnitList
{
	// 生成時の処理
	protected override void OnAwake ()
	{
		base.OnAwake ();

		CreateSubTitle ();
	}

	/// <summary>
	/// このクラスのスクロールビューがアイコンを交換した時に呼ばれる
	/// </summary>
	/// <param name="index">どのインデックスのアイコンが交換されたか</param>
	/// <param name="icon">交換されたアイコン</param>
	/// <param name="next">表示用データ(全アイコンの親クラスが持っているデータ)</param>
	public override void OnScrollChangeIcon (int index, UIUnitListIcon icon, UIUnitList.CharacterData next)
	{

		base.OnScrollChangeIcon (index, icon, next);

		if (!isEvol (next.chara)) {
			icon.SetDisabledInfo (true, "最終形態");
		} else if (next.chara.level < next.master.level_limit) {
			icon.SetDisabledInfo (true, "Lv不足");
		}


	}

	/// <summary>
	/// キャラアイコンがタッチされた時に呼ばれる関数
	/// </summary>
	public override void OnUnitTapped (UIUnitListIcon icon)
	{
		// Only the table check stops a tap, so an under-level unit can still be picked; the
		// evolution view then shows it as unable to evolve.
		if (!isEvol (icon.CharaData))
			return;

		gdOutGame.Instance.Evolution.ChangeTarget (icon.CharaData.id, ViewHolder);
		ViewHolder.ChangeView (Table.eViewSettingsTable.UIUnitEvolutionView);
	}

	private bool isEvol (gdCharacter chara)
	{
		return bsSingleton<gdTable>.Instance.CharaEvolution.GetList ().Find (v => v.chara_id == chara.master_id) != null;
	}
}
