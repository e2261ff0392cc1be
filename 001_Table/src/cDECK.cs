#region

using System;
using System.Collections;
using System.Collections.Generic;
using Table;

#endregion

/// <summary> デッキ </summary>
public class cDECK
{
	/// <summary> スロット数 </summary>
	public const sbyte SLOT_NUM_MAX = 15;

	/// <summary> フレンドのスロットインデックス </summary>
	public const sbyte SLOT_FRIEND_IDX = 14;

	/// <summary> デッキスキル数 </summary>
	private const sbyte DECK_SKILL_NUM_MAX = 3;

	/// <summary> デッキのテーブルID </summary>
	private int iDeckID;

	/// <summary> デッキのレベル </summary>
	private int iDeckLv;

	/// <summary> デッキのHP </summary>
	private int iDeckHP;

	/// <summary> デッキスキル </summary>
	private cDECK_SKILL[] cDeckSkill = new cDECK_SKILL[DECK_SKILL_NUM_MAX];

	/// <summary> リーダースキル </summary>
	public btlLeaderSkill LeaderSkill = new btlLeaderSkill();

	/// <summary> スロットの配列 </summary>
	private cSLOT[] cDeckSlot = new cSLOT[SLOT_NUM_MAX];


	/// <summary> プレイヤー </summary>
	public btlOpePlayer OpePlayer { get; private set; }


	/// <summary> スロット数の定数 </summary>
	/// <returns>スロット数</returns>
	public sbyte GetConstSlotNumMax()
	{
		// Returns the compile-time constant 15, which is the length of both the slot array and
		// every slot loop in this class.
		return SLOT_NUM_MAX;
	} //	public  sbyte				GetConstSlotNumMax()

	public int GetDeckHP()
	{
		return iDeckHP;
	} //	public  int				GetDeckHP()

 	/// <summary> 指定IDのスキルを持っているか</summary>
	/// <param name="deckSkillId"> スキルID</param>
	/// <returns>持っているならtrue</returns>
	public bool IsExistDeckSkillId(int deckSkillId)
	{
		// Null entries and entries holding eDeckSkillTable.NULL are skipped, so looking up the
		// NULL id itself never matches.
		foreach (cDECK_SKILL a_cSkill in cDeckSkill)
		{
			if (a_cSkill == null)
			{
				continue;
			}

			if (a_cSkill.masterId == eDeckSkillTable.NULL)
			{
				continue;
			}

			if (a_cSkill.masterId == deckSkillId)
			{
				return true;
			}
		}

		return false;
	} // IsExistDeckSkill()


	/// <summary> スロットの取得</summary>
	/// <param name="iIdx"> インデックス</param>
	/// <returns>スロット</returns>
	public cSLOT GetSlot(sbyte iIdx)
	{
		// No bounds check is made; an index outside 0..14 throws, and before Init runs the entry
		// is null.
		return cDeckSlot[iIdx];
	} // GetSlot()

	/// <summary> ロック取得</summary>
	/// <param name="iIdx">インデックス</param>
	/// <returns>ロック</returns>
	public sbyte GetSlotLock(sbyte iIdx)
	{
		return cDeckSlot[iIdx].nLock;
	} // GetSlotLock()

	/// <summary> カード番号の取得</summary>
	/// <param name="iIdx"> インデックス</param>
	/// <returns>カード番号</returns>
	public sbyte GetSlotCardNo(sbyte iIdx)
	{
		return cDeckSlot[iIdx].nCardNo;
	} // GetSlotCardNo()

	/// <summary> 召喚・未取得 </summary>
	/// <param name="iIdx"> インデックス</param>
	/// <returns>trueなら召喚済み</returns>
	public bool GetSlotSummon(sbyte iIdx)
	{
		return cDeckSlot[iIdx].bSummon;
	} // GetSlotSummon()

