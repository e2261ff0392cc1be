/*
 * Works out which table-driven AI conditions hold for one card AI in the current battle, and uses
 * them to override its attack trend, card-number weights, deck-skill invoke rates and card-skill
 * invoke flags. CreateAIChangeData must run first. It picks the change rows for a change group and
 * for the enemy's AI groups, and keeps only the AI conditions those rows refer to.
 * UpdateEnableList then tests each kept condition against live battle state and records the met
 * ones with the enemy IDs that met them. Each Change* method asks IsAiconditionEnable about its
 * rows in order and returns the first enabled row's value, or the caller's default. Action
 * counters kept here are also written to and restored from save data.
 */
using UnityEngine;
using System.Collections.Generic;

public class btlAICondition {

    /// <summary>
    /// Marker enemy ID stored when a NOT_EQUAL condition holds because nothing matched.
    /// IsAiconditionEnable ignores entries with this value when it judges NOT_EQUAL for targets
    /// other than one specific enemy.
    /// </summary>
    private const int ENEMY_ID_INVALID = -1;

    private battleMain           		m_btl;                          //!< battleMainShortCut
    private btlCardAI                   m_cardAI;
    /// <summary>
    /// AI condition rows referred to by at least one change row picked in CreateAIChangeData.
    /// UpdateEnableList tests only these.
    /// </summary>
    private List<Table.AIConditionTable.Param>	m_listAICondition = new List<Table.AIConditionTable.Param>();
    /// <summary>
    /// Attack trend change rows for the current change group, sorted by ascending selfId so that
    /// ChangeAtkTrend applies the lowest-ID enabled row.
    /// </summary>
    private List<Table.CardAIAttackTrendChangeTable.Param>		m_listAtkTrendChange = new List<Table.CardAIAttackTrendChangeTable.Param>();
    /// <summary>
    /// The outer key is the value ChangeCardNoWeight receives as cardNo. For a player it is the
    /// slot card number; for an enemy it is each set bit index of a skill's trigger bits. The inner
    /// key is 0 for a player and the character index for an enemy. Each value lists the no-weight
    /// rows that matched skills held there.
    /// </summary>
    private Dictionary<int, Dictionary<int, List<NoChangeData>>>	m_dicNoCharaIdxWeightChange = new Dictionary<int, Dictionary<int, List<NoChangeData>>>();        //!<キャラ枠のインデックス
    /// <summary>
    /// Enemy deck-skill AI rows grouped by ai_group, kept in table order, so the first enabled row
    /// in a group wins.
    /// </summary>
    private Dictionary<int, List<Table.EnemyDeckSkillAITable.Param>> m_dicAIGroupDeckSkillAI = new Dictionary<int, List<Table.EnemyDeckSkillAITable.Param>>();	      
    /// <summary>
    /// Enemy card-skill AI rows grouped by ai_group, kept in table order, so the first enabled row
    /// in a group wins.
    /// </summary>
    private Dictionary<int, List<Table.EnemyCardSkillAITable.Param>> m_dicAIGroupCardSkillAI = new Dictionary<int, List<Table.EnemyCardSkillAITable.Param>>();
	/// <summary>
	/// Count for each specific action, indexed by action ID from 0 up to MAX-1. The Add and Get
	/// methods log and ignore IDs outside that range.
	/// </summary>
	private int[]		m_specificActCnt = new int [Table.eAISpecificActionTable.MAX];
	/// <summary>
	/// Count per skill group ID. A missing key reads as 0.
	/// </summary>
	private Dictionary<int, int>		m_dicSkillGroupActCnt = new Dictionary<int, int>();
	/// <summary>
	/// Count per deck skill ID. A missing key reads as 0.
	/// </summary>
	private Dictionary<int, int>		m_dicDeckSkillActCnt = new Dictionary<int, int>();

	/// <summary>
	/// A no-weight change row together with the held card skill IDs that matched its skill group,
	/// for one holder in m_dicNoCharaIdxWeightChange.
	/// </summary>
	private class NoChangeData
	{
		public Table.CardAINoWeightChangeTable.Param noChange;
		public List<int>								listCardSkillId = new List<int>();								
	}

	/// <summary>
	/// One condition that held at the last UpdateEnableList, with the distinct enemy IDs it held
	/// for. The list may hold the NULL enemy ID for untagged values or ENEMY_ID_INVALID for the
	/// NOT_EQUAL marker.
	/// </summary>
	private class AIConditionEnableData
	{
		public int											aiConditionId;
		public List<int>									listEnemyId = new List<int>();
	}

	/// <summary>
	/// Null until the first UpdateEnableList, and replaced by a new list on each call. While it is
	/// null or empty, every Change* method returns its default.
	/// </summary>
	private List<AIConditionEnableData>					m_listAIConditionEnable;

	/// <summary>
	/// One measured value and the enemy it came from. The one-argument constructor tags the value
	/// with the NULL enemy ID, as used for per-operator and player values.
	/// </summary>
	private class ConditionData
	{
		public ConditionData(int val)	
		{
			Val     = val;
			EnemyId = Table.eEnemyTable.NULL; 
		}

		public ConditionData(int val, int enemyId)	
		{
			Val     = val;
			EnemyId = enemyId;
		}

		public int Val
		{ 
			get;
			private set;
		}

		public int EnemyId
		{ 
			get;
			private set;
		}
	};

	/// <summary>
	/// One buff container and the enemy it belongs to. The one-argument constructor tags it with
	/// the NULL enemy ID, as used for a player's buffs.
	/// </summary>
	private class ConditionBuffData
	{
		public ConditionBuffData(btlBuffData buffData)	
		{
			BuffData = buffData;
			EnemyId  = Table.eEnemyTable.NULL; 
		}

		public ConditionBuffData(btlBuffData buffData, int enemyId)	
		{
			BuffData = buffData;
			EnemyId  = enemyId;
		}

		public btlBuffData BuffData
		{ 
			get;
			private set;
		}

		public int EnemyId
		{ 
			get;
			private set;
		}
	};
    /// <summary>
    /// Takes the battleMain singleton at construction, so battleMain must already exist when this
    /// object is made.
    /// </summary>
    public btlAICondition(btlCardAI cardAI)
	{
		m_btl            = battleMain.Instance;
        m_cardAI         = cardAI;
	}

	/// <summary>
	/// Zeroes every specific-action count and empties both count dictionaries. RestoreSaveData
	/// calls this before loading.
	/// </summary>
	public void ClearSpecificActCnt()
	{
		for(int i=0; i<m_specificActCnt.Length; i++)
		{
			m_specificActCnt[i] = 0;
		}
		m_dicSkillGroupActCnt.Clear();
		m_dicDeckSkillActCnt.Clear();
	}

	/// <summary>
	/// Adds count as given, with no clamp, so a negative count lowers the total.
	/// </summary>
	public void AddSpecificActCnt(int specificActID, int count)
	{
		if(specificActID < 0 || specificActID >= m_specificActCnt.Length)
		{
			Debug.LogError("specificActID="+specificActID);
			return;
		}
		m_specificActCnt[specificActID] += count;
	}

