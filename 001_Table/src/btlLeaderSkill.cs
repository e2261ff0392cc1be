/*
 * Holds the leader skills active for one deck and merges their effects for battle calculations.
 * Init stores the deck and clears the list, then SetData adds one Data per leader skill id. Data's
 * constructor looks up the main leader skill row and, for each optional sub-effect whose id isn't
 * NULL, the matching table row. Each outer query walks every Data, asks it for its own value under
 * its own conditions, and merges the results, mostly by multiplying percentages where 100 means
 * unchanged. GetAttackParam and GetHPRecoveredRatio read the player from the stored deck, so Init
 * must run before them.
 */
using System.Collections.Generic;

/// <summary>
/// リーダースキル.
/// データ参照はTableに依存します.
/// ステータスの管理はスキル効果処理の実装にあわせて追加していく.
/// </summary>
public class btlLeaderSkill
{
	public enum HP_RECOVERED_CONDITION
	{
		/// <summary>
		/// Bit position inside condition_flag, not a mask; GetHPRecoveredRatio shifts 1 by this
		/// value, so DEBUFF tests bit 0.
		/// </summary>
		DEBUFF  = 0,
	};

	/// <summary>
	/// Selects which paramUp column GetParamUpRatio reads.
	/// </summary>
	public enum PARAM_UP
	{
		ATK = 0,
		DEF = 1,
		HP = 2,
		SKILL_POWER = 3,
	};

	// ---------------------------------------------------------------

	public class Data
	{
		/// <summary>
		/// A sub-effect with a NULL id leaves its property null, and every getter below treats null
		/// as having no effect.
		/// </summary>
		public Data( int id )
		{
			this.leaderSkill = bsSingleton<gdTable>.Instance.LeaderSkill.Item( id );

			// 各表示用パラメータ参照.
			this.paramUp = null;
			this.attack = null;
			this.defence = null;
			this.reraise = null;

			if ( this.leaderSkill.ls_param_up_id != Table.eLeaderSkillParamUpTable.NULL )
			{
				this.paramUp = bsSingleton<gdTable>.Instance.LeaderSkillParamUp.Item( this.leaderSkill.ls_param_up_id );
			}

			if ( this.leaderSkill.ls_attack_id != Table.eLeaderSkillAttackTable.NULL )
			{
				this.attack = bsSingleton<gdTable>.Instance.LeaderSkillAttack.Item( this.leaderSkill.ls_attack_id );
			}

			if ( this.leaderSkill.ls_defence_id != Table.eLeaderSkillDefenceTable.NULL )
			{
				this.defence = bsSingleton<gdTable>.Instance.LeaderSkillDefence.Item( this.leaderSkill.ls_defence_id );
			}

			if ( this.leaderSkill.ls_reraise_id != Table.eLeaderSkillReraiseTable.NULL )
			{
				this.reraise = bsSingleton<gdTable>.Instance.LeaderSkillReraise.Item( this.leaderSkill.ls_reraise_id );
			}
			
			if (this.leaderSkill.ls_hp_recovered_id != Table.eLeaderSkillHPRecoveredTable.NULL)
			{
				this.hpRecovered = bsSingleton<gdTable>.Instance.LeaderSkillHPRecovered.Item(this.leaderSkill.ls_hp_recovered_id);
			}

		}

		public Table.LeaderSkillTable.Param leaderSkill   { get; private set; }
		public Table.LeaderSkillParamUpTable.Param paramUp   { get; private set; }
		public Table.LeaderSkillAttackTable.Param attack   { get; private set; }
		public Table.LeaderSkillDefenceTable.Param defence   { get; private set; }
		public Table.LeaderSkillReraiseTable.Param reraise   { get; private set; }
		public Table.LeaderSkillHPRecoveredTable.Param hpRecovered   { get; private set; }

		//! 能力アップ倍率取得 (倍率は100%が基準.）.
		public int GetParamUpRatio( btlLeaderSkill.PARAM_UP eParamUp, battleCommon.cCHARA chara, int charaNo )
		{
			// Returns 100 plus the selected bonus column, or plain 100 when there is no param-up
			// row, the column is zero, or IsParamUp rejects the character; e.g. attack_up 20 on a
			// matching character gives 120.
			int iRatio = 100;

			if ( this.paramUp ==null )
			{
				return iRatio;
			}

			// 条件を満たしているか.
			int iUpRate = 0;
			switch ( eParamUp )
			{
				case btlLeaderSkill.PARAM_UP.ATK			:	iUpRate = this.paramUp.attack_up;		break;		
				case btlLeaderSkill.PARAM_UP.DEF			:	iUpRate = this.paramUp.defence_up;		break;		
				case btlLeaderSkill.PARAM_UP.HP				:	iUpRate = this.paramUp.hp_up;			break;		
				case btlLeaderSkill.PARAM_UP.SKILL_POWER	:	iUpRate = this.paramUp.skill_power_up;	break;
			}

			if ( iUpRate == 0 )
			{
				return iRatio;
			}

			if ( this.IsParamUp( chara, charaNo ) == false )
			{
				return iRatio;
			}

			iRatio +=  iUpRate;

			return iRatio;
		}

