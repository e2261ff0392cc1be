/*
 * Records the battle as it was launched, kept in the start file by btlSaveLoad.StoreStart. Restore
 * checks user_id, version and the token and id in battle_start before RestoreSaveDataStart hands
 * battle_start back to gdUserData.Battle.
 */
using System.Collections.Generic;
using UnityEngine;

public class btlSaveDataStart
{
	public int version;
	public long user_id;

	public BattleStart battle_start;

	public class FriendChara
	{
		public int id;
		public int level;
		public int extend_count;
		public int hp;
		public int attack;
		public int defence;
		public int luck;
		public int skill_level;
	};

	public class Friend
	{
		public long id;
		public string name;
		public int level;
		public FriendChara chara;
		public string last_login_date;
		public string request_date;
		public bool friend_flg;
	};

	public class BattleStart
	{
		public int battle_id;
		public int deck_no;
		public long battle_token;
		public List<Friend> list_friend;
	};
}