	/// <summary> 召喚の設定</summary>
	/// <param name="iIdx"> インデックス</param>
	/// <param name="bTF"> trueで召喚済</param>
	public void SetSlotSummon(sbyte iIdx, bool bTF)
	{
		cDeckSlot[iIdx].bSummon = bTF;
	} // SetSlotSummon()

	/// <summary> キャラHPの取得</summary>
	/// <param name="iIdx"> インデックス</param>
	/// <returns>キャラHP</returns>
	public int GetSlotCharaHP(sbyte iIdx)
	{
		return cDeckSlot[iIdx].GetCharaHP();
	} // GetSlotCharaHP()

	/// <summary> カードNoが存在するキャラかどうか</summary>
	/// <param name="iIdx"> インデックス</param>
	public bool IsSlotCharaExist(sbyte iIdx)
	{
		return cDeckSlot[iIdx].cChara.IsEnable;
	} // 	IsSlotCharaExist()

	/// <summary>
	/// Yields every slot in index order, including slots that are null after Release and slots
	/// whose character is not enabled.
	/// </summary>
	public IEnumerable GetSlots()
	{
		foreach (cSLOT slot in cDeckSlot)
		{
			yield return slot;
		}
	} // GetSlots()


	/// <summary> デッと解放・途中で落ちた対策</summary>
	public void Release()
	{
		// Drops every slot reference, so any slot accessor called after this throws until Init
		// runs again.
		for (int i = 0; i < SLOT_NUM_MAX; i++)
		{
			cDeckSlot[i] = null;
		}
	} // Release()

	/// <summary> 召喚構造体の初期化・一回だけ</summary>
	public void InitSummon()
	{
		// Assumes Init has already created every slot; calling this after Release or before Init
		// throws on the null entry.
		for (int i = 0; i < SLOT_NUM_MAX; i++)
		{
			cDeckSlot[i].bSummon = false;
		}
	} // InitSummon()