	public int GetSpecificActCnt(int specificActID)
	{
		if(specificActID < 0 || specificActID >= m_specificActCnt.Length)
		{
			Debug.LogError("specificActID="+specificActID);
			return 0;
		}
		
		return m_specificActCnt[specificActID];
	}

	/// <summary>
	/// Creates the key at 0 on first use, then adds. For example, adding 2 and then 3 to group 10
	/// gives 5.
	/// </summary>
	public void AddSkillGroupActCnt(int skillGroupID, int count)
	{
		if(m_dicSkillGroupActCnt == null)
		{
			return;
		}
		
		if(!m_dicSkillGroupActCnt.ContainsKey(skillGroupID))
		{
			m_dicSkillGroupActCnt[skillGroupID] = 0;
		}
		m_dicSkillGroupActCnt[skillGroupID] += count;
	}

	/// <summary>
	/// Returns 0 for a skill group that was never counted.
	/// </summary>
	public int GetSkillGroupActCnt(int skillGroupID)
	{
		if(m_dicSkillGroupActCnt == null)
		{
			return 0;
		}
		
		int actCnt;
		if(m_dicSkillGroupActCnt.TryGetValue(skillGroupID, out actCnt) == false)
		{
			return 0;
		}

		return actCnt;		
	}

	/// <summary>
	/// Creates the key at 0 on first use, then adds the count as given.
	/// </summary>
	public void AddDeckSkillActCnt(int deckSkilId, int count)
	{
		if(m_dicDeckSkillActCnt == null)
		{
			return;
		}
		
		if(!m_dicDeckSkillActCnt.ContainsKey(deckSkilId))
		{
			m_dicDeckSkillActCnt[deckSkilId] = 0;
		}
		m_dicDeckSkillActCnt[deckSkilId] += count;
	}
	/// <summary>
	/// Returns 0 for a deck skill that was never counted.
	/// </summary>
	public int GetDeckSkillActCnt(int deckSkillId)
	{
		if(m_dicDeckSkillActCnt == null)
		{
			return 0;
		}
		
		int actCnt;
		if(m_dicDeckSkillActCnt.TryGetValue(deckSkillId, out actCnt) == false)
		{
			return 0;
		}
		
		return actCnt;		
	}

    /// <summary>
    /// 自分が影響する枠限定
    /// </summary>
    public void CreateAIChangeData(int cardAIChangeGroup)
    {
        // Rebuilds every list and index that this class owns for the given group, so it must run
        // before UpdateEnableList. If the group is NULL, trend and no-weight rows are left empty.
        // Enemy deck-skill and card-skill rows are still gathered either way.
        m_listAtkTrendChange.Clear();
        m_listAICondition.Clear();

        List<Table.CardAINoWeightChangeTable.Param> listNoWeightChange = null;
        if(cardAIChangeGroup != Table.eCardAIChangeGroupTable.NULL)
        {
            List<Table.CardAIAttackTrendChangeTable.Param> listParam = bsSingleton<gdTable>.Instance.CardAIAttackTrendChange.GetList();
            // FindAll builds a new list, so the cleared list is replaced rather than filled.
            m_listAtkTrendChange = listParam.FindAll(p => (p.ai_change_group == cardAIChangeGroup));
            m_listAtkTrendChange.Sort(SortAtkTrendChangeIdAsc);
			
			listNoWeightChange = CreateAIChangeDataNoWeight(cardAIChangeGroup);
        }
		
		// These two return null when the operator is not an enemy, and the null checks in the
		// filter below allow for that.
		List<Table.EnemyDeckSkillAITable.Param> listEnemyDeckSkillAI = CreateAIChangeDataDeckSkillInvoke();
		List<Table.EnemyCardSkillAITable.Param> listEnemyCardSkilAI = CreateAIChangeDataCardSkillInvoke();

		List<Table.AIConditionTable.Param> listAiCondition = bsSingleton<gdTable>.Instance.AICondition.GetList();
		// Keeps each table condition whose selfId is referred to by any of the four row lists. For
		// example, trend rows naming conditions 3 and 7 plus a deck-skill row naming 7 keep 3 and
		// 7 once each, in table order.
		m_listAICondition = listAiCondition.FindAll(p => m_listAtkTrendChange.Exists(pAtk => pAtk.ai_condition == p.selfId) 
													|| (listNoWeightChange != null && listNoWeightChange.Exists(pNoWeight => pNoWeight.ai_condition == p.selfId))
													|| (listEnemyDeckSkillAI != null && listEnemyDeckSkillAI.Exists(pDeckSkill => pDeckSkill.ai_condition == p.selfId))
													|| (listEnemyCardSkilAI != null && listEnemyCardSkilAI.Exists(pCardSkill => pCardSkill.ai_condition == p.selfId)));
    }

