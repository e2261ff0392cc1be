/*
 * Turns a finished battle into display data: rank experience, gold and friend-point gains, deck
 * disk experience, optional event points, and drops laid out as pages. SetBattleDropList records
 * the drops seen during the battle, with their waves. SetData fills the gain fields from the
 * server response. SetDataAfter passes the server's drop lists to SetDropList, which matches them
 * against those recorded drops to rebuild DropList. TexLoad then starts icon loads into UnitTex
 * and ItemTex. The tutorial methods fake the same path from local user data, and Clear returns
 * everything to its starting state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static battleCommon;

//------------------------------------------------------------------------
public class gdUserBattleResult
{
	//------------------------------------------------------------------------
	public gdUserBattleResult()
	{
		// Constructor defers to Clear so a new object and a reset one start in the same state.
		Clear();
	}

	public gdBtlResGetRank GetRank { get; private set; }
	public gdBtlResGetProperty GetProperty { get; private set; }
	public gdBtlResGetDeckDisk GetDeckDisk { get; private set; }
	public List<gdBtlResDropWave> DropList { get; private set; }
	public gdBtlResEventPoint EventPoint { get; private set; }

	public Dictionary<int,Texture> UnitTex { get; private set; }
	public Dictionary<int,Texture> ItemTex { get; private set; }

	public List<cDROP> WaveDrop { get; private set; }

	public void Clear()
	{
		GetRank = new gdBtlResGetRank();
		GetProperty = new gdBtlResGetProperty();
		GetDeckDisk = new gdBtlResGetDeckDisk();

		DropList = new List<gdBtlResDropWave>();
		// DropList starts with one empty wave, the same state SetDropList returns to when nothing
		// dropped, so it is never empty.
		DropList.Add(new gdBtlResDropWave());

		// EventPoint stays null unless the event SetData or Debug_EventPoint fills it, so null is
		// how a result without event data is told apart.
		EventPoint = null;

		UnitTex = new Dictionary<int, Texture>();
		ItemTex = new Dictionary<int, Texture>();

		WaveDrop = new List<cDROP>();
	}

	public void Debug_DropItem()
	{
		var drop_item = new List<bsNetItem>();
		var drop_chara = new List<bsNetChangeParam>();

		// Twenty copies of one item at random waves 1 to 4 (Range's int maximum is exclusive);
		// each recorded drop consumes one response entry in SetDropList, so all twenty match.
		for( var i=0; i<20; i++ )
		{
			drop_item.Add(new bsNetItem(){
				item_id = Table.eItemTable.QUEST_ITEM_D0000
			});

			WaveDrop.Add(new cDROP(){
				wave = UnityEngine.Random.Range(1,5),
				itemId = Table.eItemTable.QUEST_ITEM_D0000,
			});
		}

		SetDropList( drop_item, drop_chara );
	}

	public void Debug_EventPoint()
	{

		EventPoint = new gdBtlResEventPoint();
		EventPoint._result = new List<bsNetEventResult>();
		for( var i=0; i<10; i++ )
		{
			var result = new bsNetEventResult();
			result.bonus_type = i;
			result.bonus_value = 10000;
			result.bonus_rank = 1;
			result.bonus_point = 123;

			EventPoint._result.Add(result);
		}

		EventPoint._todayBonus = new List<bsNetClearBonus>();
		EventPoint._totalBonus = new List<bsNetClearBonus>();
	}

	public void SetBattleDropList( List<cDROP> battle_drop )
	{
		// Copies the list so later changes to the caller's list do not alter WaveDrop.
		WaveDrop = new List<cDROP>( battle_drop );
	}
	
	public void SetData( bsNetReqBattleEnd.Result result )
	{
		GetRank._getExp = result.data.get_exp;
		GetRank._isLevelUp = ( result.data.levelup_flg == 1 );

		// Gains are response totals minus the stored Gold and FriendPoint, so this must run while
		// those still hold pre-battle values; e.g. 1500 returned against 1200 stored gives 300.
		// _luckCoin is reset here and only SetDropList sets it, so SetData has to come before
		// SetDataAfter.
		GetProperty._getCp = result.data.property.cp - gdUserData.Parameter.Property.Gold;
		GetProperty._getFp = result.data.property.fp - gdUserData.Parameter.Property.FriendPoint;
        GetProperty._luckCoin = false;

		GetDeckDisk._id = result.data.deck_disk.user_deck_disk_id;
		GetDeckDisk._masterId = result.data.deck_disk.deck_disk_id;
		GetDeckDisk._getExp = result.data.deck_disk.get_exp;
		GetDeckDisk._isLevelUp = ( result.data.deck_disk.levelup_flg == 1 );
	}

	public void SetData( bsNetReqEvBattleEnd.Result result, bsReqEvBattleEnd request )
	{
		GetRank._getExp = result.data.get_exp;
		GetRank._isLevelUp = ( result.data.levelup_flg == 1 );

		GetProperty._getCp = result.data.property.cp - gdUserData.Parameter.Property.Gold;
		GetProperty._getFp = result.data.property.fp - gdUserData.Parameter.Property.FriendPoint;
        GetProperty._luckCoin = false;

		GetDeckDisk._id = result.data.deck_disk.user_deck_disk_id;
		GetDeckDisk._masterId = result.data.deck_disk.deck_disk_id;
		GetDeckDisk._getExp = result.data.deck_disk.get_exp;
		GetDeckDisk._isLevelUp = ( result.data.deck_disk.levelup_flg == 1 );

		// A new event object each time, holding the response's result and bonus lists as they are
		// rather than copies.
		EventPoint = new gdBtlResEventPoint();
		EventPoint._getPt = result.data.event_point.get_point;
		EventPoint._nowToday = result.data.event_point.today_point;
		EventPoint._nowTotal = result.data.event_point.total_point;
		EventPoint._result = result.data.event_result;
		EventPoint._totalBonus = result.data.total_point_bonus;
		EventPoint._todayBonus = result.data.today_point_bonus;
	}

//NOTE:チュートリアル専用
#region チュートリアル利用
	//------------------------------------------------------------------
	/** チュートリアル戦後
	 */
	//------------------------------------------------------------------
	public void Tutorial01()
	{
		// No server response here: rank gain is the whole current exp, gold comes from the
		// constant table and disk gain is the disk's total exp.
		GetRank._getExp = gdUserData.General.Exp;
		GetRank._isLevelUp = true;

		GetProperty._getCp = bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.INIT_TUTORIAL_BATTLE_GET_GOLD).value;;
		GetProperty._getFp = 0;

		gdDeckDisk disk = bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk( -1 );
		GetDeckDisk._id = disk.id;
		GetDeckDisk._masterId = disk.Master.selfId;
		GetDeckDisk._getExp = (int)disk.exp;
		GetDeckDisk._isLevelUp = true;

		// The last character in the user's list is treated as the tutorial drop.
		var dropChara = bsSingleton<gdUserData>.Instance.Character.CharacterList.Last();

		// WaveDrop is reduced to a single wave-1 entry for that character so SetDropList matches
		// it against drop_chara built below.
		WaveDrop.Clear();
		WaveDrop.Add(new cDROP()
        {
            wave = 1,
            charaId = dropChara.master_id
        });

		var drop_item = new List<bsNetItem>();
		var drop_chara = new List<bsNetChangeParam>();
		{
			// new_chara_flg is 1 unless another owned character with a different id shares this
			// master id.
			drop_chara.Add( new bsNetChangeParam()
			{
				user_chara_id = dropChara.id,
				chara_id = dropChara.master_id,
				max_level = dropChara.maxLevel,
				level = dropChara.level,
				ex_count = dropChara.extend,
				exp = dropChara.exp,
				hp = dropChara.hp,
				attack = dropChara.atk,
				defence = dropChara.def,
				luck = dropChara.luck,
				skill_level = dropChara.skill_level,
				new_chara_flg = bsSingleton<gdUserData>.Instance.Character.CharacterList.Any( v => ( v.id != dropChara.id && v.master_id == dropChara.master_id ) ) ? 0 : 1,
			});
		}
	
		SetDropList( drop_item, drop_chara );
		// The character is marked new locally only after the drop list is built.
		bsSingleton<gdUserData>.Instance.Local.NewCharacter( dropChara.id );
	}

	//------------------------------------------------------------------
	/** チュートリアル戦後
	 */
	//------------------------------------------------------------------
	public void Tutorial02()
	{
		// Same steps and values as Tutorial01.
		GetRank._getExp = gdUserData.General.Exp;
		GetRank._isLevelUp = true;

		GetProperty._getCp = bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.INIT_TUTORIAL_BATTLE_GET_GOLD).value;;
		GetProperty._getFp = 0;

		gdDeckDisk disk = bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk( -1 );
		GetDeckDisk._id = disk.id;
		GetDeckDisk._masterId = disk.Master.selfId;
		GetDeckDisk._getExp = (int)disk.exp;
		GetDeckDisk._isLevelUp = true;

		var dropChara = bsSingleton<gdUserData>.Instance.Character.CharacterList.Last();

		WaveDrop.Clear();
		WaveDrop.Add(new cDROP()
        {
            wave = 1,
            charaId = dropChara.master_id
        });

		var drop_item = new List<bsNetItem>();
		var drop_chara = new List<bsNetChangeParam>();
		{
			drop_chara.Add( new bsNetChangeParam()
			{
				user_chara_id = dropChara.id,
				chara_id = dropChara.master_id,
				max_level = dropChara.maxLevel,
				level = dropChara.level,
				ex_count = dropChara.extend,
				exp = dropChara.exp,
				hp = dropChara.hp,
				attack = dropChara.atk,
				defence = dropChara.def,
				luck = dropChara.luck,
				skill_level = dropChara.skill_level,
				new_chara_flg = bsSingleton<gdUserData>.Instance.Character.CharacterList.Any( v => ( v.id != dropChara.id && v.master_id == dropChara.master_id ) ) ? 0 : 1,
			});
		}
	
		SetDropList( drop_item, drop_chara );
		bsSingleton<gdUserData>.Instance.Local.NewCharacter( dropChara.id );
	}
