/*
 * Names the gacha_anim_chance_multi prefab and its 2D UI for the shared draw animation base, which
 * attaches UIGachaAnimChance to the animation instance.
 */
using UnityEngine;

public class UIGachaAnimChanceView : UIGachaAnimViewBase<UIGachaAnimChance> {

	public override int ViewId { get { return Table.eViewSettingsTable.UIGachaAnimChanceView; } }
	public override int AnimPrefabResId { get { return Table.eResourceTable.gacha_anim_chance_multi; } }
	public override int UIPrefabResId { get { return Table.eResourceTable.gacha_anim_chance_multi_2d; } }
}