	/// <summary>
	/// Builds a map of who holds which card skills, then attaches each no-weight row of the group
	/// to every holder with a skill in the row's skill group. It returns every row of the group,
	/// matched or not, or null if the operator cast fails. Returning null drops those rows'
	/// conditions from the filter in CreateAIChangeData.
	/// </summary>
	private List<Table.CardAINoWeightChangeTable.Param> CreateAIChangeDataNoWeight(int cardAIChangeGroup)
	{
		// Cleared first so that holders from an earlier group do not stay behind.
		m_dicNoCharaIdxWeightChange.Clear();

		List<Table.CardAINoWeightChangeTable.Param> listParam = bsSingleton<gdTable>.Instance.CardAINoWeightChange.GetList();
		List<Table.CardAINoWeightChangeTable.Param> listNoWeightChange = listParam.FindAll(p => p.ai_change_group == cardAIChangeGroup);

		//対象cardNo->chrIdx->skillIDのリストを作る
		Dictionary<int, Dictionary<int, List<int>>> dicCardSkill = new Dictionary<int, Dictionary<int, List<int>>>();
		if(m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			btlOpePlayer opePlayer = m_cardAI.OpeBase as btlOpePlayer;
			if(opePlayer == null)
			{
				Debug.LogError("opePlayer null");
				return null;
			}
			// Scans deck slots 0 to 14, skipping empty or disabled slots and master IDs that have
			// no chara row.
			for(sbyte i=0; i<15; ++i) 
			{
				cDECK.cSLOT slot = opePlayer.m_cDeck.GetSlot(i);
				if(slot == null || slot.cChara == null || !slot.cChara.IsEnable)
				{
					continue;
				}
				Table.CharaTable.Param cardParam = bsSingleton<gdTable>.Instance.Chara.Item(slot.cChara.iMasterID);
				if(cardParam == null)
				{
					continue;
				}
				List<int> listSkillId = new List<int>();
				// Both skill IDs of the card are taken, and NULL ones are skipped below.
				listSkillId.Add(cardParam.skill_id);
				listSkillId.Add(cardParam.skill_id2);
				foreach(int skillId in listSkillId)
				{
					if(skillId == Table.eCardSkillTable.NULL)
					{
						continue;
					}
                    if (dicCardSkill.ContainsKey((int)slot.nCardNo) == false)
					{
                        dicCardSkill[(int)slot.nCardNo] = new Dictionary<int, List<int>>();
					}
					// The inner key is always 0 on the player side, so ChangeCardNoWeight sees one
					// holder per card number.
					int nCardNoIdx = 0;
                    if (dicCardSkill[(int)slot.nCardNo].ContainsKey(nCardNoIdx) == false)
					{
						// スキルは、カード番号が対象者のカードは同じカードだと判断し、まとめて扱う。
                        dicCardSkill[(int)slot.nCardNo][nCardNoIdx] = new List<int>();
					}
                    // Duplicate skill IDs under a holder are dropped.
                    if (dicCardSkill[(int)slot.nCardNo][nCardNoIdx].Contains(skillId))
					{
						continue;
					}
                    dicCardSkill[(int)slot.nCardNo][nCardNoIdx].Add(skillId);
				}
			}
		}
		else if(m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.ENEMY)
		{
			btlOpeEnemy opeEnemy = m_cardAI.OpeBase as btlOpeEnemy;
			if(opeEnemy == null)
			{
				Debug.LogError("opeEnemy null");
				return null;
			}

			// Each held, non-NULL skill is registered under every set bit index from 0 to 13 of
			// its skillTriggerBit, keyed by character index. For example, trigger bits 0b101
			// register it under outer keys 0 and 2.
			foreach(btlCharaEnemy slot in opeEnemy.m_charaEnemy)
			{
				if(slot.ListCardSkillHold == null || slot.ListCardSkillHold.Count <= 0)
				{
					continue;
				}
				foreach(btlCharaEnemy.CardSkillInfo skill in slot.ListCardSkillHold)
				{
					if(skill.cardSkill.CardSkillID == Table.eCardSkillTable.NULL)
					{
						continue;
					}
					
					for(int i=0; i<=13; ++i)
					{
						int flag = 1 << i;
						if((skill.skillTriggerBit & flag) == 0)
						{
							continue;
						}						
						
                        if (dicCardSkill.ContainsKey(i) == false)
                        {
                            dicCardSkill[i] = new Dictionary<int, List<int>>();
                        }
                        if (dicCardSkill[i].ContainsKey((int)slot.CharaIndex) == false)
                        {
                            dicCardSkill[i][(int)slot.CharaIndex] = new List<int>();
                        }
                        if (dicCardSkill[i][(int)slot.CharaIndex].Contains(skill.cardSkill.CardSkillID))
                        {
                            continue;
                        }
                        dicCardSkill[i][(int)slot.CharaIndex].Add(skill.cardSkill.CardSkillID);
					}
				}
			}
		}
		
		// For each no-weight row, finds the card skills of its no_weight_skill_group. A row whose
		// group has no card skills is skipped.
		List<Table.CardSkillTable.Param> listCardSkillAll = bsSingleton<gdTable>.Instance.CardSkill.GetList();
		foreach(Table.CardAINoWeightChangeTable.Param noWeightChange in listNoWeightChange)
		{
			//対象スキルIDのリストを取る
			List<Table.CardSkillTable.Param> listTargetSkill = listCardSkillAll.FindAll(p => p.card_skill_group == noWeightChange.no_weight_skill_group);
			if(listTargetSkill.Count <= 0)
			{
				continue;
			}

			foreach(KeyValuePair<int, Dictionary<int, List<int>>> charaIdxSkillAll in dicCardSkill)
			{
				foreach(KeyValuePair<int, List<int>> charaIdxSkill in charaIdxSkillAll.Value)
				{
					//対象スキルIDを持っているか？
					foreach(int cardSkillID in charaIdxSkill.Value)
					{
						if(!listTargetSkill.Exists(p => p.selfId == cardSkillID))
						{
							continue;
						}
						if(!m_dicNoCharaIdxWeightChange.ContainsKey(charaIdxSkillAll.Key))
						{
							m_dicNoCharaIdxWeightChange[charaIdxSkillAll.Key] = new Dictionary<int, List<NoChangeData>>();
						}
						if(!m_dicNoCharaIdxWeightChange[charaIdxSkillAll.Key].ContainsKey( charaIdxSkill.Key ))
						{
							m_dicNoCharaIdxWeightChange[charaIdxSkillAll.Key][ charaIdxSkill.Key ] = new List<NoChangeData>();
						}
						// Find keeps one NoChangeData per row per holder, even when several of the
						// holder's skills match the same row.
						NoChangeData noChangeData = m_dicNoCharaIdxWeightChange[charaIdxSkillAll.Key][ charaIdxSkill.Key ].Find(p => p.noChange.selfId == noWeightChange.selfId);
						if(noChangeData == null)
						{
							noChangeData = new NoChangeData();
							noChangeData.noChange = noWeightChange;
							m_dicNoCharaIdxWeightChange[charaIdxSkillAll.Key][ charaIdxSkill.Key ].Add(noChangeData);
						}
						// Each matching skill ID is recorded once per row and holder.
						if(noChangeData.listCardSkillId.Contains(cardSkillID))
						{
							continue;
						}
						noChangeData.listCardSkillId.Add(cardSkillID);
					}
				}
			}
		}

		return listNoWeightChange;
	}

	/// <summary>
	/// Gathers the distinct non-NULL deck-skill AI groups across all enemy characters, then indexes
	/// the table rows of those groups. For a non-enemy operator it returns null and leaves the
	/// index empty, so ChangeDeckSkillInvokeRate returns its default.
	/// </summary>
	private List<Table.EnemyDeckSkillAITable.Param> CreateAIChangeDataDeckSkillInvoke()
	{
		m_dicAIGroupDeckSkillAI.Clear();
		
		btlOpeEnemy opeEnemy = m_cardAI.OpeBase as btlOpeEnemy;
		if(opeEnemy == null)
		{
			return null;
		}

		//対象発動AIグループを取る
		List<int> listAIGroup = new List<int>();
		foreach(btlCharaEnemy slot in opeEnemy.m_charaEnemy)
		{
			foreach(btlCharaEnemy.DeckSkillInfo deckSkill in slot.ListDeckSkillInfo)
			{
				if(deckSkill.aiGroup == Table.eEnemyDeckSkillAIGroupTable.NULL)
				{
					continue;
				}
				if(listAIGroup.Contains(deckSkill.aiGroup))
				{
					continue;
				}
				listAIGroup.Add(deckSkill.aiGroup);
			}
		}

		List<Table.EnemyDeckSkillAITable.Param> listDeckSkillAI = bsSingleton<gdTable>.Instance.EnemyDeckSkillAI.GetList();
		// Rows keep table order here and in each group list.
		List<Table.EnemyDeckSkillAITable.Param> listTargetDeckSkillAI = listDeckSkillAI.FindAll(p => listAIGroup.Contains(p.ai_group));
		foreach(Table.EnemyDeckSkillAITable.Param deckSkillAI in listTargetDeckSkillAI)
		{
			if(!m_dicAIGroupDeckSkillAI.ContainsKey(deckSkillAI.ai_group))
			{
				m_dicAIGroupDeckSkillAI[deckSkillAI.ai_group] = new List<Table.EnemyDeckSkillAITable.Param>();
			}
			m_dicAIGroupDeckSkillAI[deckSkillAI.ai_group].Add(deckSkillAI);
		}

		return listTargetDeckSkillAI;
	}

