using UnityEngine;

/// <summary>
/// バトル結果: ドロップ1件 (an item or a unit)
/// </summary>
public class gdBtlResDrop
{
	public Table.ItemTable.Param item;
	public int item_count;
	public gdCharacter chara;
	public bool isNew;

	/// <summary>
	/// Rarity id (eRarityTable) of the unit or the item.
	/// </summary>
	public int rarity
	{
		get
		{
			if( chara != null ) return chara.Master.rarity_id;
			if( item != null ) return item.rarity;
			return Table.eRarityTable.NULL;
		}
	}

	/// <summary>
	/// Box sprite number: 1 for the lowest rarity category (N), one up per category.
	/// </summary>
	public int RarityToSpriteNumber
	{
		get
		{
			var param = bsSingleton<gdTable>.Instance.Rarity.Item( rarity );
			return ( param == null ) ? 1 : param.category + 1;
		}
	}

	/// <summary>
	/// The icon gdUserBattleResult.TexLoad loaded; null until it has arrived.
	/// </summary>
	public Texture icon
	{
		get
		{
			var result = gdUserData.BattleResult;
			Texture tex = null;
			if( item != null )
			{
				result.ItemTex.TryGetValue( item.icon_l_id, out tex );
			}
			else if( chara != null )
			{
				var resId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item( chara.Master.chara_resouce_set_id );
				if( resId != null ) result.UnitTex.TryGetValue( resId.selfId, out tex );
			}
			return tex;
		}
	}
}
