/*
 * Names the gacha_anim_chance_single prefab and its 2D UI for the shared draw animation base,
 * which attaches UIGachaAnimSingle to the animation instance.
 */
using UnityEngine;

public class UIGachaAnimSingleView : UIGachaAnimViewBase<UIGachaAnimSingle> {

	public override int ViewId { get { return Table.eViewSettingsTable.UIGachaAnimSingleView; } }
	public override int AnimPrefabResId { get { return Table.eResourceTable.gacha_anim_chance_single; } }
	public override int UIPrefabResId { get { return Table.eResourceTable.gacha_anim_chance_single_2d; } }
}
