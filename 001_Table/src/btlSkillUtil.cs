/*
 * Decides whether card skills fire, collects and narrows their targets, and starts and ends skill
 * presentations in battle. IsSkillTrigger tests a skill's trigger condition against the battleMain
 * singleton's card control and round state. GetTargetCharaListSummon and GetTargetCharaListEnemy
 * build raw lists of characters and camps (ope sides) for a target type. FilterTargetTypeSub then
 * shrinks those same lists in place: fixed filters run first, then at most one type-sub filter.
 * Each presentation is a Start call, then polling IsEnd until the camera motion stops, then an End
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds no instance state; every method reads battle state through battleMain.Instance or gdTable,
/// and the only static data is the prime list.
/// </summary>
public class btlSkillUtil {
	/// <summary>
	/// Read-only snapshot of a skill's targeting settings, built from either a card skill or a deck
	/// skill so the filter methods can treat both the same way.
	/// </summary>
	public class TargetData {
		public TargetData(battleCommon.cCardSkill cardSkill)
		{
			// Copies the card skill's targeting columns one to one, including its own card-number
			// mask and enemy id.
			type = cardSkill.TargetType;
			typeSub = cardSkill.TargetTypeSub;
			subParam0 = cardSkill.TargetSubParam0;
			attribute = cardSkill.TargetSubAttribute;
			buffProc = cardSkill.TargetSubBuffProcID;
			targetCardNoBit = cardSkill.TargetCardNoBit;
			targetEnemyId = cardSkill.TargetEnemyId;
		}

		public TargetData(btlDeckSkillSequenceBase.DeckSkillData deckSkill)
		{
			type = deckSkill.targetType;
			typeSub = deckSkill.targetTypeSub;
			subParam0 = deckSkill.targetSubParam0;
			attribute = deckSkill.targetSubAttribute;
			buffProc = deckSkill.targetSubBuffProc;
			// Deck skills carry no card-number mask, so FilterTargetTypeSub_CardNo tests summons
			// against this fixed mask in its place.
			targetCardNoBit = 0x4fffffff;
			targetEnemyId = Table.eEnemyTable.NULL;
		}

		public int type { get; private set; }
		public int typeSub { get; private set; }
		public int subParam0 { get; private set; }
		public int attribute { get; private set; }
		public int buffProc { get; private set; }
		/// <summary>
		/// Bit n set means summons whose GetNo() is n pass the card-number filter; e.g. number 3
		/// tests bit 8.
		/// </summary>
		public int targetCardNoBit { get; private set; }
		public int targetEnemyId { get; private set; }
	}

	/// <summary>
	/// Plain holder with no logic; its fields stay at zero until a caller sets them.
	/// </summary>
	public class DeckSkillData
	{
		public int charaIndex;
		public int deckSkillId;
		public int reserveTurn;

		public DeckSkillData()
		{
		}
	}

	/// <summary>
	/// Wraps either a camp or a character so the random and minimum-HP filters can shuffle both
	/// kinds in one list; each constructor nulls the other property, so exactly one is set.
	/// </summary>
	private class OpeCharaData {
		public OpeCharaData(btlOpeBase opeBase_)
		{
			this.OpeBase = opeBase_;
			this.CharaBase = null;
		}
		public OpeCharaData(btlCharaBase charaBase_)
		{
			this.OpeBase = null;
			this.CharaBase = charaBase_;
		}

		public btlOpeBase OpeBase { get; private set; }
		public btlCharaBase CharaBase { get; private set; }
	}

	/// <summary>
	/// Used only by the PRIME case of IsSlotNoConditionEnable; a number passes only if it appears
	/// here, so values above 13 never pass.
	/// </summary>
	private static readonly List<int> LIST_PRIME = new List<int> { 2,3,5,7,11,13 };

	/// <summary>
	/// Checks run in a fixed order: the character must be able to invoke card skills, a summon's
	/// number must be in the skill's trigger mask, and only then is TriggerCondition tested. Most
	/// condition branches return directly. ROUND_WIN and ROUND_LOSE fall through to the final false
	/// when they do not match, and ATK always ends as false here.
	/// </summary>
	public static bool IsSkillTrigger(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		battleMain btlMain = battleMain.Instance;

		if(!charaBase.IsCardSkillInvokeEnable()) {
			return false;
		}

		//カードスキルトリガーキャラ
		if(!IsSkillTriggerCardNo(charaBase , cardSkill)) {
			return false;
		}


		// The invoking character's own side; the hand, unit-count and round checks below read it.
		btlOpeBase opeBase = charaBase.OpeBase;
		// For a summon this list holds the enemy ope; for any other character it holds the living
		// players. It is built before the NULL check, so it is filled even when no condition
		// applies.
		List<btlOpeBase> ListOpeBase = new List<btlOpeBase>();
		if(charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
			ListOpeBase.Add(btlMain.OpeHolder.OpeEnemy);
		} else {
			foreach(btlOpePlayer opePlayer in btlMain.OpeHolder.ListOpePlayer) {
				if(opePlayer.IsDead()) {
					continue;
				}
				ListOpeBase.Add(opePlayer);
			}
		}

		// 条件なし.
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.NULL) {
			// A skill with no trigger condition fires whenever the two gates above pass.
			return true;
		}

		// 自身が持つ手札の数が指定数以下.
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.MY_HAND_NUM_AND_UNDER
			|| cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.MY_HAND_NUM_AND_OVER) {
			// Hand counts compare inclusively: with Param0 = 3, UNDER passes for 0 to 3 cards and
			// OVER for 3 or more.
			sbyte handCardNum = btlMain.GetCardCtrl().GetHandCardNum(opeBase.CardCtrlOwner);

			if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.MY_HAND_NUM_AND_UNDER) {
				return (cardSkill.TriggerConditionParam0 >= handCardNum);
			} else {
				return (cardSkill.TriggerConditionParam0 <= handCardNum);
			}
		}
		// 自身の敵対者が持つ手札が指定数以下.
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.OPPONENT_HAND_NUM_AND_UNDER
			|| cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.OPPONENT_HAND_NUM_AND_OVER) {
			foreach(btlOpeBase opeBaseOpponent in ListOpeBase) {
				sbyte handCardNum = btlMain.GetCardCtrl().GetHandCardNum(opeBaseOpponent.CardCtrlOwner);

				if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.OPPONENT_HAND_NUM_AND_UNDER) {
					if(cardSkill.TriggerConditionParam0 >= handCardNum) {
						return true;
					}
				} else {
					if(cardSkill.TriggerConditionParam0 <= handCardNum) {
						return true;
					}
				}
				return false;
			}

			// An empty opponent list ends here with false.
			return false;
		}

		// 自身のHPが指定以下
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.MY_HP_AND_UNDER
			|| cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.MY_HP_AND_OVER) {
			// HP is an integer percentage. With 30 of 120 HP the ratio is 25, so MY_HP_AND_UNDER
			// with Param0 25 still passes.
			int hp = GetHpRatioForSKillTrigger(charaBase);
			if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.MY_HP_AND_UNDER) {
				return (cardSkill.TriggerConditionParam0 >= hp);
			} else {
				return (cardSkill.TriggerConditionParam0 <= hp);
			}
		}

		// 要求スート成功
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.SUIT) {
			// Without an active suit lock there is no suit to compare, so the condition fails.
			if(!btlMain.GetCardCtrl().m_bSuitLock) {
				return false;
			}

			// スートビット表現と一致してる.
			int suitFlag = btlMain.GetCardCtrl().GetSuitLockSuitFlag();
			// The whole bit flag must be equal, so a lock flag with extra suit bits set does not
			// match a single-suit requirement.
			return (suitFlag == cardSkill.TriggerConditionSuitFlag);
		}

		// 要求役適用成功
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.PUT_TYPE) {
			// テーブルに指定がある役.
			cCARD_CTRL.ePUT_TYPE roundPutType = btlMain.GetCardCtrl().GetRoundPutType();

			// Param1 selects which play type must have been applied this round; an unrecognised
			// value fails the trigger.
			if(cardSkill.TriggerConditionParam1 == Table.eCardSkillTable_TriggerConditionParam.PUT_TYPE_ONE) {
				return (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE == roundPutType);
			} else if(cardSkill.TriggerConditionParam1 == Table.eCardSkillTable_TriggerConditionParam.PUT_TYPE_PLURAL) {
				return (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL == roundPutType);
			} else if(cardSkill.TriggerConditionParam1 == Table.eCardSkillTable_TriggerConditionParam.PUT_TYPE_STAIRS) {
				return (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS == roundPutType);
			} else if(cardSkill.TriggerConditionParam1 == Table.eCardSkillTable_TriggerConditionParam.PUT_TYPE_REVOLUTION) {
				// 革命かバックスレイシュ
				return (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION == roundPutType || cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL == roundPutType);
			} else {
				return false;
			}
		}

		// パーティ人数が指定以下であるか
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.UNIT_NUM_AND_UNDER
			|| cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.UNIT_NUM_AND_OVER) {
			// Counts the characters that still exist on the invoking side; e.g. 2 remaining with
			// Param0 3 passes UNDER and fails OVER.
			int charaNum = opeBase.GetCharaNumExist();

			if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.UNIT_NUM_AND_UNDER) {
				return (cardSkill.TriggerConditionParam0 >= charaNum);
			} else {
				return (cardSkill.TriggerConditionParam0 <= charaNum);
			}
		}

		// ラウンド勝利時
		if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.ROUND_WIN) {
			// While the round has no winner yet, neither ROUND_WIN nor ROUND_LOSE can pass, and
			// the code falls through to the final false.
			if(btlMain.ProgRound.RoundWinSide != btlProgRound.WIN_SIDE.NONE) {
				// Only a player ope counts as the player side. Any other ope wins when the round
				// has a winner that is not PLAYER.
				bool isMySide = opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER;
				// ラウンド勝敗を見てスキル判定.
				if(isMySide == (btlMain.ProgRound.RoundWinSide == btlProgRound.WIN_SIDE.PLAYER)) {
					return true;
				}
			}
		} else if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.ROUND_LOSE) {
			if(btlMain.ProgRound.RoundWinSide != btlProgRound.WIN_SIDE.NONE) {
				bool isMySide = opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER;
				// ラウンド勝敗が分からないとスキル判定は不可.
				if(isMySide == !(btlMain.ProgRound.RoundWinSide == btlProgRound.WIN_SIDE.PLAYER)) {
					return true;
				}
			}
		} else if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.CARD_NUMBER) {
			// 自キャラのカード番号指定.
			// 場の最新がまだ味方.
			cCARD_CTRL.cPUT_CARD lastPutCard = btlMain.GetCardCtrl().GetLastPutCard();
			// Nothing has been played yet, so there is no card number to match.
			if(lastPutCard == null) {
				return false;
			}
			// 自キャラが場の最新.
			if(lastPutCard.m_eOwner != charaBase.OpeBase.CardCtrlOwner) {
				// The latest play must come from this character's own side; otherwise an error is
				// logged and the trigger fails.
				Debug.LogError(string.Empty);
				return false;
			}
			// 場の最新が指定番号.
			return (cardSkill.TriggerConditionParam0 == lastPutCard.m_nPutStrenNo);
		} else if(cardSkill.TriggerCondition == Table.eCardSkillTable_TriggerCondition.ATK) {
			// 攻撃の時.
		} else {
			// ターゲット指定が無い or 不正.
			Debug.LogError(string.Empty);
		}

		// Reached by ATK, by unmatched round results and by unknown conditions; unknown conditions
		// also log an error.
		return false;
	}
	/// <summary>
	/// Only summons are filtered; every other character type passes. The summon's GetNo() picks a
	/// bit in TriggerCardNoBit, so number 0 tests bit 1 and number 5 tests bit 32. A summon-typed
	/// character that is not a btlCharaSummon fails.
	/// </summary>
	public static bool IsSkillTriggerCardNo(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill)
	{
		if(charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
			btlCharaSummon charaSummon = charaBase as btlCharaSummon;
			if(charaSummon == null) {
				return false;
			}
			// 自分
			int bit = 0x01 << charaSummon.GetNo();

			// カードスキルトリガー

			if((bit & cardSkill.TriggerCardNoBit) == 0) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// For a summon this reads the owning player's HP rather than the summon's own. For other types
	/// only a btlCharaEnemy yields a value; anything else gives 0.
	/// </summary>
	private static int GetHpForSKillTrigger(btlCharaBase charaBase)
	{
		int hp = 0;
			
		if(charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
				btlOpePlayer opePlayer = charaBase.OpeBase as btlOpePlayer;
				if(opePlayer == null) {
				    Debug.LogError(string.Empty);
				    return 0;
				}
				hp = opePlayer.GetHP();
		} else {
				btlCharaEnemy charaEnemy = charaBase as btlCharaEnemy;
			if(charaEnemy != null){
				hp = charaEnemy.GetHP();
			}
		}

		return hp;

	}

	/// <summary>
	/// Uses the same source as GetHpForSKillTrigger but returns current HP as a truncated
	/// percentage of max. A max of 0 or below leaves the ratio at 0 instead of dividing by zero.
	/// Example: 45 of 60 HP gives 4500 / 60 = 75.
	/// </summary>
	private static int GetHpRatioForSKillTrigger(btlCharaBase charaBase)
	{
		int hpRatio= 0;
			
		if(charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
				btlOpePlayer opePlayer = charaBase.OpeBase as btlOpePlayer;
				if(opePlayer == null) {
				    Debug.LogError(string.Empty);
				    return 0;
				}
				int hp = opePlayer.GetHP();
				int maxHp = opePlayer.GetHPMax();
			if(maxHp > 0){
				hpRatio = hp * 100 / maxHp;
			}
		} else {
				btlCharaEnemy charaEnemy = charaBase as btlCharaEnemy;
			if(charaEnemy != null){
				int hp = charaEnemy.GetHP();
				int maxHp = charaEnemy.GetMaxHP();
				if(maxHp > 0){
					hpRatio = hp * 100 / maxHp;
				}
				
			}
		}

		return hpRatio;
	}


	/// <summary>
	/// Returns the enemy the player has locked on to, but only for the three random target subtypes
	/// and only while that enemy IsExist. The target builder uses it to keep that enemy in opponent
	/// lists even when IsEnemyDead reports it dead. A null player, no lock, or an index outside the
	/// enemy array yields null.
	/// </summary>
	public static btlCharaEnemy GetTargetEnemyHp0(btlOpePlayer opePlayer, int targetTypeSub)
	{
		if (opePlayer == null) {
			return null;
		}
		if (targetTypeSub != Table.eSkillTargetTypeSubTable.RANDOM_AND_UNDER
		    && targetTypeSub != Table.eSkillTargetTypeSubTable.RANDOM_AND_UNDER_DUPLI
		    && targetTypeSub != Table.eSkillTargetTypeSubTable.RANDOM_AND_UNDER_EVENLY) {
			return null;
		}

		int lockEnemyIdx = opePlayer.GetLockEnemyIdx();
		// A negative index means no lock-on is set.
		if (lockEnemyIdx < 0) {
			return null;
		}

		var opeEnemy = battleMain.Instance.OpeHolder.OpeEnemy;
		if (opeEnemy == null) {
			return null;
		}

		// Guards the array access below against a lock index beyond the enemy array.
		if (lockEnemyIdx >= opeEnemy.m_charaEnemy.Length) {
	        return null;
		}

		btlCharaEnemy enemyHp0 = opeEnemy.m_charaEnemy[lockEnemyIdx];
		if (enemyHp0.IsExist()) {
			return enemyHp0;
		}

		return null;
	}

	/// <summary>
	/// Builds raw target lists for a skill used by a player's summon: characters go to
	/// listCharaTarget, player camps to listOpeTarget. Both out lists are always created, so a NULL
	/// or unknown target type returns two empty lists. Unlike the enemy version the result is not
	/// sorted; entries follow player order and then summon slot order, with enemies last for ALL.
	/// </summary>
	public static void GetTargetCharaListSummon(btlCharaSummon charaSummonInvoke, btlOpePlayer opePlayerInvoke, int targetType, int targetTypeSub, out List<btlCharaBase> listCharaTarget, out List<btlOpeBase> listOpeTarget) {
		battleMain btlMain = battleMain.Instance;
		// Holds only living players and is iterated by the ALLY and ALL branches; the MY branches
		// use opePlayerInvoke directly, without this dead check.
		List<btlOpePlayer> listMyOpeAll = new List<btlOpePlayer>();
		foreach(btlOpePlayer opePlayer in btlMain.OpeHolder.ListOpePlayer) {
			if(opePlayer.IsDead()) {
				continue;
			}
			listMyOpeAll.Add(opePlayer);
		}
		btlOpeEnemy opeEnemy = btlMain.GetOpeEnemy();

		listCharaTarget = new List<btlCharaBase>();
		listOpeTarget = new List<btlOpeBase>();

		// Looked up once, so every opponent branch can let the locked-on enemy through even if it
		// counts as dead.
		btlCharaEnemy enemyHp0 = GetTargetEnemyHp0(opePlayerInvoke, targetTypeSub);

		// インボークキャラのみ.
		if(targetType == Table.eSkillTargetTypeTable.INVOKE_CHARA) {
			// A null invoker yields an empty list rather than an exception.
			if(charaSummonInvoke != null) {
				listCharaTarget.Add(charaSummonInvoke);
			}

		// 自分マイキャラ全て.
		} else if(targetType == Table.eSkillTargetTypeTable.MY_CHARA) {
			foreach(btlCharaSummon charaSummonTarget in opePlayerInvoke.m_charaSummon) {
				if(!charaSummonTarget.IsExist()) {
					continue;
				}
				listCharaTarget.Add(charaSummonTarget);
			}

		// 自分マイキャラ全て(自分以外).
		} else if(targetType == Table.eSkillTargetTypeTable.MY_CHARA_EXCEPT_INVOKE_CHARA) {
			foreach(btlCharaSummon charaSummonTarget in opePlayerInvoke.m_charaSummon) {
				if(!charaSummonTarget.IsExist()) {
					continue;
				}
				// The invoker is excluded by CharaIndex among its own player's summons; with a
				// null invoker nothing is excluded.
				if(charaSummonInvoke != null) {
					if(charaSummonTarget.CharaIndex == charaSummonInvoke.CharaIndex) {
						continue;
					}
				}
				listCharaTarget.Add(charaSummonTarget);
			}

		// 自分本体のみ.
		} else if(targetType == Table.eSkillTargetTypeTable.MY_CAMP) {
			listOpeTarget.Add(opePlayerInvoke);

		// 自分マイキャラ全て.
		} else if(targetType == Table.eSkillTargetTypeTable.MY_ALL) {
			foreach(btlCharaSummon charaSummonTarget in opePlayerInvoke.m_charaSummon) {
				if(!charaSummonTarget.IsExist()) {
					continue;
				}
				listCharaTarget.Add(charaSummonTarget);
			}
			listOpeTarget.Add(opePlayerInvoke);

		// 自分プレイヤ全て(自分本体は除く).
		// 自分プレイヤ全ての召喚キャラが対象.
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CHARA) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
			}

		// 自分プレイヤ全ての召喚キャラが対象(自身の召召喚キャラと本体は除く).
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CHARA_EXCEPT_INVOKE_CHARA) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					if(charaSummonInvoke != null) {
						// Owner is compared as well as CharaIndex, so another player's summon with
						// the same CharaIndex is kept.
						if(charaSummonTarget.OpeBase.CardCtrlOwner == charaSummonInvoke.OpeBase.CardCtrlOwner) {
							if(charaSummonTarget.CharaIndex == charaSummonInvoke.CharaIndex) {
								continue;
							}
						}
					}
					listCharaTarget.Add(charaSummonTarget);
				}
			}
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CHARA_EXCEPT_MY_CHARA) {
			// 自プレイヤ全ての召喚キャラが対象(自身のキャラは除く).
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				// Drops the whole invoking player, not just the invoking summon.
				if(opePlayerLoop.CardCtrlOwner == opePlayerInvoke.CardCtrlOwner) {
					continue;
				}
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
			}

		// 自分プレイヤ本体のみ対象全て.
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CAMP) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				listOpeTarget.Add(opePlayerLoop);
			}

		// 自分プレイヤ本体のみ(自身の本体は除く).
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CAMP_EXCEPT_MY_CAMP) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				if(opePlayerLoop.CardCtrlOwner == opePlayerInvoke.CardCtrlOwner) {
					continue;
				}
				listOpeTarget.Add(opePlayerLoop);
			}

		// 自分プレイヤ全て.
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_ALL) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
				listOpeTarget.Add(opePlayerLoop);
			}

		// 敵対者全て.
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_CHARA) {
			// Dead enemies are skipped unless they are the locked-on enemy from GetTargetEnemyHp0.
			// For example, with the lock on index 1 and a random subtype, enemy 1 stays even if
			// IsEnemyDead.
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemy.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					if (enemyHp0 == null || enemyHp0.CharaIndex != charaEnemyTarget.CharaIndex) {
						continue;
					}
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 敵対者本体.
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_CAMP) {
		// 敵対者全て.
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_ALL) {
			// OPPONENT_ALL collects the same characters as OPPONENT_CHARA. The enemy side itself
			// is never added to listOpeTarget, and OPPONENT_CAMP above leaves both lists empty.
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemy.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					if (enemyHp0 == null || enemyHp0.CharaIndex != charaEnemyTarget.CharaIndex) {
						continue;
					}
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 全キャラ.
		} else if(targetType == Table.eSkillTargetTypeTable.ALL) {
			// ALL adds the living players' existing summons and their camps, then adds enemies
			// under the same dead-enemy rule.
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
				listOpeTarget.Add(opePlayerLoop);
			}
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemy.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					if (enemyHp0 == null || enemyHp0.CharaIndex != charaEnemyTarget.CharaIndex) {
						continue;
					}
				}
				listCharaTarget.Add(charaEnemyTarget);
			}
		// ターゲット指定が無い.
		} else if(targetType == Table.eSkillTargetTypeTable.NULL) {
		} else {
			// Any target type not listed, other than NULL, logs an error and returns empty lists.
			Debug.LogError(string.Empty);
			// ターゲット指定が不正.
		}
	}

	/// <summary>
	/// コンバインスキルの対象本体キャラクターリスト VSをまたいで取得するので呼び出しには注意
	/// </summary>
	public static void GetTargetCharaListSummonCombiWhole(int targetType, out List<btlCharaBase> listCharaTarget, out List<btlOpeBase> listOpeTarget)
	{
		// Combination-skill variant that ignores who invoked. Every camp-style target type
		// collapses to all living players, and only OPPONENT_CHARA and OPPONENT_ALL yield
		// characters. Dead enemies are always skipped here, with no lock-on exception. Other types
		// log through NativeLog and return empty lists.
		battleMain btlMain = battleMain.Instance;

		listCharaTarget = new List<btlCharaBase>();
		listOpeTarget = new List<btlOpeBase>();

		// 自分本体のみ.
		if(targetType == Table.eSkillTargetTypeTable.MY_CAMP
		  // 自分本体全て.
		  || targetType == Table.eSkillTargetTypeTable.MY_ALL
		  // 自分プレイヤ本体のみ対象全て.
		  || targetType == Table.eSkillTargetTypeTable.ALLY_CAMP
		  // 自分プレイヤ本体のみ(自身の本体は除く).
		  || targetType == Table.eSkillTargetTypeTable.ALLY_CAMP_EXCEPT_MY_CAMP
		  // 自分プレイヤ全て.
		  || targetType == Table.eSkillTargetTypeTable.ALLY_ALL) {
			foreach(btlOpePlayer opePlayer in btlMain.OpeHolder.ListOpePlayer) {
				if(opePlayer.IsDead()) {
					continue;
				}
				listOpeTarget.Add(opePlayer);
			}

		// 敵対者全て.
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_CHARA) {
			var opeEnemy = btlMain.GetOpeEnemy();
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemy.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 敵対者全て.
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_ALL) {
			var opeEnemy = btlMain.GetOpeEnemy();
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemy.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}
		} else {
			NativeLog.nPrintE("GetTargetCharaListSummonCombiWhole targetType unsupport. targetType=" +targetType);
		}
	}


	/// <summary>
	/// 敵が使うスキルのターゲット取得. プレイヤ側は無視.
	/// </summary>
	/// <param name="charaEnemyInvoke"></param>
	/// <param name="opeEnemyInvoke"></param>
	/// <param name="targetType"></param>
	/// <param name="listCharaTarget"></param>
	/// <param name="listOpeBaseTarget"></param>
	public static void GetTargetCharaListEnemy(btlCharaEnemy charaEnemyInvoke, btlOpeEnemy opeEnemyInvoke, int targetType, out List<btlCharaBase> listCharaTarget, out List<btlOpeBase> listOpeBaseTarget)
	{
		// From the enemy side, the MY and ALLY types both mean the enemy's own living characters,
		// while the OPPONENT types mean players' summons and camps. MY_CAMP,
		// ALLY_CHARA_EXCEPT_MY_CHARA, ALLY_CAMP and ALLY_CAMP_EXCEPT_MY_CAMP add nothing, because
		// the enemy side is never put into the ope list.
		battleMain btlMain = battleMain.Instance;

		List<btlOpePlayer> listMyOpeAll = new List<btlOpePlayer>();
		foreach(btlOpePlayer opePlayer in btlMain.OpeHolder.ListOpePlayer) {
			if(opePlayer.IsDead()) {
				continue;
			}
			listMyOpeAll.Add(opePlayer);
		}

		listCharaTarget = new List<btlCharaBase>();
		listOpeBaseTarget = new List<btlOpeBase>();

		// 敵インボークキャラのみ.
		if(targetType == Table.eSkillTargetTypeTable.INVOKE_CHARA) {
			if(charaEnemyInvoke != null) {
				listCharaTarget.Add(charaEnemyInvoke);
			}

		// 敵マイキャラ全て.
		} else if(targetType == Table.eSkillTargetTypeTable.MY_CHARA) {
			// Dead enemies of the invoking side are always skipped, with no lock-on exception as
			// in the summon version.
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 敵マイキャラ全て(自身以外).
		} else if(targetType == Table.eSkillTargetTypeTable.MY_CHARA_EXCEPT_INVOKE_CHARA) {
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}

				// 自分以外.
				if(charaEnemyInvoke != null) {
					// All candidates come from the single opeEnemyInvoke array, so CharaIndex
					// alone tells the invoker apart.
					if(charaEnemyTarget.CharaIndex == charaEnemyInvoke.CharaIndex) {
						continue;
					}
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 敵本体.
		} else if(targetType == Table.eSkillTargetTypeTable.MY_CAMP) {

		// 敵マイキャラ全て.
		} else if(targetType == Table.eSkillTargetTypeTable.MY_ALL) {
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 味方のみ.
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CHARA) {
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}
		// 味方のみ(自キャラ以外).
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CHARA_EXCEPT_INVOKE_CHARA) {
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				if(charaEnemyInvoke != null) {
					if(charaEnemyTarget.CharaIndex == charaEnemyInvoke.CharaIndex) {
						continue;
					}
				}
				listCharaTarget.Add(charaEnemyTarget);
			}
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CHARA_EXCEPT_MY_CHARA) {

		// 自分プレイヤ本体のみ対象全て.
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CAMP) {

		// 自分プレイヤ本体のみ(自身の本体は除く).
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_CAMP_EXCEPT_MY_CAMP) {

		// 敵プレイヤ全て.
		} else if(targetType == Table.eSkillTargetTypeTable.ALLY_ALL) {
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}

		// 自分語プレイヤ全て(自分以外).
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_CHARA) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
			}

		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_CAMP) {
			// Every living player's camp becomes a target.
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				listOpeBaseTarget.Add(opePlayerLoop);
			}

		// 自分プレイヤ全て(自分以外).
		} else if(targetType == Table.eSkillTargetTypeTable.OPPONENT_ALL) {
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
				listOpeBaseTarget.Add(opePlayerLoop);
			}

		// 全キャラ.
		} else if(targetType == Table.eSkillTargetTypeTable.ALL) {
			foreach(btlCharaEnemy charaEnemyTarget in opeEnemyInvoke.m_charaEnemy) {
				if(charaEnemyTarget.IsEnemyDead()) {
					continue;
				}
				listCharaTarget.Add(charaEnemyTarget);
			}
			foreach(btlOpePlayer opePlayerLoop in listMyOpeAll) {
				foreach(btlCharaSummon charaSummonTarget in opePlayerLoop.m_charaSummon) {
					if(!charaSummonTarget.IsExist()) {
						continue;
					}
					listCharaTarget.Add(charaSummonTarget);
				}
				listOpeBaseTarget.Add(opePlayerLoop);
			}
		// ターゲット指定が無い.
		} else if(targetType == Table.eSkillTargetTypeTable.NULL) {
		} else {
			Debug.LogError(string.Empty);
			// ターゲット指定が不正.
		}

		// Camps are sorted by owner value, and characters by owner and then CharaIndex. The
		// filters therefore see a fixed order for a given set of targets, whatever order the
		// branch above appended them in. The Count guards skip sorting trivial lists.
		if(listOpeBaseTarget.Count > 1) {
			listOpeBaseTarget.Sort(SortOpeBaseOwnerAsc);
		}

		if(listCharaTarget.Count > 1) {
			listCharaTarget.Sort(SortCharaOwnerAscCharaIndexAsc);
		}
	}


	/// <summary>
	/// ターゲットリストをターゲットサブ指定で絞る.
	/// </summary>
	/// <param name="opeBaseInvoke"></param>
	/// <param name="targetData"></param>
	/// <param name="rand"></param>
	/// <param name="listCharaTarget"></param>
	/// <param name="listOpeTarget"></param>
	public static void FilterTargetTypeSub(btlOpeBase opeBaseInvoke, TargetData targetData, btlRand rand, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget) {
		// Four filters always run first, and each is a no-op when its setting is unset; the
		// card-number filter has no unset value and only affects summons. After them, at most one
		// typeSub filter runs. The lists are rebuilt through ref, and the random filter can point
		// them at new list objects, so callers must read the references again afterwards.
		FilterTargetTypeSub_BuffProc(targetData, ref listCharaTarget, ref listOpeTarget);
		FilterTargetTypeSub_Attribute(targetData, ref listCharaTarget, ref listOpeTarget);
		FilterTargetTypeSub_CardNo(targetData, ref listCharaTarget, ref listOpeTarget);
		FilterTargetTypeSub_EnemyId(targetData, ref listCharaTarget, ref listOpeTarget);

		// NULL, and any subtype not listed below, leaves the lists as the fixed filters left them.
		if(targetData.typeSub == Table.eSkillTargetTypeSubTable.NULL) {
		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.HAND_NUM_AND_UNDER || targetData.typeSub == Table.eSkillTargetTypeSubTable.HAND_NUM_AND_OVER) {
			FilterTargetTypeSub_HandNum(targetData, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.PREV_CARD) {
			// PREV_CARD needs the invoker's owner to find which earlier play to read.
			FilterTargetTypeSub_PrevCard(targetData, opeBaseInvoke.CardCtrlOwner, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.HP_AND_UNDER || targetData.typeSub == Table.eSkillTargetTypeSubTable.HP_AND_OVER) {
			FilterTargetTypeSub_HP(targetData, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.ATK_AND_UNDER || targetData.typeSub == Table.eSkillTargetTypeSubTable.ATK_AND_OVER) {
			FilterTargetTypeSub_Atk(targetData, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.DEF_AND_UNDER || targetData.typeSub == Table.eSkillTargetTypeSubTable.DEF_AND_OVER) {
			FilterTargetTypeSub_Def(targetData, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.RANDOM_AND_UNDER) {
			// The three random subtypes and HP_REMAIN_MIN are the only branches that receive rand.
			FilterTargetTypeSub_RandomAndUnder(targetData, rand, opeBaseInvoke, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.RANDOM_AND_UNDER_DUPLI) {
			FilterTargetTypeSub_RandomAndUnderDupli(targetData, rand, opeBaseInvoke, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.RANDOM_AND_UNDER_EVENLY) {
			FilterTargetTypeSub_RandomAndUnderEvenly(targetData, rand, opeBaseInvoke, ref listCharaTarget, ref listOpeTarget);

		} else if(targetData.typeSub == Table.eSkillTargetTypeSubTable.HP_REMAIN_MIN) {
			FilterTargetTypeSub_HpRemainMin(targetData, rand, ref listCharaTarget, ref listOpeTarget);
		}
	}


	/// <summary>
	/// Keeps only enemy characters and player camps that carry the given buff process, so summons
	/// and non-player opes are dropped whenever a buff process is set. The lists are copied,
	/// cleared and refilled, so the caller's list objects are reused.
	/// </summary>
	private static void FilterTargetTypeSub_BuffProc(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		if(targetData.buffProc == Table.eBuffProcessTable.NULL) {
			return;
		}

		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		foreach(btlCharaBase charaTarget in listCharaTargetOld) {
			var charaEnemy = charaTarget as btlCharaEnemy;
			if(charaEnemy == null) {
				continue;
			}
			if(!charaEnemy.BuffData.IsExistBuffProc(targetData.buffProc)) {
				continue;
			}
			listCharaTarget.Add(charaTarget);
		}

		foreach(btlOpeBase opeTarget in listOpeTargetOld) {
			var opePlayer = opeTarget as btlOpePlayer;
			if(opePlayer == null) {
				continue;
			}
			if(!opePlayer.BuffData.IsExistBuffProc(targetData.buffProc)) {
				continue;
			}
			listOpeTarget.Add(opeTarget);
		}
	}


	/// <summary>
	/// Keeps characters whose GetAttrib equals the requested attribute; the copies preserve the
	/// original order.
	/// </summary>
	private static void FilterTargetTypeSub_Attribute(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		if(targetData.attribute == Table.eAttributeTable.NULL) {
			return;
		}

		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		foreach(btlCharaBase charaTarget in listCharaTargetOld) {
			if(targetData.attribute != charaTarget.GetAttrib()) {
				continue;
			}
			listCharaTarget.Add(charaTarget);
		}
	}


	/// <summary>
	/// Runs for every skill because targetCardNoBit has no unset value. Non-summons always pass,
	/// and a summon passes only if bit GetNo() is set in the mask; e.g. GetNo() 4 needs bit 16.
	/// listOpeTarget is left untouched.
	/// </summary>
	private static void FilterTargetTypeSub_CardNo(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		// カード番号だけは引数なし.

		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		listCharaTarget.Clear();

		// 自分
		foreach(btlCharaBase charaTarget in listCharaTargetOld) {
			if(charaTarget.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
				btlCharaSummon charaSummon = charaTarget as btlCharaSummon;
				if(charaSummon == null) {
					continue;
				}
				// 自分
				int bit = 0x01 << charaSummon.GetNo();
				// カードスキルトリガー
				if((bit & targetData.targetCardNoBit) == 0) {
					continue;
				}
			}
			listCharaTarget.Add(charaTarget);
		}
	}
	/// <summary>
	/// When an enemy id is set, only enemy characters with that EnemyId are kept.
	/// </summary>
	private static void FilterTargetTypeSub_EnemyId(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		if(targetData.targetEnemyId == Table.eNameTable.NULL) {
			return;
		}

		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		foreach(btlCharaBase charaTarget in listCharaTargetOld) {
			if(charaTarget.GetCharaType() != btlCharaBase.TYPE.ENEMY) {
				continue;
			}
			var enemyChara = charaTarget as btlCharaEnemy;
			if(enemyChara == null) {
				continue;
			}
			if(targetData.targetEnemyId != enemyChara.EnemyId) {
				continue;
			}
			listCharaTarget.Add(charaTarget);
		}
	}


	/// <summary>
	/// Works per side rather than per target. It first collects every ope whose hand count passes,
	/// covering living players and any non-player ope, then keeps targets whose owner is in that
	/// set. Bounds are inclusive: subParam0 2 with UNDER keeps sides holding 0 to 2 cards.
	/// </summary>
	private static void FilterTargetTypeSub_HandNum(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var btlMain = battleMain.Instance;
		var cardCtrl = btlMain.GetCardCtrl();

		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		// OpeBaseを絞る.
		var listOpeBaseTarget = new List<btlOpeBase>();
		foreach(var opeBase in btlMain.OpeHolder.ListOpeBase.FindAll(p => {
				var opePlayer = p as btlOpePlayer;
				return (opePlayer == null) || !opePlayer.IsDead();
			} )) {
			int handCardNum = cardCtrl.GetHandCardNum(opeBase.CardCtrlOwner);
			if(targetData.typeSub == Table.eSkillTargetTypeSubTable.HAND_NUM_AND_UNDER) {
				if(targetData.subParam0 < handCardNum) {
					continue;
				}
			} else {
				if(targetData.subParam0 > handCardNum) {
					continue;
				}
			}
			listOpeBaseTarget.Add(opeBase);
		}

		foreach(var opeBaseTarget in listOpeTargetOld) {
			if(listOpeBaseTarget.Exists(p => p.CardCtrlOwner == opeBaseTarget.CardCtrlOwner)) {
				listOpeTarget.Add(opeBaseTarget);
			}
		}
		foreach(var charaBaseTarget in listCharaTargetOld) {
			// Characters are judged by their owning side's hand, so all of one player's summons
			// pass or fail together.
			if(listOpeBaseTarget.Exists(p => p.CardCtrlOwner == charaBaseTarget.OpeBase.CardCtrlOwner)) {
				listCharaTarget.Add(charaBaseTarget);
			}
		}
	}


	/// <summary>
	/// Finds the invoking side's most recent earlier play in the current round and keeps only
	/// targets tied to its cards. Both lists are cleared first, so with one or no put card, or with
	/// no qualifying play, the result is empty. Camps are never re-added.
	/// </summary>
	private static void FilterTargetTypeSub_PrevCard(TargetData targetData, cCARD_CTRL.eOWNER eInvokeOwner, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var btlMain = battleMain.Instance;
		var cardCtrl = btlMain.GetCardCtrl();

		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		if(cardCtrl.GetPutCardCount() <= 1) {
			return;
		}

		var opeEnemy = btlMain.OpeHolder.OpeEnemy;

		bool bFound = false;

		// 後ろから探す.
		for(int i = cardCtrl.GetPutCardCount() - 2; i >= 0; --i) {
			if(bFound) {
				break;
			}

			cCARD_CTRL.cPUT_CARD putCardPrev = cardCtrl.GetPutCard(i);
			if(putCardPrev == null) {
				continue;
			}

			// 今回ラウンド以外.
			if(putCardPrev.m_nRound != btlMain.ProgRound.RoundNow) {
				// Put cards are scanned newest first, so the first card from another round ends
				// the search.
				break;
			}
			// 自身が出したカードのみ.
			if(putCardPrev.m_eOwner != eInvokeOwner) {
				// Plays by other owners are passed over but do not stop the scan.
				continue;
			}
			// スキップ.
			if(putCardPrev.m_ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_SKIP
			  || putCardPrev.m_nPutCardNum <= 0) {
				// Skips and empty plays do not count, and the search continues to the play before
				// them.
				continue;
			}

			// Only the first qualifying play is used; the check at the top of the loop stops after
			// it.
			bFound = true;

			// ここからターゲット取得
			for(int putCardIdx = 0; putCardIdx < putCardPrev.m_nPutCardNum; ++putCardIdx) {
				sbyte cardIdx = putCardPrev.GetPutCardIdx((sbyte)putCardIdx);
				cCARD_CTRL.cCARD card = cardCtrl.GetCard(cardIdx);

				foreach(btlCharaBase charaTarget in listCharaTargetOld) {
					// Contains keeps a target from being added twice when several cards in the
					// play match it.
					if(listCharaTarget.Contains(charaTarget)) {
						continue;
					}
					if(charaTarget.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
						var charaSummon = charaTarget as btlCharaSummon;
						if(charaSummon == null) {
							continue;
						}
						// A summon matches a card when its GetNo equals the card's m_nNo.
						if(card.m_nNo != charaSummon.GetNo()) {
							continue;
						}
						// Number-0 cards get an extra slot check: card index 52 matches only slot
						// 0 and index 53 only slot 14, while other number-0 cards match any slot.
						if(card.m_nNo == 0) {
							if(card.m_nIdx == 52) {
								if(charaSummon.GetSlotIdx() != 0) {
									continue;
								}
							} else if(card.m_nIdx == 53) {
								if(charaSummon.GetSlotIdx() != 14) {
									continue;
								}
							}
						}
						listCharaTarget.Add(charaTarget);
					} else if(charaTarget.GetCharaType() == btlCharaBase.TYPE.ENEMY) {
						var enemyChara = charaTarget as btlCharaEnemy;
						if(enemyChara == null) {
							continue;
						}
						// Enemies are kept whenever the play has at least one card, regardless of
						// card numbers.
						listCharaTarget.Add(charaTarget);
					}
				}
			}
		}
	}


	/// <summary>
	/// Compares a truncated HP percentage against subParam0, inclusive at both ends. Summons use
	/// their DEF current and max as HP, while enemies and player camps use HP; a character of
	/// neither type keeps 0 and is compared as 0. Example: a summon with DEF 7 of 20 gives 35,
	/// which HP_AND_UNDER 40 keeps and HP_AND_OVER 40 drops.
	/// </summary>
	private static void FilterTargetTypeSub_HP(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		foreach(btlCharaBase charaTarget in listCharaTargetOld) {
			int hp = 0;
			if(charaTarget.GetCharaType() == btlCharaBase.TYPE.SUMMON) {
				var charaSummon = charaTarget as btlCharaSummon;
				if(charaSummon == null) {
					continue;
				}
				int hpCur = charaSummon.GetDefCur();
				int hpMax = charaSummon.GetDefMax();
				if(hpMax > 0) {
					hp = hpCur * 100 / hpMax;
				}
			} else if(charaTarget.GetCharaType() == btlCharaBase.TYPE.ENEMY) {
				var enemyChara = charaTarget as btlCharaEnemy;
				if(enemyChara == null) {
					continue;
				}
				int hpCur = enemyChara.GetHP();
				int hpMax = enemyChara.GetMaxHP();
				if(hpMax > 0) {
					hp = hpCur * 100 / hpMax;
				}
			}

			if(targetData.typeSub == Table.eSkillTargetTypeSubTable.HP_AND_UNDER) {
				if(targetData.subParam0 < hp) {
					continue;
				}
			} else {
				if(targetData.subParam0 > hp) {
					continue;
				}
			}
			listCharaTarget.Add(charaTarget);
		}

		// Only player camps are re-added; any other ope is dropped.
		foreach(var opeBaseTarget in listOpeTargetOld) {
			var opePlayer = opeBaseTarget as btlOpePlayer;
			if(opePlayer == null) {
				continue;
			}
			int hp = 0;
			int hpCur = opePlayer.GetHP();
			int hpMax = opePlayer.GetHPMax();
			if(hpMax > 0) {
				hp = hpCur * 100 / hpMax;
			}

			if(targetData.typeSub == Table.eSkillTargetTypeSubTable.HP_AND_UNDER) {
				if(targetData.subParam0 < hp) {
					continue;
				}
			} else {
				if(targetData.subParam0 > hp) {
					continue;
				}
			}
			listOpeTarget.Add(opeBaseTarget);
		}
	}


	/// <summary>
	/// Keeps characters whose GetAtkLv is within subParam0, inclusive (at most for UNDER, at least
	/// for OVER); the ope list ends empty.
	/// </summary>
	private static void FilterTargetTypeSub_Atk(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		foreach(btlCharaBase chara in listCharaTargetOld) {
			int atk = chara.GetAtkLv();
			if(targetData.typeSub == Table.eSkillTargetTypeSubTable.ATK_AND_UNDER) {
				if(targetData.subParam0 < atk) {
					continue;
				}
			} else {
				if(targetData.subParam0 > atk) {
					continue;
				}
			}
			listCharaTarget.Add(chara);
		}
	}


	/// <summary>
	/// Same rule as the attack filter but on GetDefLv; e.g. DEF_AND_OVER 3 keeps levels 3 and up,
	/// and the ope list ends empty.
	/// </summary>
	private static void FilterTargetTypeSub_Def(TargetData targetData, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		foreach(btlCharaBase chara in listCharaTargetOld) {
			int def = chara.GetDefLv();
			if(targetData.typeSub == Table.eSkillTargetTypeSubTable.DEF_AND_UNDER) {
				if(targetData.subParam0 < def) {
					continue;
				}
			} else {
				if(targetData.subParam0 > def) {
					continue;
				}
			}
			listCharaTarget.Add(chara);
		}
	}


	/// <summary>
	/// Picks at most subParam0 distinct targets from characters and camps together. Example: 5
	/// candidates, subParam0 2, and the lock-on enemy at index 1 among them. Enemy 1 is taken
	/// first, the other four are shuffled, and one more is added. When the total is already within
	/// the limit, every candidate is kept in its original order.
	/// </summary>
	private static void FilterTargetTypeSub_RandomAndUnder(TargetData targetData, btlRand rand, btlOpeBase opeBaseInvoke, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		int targetAll = listCharaTargetOld.Count + listOpeTargetOld.Count;
		if(targetAll <= targetData.subParam0) {
			// The lists are pointed back at the copies, so the caller receives new list objects in
			// the original order.
			listCharaTarget = listCharaTargetOld;
			listOpeTarget = listOpeTargetOld;
			return;
		}

		//ロックオンキャラが対象にいたら必ず選ばれる
		var target = GetTargetChara(opeBaseInvoke,listCharaTargetOld);
		if (target != null) {
			listCharaTarget.Add(target);
		}

		// With subParam0 at 0 or below, the result is at most the lock-on target.
		if (targetData.subParam0 <= listCharaTarget.Count) {
			return;
		}

		// 対象全体の情報を適当な方式で入れるリストを作る.
		var listOpeChara_Target = new List<OpeCharaData>();
		// なインスタンスは新たに作らず、参照そのまま使い回す.
		foreach(var charaBase in listCharaTargetOld) {
			// Skips the lock-on target, matched by owner and CharaIndex, so it cannot be picked
			// twice.
			if(listCharaTarget.Exists(p => (p.OpeBase.CardCtrlOwner) == charaBase.OpeBase.CardCtrlOwner && p.CharaIndex == charaBase.CharaIndex)) {
				continue;
			}

			listOpeChara_Target.Add(new OpeCharaData(charaBase));
		}
		foreach(var opeBase in listOpeTargetOld) {
			listOpeChara_Target.Add(new OpeCharaData(opeBase));
		}

		if(listOpeChara_Target.Count <= 0) {
			return;
		}

		// シャッフル.
		battleCommon.Shuffle(listOpeChara_Target, rand);

		// 対象に引数適用してお仕舞.
		foreach(var opeChara_Target in listOpeChara_Target) {
			// Stops once the combined count reaches the limit, so camps and characters share one
			// quota.
			if(targetData.subParam0 <= listOpeTarget.Count + listCharaTarget.Count) {
				break;
			}

			if(opeChara_Target.OpeBase != null) {
				listOpeTarget.Add(opeChara_Target.OpeBase);
			} else if(opeChara_Target.CharaBase != null) {
				listCharaTarget.Add(opeChara_Target.CharaBase);
			}
		}
	}


	/// <summary>
	/// Picks subParam0 targets with repeats allowed. If the lock-on enemy is among the candidates
	/// it fills every slot; e.g. subParam0 3 gives that enemy three times. Otherwise each pick is
	/// drawn from all characters and camps.
	/// </summary>
	private static void FilterTargetTypeSub_RandomAndUnderDupli(TargetData targetData, btlRand rand, btlOpeBase opeBaseInvoke, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		if(targetData.subParam0 <= 0) {
			return;
		}

		// ロックオンキャラが対象にいたら選ばれる.
		var target = GetTargetChara(opeBaseInvoke,listCharaTargetOld);
		if (target != null) {
			while(targetData.subParam0 > listCharaTarget.Count) {
				listCharaTarget.Add(target);
			}
			return;
		}

		if (targetData.subParam0 <= listCharaTarget.Count) {
			return;
		}

		// 対象全体の情報を適当な方式で入れるリストを作る.
		var listOpeChara_Target = new List<OpeCharaData>();
		// なインスタンスは新たに作らず、参照そのまま使い回す.
		foreach(var charaBase in listCharaTargetOld) {
			listOpeChara_Target.Add(new OpeCharaData(charaBase));
		}
		foreach(var opeBase in listOpeTargetOld) {
			listOpeChara_Target.Add(new OpeCharaData(opeBase));
		}

		if(listOpeChara_Target.Count <= 0) {
			return;
		}

		// 対象に引数適用してお仕舞. 確定乱れ撃ち.
		for(int i = 0; i < 100; i++) {
			if(targetData.subParam0 <= listOpeTarget.Count + listCharaTarget.Count) {
				break;
			}

			// 被る事を前提に取得してお仕舞.
			int iRandomPickup = rand.Range(0, listOpeChara_Target.Count);
			var opeChara_Target = listOpeChara_Target[iRandomPickup];

			if(opeChara_Target.OpeBase != null) {
				listOpeTarget.Add(opeChara_Target.OpeBase);
			} else if(opeChara_Target.CharaBase != null) {
				listCharaTarget.Add(opeChara_Target.CharaBase);
			}
		}
	}


	/// <summary>
	/// Gives each owner up to subParam0 targets of their own, instead of subParam0 in total. Owners
	/// are collected from both lists in first-seen order, and an owner's quota is reduced by the
	/// lock-on target when it belongs to them. Example: two players with four summons each and
	/// subParam0 2 gives two shuffled picks from each, four in total.
	/// </summary>
	private static void FilterTargetTypeSub_RandomAndUnderEvenly(TargetData targetData, btlRand rand, btlOpeBase opeBaseInvoke, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		var listCharaTargetOld = new List<btlCharaBase>(listCharaTarget);
		var listOpeTargetOld = new List<btlOpeBase>(listOpeTarget);
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		if(targetData.subParam0 <= 0) {
			return;
		}

		// ロックオンキャラが対象にいたら必ず選ばれる.
		var target = GetTargetChara(opeBaseInvoke,listCharaTargetOld);
		if (target != null) {
			listCharaTarget.Add(target);
		}


		var listOwnerAll = new List<cCARD_CTRL.eOWNER>();
		foreach(var charaBaseOld in listCharaTargetOld) {
			if(listOwnerAll.Contains(charaBaseOld.OpeBase.CardCtrlOwner)) {
				continue;
			}
			listOwnerAll.Add(charaBaseOld.OpeBase.CardCtrlOwner);
		}
		foreach(var opeBaseOld in listOpeTargetOld) {
			if(listOwnerAll.Contains(opeBaseOld.CardCtrlOwner)) {
				continue;
			}
			listOwnerAll.Add(opeBaseOld.CardCtrlOwner);
		}

		// 各プレイヤーから均等にお仕舞.
		foreach(var ownerAll in listOwnerAll) {
			// FindAll returns an empty list rather than null when nothing matches, so the
			// subtraction always runs.
			var listCharaTarget_PickedUp = listCharaTarget.FindAll(p => p.OpeBase.CardCtrlOwner == ownerAll);
			int storeNotPP = targetData.subParam0;
			if(listCharaTarget_PickedUp != null) {
				storeNotPP -= listCharaTarget_PickedUp.Count;
			}
			
			if(storeNotPP <= 0) {
				continue;
			}

			var listOpeChara_Target = new List<OpeCharaData>();
			// なインスタンスは新たに作らず、参照そのまま使い回す.
			foreach(var charaBase in listCharaTargetOld) {
				if(charaBase.OpeBase.CardCtrlOwner != ownerAll) {
					continue;
				}
				// Excludes the lock-on target so the shuffle cannot pick it again.
				if(listCharaTarget.Exists(p => (p.OpeBase.CardCtrlOwner) == charaBase.OpeBase.CardCtrlOwner && p.CharaIndex == charaBase.CharaIndex)) {
					continue;
				}

				listOpeChara_Target.Add(new OpeCharaData(charaBase));
			}
			foreach(var opeBase in listOpeTargetOld) {
				if(opeBase.CardCtrlOwner != ownerAll) {
					continue;
				}
				listOpeChara_Target.Add(new OpeCharaData(opeBase));
			}
			if(listOpeChara_Target.Count <= 0) {
				continue;
			}

			// シャッフル.
			battleCommon.Shuffle(listOpeChara_Target, rand);

			// 対象に引数適用してお仕舞.
			int i = 0;
			foreach(var opeChara_Target in listOpeChara_Target) {
				// i counts only this owner's picks, so each owner's quota is separate.
				if(i >= storeNotPP) {
					break;
				}

				if(opeChara_Target.OpeBase != null) {
					listOpeTarget.Add(opeChara_Target.OpeBase);
					++i;
				} else if(opeChara_Target.CharaBase != null) {
					listCharaTarget.Add(opeChara_Target.CharaBase);
					++i;
				}
			}
		}
	}


	/// <summary>
	/// Chooses a single target with the lowest current-to-max HP ratio. Only living enemies and
	/// living player camps are considered; summons, other opes and entries with a max of 0 or below
	/// are skipped. Ties are broken by shuffle: enemies at 25 of 100 and 10 of 40 both give 0.25,
	/// and one is picked at random.
	/// </summary>
	private static void FilterTargetTypeSub_HpRemainMin(TargetData targetData, btlRand rand, ref List<btlCharaBase> listCharaTarget, ref List<btlOpeBase> listOpeTarget)
	{
		// 対象全体の情報を適当な方式で入れるリストを作る.
		// 以下の和集合.

		var listOpeChara_Target = new List<OpeCharaData>();
		// なインスタンスは新たに作らず、参照そのまま使い回す.
		foreach(var charaBase in listCharaTarget) {
			listOpeChara_Target.Add(new OpeCharaData(charaBase));
		}
		foreach(var opeBase in listOpeTarget) {
			listOpeChara_Target.Add(new OpeCharaData(opeBase));
		}
		listCharaTarget.Clear();
		listOpeTarget.Clear();

		// Starts above any ratio of HP within its max, so the first valid entry becomes the
		// minimum.
		float minHpRemainRatio = 10000.0f;
		List<OpeCharaData> hp_remain_min_List = new List<OpeCharaData>();
		foreach(var opeChara_Target in listOpeChara_Target) {
			int hpCur = 0;
			int hpMax = 0;

			if(opeChara_Target.CharaBase!=null) {
				var enemyChara = opeChara_Target.CharaBase as btlCharaEnemy;
				if(enemyChara == null) {
					continue;
				}
				if(enemyChara.IsEnemyDead()) {
					continue;
				}
				hpCur = enemyChara.GetHP();
				hpMax = enemyChara.GetMaxHP();
			} else if(opeChara_Target.OpeBase != null) {
				var opePlayer = opeChara_Target.OpeBase as btlOpePlayer;
				if(opePlayer == null) {
					continue;
				}
				if(opePlayer.IsDead()) {
					continue;
				}
				hpCur = opePlayer.GetHP();
				hpMax = opePlayer.GetHPMax();
			}

			if(hpMax <= 0) {
				continue;
			}

			float hpRemainRatio = (float)hpCur / (float)hpMax;
			// A larger ratio is skipped, a smaller one resets the list, and an equal one is added
			// beside the current minimum.
			if(minHpRemainRatio < hpRemainRatio) {
				// 次.
				continue;
			} else if(minHpRemainRatio > hpRemainRatio) {
				hp_remain_min_List.Clear();
			}

			hp_remain_min_List.Add(opeChara_Target);
			minHpRemainRatio = hpRemainRatio;
		}

		if(hp_remain_min_List.Count <= 0) {
			return;
		}

		// rand is consumed only when there is a tie.
		if(hp_remain_min_List.Count > 1) {
			battleCommon.Shuffle(hp_remain_min_List, rand);
		}

		OpeCharaData hp_remain_min_One = hp_remain_min_List[0];
		if(hp_remain_min_One.CharaBase != null) {
			listCharaTarget.Add(hp_remain_min_One.CharaBase);
		} else if(hp_remain_min_One.OpeBase != null) {
			listOpeTarget.Add(hp_remain_min_One.OpeBase);
		}
	}
	/// <summary>
	/// Returns the first enemy in the list whose CharaIndex equals the player's lock-on index.
	/// Summons never match, and a non-player invoker or a negative index gives null.
	/// </summary>
	private static btlCharaBase GetTargetChara(btlOpeBase opeBaseInvoke, List<btlCharaBase> listCharaTarget)
	{
		btlOpePlayer opePlayer = opeBaseInvoke as btlOpePlayer;
		if (opePlayer == null) {
			return null;
		}
		int lockEnemyIdx = opePlayer.GetLockEnemyIdx();
		if (lockEnemyIdx < 0) {
			return null;
		}

		foreach (btlCharaBase charaBase in listCharaTarget)
		{	
			if(charaBase.GetCharaType() == btlCharaBase.TYPE.ENEMY) {

				if (charaBase.CharaIndex == lockEnemyIdx) {
					return charaBase;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Subtracting owner values gives a negative result when a's owner is lower, which sorts it
	/// first.
	/// </summary>
	private static int SortOpeBaseOwnerAsc(btlOpeBase a, btlOpeBase b) {
		return (int)a.CardCtrlOwner - (int)b.CardCtrlOwner;
	}
	/// <summary>
	/// Orders by owner value, then by CharaIndex within the same owner; e.g. (owner 0, index 2)
	/// sorts before (owner 1, index 0).
	/// </summary>
	private static int SortCharaOwnerAscCharaIndexAsc(btlCharaBase a, btlCharaBase b) {
		if(a.OpeBase.CardCtrlOwner != b.OpeBase.CardCtrlOwner) {
			return (int)a.OpeBase.CardCtrlOwner - (int)b.OpeBase.CardCtrlOwner;
		}
		return a.CharaIndex - b.CharaIndex;
	}




	/// <summary>
	/// Begins a player skill presentation. It highlights the invoker, starts the camera open
	/// motion, hides enemy HP gauges and spawns the skill-active effect. Then one cut-in starts:
	/// chase takes priority over a combination partner, which takes priority over a single skill.
	/// </summary>
	public static void StartPlayerSkillInvokeEffect(btlCharaBase charaBaseInvoke, btlCharaBase charaBaseCombi, bool isChase) {
		battleMain btlMain = battleMain.Instance;
		var opeEnemy = btlMain.OpeHolder.OpeEnemy;
		btlMain.ProgTurn.SetMaterialColorAtk(charaBaseInvoke.OpeBase.CardCtrlOwner, charaBaseInvoke.CharaIndex);
		btlMain.BattleCamera.PlaySkillOpenMotionProc(charaBaseInvoke.GoCharPar);
		// Gauges stay hidden until EndPlayerSkillInvokeEffect is called with isEnemyHPGauge true.
		opeEnemy.SetHpGaugeVisibleAll(false);

		int effId = btlEffUtil.GetEffectId(Table.eBattleEffectTable_EffectType.SKILL_ACTIVE, Table.eAttackAttributeTable.NULL, Table.eAttributeTable.NONE);
		charaBaseInvoke.EffOnce.Create(effId, 0, true);

		// ラッシュかの判定 -> 無双(カットイン演出)へ.
		if(isChase) {
			btlMain.GetCardCtrl().ExecuteChase(charaBaseInvoke.GetCharaMasterID(), charaBaseInvoke.OpeBase.CardCtrlOwner);
		} else if(charaBaseCombi != null) {
			// The combination cut-in receives both characters' master ids and base skill levels,
			// together with the invoker's owner.
			btlMain.GetCardCtrl().ExecuteCombinationSkill(
			    charaBaseInvoke.GetCharaMasterID(),
			    charaBaseCombi.GetCharaMasterID(),
			    charaBaseInvoke.GetSkillLevelBase(),
			    charaBaseCombi.GetSkillLevelBase(),
			    charaBaseInvoke.OpeBase.CardCtrlOwner);
		} else {
			btlMain.GetCardCtrl().ExecuteSkill(
			    charaBaseInvoke.GetCharaMasterID(),
			    charaBaseInvoke.OpeBase.CardCtrlOwner);
		}
	}

	/// <summary>
	/// Done as soon as the camera's skill open motion is no longer playing; nothing else is
	/// checked.
	/// </summary>
	public static bool IsEndPlayerSkillInvokeEffect() {
		battleMain btlMain = battleMain.Instance;

		if(btlMain.BattleCamera.IsPlaySkillOpenMotion()) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// Undoes StartPlayerSkillInvokeEffect. Every character's material goes back to white, not just
	/// the invoker's, and the invoker returns to idle.
	/// </summary>
	public static void EndPlayerSkillInvokeEffect(btlCharaBase charaBase, bool isEnemyHPGauge) {
		battleMain btlMain = battleMain.Instance;

		btlMain.SetAllCharaMaterialColor(Color.white);
		
		if(isEnemyHPGauge) {
			btlOpeEnemy opeEnemy = btlMain.OpeHolder.OpeEnemy;
			opeEnemy.SetHpGaugeVisibleAll(true);
		}
		// アニメーション戻し.
		charaBase.PlayCharacterAnimation(
		    "idle",
		    charaBase.GetCharaSize(),
		    0);

		// Destroying the once-effect pairs with the Create in StartPlayerSkillInvokeEffect.
		charaBase.EffOnce.Destroy();
	}


	// 敵スキル発動開始.
	public static void StartEnemySkillInvokeEffect(btlCharaBase charaBase, bool isChase, int cardSkillId) {
		// Enemy counterpart of the player start; it leaves HP gauges alone. For a normal skill it
		// works out the cut-in name from the enemy's displayed skills. A skill whose timing,
		// trigger columns, trigger bit and AI group equal the previous one reuses the previous
		// entry, so every skill in a run with the same trigger shows the first skill's name.
		battleMain btlMain = battleMain.Instance;
		btlMain.BattleCamera.PlayEnemySkillOpenMotionProc(charaBase.GoCharPar);
		int effId = btlEffUtil.GetEffectId(Table.eBattleEffectTable_EffectType.SKILL_ACTIVE, Table.eAttackAttributeTable.NULL, Table.eAttributeTable.NONE);
		charaBase.EffOnce.Create(effId, charaBase.GetCharaSize(), true);

		// 無双(カットイン演出).
		if(isChase) {
			btlMain.GetCardCtrl().ExecuteChaseEnemy(charaBase.GetCharaMasterID());
		} else {
			int cardSkillIndex = 0;
			var cardSkillParam = new List<Table.CardSkillTable.Param>();
			// charaBase is cast to btlCharaEnemy on each use, so this path expects an enemy
			// character.
			for(int i = 0; i < (charaBase as btlCharaEnemy).GetEnemyCardSkillCount(); ++i) {
				var skill = (charaBase as btlCharaEnemy).GetCardSkillIdForDisp(i);
				Table.CardSkillTable.Param cardSkillTable = bsSingleton<gdTable>.Instance.CardSkill.Item(skill.cardSkill.CardSkillID);
				// If several entries match cardSkillId, the last one wins; if none does, index 0
				// is used.
				if (cardSkillId == cardSkillTable.selfId) {
					cardSkillIndex = i;
				}

				if(i == 0) {
					cardSkillParam.Add(cardSkillTable);
				} else {
					var skillBefore = (charaBase as btlCharaEnemy).GetCardSkillIdForDisp(i - 1);
					// cardSkillParam[i - 1] may itself be a carried-over entry, which is how a
					// whole run collapses to its first skill.
					var cardSkillBefore = cardSkillParam[i - 1];

					bool isSameTrigger = (cardSkillTable.timing == cardSkillBefore.timing);
					isSameTrigger &= (cardSkillTable.trigger_condition == cardSkillBefore.trigger_condition);
					isSameTrigger &= (cardSkillTable.trigger_condition_param0 == cardSkillBefore.trigger_condition_param0);
					isSameTrigger &= (cardSkillTable.trigger_condition_param1 == cardSkillBefore.trigger_condition_param1);
					isSameTrigger &= (cardSkillTable.trigger_condition_suit == cardSkillBefore.trigger_condition_suit);
					isSameTrigger &= (skill.skillTriggerBit == skillBefore.skillTriggerBit);
					isSameTrigger &= (skill.aiGroup == skillBefore.aiGroup);

					if(isSameTrigger) {
						cardSkillParam.Add(cardSkillBefore);
					} else {
						cardSkillParam.Add(cardSkillTable);
					}
				}
			}
			// An enemy with no card skills gets an empty name instead of an out-of-range index.
			string enemyCardSkillName = (cardSkillParam.Count > 0) ? cmnTableString.GetName(cardSkillParam[cardSkillIndex].name_id) : "";


			btlMain.GetCardCtrl().ExecuteSkillEnemy(
			    charaBase.GetCharaMasterID(),
			    enemyCardSkillName);
		}
	}

	/// <summary>
	/// Polls the enemy-specific camera motion started by StartEnemySkillInvokeEffect.
	/// </summary>
	public static bool IsEndEnemySkillInvokeEffect() {
		battleMain btlMain = battleMain.Instance;

		if(btlMain.BattleCamera.IsPlayEnemySkillOpenMotion()) {
			return false;
		}

		return true;
	}
	// 敵スキル発動終了.
	public static void EndEnemySkillInvokeEffect(btlCharaBase charaBase) {
		// Unlike the player end, this never touches HP gauges and passes the enemy type as the
		// idle animation's third argument.
		battleMain btlMain = battleMain.Instance;

		btlMain.SetAllCharaMaterialColor(Color.white);

		// アニメーション戻し.
		charaBase.PlayCharacterAnimation(
		    "idle",
		    charaBase.GetCharaSize(),
		    charaBase.GetEnemyType());

		charaBase.EffOnce.Destroy();
	}


	/// <summary>
	/// Shoot and remote variants share their base motion. DIRECT is logged and shown as REMOTE, and
	/// any other type logs an error and returns NULL.
	/// </summary>
	public static int ConvSkillTypeToAtkMotion(int skillType) {
		int motionOrder;
		if(skillType == Table.eCardSkillTable_SkillType.MELEE) {
			motionOrder = Table.eCharaTable_AttackMotion.MELEE;
		} else if(skillType == Table.eCardSkillTable_SkillType.SHOOT
			  || skillType == Table.eCardSkillTable_SkillType.SHOOT_PENETRATE) {
			motionOrder = Table.eCharaTable_AttackMotion.SHOOT;
		} else if(skillType == Table.eCardSkillTable_SkillType.REMOTE
			  || skillType == Table.eCardSkillTable_SkillType.REMOTE_PENETRATE) {
			motionOrder = Table.eCharaTable_AttackMotion.REMOTE;
		} else if(skillType == Table.eCardSkillTable_SkillType.DIRECT) {
			NativeLog.nPrintE("ConvSkillTypeToAtkMotion skillType == Table.eCardSkillTable_SkillType.DIRECT");
			motionOrder = Table.eCharaTable_AttackMotion.REMOTE;
		} else {
			Debug.LogError("ConvSkillTypeToAtkMotion skillType=" + skillType);
			return Table.eCharaTable_AttackMotion.NULL;
		}

		return motionOrder;
	}





	/// <summary>
	/// Weakening, debuff, buff-dispel and debuff-attack types take their ratio from
	/// GetSkillRatioForAtk23, and every other type uses GetSkillRatio01. The type is read from
	/// cSkillProcess0 only.
	/// </summary>
	public static int CalcSkillAtkRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		int skillType = cardSkill.cSkillProcess0.SkillType;

		if(skillType == Table.eSkillTypeTable.TYPE_WEAKEN
		   || skillType == Table.eSkillTypeTable.TYPE_DEBUFF
		   || skillType == Table.eSkillTypeTable.TYPE_DISPEL_BUFF
		   || skillType == Table.eSkillTypeTable.TYPE_DEBUFF_ATTACK) {
			return charaBase.GetSkillRatioForAtk23(cardSkill);
		}

		return charaBase.GetSkillRatio01(cardSkill);
	}

	/// <summary>
	/// A null skill gives 0; otherwise Param6 is returned unchanged.
	/// </summary>
	public static int CalcDebuffAttackRate(battleCommon.cCardSkill cardSkill) {
		if(cardSkill == null) {
			return 0;
		}
		return cardSkill.Param6;
	}

	/// <summary>
	/// A null skill counts as dealing damage. Otherwise damage is zero when CalcSkillAtkRatio gives
	/// 0 or less.
	/// </summary>
	public static bool IsDamageZero(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		if(cardSkill == null) {
			return false;
		}
		int skillAtkRatio = CalcSkillAtkRatio(charaBase, cardSkill);
		if(skillAtkRatio > 0) {
			return false;
		}
		return true;
	}

	/// <summary>
	/// This method and the ratio wrappers below all return GetSkillRatio01 unchanged; they differ
	/// only in the name used at the call site.
	/// </summary>
	public static int CalcHealingHPRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	public static int CalcDeckSkillGaugeRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	/// <summary>
	/// The ratio is divided by 100 into a level and floored at 1: 250 gives 2, and 99 gives 0,
	/// which is raised to 1.
	/// </summary>
	public static int CalcEnhanceLevel(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		int skillEnforce = charaBase.GetSkillRatioForEnhanceWeaken45(cardSkill);
		int skillEnforceLevel = skillEnforce / 100;
		skillEnforceLevel = Mathf.Max(skillEnforceLevel, 1);
		return skillEnforceLevel;
	}

	public static int CalcEnhanceRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	public static int CalcWeakenRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	/// <summary>
	/// Same derivation as CalcEnhanceLevel; e.g. 320 gives level 3.
	/// </summary>
	public static int CalcWeakenLevel(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		int skillStrong = charaBase.GetSkillRatioForEnhanceWeaken45(cardSkill);
		int skillStrongLevel = skillStrong / 100;
		skillStrongLevel = Mathf.Max(skillStrongLevel, 1);
		return skillStrongLevel;
	}

	public static int CalcBuffSuccessRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	/// <summary>
	/// Returns Param2 as the count, or 0 for a null skill.
	/// </summary>
	public static int CalcCombiMultiCount(battleCommon.cCardSkill cardSkill) {
		if(cardSkill == null) {
			return 0;
		}
		return cardSkill.Param2;
	}

	public static int CalcDebuffRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	public static int CalcRemoveBuffRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	public static int CalcRemoveDebuffRatio(btlCharaBase charaBase, battleCommon.cCardSkill cardSkill) {
		return charaBase.GetSkillRatio01(cardSkill);
	}

	/// <summary>
	/// NULL and any unknown condition pass. ODD rejects numbers divisible by 2, EVEN rejects those
	/// with remainder 1, and PRIME accepts only values in LIST_PRIME. Example: card 9 passes ODD,
	/// fails EVEN and fails PRIME.
	/// </summary>
	public static bool IsSlotNoConditionEnable(int slotNoConditionID, int cardNo) {
		if(slotNoConditionID == Table.eSlotNoConditionTable.NULL) {
		} else if(slotNoConditionID == Table.eSlotNoConditionTable.ODD) {
			// 偶数.
			if(cardNo % 2 == 0) {
				return false;
			}
		} else if(slotNoConditionID == Table.eSlotNoConditionTable.EVEN) {
			// 奇数.
			if(cardNo % 2 == 1) {
				return false;
			}
		} else if(slotNoConditionID == Table.eSlotNoConditionTable.PRIME) {
			// 素数.
			if(!LIST_PRIME.Contains(cardNo)) {
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Coroutine that starts the heal animation, waits half a second, then writes the player's HP
	/// and max to the card-control display and plays a sound. hpAdd only drives the animation; the
	/// displayed value is whatever opePlayer holds after the wait.
	/// </summary>
	public static IEnumerator PlaySkillPlayerHpHealing(btlOpePlayer opePlayer, int hpAdd) {
		battleMain btlMain = battleMain.Instance;
		btlMain.GetCardCtrl().PlayHealAnim(hpAdd, 0.0f);

		// 効果待ち.
		yield return new WaitForSeconds(0.5f);

		btlMain.GetCardCtrl().SetPlayerHP(opePlayer.GetHP(), opePlayer.GetHPMax());

		var audioMgr = bsSingleton<bsAudioManager>.Instance;
		audioMgr.SE_Play(Table.eSoundSETable.SE_033);
	}

	/// <summary>
	/// When the table lookup gives null, the deck skill is treated as not burst.
	/// </summary>
	public static bool IsDeskSkillBurst(int deckSkillId)
	{
		var deckSkillTable = bsSingleton<gdTable>.Instance.DeckSkill.Item(deckSkillId);
		if(deckSkillTable == null) {
			return false;
		}
		if(deckSkillTable.type == Table.eDeckSkillTable_Type.BURST) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// True for enemy-info-open, card-exchange and burst deck skills; the burst case repeats the
	/// table lookup through IsDeskSkillBurst.
	/// </summary>
	public static bool IsPlayerDeskSkillTurn(int deckSkillId) {
		var deckSkillTable = bsSingleton<gdTable>.Instance.DeckSkill.Item(deckSkillId);
		if(deckSkillTable == null) {
			return false;
		}
		if(deckSkillTable.type == Table.eDeckSkillTable_Type.ENEMY_INFO_OPEN
			|| deckSkillTable.type == Table.eDeckSkillTable_Type.CARD_EXCHANGE) {
			return true;
		}

		if(IsDeskSkillBurst(deckSkillId)) {
			return true;
		}

		return false;
	}

	/// <summary>
	/// Chains two table lookups, the character and then its card skill, and returns the NULL
	/// attribute if either is missing or the character has no skill id.
	/// </summary>
	public static int GetSkillAttributeByCharaId(int charaId)
	{
		Table.CharaTable.Param charaTable = bsSingleton<gdTable>.Instance.Chara.Item(charaId);
		if(charaTable == null) {
			return Table.eSkillAttributeTable.NULL;
		}
		if(charaTable.skill_id == Table.eCardSkillTable.NULL) {
			return Table.eSkillAttributeTable.NULL;
		}

		Table.CardSkillTable.Param cardSkillTable = bsSingleton<gdTable>.Instance.CardSkill.Item(charaTable.skill_id);
		if(cardSkillTable == null) {
			return Table.eSkillAttributeTable.NULL;
		}

		return cardSkillTable.skill_attribute;
	}
}