#endregion

	/// <summary>
	/// Sets only the drops; call after SetData, which resets the luck-coin flag that SetDropList
	/// may set.
	/// </summary>
	public void SetDataAfter( bsNetReqBattleEnd.Result result )
	{
		SetDropList( result.data.drop_item, result.data.drop_chara );
	}

	public void SetDataAfter( bsNetReqEvBattleEnd.Result result )
	{
		SetDropList( result.data.drop_item, result.data.drop_chara );
	}

    // -- 機能 --
	/// <summary>
	/// ドロップリストを設置.
	/// </summary>
	/// <param name="drop_item"> ドロップアイテム </param>
	/// <param name="drop_chara"> ドロップユニット </param>
	public void SetDropList( List<bsNetItem> drop_item, List<bsNetChangeParam> drop_chara )
	{
		// Recorded drops grouped by wave, waves in ascending order.
		var battle_drop_wave = WaveDrop.OrderBy( v => v.wave ).ToLookup( v => v.wave );

		DropList.Clear();

		// Working copies, so the Remove calls below consume response entries without changing the
		// caller's lists.
		drop_item = new List<bsNetItem>( drop_item );
		drop_chara = new List<bsNetChangeParam>( drop_chara );

		var luck_drop = new gdBtlResDropWave();
		// 999 marks the luck-drop bucket, which is kept apart from the merged list further down.
		luck_drop.wave = 999;

		foreach( var battle_drop in battle_drop_wave )		// ウェーブ単位
		{
			gdBtlResDropWave wave = new gdBtlResDropWave();
			// Wave number is key plus one, but the merge below resets merged pages to 0.
			wave.wave = battle_drop.Key + 1;

			foreach( var btl_drop in battle_drop )			// ドロップ単位
			{
			 	// アイテムドロップ
				if( btl_drop.itemId != Table.eItemTable.NULL )
				{
					// Takes the first matching response entry and removes it afterwards, so two
					// drops of the same item consume two separate entries.
					var res_item = drop_item.FirstOrDefault(v => v.item_id == btl_drop.itemId);
					if( res_item == null )
					{
					 	NativeLog.nPrintE("バトル中にドロップしたアイテムがレスポンスに存在しない");
					}
					else
					{
						var add = new gdBtlResDrop();
						add.item = bsSingleton<gdTable>.Instance.Item.Item( res_item.item_id );
						add.item_count = res_item.item_count;
						if( btl_drop.isLuckDrop )
						{
							luck_drop.drop.Add(add);
						}
						else
						{
							wave.drop.Add(add);
						}
						drop_item.Remove( res_item );
					}
				}
			 	// ユニットドロップ
				if( btl_drop.charaId != Table.eCharaTable.NULL )
				{
					var res_chara = drop_chara.FirstOrDefault(v => v.chara_id == btl_drop.charaId);
					if( res_chara == null )
					{
					 	NativeLog.nPrintE("バトル中にドロップしたユニットがレスポンスに存在しない");
					}
					else
					{
						var add = new gdBtlResDrop();
						add.chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter( res_chara.user_chara_id );
						add.isNew = ( res_chara.new_chara_flg == 0 )? false : true;
						if( btl_drop.isLuckDrop )
						{
							luck_drop.drop.Add(add);
						}
						else
						{
							wave.drop.Add(add);
						}
						drop_chara.Remove( res_chara );
					}
				}
				// 拾ったコインフラグ
				if( btl_drop.isLuckDrop && btl_drop.itemId == Table.eItemTable.NULL && btl_drop.charaId == Table.eCharaTable.NULL )
				{
					GetProperty._luckCoin = true;
				}
			}

			// Waves where nothing matched are left out.
			if( wave.drop.Any() )
			{
				DropList.Add(wave);
			}
		}

		// バトルでドロップしていないのアイテムがレスポンスに含まれていた場合の対処
		if( (drop_item.Any() || drop_chara.Any()) )
		{
		 	NativeLog.nPrintE("バトルでドロップしていないアイテムかユニットがレスポンスに存在する");
			var wave = luck_drop;
			foreach( var res_item in drop_item )
			{
				var add = new gdBtlResDrop();
				add.item = bsSingleton<gdTable>.Instance.Item.Item( res_item.item_id );
				add.item_count = res_item.item_count;
				wave.drop.Add(add);
			}
			foreach( var res_chara in drop_chara )
			{
				var add = new gdBtlResDrop();
				add.chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter( res_chara.user_chara_id );
				add.isNew = ( res_chara.new_chara_flg == 0 )? false : true;
				wave.drop.Add(add);
			}
		}
		if( luck_drop.drop.Any() )
		{
			DropList.Add(luck_drop);
		}

		// With nothing to show, one empty wave is restored and the sort, merge and split are
		// skipped.
		if( !DropList.Any() )
		{
			DropList.Add( new gdBtlResDropWave() );
			return;
		}

		//ソート
		DropList.ForEach( wave =>
		{
			// The sort key adds 100 for items; e.g. an item of rarity 3 scores 103 and a character
			// of rarity 5 scores 5, so items lead unless rarities differ by 100 or more.
			wave.drop = wave.drop.OrderByDescending( v=>((v.item == null)?0:100) + v.rarity ).ToList();

		});

		{
			//ウェーブで分かれていたのを一つのリストに
			var merge_list = new List<gdBtlResDrop>();
			for( int i=0; i<DropList.Count; i++)
			{
				// All normal waves merge into one wave-0 page; the luck bucket, if any, follows
				// it.
				if( DropList[i].wave == 999 )continue;
				merge_list.AddRange(DropList[i].drop);
			}
			//新リストを作成
			var new_drop_list = new List<gdBtlResDropWave>();
			if( merge_list.Any() )
			{
				new_drop_list.Add( new gdBtlResDropWave(){drop=merge_list,wave=0} );
			}
			if( DropList.Any( v=>v.wave==999 ) )
			{
				new_drop_list.Add(  DropList.First(v=>v.wave==999) );
			}

			DropList = new_drop_list;

			//1~12と13~24の二つに分割
			for( int i=0; i<DropList.Count; i++)
			{
				// Pages hold at most 12; the remainder is inserted right after and checked on the
				// next pass, so 30 drops become pages of 12, 12 and 6.
				if( DropList[i].drop.Count <= 12 )continue;

				var wave = DropList[i];
				var drop = wave.drop;
				wave.drop = drop.Take(12).ToList();

				var add = new gdBtlResDropWave();
				// The split page keeps its wave number, so luck pages stay marked 999.
				add.wave = wave.wave;
				add.drop = drop.Skip(12).ToList();

				DropList.Insert( i+1, add );
			}
		}
	}

	public void TexLoad()
	{
		// Walks every drop on every page.
		foreach( var data in DropList.SelectMany( list => list.drop, (list,drop) => drop ) )
		{
			TexLoad(data);
		}
	}

	private void TexLoad( gdBtlResDrop data )
	{
		if( data.item != null && !ItemTex.ContainsKey(data.item.icon_l_id) )
		{
			// A null placeholder goes in before the load starts, so an icon repeated across drops
			// starts only one load; the entry reads null until the callback fills it.
			ItemTex.Add( data.item.icon_l_id, null );

			bsCoroutine.StartCoroutine(
				cmnUtilities.WaitResourceAsync<Texture>( data.item.icon_l_id, (tex) =>
				{
					ItemTex[data.item.icon_l_id] = tex;
				})
			);
		}

		if( data.chara != null )
		{
			// Unit textures are keyed by resource set id but loaded by that set's
			// icon_resource_id.
			var resId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item( data.chara.Master.chara_resouce_set_id );
			if( !UnitTex.ContainsKey(resId.selfId) )
			{
				UnitTex.Add( resId.selfId, null );

				bsCoroutine.StartCoroutine(
					cmnUtilities.WaitResourceAsync<Texture>( resId.icon_resource_id, (tex) =>
					{
						UnitTex[resId.selfId] = tex;
					})
				);
			}
		}
	}
}