	/// <summary>
	/// Same as the deck-skill version, but over the card skills each enemy character holds. The
	/// result feeds ChangeCardSkillInvokeFlag.
	/// </summary>
	private List<Table.EnemyCardSkillAITable.Param> CreateAIChangeDataCardSkillInvoke()
	{
		m_dicAIGroupCardSkillAI.Clear();
		
		btlOpeEnemy opeEnemy = m_cardAI.OpeBase as btlOpeEnemy;
		if(opeEnemy == null)
		{
			return null;
		}
		
		//対象発動AIグループを取る
		List<int> listAIGroup = new List<int>();
		foreach(btlCharaEnemy slot in opeEnemy.m_charaEnemy)
		{
			foreach(btlCharaEnemy.CardSkillInfo cardSkill in slot.ListCardSkillHold)
			{
				if(cardSkill.aiGroup == Table.eEnemyCardSkillAIGroupTable.NULL)
				{
					continue;
				}
				if(listAIGroup.Contains(cardSkill.aiGroup))
				{
					continue;
				}
				listAIGroup.Add(cardSkill.aiGroup);
			}
		}
		
		List<Table.EnemyCardSkillAITable.Param> listCardSkillAI = bsSingleton<gdTable>.Instance.EnemyCardSkillAI.GetList();
		List<Table.EnemyCardSkillAITable.Param> listTargetCardSkillAI = listCardSkillAI.FindAll(p => listAIGroup.Contains(p.ai_group));
		foreach(Table.EnemyCardSkillAITable.Param cardSkillAI in listTargetCardSkillAI)
		{
			if(!m_dicAIGroupCardSkillAI.ContainsKey(cardSkillAI.ai_group))
			{
				m_dicAIGroupCardSkillAI[cardSkillAI.ai_group] = new List<Table.EnemyCardSkillAITable.Param>();
			}
			m_dicAIGroupCardSkillAI[cardSkillAI.ai_group].Add(cardSkillAI);
		}
		
		return listTargetCardSkillAI;
	}

	/// <summary>
	/// True when the condition held at the last UpdateEnableList, and false if it is not recorded
	/// or has no table row. For a MY_SELF target with a real enemyId, non-NOT_EQUAL conditions also
	/// need that enemy among the recorded IDs. NOT_EQUAL is recorded both when values matched val0
	/// and when none did, so here it is inverted. For example, if enemy 5 matched, the condition is
	/// false for 5 and true for 8.
	/// </summary>
	private bool IsAiconditionEnable(int aiConditionId, int enemyId)
	{
		if(m_listAIConditionEnable == null || m_listAIConditionEnable.Count <= 0)
		{
			return false;
		}
		
		AIConditionEnableData aiConditionEnable = m_listAIConditionEnable.Find(p => p.aiConditionId == aiConditionId);
		if(aiConditionEnable == null)
		{
			return false;
		}

		Table.AIConditionTable.Param aiCondition = bsSingleton<gdTable>.Instance.AICondition.Item(aiConditionId);
		if(aiCondition == null)
		{
			return false;
		}

		if(aiCondition.compare == Table.eAIConditionTable_Compare.NOT_EQUAL)
		{
			if(aiConditionEnable.listEnemyId != null && aiConditionEnable.listEnemyId.Count > 0)
			{
				if(aiCondition.target == Table.eAIConditionTable_Target.MY_SELF && enemyId != Table.eEnemyTable.NULL)
				{
					if(aiConditionEnable.listEnemyId.Contains(enemyId))
					{
						return false;
					}
				}
				else
				{
					// For other targets, NOT_EQUAL holds only if every recorded ID is the no-match
					// marker.
					if(aiConditionEnable.listEnemyId.Exists(p => p != ENEMY_ID_INVALID))
					{
						return false;
					}
				}
			}
		}
		else
		{
			if(aiCondition.target == Table.eAIConditionTable_Target.MY_SELF && enemyId != Table.eEnemyTable.NULL)
			{
				if(aiConditionEnable.listEnemyId == null || !aiConditionEnable.listEnemyId.Contains(enemyId))
				{
					return false;
				}
			}
		}
		
		return true;
	}

    /// <summary>
    /// Returns the attack trend of the lowest-ID enabled trend row. The NULL enemy ID means MY_SELF
    /// conditions are not checked per enemy.
    /// </summary>
    public int ChangeAtkTrend(int atkTrendIDDefault)
    {
        if (m_listAIConditionEnable == null || m_listAIConditionEnable.Count <= 0)
        {
            return atkTrendIDDefault;
        }
        foreach (Table.CardAIAttackTrendChangeTable.Param atkTrendChange in m_listAtkTrendChange)
        {
			if(!IsAiconditionEnable(atkTrendChange.ai_condition, Table.eEnemyTable.NULL))
            {
                continue;
            }
			return atkTrendChange.attack_trend;
        }
        return atkTrendIDDefault;
    }

    /// <summary>
    /// Collects the no-weight rows attached to cardNo, sorts them by ascending selfId, and applies
    /// the first enabled row to the default. For example, default 50 gives 70 with ADD 20 and 16
    /// with DIV 3. DIV 0 leaves 50, and an unknown operation logs and returns 50.
    /// </summary>
    public int ChangeCardNoWeight(int cardNo, int weightDefault)
    {
        if (m_listAIConditionEnable == null || m_listAIConditionEnable.Count <= 0)
        {
            return weightDefault;
        }
        if (m_dicNoCharaIdxWeightChange.ContainsKey(cardNo) == false)
        {
            return weightDefault;
        }

        // Null for a player operator, which skips the per-character checks below so every holder
        // counts.
        btlOpeEnemy opeEnemy = m_cardAI.OpeBase as btlOpeEnemy;
        List<Table.CardAINoWeightChangeTable.Param> listNoWeightChange = new List<Table.CardAINoWeightChangeTable.Param>();
        foreach (KeyValuePair<int, List<NoChangeData>> charaIdxWeightChange in m_dicNoCharaIdxWeightChange[cardNo])
        {
			if(opeEnemy != null)
			{
                int nCharaIdx = charaIdxWeightChange.Key;
                // Slots out of range are skipped, so every enemy character from index 0 onward
                // contributes.
                if(nCharaIdx < 0 || nCharaIdx >= opeEnemy.m_charaEnemy.Length)
                {
                    continue;
                }
                btlCharaEnemy chrEnemy = opeEnemy.m_charaEnemy[nCharaIdx];
                if (chrEnemy.IsEnemyDead())
                {
                    continue;
                }

                // An enemy holder counts only if one of its currently valid card skills is among
                // the skill IDs recorded for that holder.
                if (chrEnemy.ListCardSkillValid.Exists(p => charaIdxWeightChange.Value.Exists(p2 => p2.listCardSkillId.Contains(p.cardSkill.CardSkillID))) == false)
                {
                    continue;
                } 
            }
            
            foreach (NoChangeData noChangeData in charaIdxWeightChange.Value)
            {
                // The same row can be attached to several holders, so it is kept only once.
                if (listNoWeightChange.Exists(p => p.selfId == noChangeData.noChange.selfId))
                {
                    continue;
                }
                listNoWeightChange.Add(noChangeData.noChange);
            }
        }
        if (listNoWeightChange.Count <= 0)
        {
            return weightDefault;
        }

        listNoWeightChange.Sort(SortNoWeightChangeIdAsc);

        foreach (Table.CardAINoWeightChangeTable.Param noWeightChange in listNoWeightChange)
        {
			if(!IsAiconditionEnable(noWeightChange.ai_condition, Table.eEnemyTable.NULL))
            {
                continue;
            }
            int nChanged = weightDefault;
            if (noWeightChange.no_weight_operation == Table.eCardAINoWeightChangeTable_Operation.ADD)
            {
                nChanged = weightDefault + noWeightChange.no_weight_val;
            }
            else if (noWeightChange.no_weight_operation == Table.eCardAINoWeightChangeTable_Operation.SUB)
            {
                nChanged = weightDefault - noWeightChange.no_weight_val;
            }
            else if (noWeightChange.no_weight_operation == Table.eCardAINoWeightChangeTable_Operation.MUL)
            {
                nChanged = weightDefault * noWeightChange.no_weight_val;
            }
            else if (noWeightChange.no_weight_operation == Table.eCardAINoWeightChangeTable_Operation.DIV)
            {
                if (noWeightChange.no_weight_val != 0)
                {
                    nChanged = weightDefault / noWeightChange.no_weight_val;
                }
            }
            else
            {
                Debug.LogError("no_weight_operation=" + noWeightChange.no_weight_operation);
            }

            // Only the first enabled row takes effect, and later rows are ignored.
            return nChanged;
        }
        return weightDefault;
    }

