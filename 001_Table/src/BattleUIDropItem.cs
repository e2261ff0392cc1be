/*
 * Shows how many items and units have dropped so far in the stage, grouped by rarity category.
 * GetInitialData binds eight labels by path. On each update, OnUpdate recounts the stage drop list
 * only the first time or when its length has changed. It then writes each count as a number of at
 * least two digits.
 */
using System.Collections.Generic;

public class BattleUIDropItem : UIComponentBase
{
	private UILabel _dropItemN;

	private UILabel _dropItemR;

	private UILabel _dropItemSR;

	private UILabel _dropItemSSR;

	private UILabel _dropUnitN;

	private UILabel _dropUnitR;

	private UILabel _dropUnitSR;

	private UILabel _dropUnitSSR;

	private List<battleCommon.cDROP> drops;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();
		list.Add(new UIComponentBase.Data("drop_item_label/Label_tbox_num00", "_dropItemN", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_tbox_num01", "_dropItemR", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_tbox_num02", "_dropItemSR", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_tbox_num03", "_dropItemSSR", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_unit_num00", "_dropUnitN", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_unit_num01", "_dropUnitR", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_unit_num02", "_dropUnitSR", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("drop_item_label/Label_unit_num03", "_dropUnitSSR", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		return list;
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		// Only a change in count triggers a recount, so a drop replaced without changing the count
		// leaves the labels as they were.
		if (drops == null || drops.Count != battleMain.Instance.ProgStage.ListDrop.Count)
		{
			drops = battleMain.Instance.ProgStage.ListDrop;
			// Both arrays are indexed by rarity category, so categories must lie in 0 to 4. A drop
			// that has both an item and a character adds to both arrays.
			int[] array = new int[5];
			int[] array2 = new int[5];
			foreach (battleCommon.cDROP drop in drops)
			{
				if (drop.itemId != Table.eItemTable.NULL)
				{
					// The item id is mapped to its rarity row, and that row's category picks the
					// counter to increase.
					Table.RarityTable.Param param = bsSingleton<gdTable>.Instance.Rarity.Item(bsSingleton<gdTable>.Instance.Item.Item(drop.itemId).rarity);
					array[param.category]++;
				}
				if (drop.charaId != Table.eCharaTable.NULL)
				{
					Table.RarityTable.Param param2 = bsSingleton<gdTable>.Instance.Rarity.Item(bsSingleton<gdTable>.Instance.Chara.Item(drop.charaId).rarity_id);
					array2[param2.category]++;
				}
			}
			// Categories 0 and 1 share the N label, so three category-0 items and two category-1
			// items show as ×05.
			SetText(_dropItemN, array[0] + array[1]);
			SetText(_dropItemR, array[2]);
			SetText(_dropItemSR, array[3]);
			SetText(_dropItemSSR, array[4]);
			// Unit counts follow the same grouping as items, using the character's rarity_id
			// instead of the item's rarity.
			SetText(_dropUnitN, array2[0] + array2[1]);
			SetText(_dropUnitR, array2[2]);
			SetText(_dropUnitSR, array2[3]);
			SetText(_dropUnitSSR, array2[4]);
		}
	}

	private void SetText(UILabel label, int cnt)
	{
		// D2 pads to at least two digits, so 7 becomes ×07 and 123 stays ×123.
		label.text = $"×{cnt:D2}";
	}
}