	/// <summary> デッキ情報の初期化</summary>
	/// <param name="opePlayer"> ユーザーstatus</param>
	public void Init(btlOpePlayer opePlayer)
	{
		NativeLog.nPrintD("<color=aqua>DeckInit userId" + opePlayer.UserId + "</color>");

		// Each slot is first reset to locked with an empty character, so any slot that the later
		// loop skips stays locked and empty.
		for (int i = 0; i < SLOT_NUM_MAX; i++)
		{
			cDeckSlot[i] = new cSLOT();

			cDeckSlot[i].cChara = new battleCommon.cCHARA();
			cDeckSlot[i].cChara.Clear();

			cDeckSlot[i].nCardNo = (sbyte)i;
			// The friend slot always takes card number 0 instead of its own index 14.
			if (i == SLOT_FRIEND_IDX)
			{
				// フレンドならnCardNoは0を設定しておくのお約束
				cDeckSlot[i].nCardNo = 0;
			} // if( i == SLOT_FRIEND_IDX )

			cDeckSlot[i].nLock = 1;
			cDeckSlot[i].bSummon = false;
		} // for( int i=0; i<SLOT_NUM_MAX; i++ )

		for (sbyte i = 0; i < DECK_SKILL_NUM_MAX; i++)
		{
			cDeckSkill[i] = new cDECK_SKILL();
			cDeckSkill[i].masterId = eDeckSkillTable.NULL;
		}

		LeaderSkill.Init(this);

		battleMain btlMain = battleMain.Instance;

		OpePlayer = opePlayer;

		// An NPC with UserId -1 keeps the default locked, empty slots and the NULL deck skills set
		// above.
		if (opePlayer.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC && opePlayer.UserId == -1)
		{
			return;
		}

		if (opePlayer.GdBtlPlayer == null)
		{
			NativeLog.nPrintE("btlPlayer null. opePlayer.UserId=" + opePlayer.UserId);
			return;
		}

		gdBtlDeckInfo gdDeckInfo = opePlayer.GdBtlPlayer.DeckInfo;

		var tableDeckDisk = bsSingleton<gdTable>.Instance.DeckDisk;
		DeckDiskTable.Param deckDisk = tableDeckDisk.Item(gdDeckInfo._deckDiskId);
		if (deckDisk == null)
		{
			NativeLog.nPrintE("deckDisk null. gdDeckInfo._deckDiskId=" + gdDeckInfo._deckDiskId);
			return;
		}

		iDeckID = gdDeckInfo._deckDiskId;
		iDeckLv = gdDeckInfo._level;
		iDeckHP = gdDeckInfo._hp;

		cDeckSkill[0].masterId = deckDisk.deck_skill_id1;
		cDeckSkill[1].masterId = deckDisk.deck_skill_id2;
		cDeckSkill[2].masterId = deckDisk.deck_skill_id3;

		// Any skill id outside 0..eDeckSkillTable.MAX-1 is forced to NULL, so later lookups can
		// use masterId as a table index.
		for (int i = 0; i < DECK_SKILL_NUM_MAX; i++)
		{
			if (cDeckSkill[i].masterId < 0
			    || cDeckSkill[i].masterId >= eDeckSkillTable.MAX)
			{
				cDeckSkill[i].masterId = eDeckSkillTable.NULL;
			}
		}

		// アタッカー、他プレイヤー情報が取れない。
		gdDeckDisk d = null;
		// The local player's disk is loaded once, before the slot loop; if it is missing, Init
		// stops and every slot stays locked.
		if (opePlayer.IsLocalPlayer())
		{
			d = bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk(gdUserData.Battle.DeckNo);
			if (d == null)
			{
				NativeLog.nPrintE("DeckInit gdDisk null. gdUserData.Battle.DeckNo=" +
				                  gdUserData.Battle.DeckNo);
				return;
			}
		}

		var tableDeckSet = bsSingleton<gdTable>.Instance.DeckSet;
		List<DeckSetTable.Param> listTableDeckSet = tableDeckSet.GetList();

		// The loop index is the displayed disk number; it is matched against _diskNo and also used
		// as the slot index.
		for (UInt16 i = 0; i < SLOT_NUM_MAX; i++)
		{
			// i：dispDiskNo
			gdBtlDeckSet deckSet = gdDeckInfo._deckSet.Find(p => p._diskNo == i);

			if (deckSet == null)
			{
				continue;
			}

			// モデルが無いとき（レンガなど）
			if (!battleCommon.IsCharaIdValid(deckSet._charaId))
			{
				continue;
			}

			//	ホーム画面と同じ読み方をする

			bool isLocked = false;
			float atkRate = 0;
			float defRate = 0;
			float hpRate = 0;

			if (opePlayer.IsLocalPlayer()) // ローカルユーザー
			{
				//	ローカルユーザーなので、gdUserData からキャラ情報を取得する
				gdSlot slot = d.slots.GetSlot((ushort)i);
				if (slot == null)
				{
					continue;
				}

				isLocked = slot.locked;

				atkRate = slot.AtkRate;
				defRate = slot.DefRate;
				hpRate = slot.HpRate;
			}
			else // 他ユーザー
			{
				//	他ユーザーなので、ホーム画面などでオンメモリに保持しているパーティから撮ってくる
				sbyte deckSetNo;
				// The friend slot reads the deck-set row for number 0, which matches the card
				// number given to it above.
				if (i == SLOT_FRIEND_IDX)
				{
					deckSetNo = 0;
				}
				else
				{
					deckSetNo = (sbyte)i;
				}

				// The value is copied into a separate local so the Find lambda captures that int
				// rather than the loop variable.
				int finalDeckSetNo = deckSetNo;
				DeckSetTable.Param deckSetData =
					listTableDeckSet.Find(p => p.deck_set_group_id == deckDisk.deck_set_group_id &&
					                           p.deck_set_no == finalDeckSetNo);

				if (deckSetData == null)
				{
					continue;
				}

				// 能力上昇量
				gdSlot gdSlot = new gdSlot(deckSetData, false);

				// キャラレベル
				var tableChara = bsSingleton<gdTable>.Instance.Chara;
				CharaTable.Param rCharaData = tableChara.Item(deckSet._charaId);
				if (rCharaData == null)
				{
					continue;
				}

				gdHeatNum heatNum = new gdHeatNum(rCharaData.heat_number_id);

				// The heat value is stored as a multiplier, so subtracting 1 turns it into an
				// addend; for example, 1.2 becomes 0.2 and is added to each table rate.
				float rate = heatNum[finalDeckSetNo] - 1;

				isLocked = false;
				atkRate = gdSlot.AtkRate + rate;
				defRate = gdSlot.DefRate + rate;
				hpRate = gdSlot.HpRate + rate;
			}

			// A locked slot keeps its empty character and the default rates of 0, so it never
			// becomes enabled.
			cDeckSlot[i].nLock = isLocked ? (sbyte)1 : (sbyte)0;
			if (cDeckSlot[i].nLock == 1)
			{
				continue;
			}

			// Rates are stored as 1 + bonus; for example, a bonus of 0.3 gives an attack
			// multiplier of 1.3.
			cDeckSlot[i].atkRate = 1.0f + atkRate;
			cDeckSlot[i].defRate = 1.0f + defRate;
			cDeckSlot[i].hpRate = 1.0f + hpRate;

			NativeLog.nPrintD("slot" + i +
			                  ":atkRate=" + cDeckSlot[i].atkRate +
			                  ", defRate=" + cDeckSlot[i].defRate +
			                  ", hpRate=" + cDeckSlot[i].hpRate);

			cDeckSlot[i].cChara.InitForDeck(deckSet);
		} // for( ushort i=0; i<SLOT_NUM_MAX; i++ )


		// The leader skill of slot 0 is always applied; if the friend slot has a character, its
		// leader skill is applied after it.
		LeaderSkill.SetData(cDeckSlot[0].cChara.iLeaderSkillID);

		if (IsSlotCharaExist(SLOT_FRIEND_IDX))
		{
			LeaderSkill.SetData(cDeckSlot[SLOT_FRIEND_IDX].cChara.iLeaderSkillID);
		} // if( IsSlotCharaExist( SLOT_FRIEND_IDX ) )

		// This must run after both SetData calls so every ratio includes the friend's leader
		// skill.
		for (ushort i = 0; i < SLOT_NUM_MAX; i++)
		{
			if (!cDeckSlot[i].cChara.IsEnable)
			{
				continue;
			} // if( !cDeckSlot[ i ].cChara.IsEnable )

			int atkLSRate = LeaderSkill.GetParamUpRatio(btlLeaderSkill.PARAM_UP.ATK,
														cDeckSlot[i].cChara,
														cDeckSlot[i].nCardNo);

			int defLSRate = LeaderSkill.GetParamUpRatio(btlLeaderSkill.PARAM_UP.DEF,
														cDeckSlot[i].cChara,
														cDeckSlot[i].nCardNo);

			int hpLSRate = LeaderSkill.GetParamUpRatio(btlLeaderSkill.PARAM_UP.HP,
													   cDeckSlot[i].cChara,
													   cDeckSlot[i].nCardNo);

			int skillPowerLSRate = LeaderSkill.GetParamUpRatio(btlLeaderSkill.PARAM_UP.SKILL_POWER,
															   cDeckSlot[i].cChara,
															   cDeckSlot[i].nCardNo);

			// The leader-skill ratio comes back as a percentage; for example, 120 becomes 1.2. The
			// getters multiply by this value directly, so a ratio of 0 gives a stat of 0.
			cDeckSlot[i].atkLSRate = atkLSRate / 100.0f;
			cDeckSlot[i].defLSRate = defLSRate / 100.0f;
			cDeckSlot[i].hpLSRate = hpLSRate / 100.0f;
			cDeckSlot[i].skillPowerLSRate = skillPowerLSRate / 100.0f;

			NativeLog.nPrintD("slot" + i +
			                  ":LS:atkRate=" + cDeckSlot[i].atkLSRate +
			                  ", defRate=" + cDeckSlot[i].defLSRate +
			                  ", hpRate=" + cDeckSlot[i].hpLSRate +
			                  ", skillPowRate=" + cDeckSlot[i].skillPowerLSRate);
		} // for( ushort i=0; i<SLOT_NUM_MAX; i++ )
	} // Init()


