/*
 * Holds the battle about to be fought or being fought, built in two steps. SetBtlStartData runs at
 * depart: it clears everything and builds the local player from the chosen local deck and the
 * waves from master rows, so a battle with no server reply still has a deck and enemies. A start
 * reply overload then sets the token or the room, replaces deck, waves, luck drops and NPC ids
 * through SetStartData, and fixes the host or guest role. Boosts are stored in two lists and
 * summed only by GetBoostValue. GetSaveData and RestoreSaveData round-trip a PvE start, rebuilding
 * everything else from master data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

//------------------------------------------------------------------------
/**	バトル情報 (the battle about to be fought or being fought: what the quest's depart chose,
	what the battle start reply sent, and the room of an event battle)
*/
//------------------------------------------------------------------------
public class gdUserBattle
{
	/// <summary>
	/// バトルモード
	/// </summary>
	public enum MODE
	{
		PvE,	// 通常クエスト
		GvE,	// イベントバトル(マルチ)
	}

	/// <summary>
	/// Friend dates in save data use this format with the invariant culture, so ParseDate reads
	/// back exactly what GetSaveData wrote whatever the device locale; default(DateTime) is written
	/// and read back the same way.
	/// </summary>
	private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

	public gdUserBattle()
	{
		// Runs Clear so every list and boost holder exists before any setter or getter is called.
		Clear();
	}

	public MODE Mode { get; private set; }
	public int BattleId { get; private set; }
	public int EventBattleId { get; private set; }
	/// <summary>
	/// The local deck formation index (gdUserDataDeckDisk.GetDisk); the server is sent this + 1.
	/// </summary>
	public int DeckNo { get; private set; }
	public long BattleToken { get; private set; }
	public int RoomId { get; private set; }
	public string NodeUrl { get; private set; }
	public bool IsHost { get; private set; }
	public bool IsGuest { get; private set; }

	public List<gdBtlWave> WaveList { get; private set; }
	public List<gdFriend> FriendList { get; private set; }
	public List<gdBtlPlayer> PlayerList { get; private set; }
	public List<long> NpcUserIdList { get; private set; }
	public List<gdBtlLuckDrop> LuckDropList { get; private set; }

	/// <summary>
	/// Filled from boost_effect; m_sysBattleBoost is filled from sys_battle_boost_effect, and the
	/// two are added together per effect type in GetBoostValue.
	/// </summary>
	private gdBoostList m_boost;
	private gdBoostList m_sysBattleBoost;

	/// <summary>
	/// Each list is replaced by a new instance rather than emptied, so a list reference taken
	/// earlier keeps its old contents.
	/// </summary>
	private void Clear()
	{
		Mode = MODE.PvE;
		BattleId = Table.eBattleTable.NULL;
		EventBattleId = 0;
		DeckNo = 0;
		BattleToken = 0;
		RoomId = 0;
		NodeUrl = string.Empty;
		IsHost = false;
		IsGuest = false;

		WaveList = new List<gdBtlWave>();
		FriendList = new List<gdFriend>();
		PlayerList = new List<gdBtlPlayer>();
		NpcUserIdList = new List<long>();
		LuckDropList = new List<gdBtlLuckDrop>();

		m_boost = new gdBoostList();
		m_sysBattleBoost = new gdBoostList();
	}

	//------------------------------------------------------------------
	/**	バトル開始情報セット (depart: before any request). The local player is made from the
		local deck and the waves from the battle's master rows, so that a battle with no server
		reply (tutorial) has its deck and enemies too; a start reply replaces both.
	*/
	public void SetBtlStartData( MODE mode, int battleId, int deckNo, gdFriend friend )
	{
		// Clearing first drops the previous battle's room, role, token, boosts, players and
		// friends; it also resets EventBattleId, so SetEvBtlStartData has to be called after this
		// method.
		Clear();
		Mode = mode;
		BattleId = battleId;
		DeckNo = deckNo;
		if( friend != null )
		{
			FriendList.Add( friend );
		}
		// SetLocalPlayer removes any earlier local entry, so PlayerList holds one local player.
		SetLocalPlayer( CreateDeckInfo( bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk( deckNo ) ), null );
		WaveList = CreateWaveList( battleId );
	}

