/// <summary>
/// Holds a friend's profile and lead character, built from plain values or from network records.
/// The request and search constructors cast to bsNetFriend and chain to that constructor, then
/// adjust fields: a request stores its date and clears the friend flag, and a search sets the flag
/// when friend_flg is nonzero. convertCharacter builds a gdCharacter from the character master,
/// copies the friend's stats and uses the skill level for both skills. It sets maxLevel to
/// level_limit + ex_add_level × extend, e.g. 50 + 5 × 2 = 60. convertSlot copies a slot, inserts
/// that character and sets idx to 14.
/// </summary>
public class gdFriend
{
	public long _id;
	public string _name;
	public int _level;
	public gdFriendChara _chara;
	public System.DateTime _lastLoginDate;
	public System.DateTime _requestDate;
	public bool _friendFlg;

	public gdFriend( int id, string name, int level, gdFriendChara chara, System.DateTime lastLoginDate, System.DateTime requestDate )
	{
		this._id = id;
		this._name = name;
		this._level = level;
		this._chara = chara;
		this._lastLoginDate = lastLoginDate;
		this._requestDate = requestDate;
		this._friendFlg = true;
	}

	public gdFriend( bsNetFriend src )
	{
		this._id = src.friend_id;
		this._name = src.friend_name.TrimEnd();
		this._level = src.friend_level;
		this._chara = new gdFriendChara( src.friend_chara );
		this._lastLoginDate = bsTimeUtil.ToDateTime( src.last_login_date );
		this._friendFlg = true;
	}

	public gdFriend( bsNetFriendRequest src )
	: this( (bsNetFriend)src )
	{
		this._requestDate = bsTimeUtil.ToDateTime( src.request_date );
		this._friendFlg = false;
	}

	public gdFriend( bsNetFriendSearch src )
	: this( (bsNetFriend)src )
	{
		this._friendFlg = src.friend_flg == 0 ? false : true;
	}

    public Table.CharaTable.Param getCharaMaster()
    {
		return bsSingleton<gdTable>.Instance.Chara.Item(_chara._id);
    }

    public gdCharacter	convertCharacter()
	{
		gdCharacter character = new gdCharacter( this.getCharaMaster(), long.MaxValue );
		character.hp = this._chara._hp;
		character.atk = this._chara._attack;
		character.def = this._chara._defence;
		character.level = this._chara._level;
		character.skill_level = this._chara._skillLevel;
		character.leader_skill_level = this._chara._skillLevel;
		character.extend = this._chara._extendCount;
		character.maxLevel = character.Master.level_limit + character.Master.ex_add_level * character.extend;
		character.luck = this._chara._luck;
		return character;
	}

	public gdSlot convertSlot(gdSlot slotBase)
    {
		gdSlot slot = new gdSlot(slotBase);
		slot.Chara = this.convertCharacter();
		slot.idx = 14;
		return slot;
    }
}

public class gdFriendChara
{
	public int _id;
	public int _level;
	public int _extendCount;
	public int _hp;
	public int _attack;
	public int _defence;
	public int _luck;
	public int _skillLevel;
	
	public gdFriendChara( int id, int level, int extendCount, int hp, int attack, int defence, int skillLevel )
	{
		this._id = id;
		this._level = level;
		this._extendCount = extendCount;
		this._hp = hp;
		this._attack = attack;
		this._defence = defence;
		this._luck = 0;
		this._skillLevel = skillLevel;
	}

	public gdFriendChara( bsNetFriendChara src )
	{
		this._id = src.chara_id;
		this._level = src.level;
		this._extendCount = src.ex_count;
		this._hp = src.hp;
		this._attack = src.attack;
		this._defence = src.defence;
		this._luck = src.luck;
		this._skillLevel = src.skill_level;
	}
}