	/// <summary>
	/// Returns an empty Deck record; no slot state is written into it.
	/// </summary>
	public btlSaveData.Deck GetSaveData()
	{
		var ret = new btlSaveData.Deck();
		return ret;
	}

	public void RestoreSaveData(btlSaveData.Deck saveDeck)
	{
	}


	/// <summary> スロット</summary>
	public class cSLOT
	{
		/// <summary> カードNoのうち、キャラのみのNo </summary>
		public sbyte nCardNo;

		/// <summary> スロットのロック状態に1 </summary>
		public sbyte nLock;

		/// <summary> 攻 </summary>
		public float atkRate;

		/// <summary> 防 </summary>
		public float defRate;

		/// <summary> 体力 </summary>
		public float hpRate;

		/// <summary> 攻（リーダースキル依存値） </summary>
		public float atkLSRate;

		/// <summary> 防（リーダースキル依存値） </summary>
		public float defLSRate;

		/// <summary> 体力（リーダースキル依存値） </summary>
		public float hpLSRate;

		/// <summary> スキル威力（リーダースキル依存値） </summary>
		public float skillPowerLSRate;

		/// <summary> 召喚済み</summary>
		public bool bSummon;

		/// <summary> キャラ情報</summary>
		public battleCommon.cCHARA cChara;