	/// <summary>
	/// The battle's waves (BattleWaveTable rows) and, per position, its first EnemyTable row at
	/// its lowest level, with no coin or drop.
	/// </summary>
	private static List<gdBtlWave> CreateWaveList( int battleId )
	{
		List<gdBtlWave> list = new List<gdBtlWave>();
		// The enemy table is read once and scanned for each wave row of this battle.
		List<Table.EnemyTable.Param> enemies = bsSingleton<gdTable>.Instance.Enemy.GetList();
		foreach( Table.BattleWaveTable.Param row in bsSingleton<gdTable>.Instance.BattleWave.GetList() )
		{
			if( row.battle_id != battleId )
			{
				continue;
			}
			gdBtlWave wave = new gdBtlWave();
			wave._wave = row.wave_no;
			foreach( Table.EnemyTable.Param e in enemies )
			{
				// Enemies of other waves are skipped, and so is any later row at a position
				// already filled: with two rows at position 2, only the first in table order is
				// kept.
				if( e.battle_wave_id != row.selfId || wave._listEnemy.Exists( p => p._positionNo == e.position_no ) )
				{
					continue;
				}
				gdBtlEnemy enemy = new gdBtlEnemy();
				enemy._positionNo = e.position_no;
				enemy._enemyId = e.selfId;
				enemy._level = e.min_level;
				wave._listEnemy.Add( enemy );
			}
			// A wave is kept even if no enemy row matched it; wave order follows the table's row
			// order.
			list.Add( wave );
		}
		return list;
	}

	public void SetEvBtlStartData( Table.EventBattleTable.Param battleEv )
	{
		// A null row leaves the id at 0, the same as after Clear.
		EventBattleId = ( battleEv == null ) ? 0 : battleEv.selfId;
	}

	//------------------------------------------------------------------
	/**	バトル開始レスポンス
	*/
	public void SetBtlStartResponseData( bsNetReqBattleStartBegin.Result result )
	{
		var data = result.data;
		// Only the PvE replies carry a battle token and boosts; the event battle overloads set the
		// room instead and get boosts from SetBtlBoostListResponseData.
		BattleToken = data.battle_token;
		// No chat words or dummy users here, so the NPC id list ends up empty.
		SetStartData( data.deck_info, data.enemy_list, data.luck_bonus, null, null );
		SetBoost( data.boost_effect, data.sys_battle_boost_effect );
	}

	public void SetBtlStartResponseData( bsNetReqBattleStartCommit.Result result )
	{
		var data = result.data;
		BattleToken = data.battle_token;
		SetStartData( data.deck_info, data.enemy_list, data.luck_bonus, null, null );
		SetBoost( data.boost_effect, data.sys_battle_boost_effect );
	}

	/// <summary>
	/// The one who opens a room is its host.
	/// </summary>
	public void SetBtlStartResponseData( bsNetReqEvBattleStartBegin.Result result )
	{
		var data = result.data;
		SetRoom( data.room_id, data.node_url );
		SetStartData( data.deck_info, data.enemy_list, data.luck_bonus, data.chat_word, data.dummy_users );
		SetHost();
	}

	/// <summary>
	/// Entering a friend's room makes a guest.
	/// </summary>
	public void SetBtlStartResponseData( bsNetReqEvBattleStartEnter.Result result )
	{
		var data = result.data;
		SetRoom( data.room_id, data.node_url );
		// Dummy users are not passed for a guest, so NpcUserIdList is emptied.
		SetStartData( data.deck_info, data.enemy_list, data.luck_bonus, data.chat_word, null );
		SetGuest();
	}

	/// <summary>
	/// A random start either opens a room (host) or is seated in one (is_guest 1).
	/// </summary>
	public void SetBtlStartResponseData( bsNetReqEvBattleStartRandom.Result result )
	{
		var data = result.data;
		SetRoom( data.room_id, data.node_url );
		SetStartData( data.deck_info, data.enemy_list, data.luck_bonus, data.chat_word, data.dummy_users );
		// Only 1 makes a guest; any other value is taken as host.
		if( data.is_guest == 1 )
		{
			SetGuest();
		}
		else
		{
			SetHost();
		}
	}

	public void SetBtlBoostListResponseData( bsNetReqEvBoostList.Result result )
	{
		SetBoost( result.data.boost_effect, result.data.sys_battle_boost_effect );
	}

	private void SetRoom( int roomId, string nodeUrl )
	{
		RoomId = roomId;
		NodeUrl = nodeUrl;
	}