	/// <summary>
	/// Returns the invoke rate of the first enabled row of the group in table order, or the
	/// default. enemyId is passed on so that MY_SELF conditions are judged for that enemy.
	/// </summary>
	public int ChangeDeckSkillInvokeRate(int ai_group, int invokeRateDefault, int enemyId)
	{
		if(m_listAIConditionEnable == null || m_listAIConditionEnable.Count <= 0)
		{
			return invokeRateDefault;
		}
		if(m_dicAIGroupDeckSkillAI.ContainsKey(ai_group) == false)
		{
			return invokeRateDefault;
		}
		
		List<Table.EnemyDeckSkillAITable.Param> listAIChange = m_dicAIGroupDeckSkillAI[ai_group];
		foreach(Table.EnemyDeckSkillAITable.Param aIChangeParam in listAIChange)
		{
			if(!IsAiconditionEnable(aIChangeParam.ai_condition, enemyId))
			{
				continue;
			}
			
			return aIChangeParam.invoke_rate;
		}
		return invokeRateDefault;
	}

	/// <summary>
	/// Returns the invoke flag of the first enabled row of the group in table order, or the
	/// default. It also returns the default when ai_group equals the change-group NULL constant.
	/// </summary>
	public int ChangeCardSkillInvokeFlag(int ai_group, int invokeFlagDefault, int enemyId)
	{
		if(ai_group == Table.eCardAIChangeGroupTable.NULL)
		{
			return invokeFlagDefault;
		}
		if(m_listAIConditionEnable == null || m_listAIConditionEnable.Count <= 0)
		{
			return invokeFlagDefault;
		}
		if(m_dicAIGroupCardSkillAI.ContainsKey(ai_group) == false)
		{
			return invokeFlagDefault;
		}
		
		List<Table.EnemyCardSkillAITable.Param> listAIChange = m_dicAIGroupCardSkillAI[ai_group];
		foreach(Table.EnemyCardSkillAITable.Param aIChangeParam in listAIChange)
		{
			if(!IsAiconditionEnable(aIChangeParam.ai_condition, enemyId))
			{
				continue;
			}
			
			return aIChangeParam.invoke_flag;
		}
		return invokeFlagDefault;
	}
    public void UpdateEnableList()
    {
        // A new list is made even when there is nothing to test, so after the first call the
        // Change* methods see an empty list, not null.
        m_listAIConditionEnable = new List<AIConditionEnableData>();
        if (m_listAICondition.Count <= 0)
        {
            return;
        }
        foreach (Table.AIConditionTable.Param aiCondition in m_listAICondition)
        {
            // Each condition gets its own ID list, which the evaluators fill with the enemies that
            // met it.
            List<int> listEnemyId = new List<int>();
            if (IsEnableAICondition(aiCondition, ref listEnemyId) == false)
            {
                continue;
            }
            AIConditionEnableData data = new AIConditionEnableData();
            data.aiConditionId = aiCondition.selfId;
            data.listEnemyId   = listEnemyId;
            m_listAIConditionEnable.Add(data);
        }
    }

	/// <summary>
	/// Sends each condition to the evaluator for its type. BUFF and SP_LOOK_AHEAD decide directly,
	/// and the rest build value lists for IsEnableAIConditionCompare. Types that fill no percent
	/// list never pass percent compares. An unhandled type leaves both lists empty, so it fails
	/// every compare except NOT_EQUAL, which passes with the marker.
	/// </summary>
	private bool IsEnableAICondition(Table.AIConditionTable.Param aiCondition, ref List<int> listEemyId)
	{
		List<ConditionData> listCount   = new List<ConditionData>();
		List<ConditionData> listPercent = new List<ConditionData>();

		if(aiCondition.type == Table.eAIConditionTable_Type.HAND_CARD_NUM)
		{
			GetHandCardNum(aiCondition, out listCount, out listPercent);
		}
		else if(aiCondition.type == Table.eAIConditionTable_Type.HP)
		{
			GetHp(aiCondition, out listCount, out listPercent);
		}
		else if(aiCondition.type == Table.eAIConditionTable_Type.BUFF)
		{
			return IsEnableAIConditionBuff(aiCondition, ref listEemyId);
		}
		else if(aiCondition.type == Table.eAIConditionTable_Type.BUFF_REMAIN_COUNT)
		{
			GetBuffRemainTurn(aiCondition, out listCount);
		}
		else if(aiCondition.type == Table.eAIConditionTable_Type.ATK_LV)
		{
			GetAtkDefLv(aiCondition, out listCount, true);
		}
		else if(aiCondition.type == Table.eAIConditionTable_Type.DEF_LV)
		{
			GetAtkDefLv(aiCondition, out listCount, false);
        }
        else if (aiCondition.type == Table.eAIConditionTable_Type.CHARA_NUM) 
		{
            GetCharaNum(aiCondition, out listCount, out listPercent);
		}
        else if (aiCondition.type == Table.eAIConditionTable_Type.DECK_SKILL_GAUGE) 
		{
            GetDeckSkillGauge(aiCondition, out listCount, out listPercent);
		}
        else if (aiCondition.type == Table.eAIConditionTable_Type.SPECIFIC_ACTION) 
		{
            GetSpecificAct(aiCondition, out listCount);
		}
		else if (aiCondition.type == Table.eAIConditionTable_Type.SP_LOOK_AHEAD) 
		{
			return IsEnableAIConditionLookAhead(aiCondition);
		}

		return IsEnableAIConditionCompare(aiCondition, listCount, listPercent, ref listEemyId);
	}