		/// <summary>
		/// ステータスアップが有効か.
		/// </summary>
		public bool IsParamUp( battleCommon.cCHARA chara, int cardNo )
		{
			// A character qualifies only if it passes three checks in turn: slot number via
			// btlSkillUtil, element, and skill attribute looked up from its master id; a NULL
			// value in the row waives that check.
			if ( this.paramUp == null )
			{
				return false;
			}			
			
			// 対象のキャラか条件を満たしているか.
			// 位置.
			if ( btlSkillUtil.IsSlotNoConditionEnable( this.paramUp.deck_chara_slot_no, cardNo ) == false )
			{
				return false;
			}

			// 属性.
			if ( this.paramUp.deck_chara_attribute == Table.eAttributeTable.NULL )
			{
			}
			else if ( this.paramUp.deck_chara_attribute != chara.iAttrib )
			{
				return false;
			}


			// プレイヤー能力属性.
			if ( this.paramUp.deck_chara_skill_attribute == Table.eSkillAttributeTable.NULL )
			{
				// 条件なし.
			}
			else
			{
				// 指定能力属性.
				int iSkillAttr = btlSkillUtil.GetSkillAttributeByCharaId( chara.iMasterID );

				if ( this.paramUp.deck_chara_skill_attribute != iSkillAttr )
				{
					return false;
				}
			}


			// OK.

			return true;
		}

		/// <summary>
		/// Sets defaults that mean no effect (damage 100, no recovery), then applies the attack row
		/// only when the player's HP percentage lies within hp_min..hp_max inclusive and, if
		/// put_type is set, the round's put type matches it.
		/// </summary>
		public void GetAttackParam( btlOpePlayer opePlayer, out int damageUp, out int hpRecoverRatio, out int hpRecoverVal )
		{
			damageUp = 100;
			hpRecoverRatio = 0;
			hpRecoverVal	  = 0;

			if ( this.attack == null )
			{
				return;	// 攻撃に関与しない.
			}

			// A row with only hp_recover_ratio set and the other two fields zero still counts as
			// no effect here.
			if ( this.attack.damage_up == 0 && this.attack.hp_recover_val == 0 )
			{
				return;	// 攻撃に関与しない.
			}
			
			// Integer percent, truncated: 45 HP of 100 gives 45, and 1 HP of 300 gives 0.
			int iHpRatio = opePlayer.GetHP() * 100 / opePlayer.GetHPMax();
			
			if ( this.attack.hp_min > iHpRatio || this.attack.hp_max < iHpRatio )
			{
				return;
			}
			

			// 行動.
			cCARD_CTRL.ePUT_TYPE	eCurPutType = battleMain.Instance.GetCardCtrl().GetRoundPutType();

			if ( this.attack.put_type == Table.eLeaderSkillAttackTable_PutTYpe.NULL )
			{
			}
			else if ( this.attack.put_type == Table.eLeaderSkillAttackTable_PutTYpe.PLURAL )
			{
				if ( eCurPutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL )
				{
					return;
				}
			}
			else if ( this.attack.put_type == Table.eLeaderSkillAttackTable_PutTYpe.STAIRS )
			{
				if ( eCurPutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS )
				{
					return;
				}
			}

			// damage_up is added to the 100 base, so 30 yields 130.
			damageUp += this.attack.damage_up;
			hpRecoverRatio = this.attack.hp_recover_ratio;
			hpRecoverVal   = this.attack.hp_recover_val;
		}

		/// <summary>
		/// Returns the row's damage_cut when the incoming attack's element and attack type match
		/// the row, each NULL field matching anything; otherwise 0, which the outer method reads as
		/// no contribution.
		/// </summary>
		public int GetDamageCutRatio( int attribute, int skillAtkType )
		{
			int iCutRatio = 0;

			if ( this.defence == null || this.defence.damage_cut == 0 )
			{
				return iCutRatio;	// 防御に関与しない.
			}

			// 条件.
			// 属性.
			if ( this.defence.enemy_attribute == Table.eAttributeTable.NULL )
			{
				// 条件なし.
			}
			else if ( this.defence.enemy_attribute != attribute )
			{
				return iCutRatio;
			}

			// 攻撃属性.
			if ( this.defence.enemy_attack_type == Table.eAttackAttributeTable.NULL )
			{
				// 条件なし.
			}
			else if ( this.defence.enemy_attack_type != skillAtkType )
			{
				return iCutRatio;
			}

			iCutRatio = this.defence.damage_cut;

			return iCutRatio;
		}