	private void SetStartData( bsNetDeck deck, List<bsNetBattleWave> enemyList, List<bsNetReward> luckBonus, Dictionary<string, string> chatWord, List<bsNetDummyUsers> dummyUsers )
	{
		// A null deck keeps the local player built at depart.
		if( deck != null )
		{
			SetLocalPlayer( CreateDeckInfo( deck ), chatWord );
		}

		// Waves are replaced even when enemyList is null, which leaves an empty list and discards
		// the waves built from master rows.
		WaveList = new List<gdBtlWave>();
		if( enemyList != null )
		{
			foreach( bsNetBattleWave src in enemyList )
			{
				gdBtlWave wave = new gdBtlWave();
				wave._wave = src.wave;
				wave._isCoinRare = ( src.coin_rare_flg != 0 );
				if( src.enemy != null )
				{
					foreach( bsNetBattleWave.Enemy e in src.enemy )
					{
						gdBtlEnemy enemy = new gdBtlEnemy();
						enemy._positionNo = e.position_no;
						enemy._enemyId = e.enemy_id;
						enemy._level = e.level;
						enemy._isEnemyDrop = ( e.enemy_drop_flg != 0 );
						enemy._coin = e.coin;
						// A drop_id of 0 means no drop, and _drop stays null for that enemy.
						if( e.drop_id != 0 )
						{
							enemy._drop = new gdBtlEnemy.Drop();
							enemy._drop._dropId = e.drop_id;
							enemy._drop._itemId = e.item_id;
						}
						wave._listEnemy.Add( enemy );
					}
				}
				WaveList.Add( wave );
			}
		}

		LuckDropList = new List<gdBtlLuckDrop>();
		if( luckBonus != null )
		{
			foreach( bsNetReward src in luckBonus )
			{
				LuckDropList.Add( new gdBtlLuckDrop( src ) );
			}
		}

		NpcUserIdList = new List<long>();
		if( dummyUsers != null )
		{
			foreach( bsNetDummyUsers src in dummyUsers )
			{
				NpcUserIdList.Add( src.user_id );
			}
		}
	}

	private void SetBoost( List<bsNetBoostEffect> boost, List<bsNetBoostEffect> sysBattleBoost )
	{
		// A null list is swapped for an empty one, so a reply without boosts still clears the
		// previous ones.
		m_boost.Replace( boost ?? new List<bsNetBoostEffect>() );
		m_sysBattleBoost.Replace( sysBattleBoost ?? new List<bsNetBoostEffect>() );
	}

	//------------------------------------------------------------------
	/**	ホスト・ゲスト
	*/
	public void SetHost()
	{
		// The two flags are kept opposite once a role is set; after Clear both are false.
		IsHost = true;
		IsGuest = false;
	}

	public void SetGuest()
	{
		IsHost = false;
		IsGuest = true;
	}

	//------------------------------------------------------------------
	/**	プレイヤー
	*/
	public gdBtlPlayer GetPlayer( long userId )
	{
		// Returns null when no player has this id.
		return PlayerList.Find( p => p.UserId == userId );
	}

	public bool IsExistPlayer( long userId )
	{
		return PlayerList.Exists( p => p.UserId == userId );
	}

	public void SetNpcName( long userId, string npcName )
	{
		gdBtlPlayer player = GetPlayer( userId );
		if( player != null )
		{
			// An unknown user id leaves everything unchanged.
			player.Name = npcName;
		}
	}