		/// <summary> キャラの攻撃力の取得</summary>
		/// <returns> 攻撃力</returns>
		public int GetCharaAttack()
		{
			// Truncates toward zero after both multipliers; for example, 1000 × 1.3 × 1.2 gives
			// 1560.
			return (int)(cChara.iCharaAtk * atkRate * atkLSRate);
		} // GetCharaAttack()

		/// <summary> キャラDefenceの取得</summary>
		/// <returns> 防</returns>
		public int GetCharaDefence()
		{
			return (int)(cChara.iCharaDef * defRate * defLSRate);
		} // GetCharaDefence()

		/// <summary> キャラの体力の取得</summary>
		/// <returns> キャラの体力</returns>
		public int GetCharaHP()
		{
			return (int)(cChara.iCharaHP * hpRate * hpLSRate);
		} // GetCharaHP()

		/// <summary> キャラの攻撃力の取得 リーダースキルを含まれない</summary>
		/// <returns> 攻撃力</returns>
		public int GetCharaAttackExceptLS()
		{
			// Uses only the slot rate, without the leader-skill ratio; for example, 1000 × 1.3
			// gives 1300.
			return (int)(cChara.iCharaAtk * atkRate);
		} // GetCharaAttackExceptLS()

		/// <summary> キャラDefenceの取得 リーダースキルを含まれない</summary>
		/// <returns>防御力</returns>
		public int GetCharaDefenceExceptLS()
		{
			return (int)(cChara.iCharaDef * defRate);
		} // GetCharaDefenceExceptLS()

		/// <summary> キャラの体力のの取得 リーダースキルを含まれない</summary>
		/// <returns>キャラ体力</returns>
		public int GetCharaHPExceptLS()
		{
			return (int)(cChara.iCharaHP * hpRate);
		} // GetCharaHPExceptLS()
	} // class cSLOT

	/// <summary> デッキスキル</summary>
	public class cDECK_SKILL
	{
		/// <summary> テーブルマスタid</summary>
		public int masterId; // eDeckSkillTable.ID
	} // class cDECK_SKILL
} // public class cDECK