		//! もう１回生き残る.
		public int CalcPlayerHp( int hpCur, int hpMax, int damage )
		{
			// Result without the reraise effect; it is also returned when there is no row,
			// hp_remain is 0, or hpMax is 0, which keeps the division below from running on zero.
			int iHp = hpCur - damage;

			if ( this.reraise == null || this.reraise.hp_remain == 0 || hpMax == 0 )
			{
				return iHp;
			}

			// HP before the hit decides: 60 of 100 HP with hp_condition 50 gives 60 ≥ 50, so the
			// player is left at hp_remain; the outer CalcPlayerHp only uses this once the hit is
			// lethal.
			int iCurRatio = hpCur * 100 / hpMax;

			// HP割合チェック.
			if ( this.reraise.hp_condition > iCurRatio )
			{
				return iHp;
			}
			
			// HP残.
			iHp = this.reraise.hp_remain;

			return iHp;
		}
		
		//! リーダースキル：瀕死でHP回復量が増える.
		public float GetHPRecoveredRatio(btlOpePlayer opePlayer)
		{
			// 1.0 means unchanged healing; it is returned for no row, a non-positive rate, zero
			// max HP, HP outside hp_min..hp_max after clamping to 0..100, or a missing debuff when
			// the debuff bit is set.
			float retRecoveredRatio = 1.0f;
			
			
			if (this.hpRecovered == null)
			{
				return retRecoveredRatio;
			}
			
			if (this.hpRecovered.recovered_rate <= 0)
			{
				return retRecoveredRatio;
			}
			
			int nowHP = opePlayer.GetHP();
			int maxHP = opePlayer.GetHPMax();
			
			if (maxHP <= 0)
			{
				//-- 処理しない.
				return retRecoveredRatio;
			}
			
			int hpRatio = nowHP * 100 / maxHP;
			hpRatio = UnityEngine.Mathf.Clamp(hpRatio, 0, 100);
			if (hpRatio < this.hpRecovered.hp_min || hpRatio > this.hpRecovered.hp_max)
			{
				//-- 処理しない.
				return retRecoveredRatio;
			}
			
			
			// 追加の条件判定.
			// 今のところ「デバフ」のみ.
			if (this.hpRecovered.condition_flag != 0)
			{
				// With the bit set, the boost needs at least one buff of type DEBUFF on the
				// player.
				const int DEBUFF_CONDITION = 1 << (int)HP_RECOVERED_CONDITION.DEBUFF;
				if ((this.hpRecovered.condition_flag & DEBUFF_CONDITION) != 0)
				{
					if (opePlayer.BuffData.IsExistBuffType(Table.eBuffProcessTable_Type.DEBUFF) == false)
					{
						return retRecoveredRatio;
					}
				}
			}
			
			
			// recovered_rate is a percent, so 30 gives 1.3.
			retRecoveredRatio = 1.0f + (this.hpRecovered.recovered_rate * 1e-2f);
			
			return retRecoveredRatio;
		}
	};

	//property variable.
	int DAMAGE_CUT_RATIO_MAX { get { return	cmnConstProperty.Value( Table.eConstantPropertyTable.LEADER_SKILL_DAMAGE_CUT_RATIO_MAX ); } }

	//global variable
	cDECK							m_deck;
	/// <summary>
	/// One entry per SetData call that passed its checks, in call order; emptied by Init and
	/// ClearData.
	/// </summary>
	List<Data>						m_listData	= new List<Data>();

	//-------------------------------------------------------------------------------------

	public void Init( cDECK deck )
	{
		this.m_deck		= deck;
		this.ClearData();
	}

	/// <summary>
	/// Skipped while a tutorial runs or for a NULL id; repeated calls stack, one Data per leader.
	/// </summary>
	public void SetData( int leaderSkillId )
	{
		// チュートリアル中は無視
		if (battleMain.Instance.TutorialManager.IsTutorialEnable)
		{
			return;
		}
		
		if ( leaderSkillId == Table.eLeaderSkillTable.NULL )
		{
			return;
		}

		m_listData.Add( new Data( leaderSkillId ) );
	}

	public void ClearData()
	{
		m_listData.Clear();
	}