	/// <summary>
	/// A room member fetched by friend detail. Members who are not NPCs are also kept in FriendList,
	/// marked as friends or not, for the result's friend request page.
	/// </summary>
	public void AddFriendPlayer( bsNetReqFriendDetail.Result result, bool isNpc, string npcName )
	{
		var data = result.data;
		// Only the first deck in the reply is used; with none, CreateDeckInfo returns an empty
		// deck.
		bsNetDeck deck = ( data.deck_info != null && data.deck_info.Count > 0 ) ? data.deck_info[0] : null;
		gdBtlDeckInfo deckInfo = CreateDeckInfo( deck );

		if( IsExistPlayer( data.friend_id ) )
		{
			// A member fetched again replaces the old entry, which then moves to the end of the
			// list.
			PlayerList.RemoveAll( p => p.UserId == data.friend_id );
		}
		// The NPC name is used only for an NPC and only when it is not empty; otherwise the server
		// name is kept.
		string name = ( isNpc && !string.IsNullOrEmpty( npcName ) ) ? npcName : data.friend_name;
		PlayerList.Add( new gdBtlPlayer( data.friend_id, name, isNpc, deckInfo, data.chat_word ) );

		// NPCs never enter FriendList, and a member already there is not added twice.
		if( isNpc || FriendList.Exists( f => f._id == data.friend_id ) )
		{
			return;
		}
		gdBtlDeckSet leader = null;
		// The leader is the valid chara with the lowest disk number: valid sets on disks 2 and 0
		// make disk 0 the leader.
		foreach( gdBtlDeckSet set in deckInfo._deckSet )
		{
			if( battleCommon.IsCharaIdValid( set._charaId ) && ( leader == null || set._diskNo < leader._diskNo ) )
			{
				leader = set;
			}
		}
		// With no valid chara, the friend gets the NULL chara id and zero stats.
		gdFriendChara chara = ( leader == null )
			? new gdFriendChara( Table.eCharaTable.NULL, 0, 0, 0, 0, 0, 0 )
			: new gdFriendChara( leader._charaId, leader._level, leader._exCount, leader._hp, leader._attack, leader._defence, leader._skillLevel );
		if( leader != null )
		{
			// Luck is not a constructor argument, so it is copied after construction.
			chara._luck = leader._luck;
		}
		// Unlike the PlayerList entry, the name is trimmed of trailing whitespace here; both dates
		// stay at default(DateTime).
		gdFriend friend = new gdFriend( data.friend_id, data.friend_name.TrimEnd(), data.friend_level, chara, default( DateTime ), default( DateTime ) );
		// The flag is true when this member is already in the user's own friend list.
		friend._friendFlg = gdUserData.Friend.FriendList.Exists( (long)data.friend_id );
		FriendList.Add( friend );
	}

	private void SetLocalPlayer( gdBtlDeckInfo deckInfo, Dictionary<string, string> chatWord )
	{
		long userId = gdUserData.General.UserId;
		// Removing first keeps exactly one local entry when depart and a start reply both call
		// this.
		PlayerList.RemoveAll( p => p.UserId == userId );
		PlayerList.Add( new gdBtlPlayer( userId, gdUserData.General.UserName, false, deckInfo, chatWord ) );
	}

	private static gdBtlDeckInfo CreateDeckInfo( bsNetDeck deck )
	{
		gdBtlDeckInfo info = new gdBtlDeckInfo();
		info._deckSet = new List<gdBtlDeckSet>();
		// A null deck gives an empty set list and all other fields at their defaults.
		if( deck == null )
		{
			return info;
		}
		info._deckDiskId = deck.deck_disk_id;
		info._level = deck.level;
		info._hp = deck.hp;
		info._skillLevel1 = deck.skill_level1;
		info._skillLevel2 = deck.skill_level2;
		info._skillLevel3 = deck.skill_level3;
		if( deck.deck_set != null )
		{
			foreach( bsNetDeck.Chara src in deck.deck_set )
			{
				gdBtlDeckSet set = new gdBtlDeckSet();
				set._diskNo = src.disk_no;
				set._charaId = src.chara_id;
				set._level = src.level;
				set._exCount = src.ex_count;
				set._hp = src.hp;
				set._attack = src.attack;
				set._defence = src.defence;
				set._luck = src.luck;
				set._skillLevel = src.skill_level;
				info._deckSet.Add( set );
			}
		}
		return info;
	}

	/// <summary>
	/// The local deck as the home view holds it; slot index is the disk number.
	/// </summary>
	private static gdBtlDeckInfo CreateDeckInfo( gdDeckDisk disk )
	{
		gdBtlDeckInfo info = new gdBtlDeckInfo();
		info._deckSet = new List<gdBtlDeckSet>();
		if( disk == null )
		{
			return info;
		}
		info._deckDiskId = disk.Master.selfId;
		info._level = disk.level;
		info._hp = disk.hp;
		// The disk's skill levels 0 to 2 go into _skillLevel1 to _skillLevel3 in that order.
		info._skillLevel1 = disk.skill_level0;
		info._skillLevel2 = disk.skill_level1;
		info._skillLevel3 = disk.skill_level2;
		for( ushort i = 0; i < disk.slots.Length; i++ )
		{
			gdSlot slot = disk.slots[ i ];
			// Empty slots are skipped; the disk number comes from slot.idx, not from the loop
			// index.
			if( slot == null || slot.Chara == null )
			{
				continue;
			}
			gdCharacter chara = slot.Chara;
			gdBtlDeckSet set = new gdBtlDeckSet();
			set._diskNo = slot.idx;
			set._charaId = chara.master_id;
			set._level = chara.level;
			set._exCount = chara.extend;
			set._hp = chara.hp;
			set._attack = chara.atk;
			set._defence = chara.def;
			set._luck = chara.luck;
			set._skillLevel = chara.skill_level;
			info._deckSet.Add( set );
		}
		return info;
	}

