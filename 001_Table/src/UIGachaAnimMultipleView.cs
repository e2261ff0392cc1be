/*
 * Names the gacha_anim_10 prefab and its 2D UI for the shared draw animation base, which attaches
 * UIGachaAnimMultiple to the animation instance.
 */
using UnityEngine;

public class UIGachaAnimMultipleView : UIGachaAnimViewBase<UIGachaAnimMultiple> {

	public override int ViewId { get { return Table.eViewSettingsTable.UIGachaAnimMultipleView; } }
	public override int AnimPrefabResId { get { return Table.eResourceTable.gacha_anim_10; } }
	public override int UIPrefabResId { get { return Table.eResourceTable.gacha_anim_10_2d; } }
}
