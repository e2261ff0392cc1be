/*
 * Holds the active buffs of one battle operator or character and turns them into battle numbers.
 * Each Data copies fixed values from a BuffTable row and the BuffProcessTable row it points to. It
 * also carries mutable counters (erase, continue, shield durability, iron and reflection counts)
 * and a list of locked card unique ids. The outer class owns the Data list: SetBuff checks and
 * inserts entries, DecReaminCount and the Damage methods use up counters and drop spent buffs, and
 * the query methods fold every entry into flags, summed level offsets or multiplied damage rates.
 * GetSaveData and RestoreSaveData round-trip the list through btlSaveData.BuffData.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

// バフデータ
public class btlBuffData
{
	/// <summary>
	/// One applied buff: a snapshot of its table rows plus the per-instance counters that battle
	/// events decrement.
	/// </summary>
	public class Data
	{
		/// <summary>
		/// Used by SetBuff; passes a null lock list, so the new entry starts with no locked cards
		/// until SetBuff copies one in.
		/// </summary>
		public Data( Table.BuffTable.Param buff, int skillRatio0, int skillRatio1, int remainEraseCount, int remainContinueCount, int shieldRemainDurability, int remainIronDefCount, int remainReflectionCount )
		{
			this.SetData( buff, skillRatio0, skillRatio1, remainEraseCount, remainContinueCount, shieldRemainDurability, remainIronDefCount, remainReflectionCount, null );
		}

		/// <summary>
		/// Rebuilds an entry from save data by looking the buff id up in the table again, so
		/// table-derived fields come from the current table while counters, ratios and locked cards
		/// come from the save.
		/// </summary>
		public Data( btlSaveData.BuffData saveBuff )
		{
			Table.BuffTable.Param buff = bsSingleton< gdTable >.Instance.Buff.Item( saveBuff.buff_id );
			if( buff == null )
			{
				Debug.LogError( "buff null. buffId=" + saveBuff.buff_id );
				return;
			}
			
			this.SetData(
				 buff
				,saveBuff.skill_ratio0
				,saveBuff.skill_ratio1
				,saveBuff.remain_erase_count
				,saveBuff.remain_continue_count
				,saveBuff.shield_remain_durability
				,saveBuff.remain_iron_def_count
				,saveBuff.remain_reflection_count
				,saveBuff.list_lock_card_unique_id
			);
		}

		public int				id					{ get; private set; }
		public int				process_id			{ get; private set; }
		public int				type				{ get; private set; }
		public int				kind				{ get; private set; }
		public int				group				{ get; private set; }
		public int				priotiry			{ get; private set; }
		public int				attribute			{ get; private set; }
		public int				atk_lv_offset		{ get; private set; }
		public int				def_lv_offset		{ get; private set; }
		public int				state_flag			{ get; private set; }
		public int				shield_attribute	{ get; private set; }
		public int				shield_atk_type		{ get; private set; }
		public int				change_buff			{ get; private set; }
		public int				erase_timing		{ get; private set; }
		public int				erase_ratio			{ get; private set; }
		public int				erase_count			{ get; private set; }
		public int				continue_count		{ get; private set; }
		/// <summary>
		/// var_0 is overloaded by kind: for SHIELD, IRON and REFLECTION rows SetBuff uses it as the
		/// starting shield durability, iron count or reflection count.
		/// </summary>
		public int				var_0				{ get; private set; }
		public int				var_1				{ get; private set; }
		public int				var_2				{ get; private set; }
		public int				var_3				{ get; private set; }
		public int				var_4				{ get; private set; }
		public int				target_buff_proc	{ get { return var_0; } }	// 追撃デバフ: 対象のバフプロセス
		public string			icon_name			{ get; private set; }
		/// <summary>
		/// Percent-style ratio whose meaning depends on kind, e.g. damage percent for STRONG,
		/// reduction percent for IRON, lock chance for PARALYSIS.
		/// </summary>
		public int				skill_ratio0		{ get; private set; }
		public int				skill_ratio1		{ get; private set; }
		/// <summary>
		/// The counters below have public setters because the owning btlBuffData decrements them in
		/// DecReaminCount and the Damage methods.
		/// </summary>
		public int				remain_erase_count	{ get; set; }
		public int				remain_continue_count	{ get; set; }
		public int				shield_remain_durability	{ get; set; }
		public int				remain_iron_def_count	{ get; set; }
		public int				remain_reflection_count	{ get; set; }

		/// <summary>
		/// Owned copy of locked card unique ids; SetLockCardUniqueIdList replaces its contents,
		/// while GetLockCardUniqueIdList hands out this same instance.
		/// </summary>
		List< int > list_lock_card_unique_id = new List< int >();

		/// <summary>
		/// A table erase_count of zero means the erase counter is not used, and DecReaminCount
		/// leaves remain_erase_count untouched.
		/// </summary>
		public bool IsEraseCountEnable
		{
			get
			{
				return ( this.erase_count > 0 );
			}
		}

		/// <summary>
		/// An IRON buff with var_0 of zero or less has no hit limit, so it reduces every hit and
		/// DamageIron never removes it.
		/// </summary>
		public bool IsIronDefCountEnable
		{
			get
			{
				if( this.kind != Table.eBuffProcessTable_Kind.IRON )
				{
					return false;
				}
				if( this.var_0 <= 0 )
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Same rule for REFLECTION: var_0 of zero or less means unlimited reflections and
		/// DamageReflection never removes it.
		/// </summary>
		public bool IsReflectionCountEnable
		{
			get
			{
				if( this.kind != Table.eBuffProcessTable_Kind.REFLECTION )
				{
					return false;
				}
				if( this.var_0 <= 0 )
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// The STATE values are bit positions in state_flag, e.g. state_flag 9 sets bits 0 and 3,
		/// so attacks are disabled and cards are put automatically.
		/// </summary>
		public bool IsAttackDisable
		{
			get
			{
				return 0 != ( this.state_flag & ( 1 << (int)STATE.ATTACK_DISABLE ) );
			}
		}

		public bool IsCardSkillDisable
		{
			get
			{
				return 0 != ( this.state_flag & ( 1 << (int)STATE.CARD_SKILL_DISABLE ) );
			}
		}

		public bool IsDeckSkillDisable
		{
			get
			{
				return 0 != ( this.state_flag & ( 1 << (int)STATE.DECK_SKILL_DISABLE ) );
			}
		}

		public bool IsPutCardAuto
		{
			get
			{
				return 0 != ( this.state_flag & ( 1 << (int)STATE.PUT_CARD_AUTO ) );
			}
		}

		public float SlipDamageRate
		{
			get
			{
				// Converts the percent to a fraction, e.g. skill_ratio0 of 5 gives 0.05.
				return this.skill_ratio0*0.01f;
			}
		}

		enum STATE
		{
			ATTACK_DISABLE			= 0 // 攻撃禁止
			, CARD_SKILL_DISABLE	= 1 // 戦力強化禁止
			, DECK_SKILL_DISABLE	= 2 // 援軍禁止
			, PUT_CARD_AUTO			= 3 // ダイス操作禁止
		}

		/// <summary>
		/// Splits the source fields: per-buff numbers and priority come from the BuffTable row,
		/// while type, kind, group, attribute, state flags and icon come from its BuffProcessTable
		/// row.
		/// </summary>
		void SetData( Table.BuffTable.Param buff, int skillRatio0, int skillRatio1, int remainEraseCount, int remainContinueCount, int shieldRemainDurability, int remainIronDefCount, int remainReflectionCount, List< int > listLockCardUniqueId )
		{
			Table.BuffProcessTable.Param buffProc = bsSingleton< gdTable >.Instance.BuffProcess.Item( buff.buff_process_id );

			// If the process row is missing, nothing is assigned and every field keeps its default
			// value.
			if( buffProc == null )
			{
				NativeLog.nPrintE( string.Empty );
				return;
			}

			this.id						= buff.selfId;
			this.process_id				= buffProc.selfId;
			this.type					= buffProc.type;
			this.kind					= buffProc.kind;
			this.group					= buffProc.group;
			this.priotiry				= buff.priority;
			this.attribute				= buffProc.attribute;
			this.atk_lv_offset			= buff.atk_lv_offset;
			this.def_lv_offset			= buff.def_lv_offset;
			this.state_flag				= buffProc.state_flag;
			this.shield_attribute		= buff.shield_attribute;
			this.shield_atk_type		= buff.shield_atk_type;
			this.change_buff			= buff.change_buff;
			this.erase_timing			= buff.erase_timing;
			this.erase_ratio			= buff.erase_ratio;
			this.erase_count			= buff.erase_count;
			this.continue_count			= buff.continue_count;
			this.var_0					= buff.var_0;
			this.var_1					= buff.var_1;
			this.var_2					= buff.var_2;
			this.var_3					= buff.var_3;
			this.var_4					= buff.var_4;
			this.icon_name				= buffProc.icon_name;
			this.skill_ratio0			= skillRatio0;
			this.skill_ratio1			= skillRatio1;
			this.remain_erase_count		= remainEraseCount;
			this.remain_continue_count	= remainContinueCount;
			this.shield_remain_durability	= shieldRemainDurability;
			this.remain_iron_def_count	= remainIronDefCount;
			this.remain_reflection_count = remainReflectionCount;
			
			// Copies rather than stores the caller's list, so later changes to the source list do
			// not reach this entry.
			this.SetLockCardUniqueIdList( listLockCardUniqueId );
		}

		// 攻撃時ダメージレート取得
		public float GetAtkDamageRate( DAMAGE_TYPE eDmgType )
		{
			// 強
			if( this.kind == Table.eBuffProcessTable_Kind.STRONG )
			{
				// Only STRONG on card-skill damage scales; e.g. skill_ratio0 150 gives 1.5, and a
				// negative ratio is clamped to 0 so the rate cannot flip sign.
				if( eDmgType == DAMAGE_TYPE.CARD_SKILL )
				{
					int skillRatio = Mathf.Max( this.skill_ratio0, 0 );
					return skillRatio * 0.01f;
				}
			}
			return 1.0f;
		}
		
		// 防御時ダメージレート取得
		public float GetDefDamageRate( DAMAGE_TYPE eDmgType, int dmgCount, int reflectionCount )
		{
			// 反射
			if( this.kind == Table.eBuffProcessTable_Kind.REFLECTION )
			{
				bool valid = true;
				// A count-limited reflection stops reducing once the hits already reflected reach
				// the remaining count, e.g. remain 2 and reflectionCount 2 gives no reduction.
				if( this.IsReflectionCountEnable == true )
				{
					if( this.remain_reflection_count <= reflectionCount )
					{
						valid = false;
					}
				}
				if( valid == true )
				{
					// The reduction is capped at 50 percent, e.g. skill_ratio0 80 gives 100-50 =
					// 50, a 0.5 rate.
					int skillRatio = ( 100 - Mathf.Min( this.skill_ratio0, 50 ) );
					skillRatio = Mathf.Max( skillRatio, 0 );
					return skillRatio * 0.01f;
				}
			}
			// 睡眠
			else if( this.kind == Table.eBuffProcessTable_Kind.SLEEP )
			{
				// Sleep scales only the first hit (dmgCount 0); DamageSleep then removes every
				// sleep buff once a hit lands.
				if( dmgCount == 0 )
				{
					return this.skill_ratio0 * 0.01f;
				}
			}
			// 石化
			else if( this.kind == Table.eBuffProcessTable_Kind.STONE )
			{
				if( eDmgType == DAMAGE_TYPE.NORMAL_ATTACK )
				{
					return this.skill_ratio0 * 0.01f;
				}
			}
			// 鉄化
			else if( this.kind == Table.eBuffProcessTable_Kind.IRON )
			{
				bool valid = true;
				if( this.IsIronDefCountEnable == true )
				{
					// Same limit as reflection, measured against hits already taken: remain 3 and
					// dmgCount 3 means this hit is not reduced.
					if( this.remain_iron_def_count <= dmgCount )
					{
						valid = false;
					}
				}
				if( valid == true )
				{
					// skill_ratio0 30 gives 0.7; any value of 100 or more clamps to 0, which
					// blocks the hit.
					int skillRatio = ( 100 - this.skill_ratio0 );
					skillRatio = Mathf.Max( skillRatio, 0 );
					return skillRatio * 0.01f;
				}
			}
			// 弱
			else if( this.kind == Table.eBuffProcessTable_Kind.WEAK )
			{
				if( eDmgType == DAMAGE_TYPE.CARD_SKILL )
				{
					return this.skill_ratio0 * 0.01f;
				}
			}
			// Every other kind, and any case that fails its condition above, leaves damage
			// unchanged.
			return 1.0f;
		}

		// 反射率取得
		public int GetReflectionRate( int reflectionCount )
		{
			// 反射
			if( this.kind == Table.eBuffProcessTable_Kind.REFLECTION )
			{
				bool valid = true;
				if( this.IsReflectionCountEnable == true )
				{
					if( this.remain_reflection_count <= reflectionCount )
					{
						valid = false;
					}
				}
				if( valid == true )
				{
					// Uses the same validity rule as GetDefDamageRate, so a spent reflection
					// reduces nothing and also reflects nothing.
					return this.skill_ratio1;
				}
			}
			return 0;
		}

		// 行動不能確率取得
		public int GetActUnableRatio()
		{
			// 麻痺
			if( this.kind == Table.eBuffProcessTable_Kind.PARALYSIS )
			{
				return this.skill_ratio0;
			}
			// Non-paralysis kinds report 100 here, unlike GetCardLockRatio and GetChaosActRatio,
			// which report 0.
			return 100;
		}

		// 対象カードロック確率取得
		public int GetCardLockRatio()
		{
			// 麻痺
			if( this.kind == Table.eBuffProcessTable_Kind.PARALYSIS )
			{
				return this.skill_ratio0;
			}
			return 0;
		}

		/// <summary>
		/// ロックカードID設定
		/// ※引数のリストをコピーし内部で保持します
		/// </summary>
		public void SetLockCardUniqueIdList( List< int > listLockCardUniqueId )
		{
			this.list_lock_card_unique_id.Clear();
			if( listLockCardUniqueId != null )
			{
				this.list_lock_card_unique_id.AddRange( listLockCardUniqueId );
			}
		}

		/// <summary>
		/// ロックカードID取得
		/// </summary>
		public List< int > GetLockCardUniqueIdList()
		{
			return this.list_lock_card_unique_id;
		}

		/// <summary>
		/// ロックカード数取得
		/// </summary>
		public int GetLockCardCount()
		{
			return this.list_lock_card_unique_id.Count;
		}

		/// <summary>
		/// ロックカード設定
		/// </summary>
		public void DrawLockCard( cCARD_CTRL.eOWNER eOwner )
		{
			// Clears first, so every early return below leaves the buff with no locked cards.
			this.list_lock_card_unique_id.Clear();

			int cardLockRatio = this.GetCardLockRatio();
			if( cardLockRatio <= 0 )
			{
				return;
			}

			battleMain _btlMain = battleMain.Instance;
			cCARD_CTRL cCardCtrl = _btlMain.GetCardCtrl();
			if( cCardCtrl == null )
			{
				return;
			}

			btlOpePlayer opePlayer = _btlMain.OpeHolder.GetOpeBase( eOwner ) as btlOpePlayer;
			if( opePlayer == null )
			{
				return;
			}

			// CardAI.Update runs before PutPattern is read below.
			opePlayer.CardAI.Update();

			// With one or no put patterns nothing is locked.
			if( opePlayer.CardAI.PutPattern.ListPutData.Count <= 1 )
			{
				return;
			}

			List< btlCardAI.PutData > listMustLockPut		= new List< btlCardAI.PutData >();
			List< btlCardAI.PutData > listLockCandidatePut	= new List< btlCardAI.PutData >();
			// The seed comes from battleMain per owner, so the rolls below depend only on that
			// seed.
			int	seed		= _btlMain.GetSeedForDrawLockCard( eOwner );
			btlRand btlRand	= new btlRand( seed );

			// When any single-card pattern exists, only single-card patterns take part in the
			// roll.
			bool isExistPutTypeOne = opePlayer.CardAI.PutPattern.ListPutData.Exists( p => ( p.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE ) );

			foreach( var put in opePlayer.CardAI.PutPattern.ListPutData )
			{
				if( isExistPutTypeOne == true )
				{
					if( put.ePutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE )
					{
						continue;
					}
				}

				// Patterns whose roll is within cardLockRatio become lock candidates; the rest go
				// to listMustLockPut, whose cards are never locked.
				int ratio = btlRand.Range( 1, 101 );

				if( ratio <= cardLockRatio )
				{
					listLockCandidatePut.Add( put );
				}
				else
				{
					listMustLockPut.Add( put );
				}
			}

			// 全パターンのカードがロック対象のため、全相性パターンからランダムに、１パターンのカードに変更しない
			if( ( listMustLockPut.Count <= 0 ) && ( listLockCandidatePut.Count > 0 ) )
			{
				battleCommon.Shuffle( listLockCandidatePut, btlRand );
				listMustLockPut.Add( listLockCandidatePut[ 0 ] );
				listLockCandidatePut.RemoveAt( 0 );
			}

			foreach( var put in listLockCandidatePut )
			{
				foreach( var card in put.listCard )
				{
					// Skips cards that also belong to a pattern in listMustLockPut.
					if( listMustLockPut.Exists( pPut => pPut.listCard.Exists( pCard => ( pCard.cardIdx == card.cardIdx ) ) ) == true )
					{// 要ロックカード上にも存在するため、ロックしない
						continue;
					}

					int cardUniqueId = cCardCtrl.GetCardUniqueIdx( card.cardIdx );

					// Two candidate patterns sharing a card would otherwise add its unique id
					// twice.
					if( this.list_lock_card_unique_id.Contains( cardUniqueId ) == true )
					{
						continue;
					}

					this.list_lock_card_unique_id.Add( cardUniqueId );
				}
			}
		}

		/// <summary>
		/// 混乱：行動不能確率取得
		/// </summary>
		public int GetChaosActRatio()
		{
			if( this.kind == Table.eBuffProcessTable_Kind.CHAOS )
			{
				return this.skill_ratio0;
			}
			return 0;
		}

		/// <summary>
		/// セーブデータ取得
		/// </summary>
		public btlSaveData.BuffData GetSaveData()
		{
			btlSaveData.BuffData saveBuff = new btlSaveData.BuffData();
			
			saveBuff.buff_id			= this.id;
			saveBuff.skill_ratio0		= this.skill_ratio0;
			saveBuff.skill_ratio1		= this.skill_ratio1;
			saveBuff.remain_erase_count	= this.remain_erase_count;
			saveBuff.remain_continue_count	= this.remain_continue_count;
			saveBuff.shield_remain_durability = this.shield_remain_durability;
			saveBuff.remain_iron_def_count	= this.remain_iron_def_count;
			saveBuff.remain_reflection_count = this.remain_reflection_count;
			// Assigns this entry's list instance itself to the save object.
			saveBuff.list_lock_card_unique_id	= this.list_lock_card_unique_id;
			
			return saveBuff;
		}
	}

	public enum DAMAGE_TYPE
	{
		NORMAL_ATTACK // 通常攻撃
		, CARD_SKILL // 戦力強化
		, DECK_SKILL // 援軍
	}

	public enum TARGET
	{
		Chara
		, Operator
	}

	/// <summary>
	/// The constructor used decides GetTarget: a btlOpeBase owner reports Operator, a btlCharaBase
	/// owner reports Chara.
	/// </summary>
	public btlBuffData( btlOpeBase opeBase )
	{
		this.m_parentOpe	= opeBase;
		this.m_parentChara	= null;
	}
	public btlBuffData( btlCharaBase charaBase )
	{
		this.m_parentOpe	= null;
		this.m_parentChara	= charaBase;
	}

	public TARGET GetTarget()
	{
		if( this.m_parentChara != null ) { return TARGET.Chara; }
		return TARGET.Operator;
	}

	/// <summary>
	/// Returns the live list, so changes through it bypass SetBuff's checks.
	/// </summary>
	public List< Data > ListData
	{
		get { return this.m_listData; }
	}

	public void Clear()
	{
		this.m_listData.Clear();
	}

	/// <summary>
	/// Adds a buff after four checks: a non-NULL id, table rows present, owner allowed by
	/// target_flag, and priority not below an existing buff of the same group. Returns false when
	/// any check fails.
	/// </summary>
	public bool SetBuff( int buffId, int skillRatio0, int skillRatio1 )
	{
		if( buffId == Table.eBuffTable.NULL ) { return false; }

		Table.BuffTable.Param buff = bsSingleton< gdTable >.Instance.Buff.Item( buffId );
		if( buff == null )
		{
			return false;
		}

		Table.BuffProcessTable.Param buffProc = bsSingleton< gdTable >.Instance.BuffProcess.Item( buff.buff_process_id );
		if( buffProc == null )
		{
			return false;
		}

		// ターゲット確認
		{
			// Chara maps to bit 1 and Operator to bit 2, so a target_flag of 2 accepts only
			// operator owners.
			int target_flag = ( 1<<(int)GetTarget() );
			if( ( target_flag & buffProc.target_flag ) == 0 )
			{
				return false;
			}
		}

		// 重ね掛け確認
		List< int > listLockCardUniqueId = null;
		{
			Data oldBuff = GetBuffByGroupId( buffProc.group );
			if( oldBuff != null )
			{
				// 優先度が低ければ付与しない
				if( oldBuff.priotiry > buff.priority )
				{
					// A lower priority is rejected, while equal or higher priority replaces the
					// old buff.
					return false;
				}

				// 各重ねがけ固有のデータを保持
				listLockCardUniqueId = oldBuff.GetLockCardUniqueIdList();
			}
		}

		// The three kind checks seed only the counter that matches the kind from var_0 and leave
		// the others at 0.
		int var0_shield = 0;
		if( buffProc.kind == (int)Table.eBuffProcessTable_Kind.SHIELD )
		{
			var0_shield = buff.var_0;
		}

		int var0_iron = 0;
		if( buffProc.kind == (int)Table.eBuffProcessTable_Kind.IRON )
		{
			var0_iron = buff.var_0;
		}

		int var0_reflection = 0;
		if( buffProc.kind == (int)Table.eBuffProcessTable_Kind.REFLECTION )
		{
			var0_reflection = buff.var_0;
		}

		// 同じグループのバフは同時に持てない仕様
		m_listData.RemoveAll( item => ( item.group == buffProc.group ) );

		Data data = new Data( buff, skillRatio0, skillRatio1, buff.erase_count, buff.continue_count, var0_shield, var0_iron, var0_reflection );
		data.SetLockCardUniqueIdList( listLockCardUniqueId );

		m_listData.Add( data );

		Debug.Log( "SetBuff Success buffId=" + buffId );

		return true;
	}

	// バフ残りカウント減算
	public void DecReaminCount( int eraseTiming )
	{
		if( m_listData == null ) { return; }
		if( m_listData.Count <= 0 ) { return; }

		for( int i=0; i<m_listData.Count; i++ )
		{
			if( m_listData[i].erase_timing != eraseTiming )
			{
				continue;
			}

			if( m_listData[i].remain_continue_count > 0 )
			{
				m_listData[i].remain_continue_count -= 1;
			}

			if( m_listData[i].IsEraseCountEnable == false )
			{
				continue;
			}

			if ( m_listData[i].remain_erase_count <= 0 )
			{
				continue;
			}

			m_listData[i].remain_erase_count -= 1;
		}
	}

	/// <summary>
	/// バフ削除(バフプロセスIDで削除)
	/// </summary>
	public bool RemoveBuffByBuffProcId( int buffProcId )
	{
		if( m_listData.Count <= 0 ) { return false; }
		int count = m_listData.RemoveAll( item => ( item.process_id == buffProcId ) );
		return ( count > 0 );
	}

	/// <summary>
	/// バフ削除(バフIDで削除)
	/// </summary>
	public bool RemoveBuffByBuffIdList( List< int > listBuffId )
	{
		if( m_listData.Count <= 0 ) { return false; }
		if( listBuffId.Count <= 0 ) { return false; }
		int count =  m_listData.RemoveAll( item => ( listBuffId.Contains( item.id ) ) );
		return ( count > 0 );
	}

	/// <summary>
	/// バフ削除(バフ種別で削除)
	/// </summary>
	public bool RemoveBuffAll( int buffType )
	{
		if( m_listData.Count <= 0 ) { return false; }
		int count = m_listData.RemoveAll( item => ( item.type == buffType ) );
		return ( count > 0 );
	}

	public bool IsExistBuffId( int buffId )
	{
		return m_listData.Exists( item => ( item.id == buffId ) );
	}

	public bool IsExistBuffProc( int buffProcId )
	{
		return m_listData.Exists( item => ( item.process_id == buffProcId ) );
	}

	public bool IsExistBuffType( int buffType )
	{
		return m_listData.Exists( item => ( item.type == buffType ) );
	}

	public bool IsExistBuffKind( int kind )
	{
		return m_listData.Exists( item => ( item.kind == kind ) );
	}

	public bool IsExistBuffGroup( int group )
	{
		return m_listData.Exists( item => ( item.group == group ) );
	}

	/// <summary>
	/// バフ取得(バフプロセスIDで取得)
	/// </summary>
	public Data GetBuffByBuffProcId( int buffProcId )
	{
		return m_listData.Find( item => ( item.process_id == buffProcId ) );
	}

	/// <summary>
	/// バフ取得(プロセス種別で取得)
	/// </summary>
	public Data GetBuffByKindId( int kind )
	{
		return m_listData.Find( item => ( item.kind == kind ) );
	}

	/// <summary>
	/// バフ取得(バフグループIDで取得)
	/// </summary>
	public Data GetBuffByGroupId( int group )
	{
		return m_listData.Find( item => ( item.group == group ) );
	}

	// 攻撃可能ならtrue
	public bool IsAttackEnable()
	{
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}

			if( item.IsAttackDisable == true )
			{
				return false;
			}
		}
		return true;
	}

	// 戦力強化発動可能ならtrue
	public bool IsCardSkillEnable()
	{
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			
			if( item.IsCardSkillDisable == true )
			{
				return false;
			}
		}
		return true;
	}

	// 援軍発動可能ならtrue
	public bool IsDeckSkillEnable()
	{
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			
			if( item.IsDeckSkillDisable == true )
			{
				return false;
			}
		}
		return true;
	}

	// ダイスを自動で選択ならtrue
	/// <summary>
	/// ※複数のバフ効果で、１つでも効果が有効ならば有効とする
	/// </summary>
	public bool IsPutCardAuto()
	{
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			
			if( item.IsPutCardAuto == true )
			{
				return true;
			}
		}
		return false;
    }

	// 攻撃力増減取得
	public int GetAtkLvOffset()
	{
		int lv = 0;
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			lv += item.atk_lv_offset;
		}
		return lv;
	}

	// 防御力増減取得
	public int GetDefLvOffset()
	{
		int lv = 0;
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			lv += item.def_lv_offset;
		}
		return lv;
	}

	/// <summary>
	/// 攻防力反転しているならtrueを返します。
	/// </summary>
	public bool IsReversalAtkDef()
	{
		if( m_listData == null )
		{
			return false;
		}

		if( m_listData.Count <= 0 )
		{
			return false;
		}

		// Acts as an exclusive or: exactly one of the two kinds flips attack and defence, and both
		// together cancel out.
		bool isReversalAtkDefBuff	= IsExistBuffKind( (int)Table.eBuffProcessTable_Kind.REVERSAL_ATK_DEF_BUFF );
		bool isReversalAtkDefDebuff	= IsExistBuffKind( (int)Table.eBuffProcessTable_Kind.REVERSAL_ATK_DEF_DEBUFF );

		// バフとデバフが共に有効であれば反転しない
		if( ( isReversalAtkDefBuff == true ) && ( isReversalAtkDefDebuff == true ) )
		{
			return false;
		}
		
		if( ( isReversalAtkDefBuff == true ) || ( isReversalAtkDefDebuff == true ) )
		{
			return true;
		}

		return false;
	}

	// ダメージを受けた際のバフ回数消費 攻撃、シールドダメージ後に呼ぶこと
	public void Damage( int dmgCount )
	{
		DamageSleep( dmgCount );
		DamageIron( dmgCount );
		DamageShield( dmgCount );
	}

	void DamageSleep( int dmgCount )
	{
		if( dmgCount <= 0 )
		{
			return;
		}
		if( m_listData == null )
		{
			return;
		}
		if( m_listData.Count <= 0 )
		{
			return;
		}

		// Every sleep buff is removed on any hit, whatever its counters.
		List< Data > listSleepData = m_listData.FindAll( p => ( p.kind == (int)Table.eBuffProcessTable_Kind.SLEEP ) );
		if( listSleepData == null )
		{
			return;
		}
		if( listSleepData.Count <= 0 )
		{
			return;
		}

		List< int > listRemoveBuffId = new List< int >();
		foreach( var data in listSleepData )
		{
			listRemoveBuffId.Add( data.id );
		}

		if( listRemoveBuffId.Count > 0 )
		{
			NativeLog.nPrintD( "睡眠削除" );
			this.RemoveBuffByBuffIdList( listRemoveBuffId );
		}
	}

	void DamageIron( int dmgCount )
	{
		if( dmgCount <= 0 )
		{
			return;
		}
		if( m_listData == null )
		{
			return;
		}
		if( m_listData.Count <= 0 )
		{
			return;
		}

		List< int > listRemoveBuffId = new List< int >();
		for( int i=0; i<m_listData.Count; i++ )
		{
			if( m_listData[i].kind != Table.eBuffProcessTable_Kind.IRON )
			{
				continue;
			}

			if( m_listData[i].IsIronDefCountEnable == false )
			{
				continue;
			}
			
			// Subtracts the whole hit count, e.g. remain 3 and dmgCount 2 leaves 1; a later
			// dmgCount 2 gives -1, which is clamped to 0 and removed.
			m_listData[i].remain_iron_def_count -= dmgCount;
			
			if( m_listData[i].remain_iron_def_count > 0 )
			{
				continue;
			}
			m_listData[i].remain_iron_def_count = 0;

			// Ids are collected and removed after the loop so removal does not shift indices while
			// iterating.
			listRemoveBuffId.Add( m_listData[i].id );
		}

		if( listRemoveBuffId.Count > 0 )
		{
			NativeLog.nPrintD( "鉄化削除" );
			this.RemoveBuffByBuffIdList( listRemoveBuffId );
		}
	}

	// 反射消費
	public void DamageReflection( int reflectionCount )
	{
		if( reflectionCount <= 0 )
		{
			return;
		}
		if( m_listData == null )
		{
			return;
		}
		if( m_listData.Count <= 0 )
		{
			return;
		}

		List< int > listRemoveBuffId = new List< int >();
		for( int i=0; i<m_listData.Count; i++ )
		{
			if( m_listData[i].kind != Table.eBuffProcessTable_Kind.REFLECTION )
			{
				continue;
			}
			
			if( m_listData[i].IsReflectionCountEnable == false )
			{
				continue;
			}

			m_listData[i].remain_reflection_count -= reflectionCount;
			
			if( m_listData[i].remain_reflection_count > 0 )
			{
				continue;
			}

			m_listData[i].remain_reflection_count = 0;

			listRemoveBuffId.Add( m_listData[i].id );
		}

		if( listRemoveBuffId.Count > 0 )
		{
			NativeLog.nPrintD( "反射削除" );
			this.RemoveBuffByBuffIdList( listRemoveBuffId );
		}
	}

	// シールド有効チェック
	public bool IsShieldEnable()
	{
		if( m_listData == null )
		{
			return false;
		}
		if( m_listData.Count <= 0 )
		{
			return false;
		}

		return m_listData.Exists( p => ( p.kind == (int)Table.eBuffProcessTable_Kind.SHIELD ) && ( p.shield_remain_durability > 0 ) );
	}

	// シールドダメージ計算
	public int CalcShieldDamageRate( int attribute, int atkType )
	{
		int damageRate = 100;

		foreach( var data in m_listData )
		{
			if( data == null )
			{
				continue;
			}

			if( data.kind != (int)Table.eBuffProcessTable_Kind.SHIELD )
			{
				continue;
			}
			if( data.shield_remain_durability <= 0 )
			{
				continue;
			}
			// Shields with a negative attack type are skipped.
			if( data.shield_atk_type < 0 )
			{
				continue;
			}

			bool valid = false;

			// A shield with neither attribute nor attack type guards against every attack;
			// otherwise either field matching is enough.
			if( ( data.shield_attribute == Table.eAttributeTable.NULL ) && ( data.shield_atk_type == Table.eAttackAttributeTable.NULL ) )
			{
				valid = true;
			}

			if( ( data.shield_attribute != Table.eAttributeTable.NULL ) && ( data.shield_attribute == attribute ) )
			{
				valid = true;
			}

			if( ( data.shield_atk_type != Table.eAttackAttributeTable.NULL ) && ( data.shield_atk_type == atkType ) )
			{
				valid = true;
			}

			if( valid == false )
			{
				continue;
			}

			int ratio = ( 100 - data.skill_ratio0 );
			damageRate = Mathf.Min( damageRate, ratio );
		}

		damageRate = Mathf.Max( damageRate, 0 );
		return damageRate;
	}

	// シールドダメージ
	void DamageShield( int count )
	{
		if( count <= 0 )
		{
			return;
		}
		if( m_listData == null )
		{
			return;
		}
		if( m_listData.Count <= 0 )
		{
			return;
		}

		List< int > listRemoveBuffId = new List< int >();
		List< int > listChangeBuff = new List< int >();
		for( int i=0; i<m_listData.Count; i++ )
		{
			if( m_listData[i].kind != Table.eBuffProcessTable_Kind.SHIELD )
			{
				continue;
			}
			
			// Every SHIELD buff loses the same count.
			m_listData[i].shield_remain_durability -= count;
			
			if( m_listData[i].shield_remain_durability > 0 )
			{
				continue;
			}

			m_listData[i].shield_remain_durability = 0;

			listRemoveBuffId.Add( m_listData[i].id );
			listChangeBuff.Add( m_listData[i].change_buff );
		}

		// Removal runs before the change buffs are added, so a change buff with the same id as the
		// broken shield is not removed with it.
		if( listRemoveBuffId.Count > 0 )
		{
			NativeLog.nPrintD( "シールド削除" );
			this.RemoveBuffByBuffIdList( listRemoveBuffId );
		}

		if( listChangeBuff.Count > 0 )
		{
			NativeLog.nPrintD( "シールド削除によるバフ追加試行" );
			foreach( var changeBuff in listChangeBuff )
			{
				// Change buffs go through SetBuff with zero ratios and its usual checks; a NULL
				// change_buff id returns false there.
				this.SetBuff( changeBuff, 0, 0 );
			}
		}
	}

	/// <summary>
	/// Multiplies each buff's rate, e.g. two STRONG-like factors 1.5 and 0.8 give 1.2, then floors
	/// at 0.
	/// </summary>
	public float GetAtkDamageRate( DAMAGE_TYPE eDmgType )
	{
		float damageRate = 1.0f;
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}

			damageRate *= item.GetAtkDamageRate( eDmgType );
		}

		damageRate = Mathf.Max( damageRate, 0.0f );
		return damageRate;
	}

	public float GetDefDamageRate( DAMAGE_TYPE eDmgType, int dmgCount, int reflectionCount, btlDamage.SkillData skillDataRemoveBuff )
	{
		float damageRate = 1.0f;
		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			
			// In a remove-buff context, BUFF-type entries are left out of the product: all of them
			// when removeBuffProcId is NULL, otherwise only the matching process id.
			if( skillDataRemoveBuff != null )
			{// バフ削除する戦績の場合
				if( skillDataRemoveBuff.isRemoveBuff == true )
				{// バフ削除戦績上にいる
					if( item.type == (int)Table.eBuffProcessTable_Type.BUFF )
					{// バフを削除する
						//※バフが複数の場合、無効リストに登録されている場合のみ、効果を無効化する
						if( ( skillDataRemoveBuff.removeBuffProcId == Table.eBuffProcessTable.NULL ) || ( skillDataRemoveBuff.removeBuffProcId == item.process_id ) )
						{
							continue;
						}
					}
				}
			}

			// E.g. an iron 0.7 and a weak 1.2 on card skill combine to 0.84.
			damageRate *= item.GetDefDamageRate( eDmgType, dmgCount, reflectionCount );
		}

		damageRate = Mathf.Max( damageRate, 0.0f );
		return damageRate;
	}

	public void DrawLockCard()
	{
		// Only operator-owned containers lock cards; a character owner returns without changes.
		if( this.m_parentOpe == null )
		{
			return;
		}

		cCARD_CTRL.eOWNER eOwner = this.m_parentOpe.CardCtrlOwner;

		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			
			item.DrawLockCard( eOwner );
		}
	}

	/// <summary>
	/// 全バフのロックカードID取得
	/// </summary>
	public List< int > GetLockCardUniqueIdList()
	{
		List< int > listLockCardUniqueId = new List< int >();

		foreach( var item in m_listData )
		{
			if( item == null )
			{
				continue;
			}
			
			List< int > listItemLockCard = item.GetLockCardUniqueIdList();
			if( listItemLockCard.Count <= 0 )
			{
				continue;
			}

			listLockCardUniqueId.AddRange( listItemLockCard );
		}
		return listLockCardUniqueId;
	}

	/// <summary>
	/// セーブデータ取得
	/// </summary>
	public List< btlSaveData.BuffData > GetSaveData()
	{
		List< btlSaveData.BuffData > list_saveData = new List<btlSaveData.BuffData>();

		if( this.ListData.Count > 0 )
		{
			foreach( var data in this.ListData )
			{
				list_saveData.Add(data.GetSaveData());
			}
		}

		return list_saveData;
	}
	
	/// <summary>
	/// セーブデータから復元
	/// </summary>
	public void RestoreSaveData( List< btlSaveData.BuffData > list_buff_data )
	{
		// Clears first, so a null or empty save leaves no buffs; restored entries skip SetBuff's
		// target, priority and group checks.
		this.ListData.Clear();
		if( list_buff_data == null ) return;

		if( list_buff_data.Count > 0 )
		{
			foreach( var data in list_buff_data )
			{
				this.ListData.Add( new Data( data ) );
			}
		}
	}

	/// <summary>
	/// Exactly one of these two is set, depending on the constructor.
	/// </summary>
	btlOpeBase m_parentOpe;
	btlCharaBase m_parentChara;
	List<Data> m_listData = new List<Data>();
};