	//------------------------------------------------------------------
	/**	ブースト値 (battle boosts and system battle boosts of this effect type, summed)
	*/
	public int GetBoostValue( int effectType )
	{
		// For example, 10 from m_boost plus 5 from m_sysBattleBoost for one type gives 15; a type
		// with no entries gives 0.
		int value = 0;
		foreach( gdBoost boost in m_boost )
		{
			if( boost._effectType == effectType ) value += boost._effectValue;
		}
		foreach( gdBoost boost in m_sysBattleBoost )
		{
			if( boost._effectType == effectType ) value += boost._effectValue;
		}
		return value;
	}

	//------------------------------------------------------------------
	/**	セーブ・ロード (btlSaveLoad's start record; only PvE battles are saved)
	*/
	public btlSaveDataStart.BattleStart GetSaveData()
	{
		// Mode, event id, waves, players and boosts are not saved; RestoreSaveData rebuilds them
		// as a PvE depart from master data.
		btlSaveDataStart.BattleStart data = new btlSaveDataStart.BattleStart();
		data.battle_id = BattleId;
		data.deck_no = DeckNo;
		data.battle_token = BattleToken;
		data.list_friend = new List<btlSaveDataStart.Friend>();
		foreach( gdFriend src in FriendList )
		{
			btlSaveDataStart.Friend friend = new btlSaveDataStart.Friend();
			friend.id = src._id;
			friend.name = src._name;
			friend.level = src._level;
			friend.chara = new btlSaveDataStart.FriendChara();
			// A friend with no chara is saved with a default FriendChara, so its stats read back
			// as zero.
			if( src._chara != null )
			{
				friend.chara.id = src._chara._id;
				friend.chara.level = src._chara._level;
				friend.chara.extend_count = src._chara._extendCount;
				friend.chara.hp = src._chara._hp;
				friend.chara.attack = src._chara._attack;
				friend.chara.defence = src._chara._defence;
				friend.chara.luck = src._chara._luck;
				friend.chara.skill_level = src._chara._skillLevel;
			}
			friend.last_login_date = src._lastLoginDate.ToString( DATE_FORMAT, CultureInfo.InvariantCulture );
			friend.request_date = src._requestDate.ToString( DATE_FORMAT, CultureInfo.InvariantCulture );
			friend.friend_flg = src._friendFlg;
			data.list_friend.Add( friend );
		}
		return data;
	}

	public void RestoreSaveData( btlSaveDataStart.BattleStart data )
	{
		gdFriend friend = null;
		// No friend is passed, so FriendList is filled only from the saved list below.
		SetBtlStartData( MODE.PvE, data.battle_id, data.deck_no, friend );
		// Restored after SetBtlStartData because its Clear resets the token.
		BattleToken = data.battle_token;
		if( data.list_friend == null )
		{
			return;
		}
		foreach( btlSaveDataStart.Friend src in data.list_friend )
		{
			// A missing chara record restores as zeros instead of failing.
			btlSaveDataStart.FriendChara c = src.chara ?? new btlSaveDataStart.FriendChara();
			gdFriendChara chara = new gdFriendChara( c.id, c.level, c.extend_count, c.hp, c.attack, c.defence, c.skill_level );
			chara._luck = c.luck;
			// The saved id is narrowed to int for the gdFriend constructor.
			friend = new gdFriend( (int)src.id, src.name, src.level, chara, ParseDate( src.last_login_date ), ParseDate( src.request_date ) );
			friend._friendFlg = src.friend_flg;
			FriendList.Add( friend );
		}
	}

	private static DateTime ParseDate( string str )
	{
		DateTime dt;
		// A null string or one not in DATE_FORMAT gives default(DateTime) rather than throwing.
		if( DateTime.TryParseExact( str, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt ) )
		{
			return dt;
		}
		return default( DateTime );
	}
}