	//! 能力アップ倍率取得 (倍率は100%が基準.）.
	public int GetParamUpRatio( btlLeaderSkill.PARAM_UP eParamUp, battleCommon.cCHARA chara, int cardNo )
	{
		// Starts at 100 and multiplies in each Data's ratio with integer division, so two leaders
		// at +20 give 100, then 120, then 144; with no Data the result stays 100.
		int iRatio = 100;

		foreach ( Data data in this.m_listData )
		{
			iRatio = ( iRatio * data.GetParamUpRatio( eParamUp, chara, cardNo ) ) / 100;		// リーダー２人分の計算.(仕様)
		}

		return iRatio;
	}

	//! プレイヤーの攻撃力関連値取得.
	public void GetAttackParam( out int damageUp, out int hpRecoverRatio, out int hpRecoverVal )
	{
		damageUp = 100;
		hpRecoverRatio = 0;
		hpRecoverVal = 0;

		if ( this.m_deck == null )
		{
			UnityEngine.Debug.LogError("m_deck null");
		}

		// damageUp chains as in GetParamUpRatio. For each recovery value the first nonzero result
		// is taken as is and each later nonzero one is multiplied in as a percent, e.g. ratios 50
		// and 40 become 50*40/100 = 20; a zero from a Data that doesn't apply leaves the running
		// value alone.
		foreach ( Data data in this.m_listData )
		{
			int tmpDamageUp;
			int tmpHpRecoverRatio;
			int tmpHpRecoverVal;
			data.GetAttackParam( this.m_deck.OpePlayer, out tmpDamageUp, out tmpHpRecoverRatio, out tmpHpRecoverVal );

			damageUp = ( damageUp * tmpDamageUp ) / 100;

			if ( hpRecoverRatio == 0 )
			{
				hpRecoverRatio = tmpHpRecoverRatio;
			}
			else if ( tmpHpRecoverRatio != 0 )
			{
				hpRecoverRatio = ( hpRecoverRatio * tmpHpRecoverRatio ) / 100;
			}

			if ( hpRecoverVal == 0 )
			{
				hpRecoverVal = tmpHpRecoverVal;
			}
			else if ( tmpHpRecoverVal != 0 )
			{
				hpRecoverVal = ( hpRecoverVal * tmpHpRecoverVal ) / 100;
			}
		}
	}

	//! ダメージ軽減率取得.
	public int GetDamageCutRatio( int attribute, int skillAtkType )
	{
		List<int> cutRatioList = new List<int>();

		foreach ( Data data in this.m_listData )
		{
			int cutRatio = data.GetDamageCutRatio( attribute, skillAtkType );

			if ( cutRatio == 0 )
			{
				continue;
			}

			cutRatioList.Add( cutRatio );
		}

		if ( cutRatioList.Count <= 0 )
		{
			return 0;
		}

		// Only the first two nonzero cuts are combined, as factors above 100: 20 and 30 give
		// (120*130/100)-100 = 56; any further entries are ignored. The result is then capped by
		// the constant-table maximum.
		int iCutRatioResult = 0;

		if ( cutRatioList.Count == 1 )
		{
			iCutRatioResult = cutRatioList[0];
		}
		else
		{
			// リーダースキルが複数重ねがけされる場合の計算.
			iCutRatioResult = ( ( 100 + cutRatioList[0] ) * ( 100 + cutRatioList[1] ) / 100 ) - 100; 
		}

		// 最大（１００）.
		iCutRatioResult = UnityEngine.Mathf.Min( iCutRatioResult, this.DAMAGE_CUT_RATIO_MAX );
		
		return iCutRatioResult;
	}

	//! もう１回生き残る.
	public int	CalcPlayerHp( int hpCur, int hpMax, int damage )
	{
		// A player already at zero or below is returned unchanged.
		if ( hpCur <= 0 )
		{
			return hpCur;
		}

		int iHp = hpCur - damage;

		// Reraise is considered only when this hit would bring HP to zero or below.
		if ( iHp > 0 )
		{
			return iHp;	// 生きてますので対象ではない.
		}

		// Each Data gets the same inputs and the highest result wins; a Data without effect
		// returns hpCur - damage, which equals iHp and cannot raise it.
		foreach ( Data data in this.m_listData )
		{
			int resultHp = data.CalcPlayerHp( hpCur, hpMax, damage );
			iHp = UnityEngine.Mathf.Max( iHp, resultHp );
		}

		return iHp;
	}

	//! リーダースキル：瀕死でHP回復量が増える.
	public float	GetHPRecoveredRatio()
	{
		float retHPRecoveredRatio = 1.0f;

		// Ratios multiply across leaders: two at 1.3 give 1.69; with no Data the result stays 1.0.
		foreach ( Data data in this.m_listData )
		{
			float resultHPRecoveredRatio = data.GetHPRecoveredRatio(this.m_deck.OpePlayer);
			retHPRecoveredRatio *= resultHPRecoveredRatio;
		}

		return retHPRecoveredRatio;
	}
};