	/// <summary>
	/// MY_ALL and MY_SELF give only this AI's operator. OPPONENT gives every operator in a
	/// different Group. Any other target gives an empty list, and then no values are gathered.
	/// </summary>
	private List<btlOpeBase> GetOpeBaseTarget(Table.AIConditionTable.Param aiCondition)
	{
		List<btlOpeBase> listOpeBase = new List<btlOpeBase>();

		//対象のプレイヤーを取る
		if(aiCondition.target == Table.eAIConditionTable_Target.MY_ALL || aiCondition.target == Table.eAIConditionTable_Target.MY_SELF)
		{
			listOpeBase.Add(m_cardAI.OpeBase);
		}
		else if(aiCondition.target == Table.eAIConditionTable_Target.OPPONENT)
		{
			foreach(btlOpeBase opeBase in m_btl.OpeHolder.ListOpeBase)
			{
				if(m_cardAI.OpeBase.Group == opeBase.Group)
				{
					continue;
				}
				listOpeBase.Add(opeBase);
			}
		}
		return listOpeBase;
	}

	/// <summary>
	/// One entry per target operator, untagged. The percent uses a fixed maximum of 9 with integer
	/// division, so 6 cards give 66 and 10 cards give 111.
	/// </summary>
	private void GetHandCardNum(Table.AIConditionTable.Param aiCondition
                                    , out List<ConditionData> listCount, out List<ConditionData> listPercent)
	{
		listCount = new List<ConditionData>();
		listPercent = new List<ConditionData>();

		const int HAND_CARD_MAX = 9;
		//最大手札数にスペアカード追加

		cCARD_CTRL ctrlCard = m_btl.GetCardCtrl();

		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
			int nHandCardNum = ctrlCard.GetHandCardNum(opeBase.CardCtrlOwner);
			listCount  .Add(new ConditionData(nHandCardNum));
			listPercent.Add(new ConditionData(nHandCardNum * 100 / HAND_CARD_MAX));
		}
	}

	/// <summary>
	/// Non-player operators go to the enemy path through an as-cast. A failed cast logs and adds
	/// nothing.
	/// </summary>
	private void GetHp(Table.AIConditionTable.Param aiCondition
                            , out List<ConditionData> listCount, out List<ConditionData> listPercent)
	{
		listCount = new List<ConditionData>();
		listPercent = new List<ConditionData>();

		//対象のプレイヤーを取る
		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
			if(opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
			{
				GetHpPlayer(ref listCount, ref listPercent, opeBase as btlOpePlayer);
			}
			else
			{
				GetHpEnemy(ref listCount, ref listPercent, opeBase as btlOpeEnemy);
			}
		}
	}

	/// <summary>
	/// Adds one untagged entry for the player. A maximum HP of 0 or less adds nothing, which avoids
	/// dividing by zero. For example, 350 of 1000 gives 35.
	/// </summary>
	private void GetHpPlayer(ref List<ConditionData> listCount, ref List<ConditionData> listPercent, btlOpePlayer opePlayer)
	{
		if(opePlayer == null)
		{
			Debug.LogError("opePlayer null");
			return;
		}

		int hp = opePlayer.GetHP();
		int maxHp = opePlayer.GetHPMax();
		if(maxHp <= 0)
		{
			return;
		}
		listCount  .Add(new ConditionData(hp));
		listPercent.Add(new ConditionData(hp * 100 / maxHp));
	}

	/// <summary>
	/// One entry per living enemy character, tagged with its EnemyId so the enemy_id filter and
	/// MY_SELF checks can match it. Characters whose maximum HP is not positive are skipped.
	/// </summary>
	private void GetHpEnemy(ref List<ConditionData> listCount, ref List<ConditionData> listPercent, btlOpeEnemy opeEnemy)
	{
		if(opeEnemy == null)
		{
			Debug.LogError("opeEnemy null");
			return;
		}

		foreach(btlCharaEnemy chrEnemy in opeEnemy.m_charaEnemy)
		{
			if(chrEnemy.IsEnemyDead())
			{
				continue;
			}
			int hp    = chrEnemy.GetHP();
			int maxHp = chrEnemy.GetMaxHP();
			if(maxHp <= 0)
			{
				continue;
			}
			listCount  .Add(new ConditionData(hp   , chrEnemy.EnemyId));
			listPercent.Add(new ConditionData(hp * 100 / maxHp, chrEnemy.EnemyId));
		}
	}

	/// <summary>
	/// Fills only the count list, so percent compares on ATK_LV or DEF_LV never match.
	/// </summary>
	private void GetAtkDefLv(Table.AIConditionTable.Param aiCondition, out List<ConditionData> listCount, bool isAtk)
	{
		listCount = new List<ConditionData>();

		//対象のプレイヤーを取る
		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
			if(opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
			{
				GetAtkDefLvPlayer(ref listCount, isAtk, opeBase as btlOpePlayer);
			}
			else
			{
				GetAtkDefLvEnemy(ref listCount, isAtk, opeBase as btlOpeEnemy);
			}
		}
	}

	/// <summary>
	/// One untagged entry per existing summoned character.
	/// </summary>
	private void GetAtkDefLvPlayer(ref List<ConditionData> listCount, bool isAtk, btlOpePlayer opePlayer)
	{
		if(opePlayer == null)
		{
			Debug.LogError("opePlayer null");
			return;
		}

		foreach(btlCharaSummon chrPlayer in opePlayer.m_charaSummon)
		{
			if(!chrPlayer.IsExist())
			{
				continue;
			}
			if(isAtk)
			{
				listCount.Add(new ConditionData(chrPlayer.GetAtkLvCorrect()));
			}
			else
			{
				listCount.Add(new ConditionData(chrPlayer.GetDefLvCorrect()));
			}
		}
	}

	/// <summary>
	/// One entry per living enemy character, tagged with its EnemyId.
	/// </summary>
	private void GetAtkDefLvEnemy(ref List<ConditionData> listCount, bool isAtk, btlOpeEnemy opeEnemy)
	{
		if(opeEnemy == null)
		{
			Debug.LogError("opeEnemy null");
			return;
		}

		foreach(btlCharaEnemy chrEnemy in opeEnemy.m_charaEnemy)
		{
			if(chrEnemy.IsEnemyDead())
			{
				continue;
			}
			if(isAtk)
			{
				listCount.Add(new ConditionData(chrEnemy.GetAtkLvCorrect(), chrEnemy.EnemyId));
			}
			else
			{
				listCount.Add(new ConditionData(chrEnemy.GetDefLvCorrect(), chrEnemy.EnemyId));
			}
		}
	}

    /// <summary>
    /// One untagged entry per target operator. For example, 2 of 3 characters gives 66 percent.
    /// Operators with a maximum of 0 or less are skipped.
    /// </summary>
    private void GetCharaNum(Table.AIConditionTable.Param aiCondition
                                , out List<ConditionData> listCount, out List<ConditionData> listPercent)
	{
		listCount   = new List<ConditionData>();
		listPercent = new List<ConditionData>();

		//対象のプレイヤーを取る
		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
            int nNumExist = opeBase.GetCharaNumExist();
            int nNumMax   = opeBase.GetCharaNumMax();
            if (nNumMax <= 0)
            {
                continue;
            }
            listCount.Add(new ConditionData(nNumExist));
            listPercent.Add(new ConditionData(nNumExist * 100 / nNumMax));
        }
	}
	
	/// <summary>
	/// One untagged entry per target operator holding its deck-skill gauge and the gauge as a whole
	/// percent of its maximum. Operators whose maximum is not positive are skipped.
	/// </summary>
	private void GetDeckSkillGauge(Table.AIConditionTable.Param aiCondition
                                    , out List<ConditionData> listCount, out List<ConditionData> listPercent)
	{
		listCount   = new List<ConditionData>();
		listPercent = new List<ConditionData>();
		
		//対象のプレイヤーを取る
		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
            int nGauge    = opeBase.GetDeckSkillGauge();
            int nGaugeMax = opeBase .GetDeckSkillGaugeMax();
            if (nGaugeMax <= 0)
            {
                continue;
            }
            listCount.Add(new ConditionData(nGauge));
            listPercent.Add(new ConditionData(nGauge * 100 / nGaugeMax));
        }
	}

	/// <summary>
	/// Reads the counts through each target's CardAI. SKILL_GROUP is keyed by skill_group and
	/// DECK_SKILL by deck_skill_id, and any other action ID indexes the specific-action counts.
	/// </summary>
	private void GetSpecificAct(Table.AIConditionTable.Param aiCondition
                                , out List<ConditionData> listCount)
	{
		listCount = new List<ConditionData>();
		
		//対象のプレイヤーを取る
		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
			if(aiCondition.specific_action == Table.eAISpecificActionTable.SKILL_GROUP)
			{
				listCount.Add(new ConditionData(opeBase.CardAI.GetSkillGroupActCnt(aiCondition.skill_group)));
			}
			else if(aiCondition.specific_action == Table.eAISpecificActionTable.DECK_SKILL)
			{
				listCount.Add(new ConditionData(opeBase.CardAI.GetDeckSkillActCnt(aiCondition.deck_skill_id)));
			}
            else
            {
				listCount.Add(new ConditionData(opeBase.CardAI.GetSpecificActCnt(aiCondition.specific_action)));
			}
        }
	}

	/// <summary>
	/// Selects the buff holders that match the compare kind: any BUFF-type data, any DEBUFF-type
	/// data, or any data with the given process ID. NOT_EQUAL keeps the holders that have the
	/// process ID, or a single marker entry if none do, leaving IsAiconditionEnable to invert it.
	/// It then filters by enemy_id and appends the distinct enemy IDs.
	/// </summary>
	private bool IsEnableAIConditionBuff(Table.AIConditionTable.Param aiCondition, ref List<int> listEemyId)
	{
		List<ConditionBuffData> listBuffData = GetBuffData(aiCondition);
		
		List<ConditionBuffData> listTargetBuff = null;
		if(aiCondition.compare == Table.eAIConditionTable_Compare.BUFF)
		{
			listTargetBuff = listBuffData.FindAll(p => p.BuffData.ListData.Exists(pData => pData.type == Table.eBuffProcessTable_Type.BUFF));
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.DEBUFF)
		{
			listTargetBuff = listBuffData.FindAll(p => p.BuffData.ListData.Exists(pData => pData.type == Table.eBuffProcessTable_Type.DEBUFF));
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.EQUAL)
		{
			listTargetBuff = listBuffData.FindAll(p => p.BuffData.ListData.Exists(pData => pData.process_id == aiCondition.buff_proc));
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.NOT_EQUAL)
		{
			listTargetBuff = listBuffData.FindAll(p => p.BuffData.ListData.Exists(pData => pData.process_id == aiCondition.buff_proc));
			if(listTargetBuff == null || listTargetBuff.Count <= 0)
			{
				listTargetBuff = new List<ConditionBuffData>();
                listTargetBuff.Add(new ConditionBuffData(null, ENEMY_ID_INVALID));
            }
		}
		else
		{
			Debug.LogError("IsEnableAIConditionBuff compare="+aiCondition.compare + ", id="+aiCondition.selfId);
		}

		if(listTargetBuff == null || listTargetBuff.Count <= 0)
		{
			return false;
		}
		
		if(aiCondition.enemy_id != Table.eEnemyTable.NULL)
		{
			listTargetBuff = listTargetBuff.FindAll(p => p.EnemyId == aiCondition.enemy_id);		
			if(listTargetBuff == null || listTargetBuff.Count <= 0)
			{
				return false;
			}
		}
		
		// Player holders contribute the NULL enemy ID.
		foreach(ConditionBuffData data in listTargetBuff)
		{
			if(listEemyId.Contains(data.EnemyId))
			{
				continue;
			}
			listEemyId.Add(data.EnemyId);
		}
		return true;
	}
	
	/// <summary>
	/// One entry for a player operator's buffs, and one per existing enemy character, each tagged
	/// with its EnemyId.
	/// </summary>
	private List<ConditionBuffData> GetBuffData(Table.AIConditionTable.Param aiCondition)
	{
		List<ConditionBuffData> listBuffData = new List<ConditionBuffData>();

		//対象のプレイヤーを取る
		List<btlOpeBase> listOpeBase = GetOpeBaseTarget(aiCondition);
		foreach(btlOpeBase opeBase in listOpeBase)
		{
			if(opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
			{
				GetBuffDataPlayer(ref listBuffData, opeBase as btlOpePlayer);
			}
			else
			{
				GetBuffDataEnemy(ref listBuffData, opeBase as btlOpeEnemy);
			}
		}

		return listBuffData;
	}

	private void GetBuffDataPlayer(ref List<ConditionBuffData> listBuffData, btlOpePlayer opePlayer)
	{
		if(opePlayer == null)
		{
			Debug.LogError("opePlayer null");
			return;
		}
        listBuffData.Add(new ConditionBuffData(opePlayer.BuffData));
    }

	private void GetBuffDataEnemy(ref List<ConditionBuffData> listBuffData, btlOpeEnemy opeEnemy)
	{
		if(opeEnemy == null)
		{
			Debug.LogError("opePlayer null");
			return;
		}

		foreach(btlCharaEnemy chrEnemy in opeEnemy.m_charaEnemy)
		{
			if(!chrEnemy.IsExist())
			{
				continue;
			}
            listBuffData.Add(new ConditionBuffData(chrEnemy.BuffData, chrEnemy.EnemyId));
        }
	}

	/// <summary>
	/// One count per buff datum whose process_id equals buff_proc, valued at its remain_erase_count
	/// and tagged with the holder's enemy ID. Holders with no data are skipped.
	/// </summary>
	private void GetBuffRemainTurn(Table.AIConditionTable.Param aiCondition, out List<ConditionData> listCount)
	{
		listCount = new List<ConditionData>();
		
		List<ConditionBuffData> listBuffData = GetBuffData(aiCondition);
		foreach(ConditionBuffData conditionBuffData in listBuffData)
		{			
			if(conditionBuffData.BuffData.ListData == null || conditionBuffData.BuffData.ListData.Count <= 0)
			{
				continue;
			}
			List<btlBuffData.Data> listTargetBuff = conditionBuffData.BuffData.ListData.FindAll(p => p.process_id == aiCondition.buff_proc);
			foreach(btlBuffData.Data buffData in listTargetBuff)
			{
				listCount.Add(new ConditionData(buffData.remain_erase_count, conditionBuffData.EnemyId));
			}
		}
	}

	/// <summary>
	/// Holds only for a MY_ALL target, when each hand card's stren appears in look-ahead list A or
	/// B. An empty hand holds.
	/// </summary>
	private bool IsEnableAIConditionLookAhead(Table.AIConditionTable.Param aiCondition)
	{
		if(aiCondition.target != Table.eAIConditionTable_Target.MY_ALL)
		{
			return false;
		}
		
		btlAIUtil.LookAHeadData data = m_cardAI.LookAheadData;
			
		List<btlCardAI.Card> listHandCard = m_cardAI.PutPattern.ListHandCard;
		foreach(btlCardAI.Card handCard in listHandCard)
		{
			if(data.listLookAheadStrA != null && data.listLookAheadStrA.Contains((int)handCard.stren))
			{
				continue;
			}
			if(data.listLookAheadStrB != null && data.listLookAheadStrB.Contains((int)handCard.stren))
			{
				continue;
			}

			return false;
		}
		
		return true;
	}

	/// <summary>
	/// Filters the count or percent list with val0 as an inclusive bound, then narrows by enemy_id
	/// and appends the distinct enemy IDs to the caller's list. For example, AND_UNDER_PERCENT 30
	/// over 25 percent for enemy 4 and 60 percent for enemy 6 keeps enemy 4 and returns true.
	/// </summary>
	private bool IsEnableAIConditionCompare(Table.AIConditionTable.Param aiCondition, List<ConditionData> listCount, List<ConditionData> listPercent, ref List<int> listEemyId)
	{
		//比較する
		List<ConditionData> listTargetCond = null;
		if(aiCondition.compare == Table.eAIConditionTable_Compare.EQUAL)
		{
			listTargetCond = listCount.FindAll(p => p.Val == aiCondition.val0);
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.NOT_EQUAL)
		{
			listTargetCond = listCount.FindAll(p => p.Val == aiCondition.val0);
			if(listTargetCond == null || listTargetCond.Count <= 0)
			{
				listTargetCond = new List<ConditionData>();
                // Marker entry meaning that no value equalled val0. IsAiconditionEnable reads this
                // as NOT_EQUAL holding.
                listTargetCond.Add(new ConditionData(0, ENEMY_ID_INVALID));
			}
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.AND_OVER)
		{
			listTargetCond = listCount.FindAll(p => p.Val >= aiCondition.val0);
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.AND_UNDER)
		{
			listTargetCond = listCount.FindAll(p => p.Val <= aiCondition.val0);
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.AND_OVER_PERCENT)
		{
			listTargetCond = listPercent.FindAll(p => p.Val >= aiCondition.val0);
		}
		else if(aiCondition.compare == Table.eAIConditionTable_Compare.AND_UNDER_PERCENT)
		{
			listTargetCond = listPercent.FindAll(p => p.Val <= aiCondition.val0);
		}
		else
		{
			Debug.LogError("IsEnableAIConditionCompare compare="+aiCondition.compare);
		}

		if(listTargetCond == null || listTargetCond.Count <= 0)
		{
			return false;
		}

		// With a specific enemy_id, only values from that enemy count. Untagged values carry the
		// NULL enemy ID and are dropped.
		if(aiCondition.enemy_id != Table.eEnemyTable.NULL)
		{
			listTargetCond = listTargetCond.FindAll(p => p.EnemyId == aiCondition.enemy_id);		
			if(listTargetCond == null || listTargetCond.Count <= 0)
			{
				return false;
			}
		}
		
		foreach(ConditionData data in listTargetCond)
		{
			if(listEemyId.Contains(data.EnemyId))
			{
				continue;
			}
			listEemyId.Add(data.EnemyId);
		}
		return true;
	}

    /// <summary>
    /// Copies all three counters into new lists. The pair order follows dictionary enumeration.
    /// </summary>
    public btlSaveData.AICondition GetSaveData()
    {
        btlSaveData.AICondition data = new btlSaveData.AICondition();
		
		//list_specific_act_cnt
		{
            data.list_specific_act_cnt = new List<int>();
			foreach(int actCnt in m_specificActCnt)
			{
				data.list_specific_act_cnt.Add(actCnt);
			}
		}
		
		//list_pair_skill_group_act_cnt
		{
            data.list_pair_skill_group_act_cnt = new List<KeyValuePair<int, int>>();
			if(m_dicSkillGroupActCnt != null)
			{
				foreach(KeyValuePair<int, int> skillGroupActCnt in m_dicSkillGroupActCnt)
				{
					data.list_pair_skill_group_act_cnt.Add(skillGroupActCnt);
				}
			}
		}
		
		//list_deck_skill_act_cnt
		{
            data.list_deck_skill_act_cnt = new List<KeyValuePair<int, int>>();
			if(m_dicDeckSkillActCnt != null)
			{
				foreach(KeyValuePair<int, int> deckSkillActCnt in m_dicDeckSkillActCnt)
				{
					data.list_deck_skill_act_cnt.Add(deckSkillActCnt);
				}
			}
		}
        return data;
    }

    /// <summary>
    /// Clears first, because Dictionary.Add throws on a key that already exists. Duplicate keys
    /// inside the saved lists would still throw.
    /// </summary>
    public void RestoreSaveData(btlSaveData.AICondition saveData)
    {
        ClearSpecificActCnt();

        //list_specific_act_cnt
        {
            if (saveData.list_specific_act_cnt != null)
            {
                // Copies at most as many counts as both arrays allow. Extra saved entries are
                // ignored, and missing ones stay at 0.
                int actNum = Mathf.Min(saveData.list_specific_act_cnt.Count, m_specificActCnt.Length);
                for (int i = 0; i < actNum; ++i)
                {
                    m_specificActCnt[i] = saveData.list_specific_act_cnt[i];
                }
            }
        }

        //list_pair_skill_group_act_cnt
        {
            if (saveData.list_pair_skill_group_act_cnt != null)
            {
                foreach (KeyValuePair<int, int> skillGroupActCnt in saveData.list_pair_skill_group_act_cnt)
                {
                    m_dicSkillGroupActCnt.Add(skillGroupActCnt.Key, skillGroupActCnt.Value);
                }
            }
        }

        //list_deck_skill_act_cnt
        {
            if (saveData.list_deck_skill_act_cnt != null)
            {
                foreach (KeyValuePair<int, int> deckSkillActCnt in saveData.list_deck_skill_act_cnt)
                {
                    m_dicDeckSkillActCnt.Add(deckSkillActCnt.Key, deckSkillActCnt.Value);
                }
            }
        }
    }

    /// <summary>
    /// Comparison for ascending selfId, used by List.Sort.
    /// </summary>
    public static int SortAtkTrendChangeIdAsc(Table.CardAIAttackTrendChangeTable.Param a, Table.CardAIAttackTrendChangeTable.Param b)
    {
        return a.selfId - b.selfId;
    }

    /// <summary>
    /// Comparison for ascending selfId, used when ChangeCardNoWeight orders its rows.
    /// </summary>
    public static int SortNoWeightChangeIdAsc(Table.CardAINoWeightChangeTable.Param a, Table.CardAINoWeightChangeTable.Param b)
    {
        return a.selfId - b.selfId;
    }
}
