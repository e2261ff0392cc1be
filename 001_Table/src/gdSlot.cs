/*
 * Models one deck slot built from a deck-set master row. It turns the row's correction values into
 * stat bonuses and adds the bound character's heat bonus for this deck set. It also refuses to
 * bind a character while the user's rank is below the row's release rank.
 */
using UniLinq;


public class gdSlot
{
	// モンスターパワー取得用const
	public const float SLOT_BASE_COLLECTION = 1000f;

	public int idx;
	private gdCharacter _chara;
	private Table.DeckSetTable.Param _master;
	private float _hpRate = 1f;
	private float _atkRate = 1f;
	private float _defRate = 1f;
	// ロックされているか
	public bool locked
	{
		get
		{
			return isSealed || isUnavailable;
		}
	}

	public string name
	{
		get { return gdDeckSlots.SlotName[_master.deck_set_no]; }
	}

	// 空か
	public bool isEmpty
	{
		get { return _chara == null; }
	}

	public bool isSealed
	{
		get { 
			if( _master == null )
			{
				return false;
			}
			// A slot is sealed while the account rank is below the row's release rank, so release
			// rank 10 at rank 9 is sealed.
			return _master.release_condition_rank > gdUserData.General.Rank; 
		}
	}

	public bool isUnavailable
	{
		get { return false; }
	}

	// 紐付けキャラID
	public long CharaId { get { return Chara == null ? -1 : Chara.id; } }

	// キャラ情報
	public gdCharacter Chara
	{
		get { return _chara; }
		// A locked slot stores null whatever is assigned; only the copy constructor writes _chara
		// directly, bypassing this check.
		set { _chara = this.locked ? null : value; }
	}


	public float HeatRate
	{
		// Heat is a per-deck-set multiplier, so 1.0 adds nothing, 1.5 adds 0.5, and an empty slot
		// adds 0.
		get { return Chara == null ? 0f : Chara._heatNum[_master.deck_set_no] - 1f; }
	}

	public float HpRate
	{
		get { return _hpRate + this.HeatRate; }
	}

	public float AtkRate
	{
		get { return _atkRate + this.HeatRate; }
	}

	public float DefRate
	{
		get { return _defRate + this.HeatRate; }
	}

	public Table.DeckSetTable.Param Master
	{
		get
		{
			return this._master;
		}
	}

	public gdSlot(Table.DeckSetTable.Param master, bool? _state = null)
	{
		_master				  = master;
		// A correction value is relative to 1000, so a correct_value_hp of 1200 gives (1200 -
		// 1000) / 1000 = 0.2, and HpRate later adds HeatRate to it.
		_hpRate				  = (master.correct_value_hp - SLOT_BASE_COLLECTION) / SLOT_BASE_COLLECTION;
		_atkRate			  = (master.correct_value_attack - SLOT_BASE_COLLECTION) / SLOT_BASE_COLLECTION;
		_defRate			  = (master.correct_value_defence - SLOT_BASE_COLLECTION) / SLOT_BASE_COLLECTION;
	}

	public gdSlot(Table.DeckSetTable.Param master, bsNetDeckSetChara src)
	{
		_master				  = master;
		_hpRate				  = (master.correct_value_hp - SLOT_BASE_COLLECTION) / SLOT_BASE_COLLECTION;
		_atkRate			  = (master.correct_value_attack - SLOT_BASE_COLLECTION) / SLOT_BASE_COLLECTION;
		_defRate			  = (master.correct_value_defence - SLOT_BASE_COLLECTION) / SLOT_BASE_COLLECTION;
		Update(src);
	}

	public gdSlot(gdSlot slot)
	{
		this.idx				= slot.idx;
		this._hpRate			= slot._hpRate;
		this._atkRate			= slot._atkRate;
		this._defRate			= slot._defRate;
		this._master			= slot.Master;
		this._chara			= slot.Chara;
	}



	/// <summary>
	/// 更新
	/// </summary>
	public void Update(bsNetDeckSetChara src)
	{
		// When user_chara_id is null the current binding is kept rather than cleared.
		if (src.user_chara_id != null)
		{
			this.Chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter((long)src.user_chara_id);
		}
	}
	/// <summary>
	/// クローン
	/// </summary>
	public gdSlot Clone()
	{
		return new gdSlot(this);
	}

	public void UnsetChara()
	{
		this.Chara = null;
	}

	public void Unseal()
	{

	}
}
