/*
 * Holds one player side of a card battle: a 15-slot deck, nine summon characters, displayed HP,
 * ATK/DEF levels, buffs, a locked enemy target and per-round deck-skill state. Init must run
 * before almost everything else, because it builds the deck and the summon array, works out the HP
 * totals and picks the field position that the avatar and friend HP panel depend on. HP changes
 * and effect animations go to the local card controller or, for other players, to a friend HP
 * panel. Summon, attack and death sequences run as coroutines on m_btl and report progress through
 * IsSummonAnim, IsAttack and IsEndDeadCharaLostAnim. GetSaveData and RestoreSaveData round-trip
 * the scalar state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btlOpePlayer : btlOpeBase
{
	/// <summary>
	/// Replaced by a new deck on every Init; InitHp, GetCardAtkDef and SetSummonChara all read it.
	/// </summary>
	public cDECK m_cDeck;
	/// <summary>
	/// Created with nine entries on the first Init only; later Inits keep the same objects and
	/// destroy their character game objects.
	/// </summary>
	public btlCharaSummon[] m_charaSummon;
	/// <summary>
	/// Displayed HP; AddHP and SubHP clamp it to 0..m_iDispHPMax, SetHP stores any value.
	/// </summary>
	private int m_iDispHP;
	private int m_iDispHPMax;
	/// <summary>
	/// Lock-on enemy index, -1 meaning no target; read through GetLockEnemyIdx by IsLockEnemy and
	/// the lock methods.
	/// </summary>
	private sbyte m_nLockEnemy;

	/// <summary>
	/// Allocates every helper object so the properties are non-null before Init; UserId stays -1
	/// and PlayerType NONE until Init or SetPlayerType.
	/// </summary>
	public btlOpePlayer(btlOpeBase.GROUP eGroup, cCARD_CTRL.eOWNER eOwner) : base(eGroup, eOwner)
	{
		PlayerType = PLAYER_TYPE.NONE;
		UserId = -1L;
		AtkLevel = new battleCommon.AtkDefLevel();
		DefLevel = new battleCommon.AtkDefLevel();
		BuffData = new btlBuffData(this);
		AtkPrepareBDR = new battleCommon.BattleDealRound();
		Continue = new ContinueInfo();
		BtlEndParam = new NetBtlEndParam();
		EventEvaluate = new btlPlayerEventEvaluate(this);
		CharaAvatar = new btlCharaAvatar();
		UseDeckSkillRound = new btlOpeBase.UseDeckSkillInfo();
		ListDeckSkillIdRound = new List<int>();
		DeckSkillReadyData = new DeckSkillReady();
	}

	public PLAYER_TYPE PlayerType { get; private set; }
	public long UserId { get; private set; }
	public battleCommon.AtkDefLevel AtkLevel { get; private set; }
	public battleCommon.AtkDefLevel DefLevel { get; private set; }

	public override btlBuffData BuffData { get; protected set; }
	public battleCommon.BattleDealRound AtkPrepareBDR { get; set; }

	public ContinueInfo Continue { get; set; }
	public NetBtlEndParam BtlEndParam { get; private set; }
	public btlPlayerEventEvaluate EventEvaluate { get; private set; }
	public gdBtlPlayer GdBtlPlayer { get; private set; }
	private BattleUIGvE_FriendHP UIFriend { get; set; }
	public btlCharaAvatar CharaAvatar { get; private set; }

	public btlOpeBase.UseDeckSkillInfo UseDeckSkillRound { get; private set; }
	public List<int> ListDeckSkillIdRound { get; private set; }
	//　ソート規定ターンのスキル発動中か
	public bool IsAbsoluteInvokeTurn { get; set; }

	public int EnemyInfoOpenCount { get; set; }
	/// <summary>
	/// Enemy info stays open while any opener is counted, so callers increment and decrement
	/// EnemyInfoOpenCount rather than toggling a flag.
	/// </summary>
	public bool IsEnemyInfoOpen { get { return (EnemyInfoOpenCount > 0); } }

	public bool IsSummonAnim { get; private set;}
	public bool IsEndDeadCharaLostAnim { get; private set;}
	public bool IsAttack { get; private set; }

	public btlDeckSkillSequencePlayer DeckSkillSeqPlayer { get; private set; }

	public DeckSkillReady DeckSkillReadyData { get; private set; }

	//--------------------------

	public int GetHP()
	{
		return m_iDispHP;
	}

	/// <summary>
	/// Each HP setter refreshes the friend panel, which does nothing for a player without one.
	/// </summary>
	public void SetHP(int iVal)
	{
		m_iDispHP = iVal;
		UpdateUIFriendHP();
	}

	public int GetHPMax()
	{
		return m_iDispHPMax;
	}

	public void SetHPMax(int iVal)
	{

		m_iDispHPMax = iVal;
		UpdateUIFriendHP();
	}

	public sbyte GetLockEnemyIdx()
	{
		return m_nLockEnemy;
	}

	public void SetLockEnemyIdx(sbyte nIdx)
	{
		m_nLockEnemy = nIdx;
	}

	//--------------------------

	public override TYPE GetOpeType()
	{
		return TYPE.PLAYER;
	}

	public override bool IsLocalPlayer()
	{
		return (PlayerType == PLAYER_TYPE.LOCAL_PLAYER);
	}

	public void SetPlayerType(PLAYER_TYPE ePlayerType)
	{
		PlayerType = ePlayerType;
	}

	public override int GetCharaNumMax()
	{
		// Matches the length of m_charaSummon built in Init.
		return 9;
	}

	/// <summary>
	/// Bounds-checked and returns null outside 0..8, unlike GetCharaState, GetSummonPcAtkLv and
	/// GetSummonPcDefLv, which index directly.
	/// </summary>
	public override btlCharaBase GetCharaBase(int index)
	{
		if (index < 0 || index >= m_charaSummon.Length)
		{
			return null;
		}

		return m_charaSummon[index];
	}

	public override battleCommon.eCHARA_STATE GetCharaState(sbyte nIdx)
	{
		return m_charaSummon[nIdx].GetState();
	}

	public string GetUserName()
	{
		if (GdBtlPlayer == null)
			return string.Empty;

		return GdBtlPlayer.Name;
	}

	/// <summary>
	/// When the buff reverses attack and defence, the four getters swap sources: GetAtkLv returns
	/// DefLevel and GetBuffAtkLvOffset returns the defence offset, so callers always get the
	/// effective values.
	/// </summary>
	public int GetAtkLv()
	{
		if (BuffData.IsReversalAtkDef())
			return DefLevel.Level;

		return AtkLevel.Level;
	}

	public int GetDefLv()
	{
		if (BuffData.IsReversalAtkDef())
			return AtkLevel.Level;

		return DefLevel.Level;
	}

	public int GetBuffAtkLvOffset()
	{
		if (BuffData.IsReversalAtkDef())
			return BuffData.GetDefLvOffset();

		return BuffData.GetAtkLvOffset();
	}

	public int GetBuffDefLvOffset()
	{
		if (BuffData.IsReversalAtkDef())
			return BuffData.GetAtkLvOffset();

		return BuffData.GetDefLvOffset();
	}

	public float GetBuffAtkDamageRate(btlBuffData.DAMAGE_TYPE eDmgType)
	{
		return BuffData.GetAtkDamageRate(eDmgType);
	}

	public float GetBuffDefDamageRate(btlBuffData.DAMAGE_TYPE eDmgType, int dmgCount, int reflectionCount
		, btlDamage.SkillData skillDataRemoveBuff)
	{
		return BuffData.GetDefDamageRate(eDmgType, dmgCount, reflectionCount, skillDataRemoveBuff);
	}

	/// <summary>
	/// Order matters here: FieldPos must be set before GetFriendUI, the deck must exist before
	/// InitHp, and UIFriend.Init runs last so the panel sees the fresh HP.
	/// </summary>
	public void Init(GameObject go, long userId, PLAYER_TYPE ePlayerType)
	{
		UserId = userId;
		PlayerType = ePlayerType;
		GdBtlPlayer = gdUserData.Battle.GetPlayer(userId);

		// 入力型・思考型共通

		PlayMode = (IsLocalPlayer()) ? PLAYMODE.MANUAL : PLAYMODE.AUTO;
		AtkLevel.Set(0);
		DefLevel.Set(0);

		if (IsLocalPlayer())
		{
			FieldPos = battleCommon.eFIELD_POS.PLAYER1;

			m_btl.GetCardCtrl().InitPlayerUI(this);
		}
		else
		{
			// Gives each non-local owner a distinct screen position. For example, with the local
			// player as OWNER_P2 (PLAYER1), P1 maps to PLAYER2 and P3 to PLAYER3; with the local
			// player as P1, P2 maps to PLAYER2. Owners not listed keep their previous FieldPos.
			switch (CardCtrlOwner)
			{
				case cCARD_CTRL.eOWNER.OWNER_P1:
					FieldPos = battleCommon.eFIELD_POS.PLAYER2;
					break;
				case cCARD_CTRL.eOWNER.OWNER_P2:
					btlOpeBase opeLocalPlayer = m_btl.OpeHolder.OpeLocalPlayer;
					if (opeLocalPlayer != null)
					{
						if (opeLocalPlayer.CardCtrlOwner == cCARD_CTRL.eOWNER.OWNER_P1)
							FieldPos = battleCommon.eFIELD_POS.PLAYER2;
						else
							FieldPos = battleCommon.eFIELD_POS.PLAYER3;
					}
					else
					{
						FieldPos = battleCommon.eFIELD_POS.PLAYER1;
						NativeLog.nPrintE("OpeLocalPlayer null.");
					}
					break;
				case cCARD_CTRL.eOWNER.OWNER_P3:
					FieldPos = battleCommon.eFIELD_POS.PLAYER3;
					break;
			}

			// Only non-local players get a friend panel; UIFriend is assigned nowhere else, so the
			// UIFriend helpers below do nothing when it is null.
			UIFriend = m_btl.GetCardCtrl().GetFriendUI(FieldPos);

			if (UIFriend == null)
			{
				NativeLog.nPrintE("UIFriend null FieldPos=" + FieldPos);
			}
		}

		{
			m_cDeck = new cDECK();
			m_cDeck.Init(this);

			CardAI.CalcCharaAtkDefAverage();
			CardAI.CreateAIChangeData(Table.eCardAIChangeGroupTable.PLAYER_AUTO);
		}

		// A second Init reuses the summon objects and only clears their visuals.
		if (m_charaSummon == null)
		{
			m_charaSummon = new btlCharaSummon[9];

			for (sbyte i = 0; i < 9; i++)
				m_charaSummon[i] = new btlCharaSummon(i, this, go);
		}
		else
		{
			foreach (btlCharaSummon charaSummon in m_charaSummon)
			{
				charaSummon.DestroyGoChar();
			}
		}

		InitHp();

		// In a tutorial the deck-skill gauge is not set to its initial constant.
		if (m_btl.TutorialManager.IsTutorialEnable == false)
		{
			SetDeckSkillGauge(cmnConstProperty.Value(Table.eConstantPropertyTable.DECK_SKILL_GAUGE_PLAYER_INIT));
		}
		// Clears per-battle state that a reused instance would otherwise carry over.
		BuffData.Clear();
		BtlEndParam.Clear();
		ListDeckSkillIdRound.Clear();
		IsAbsoluteInvokeTurn = false;

		// フレンドUI
		if (UIFriend != null)
		{
			UIFriend.Init(this);
			SetThinkingUIFriend(false);
		}
	}

	public override void CreateAvatarChara(GameObject goWorld)
	{
		// An unexpected FieldPos is logged, and Create is still called with the NULL position.
		int posIndex = Table.eBattlePositionTable.NULL;
		switch (FieldPos)
		{
			case battleCommon.eFIELD_POS.PLAYER1:
				posIndex = Table.eBattlePositionTable.PLAYER1;
				break;
			case battleCommon.eFIELD_POS.PLAYER2:
				posIndex = Table.eBattlePositionTable.PLAYER2;
				break;
			case battleCommon.eFIELD_POS.PLAYER3:
				posIndex = Table.eBattlePositionTable.PLAYER3;
				break;
			default:
				NativeLog.nPrintE("CreateAvatarChara FieldPos=" + FieldPos);
				break;
		}

		CharaAvatar.Create(goWorld, this, posIndex);
	}

	public override sbyte GetCharaNumState(battleCommon.eCHARA_STATE eState)
	{
		sbyte iNum = 0;

		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (charaSummon.GetState() == eState)
				iNum++;
		}

		return iNum;
	}

	public override int GetCharaNumExist()
	{
		int iNum = 0;

		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (!charaSummon.IsExist())
				continue;

			iNum++;
		}

		return iNum;
	}

	public override void ClearAtkData()
	{
		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			charaSummon.ClearAtkData();
		}
	}

	/// <summary>
	/// Maximum HP is the deck HP plus each unlocked, occupied slot's character HP; e.g. a deck HP
	/// of 1000 with two such slots of 300 and 200 gives 1500. HP then starts full.
	/// </summary>
	public void InitHp()
	{
		m_iDispHPMax = m_cDeck.GetDeckHP();

		NativeLog.nPrintD(string.Format("InitHp UserId={0}, m_iDispHPMax={1}", UserId, m_iDispHPMax));

		for (sbyte i = 0; i < m_cDeck.GetConstSlotNumMax(); i++)
		{
			// A slot is skipped only when its lock value is exactly 1.
			if (m_cDeck.GetSlotLock(i) == 1)
				continue;

			if (m_cDeck.IsSlotCharaExist(i) == false)
				continue;

			m_iDispHPMax += m_cDeck.GetSlotCharaHP(i);

			NativeLog.nPrintD(string.Format("slot={0}, m_iDispHPMax={1}", i, m_iDispHPMax));
		}

		m_iDispHP = m_iDispHPMax;

		UpdateUIFriendHP();
	}

	/// <summary>
	/// Clamped to the maximum: HP 900 of 1000 plus 300 gives 1000.
	/// </summary>
	public void AddHP(int iVal)
	{
		m_iDispHP += iVal;
		m_iDispHP = Mathf.Clamp(m_iDispHP, 0, GetHPMax());

		UpdateUIFriendHP();
	}

	/// <summary>
	/// Clamped at 0, but the damage animation still shows the full amount: HP 50 minus 80 gives 0
	/// and plays 80. Zero or negative amounts play no animation.
	/// </summary>
	public void SubHP(int iVal, UIDamageNumber.DamageType uiDamageType)
	{
		m_iDispHP -= iVal;
		m_iDispHP = Mathf.Clamp(m_iDispHP, 0, GetHPMax());

		UpdateUIFriendHP();
		if (0 < iVal)
		{
			DamageAnimUIFriend(iVal, uiDamageType);
		}
	}

	// フレンドUIのHP更新
	private void UpdateUIFriendHP()
	{
		if (UIFriend == null)
			return;

		UIFriend.SetHP(m_iDispHP, m_iDispHPMax);
	}

	//　フレンドUIのターン毎引くカード枚数更新
	public void UpdateUIFriendCardCount()
	{
		if (UIFriend == null)
		{
			return;
		}

		UIFriend.CardCount = m_btl.GetCardCtrl().GetHandCardNum(CardCtrlOwner);
	}

	public void ClearUIFriendCardCount()
	{
		if (UIFriend == null)
		{
			return;
		}

		UIFriend.CardCount = 0;
	}

	// フレンドUIのダメージアニメ
	public void DamageAnimUIFriend(int dmg, UIDamageNumber.DamageType uiDamageType)
	{
		if (UIFriend == null)
			return;

		UIFriend.DamageAnim(dmg, uiDamageType);
	}
	
	// フレンドUIの状態異常状態アニメ
	private void StatusEffectAnimUIFriend(UIStatusGuide.Effect eff, UIStatusGuide.Operand operand)
	{
		if (UIFriend == null)
			return;

		UIFriend.PlayStatusEffectAnim(eff, operand);
	}
	
	// フレンドUIのバフエフェクトアニメ
	public void BuffEffectAnimUIFriend(int processId, bool isSuccessUpper = false)
	{
		if (UIFriend == null)
			return;

		UIFriend.PlayBuffEffectAnim(processId, isSuccessUpper);
	}

	// フレンドUIのミスエフェクト
	public void MissEffectAnimUIFriend()
	{
		if (UIFriend == null)
			return;

		UIFriend.PlayMissEffectAnim();
	}

	// フレンドUIの考え中フラグセット
	public void SetThinkingUIFriend(bool isThinking)
	{
		if (UIFriend == null)
			return;

		UIFriend.IsThinking = isThinking;
	}

	// ローカル or フレンドUI
	public void BuffEffectAnim(int processId, bool isSuccessUpper = false)
	{
		if (IsLocalPlayer())
		{
			m_btl.GetCardCtrl().SetPlayerBuffEffectAnim(processId, isSuccessUpper);
		}
		else
		{
			BuffEffectAnimUIFriend(processId, isSuccessUpper);
		}
	}

	public void PlayMissEffectAnim()
	{
		if (IsLocalPlayer())
		{
			m_btl.GetCardCtrl().SetPlayMissEffectAnim();
		}
		else
		{
			MissEffectAnimUIFriend();
		}
	}

	/// <summary>
	/// Has a side effect: a negative HP, which only SetHP can store, is reset to 0 and the panel is
	/// refreshed.
	/// </summary>
	public bool IsDead()
	{
		bool ret = false;

		if (GetHP() < 1)
		{
			SetHP(0);
			ret = true;
		}

		return ret;
	}

	/// <summary>
	/// Scans from the top slot down. It also returns 0 when no character exists, so that case looks
	/// the same as only slot 0 existing.
	/// </summary>
	public int GetCharaIndexExistMax()
	{
		for (int i = m_charaSummon.Length - 1; i >= 0; i--)
		{
			if (m_charaSummon[i].IsExist())
				return i;
		}

		return 0;
	}

	/// <summary>
	/// Takes the attribute of deck slot 0's character, or NULL if that slot or its character is
	/// missing.
	/// </summary>
	public int GetAttribute()
	{
		int attribute = Table.eAttributeTable.NULL;

		cDECK.cSLOT cDeckSlot = m_cDeck.GetSlot(0);
		if (cDeckSlot != null
			&& cDeckSlot.cChara != null)
		{
			attribute = cDeckSlot.cChara.iAttrib;
		}

		return attribute;
	}

	public int GetSummonPcAtkLv(int nIdx)
	{
		btlCharaSummon cChara = m_charaSummon[nIdx];
		int iAtkLv = cChara.GetAtkLvCorrect();

		return iAtkLv;
	}

	public int GetSummonPcDefLv(int nIdx)
	{
		btlCharaSummon cChara = m_charaSummon[nIdx];
		int iDefLv = cChara.GetDefLvCorrect();

		return iDefLv;
	}

	/// <summary>
	/// Attack counts only characters that can attack now; defence counts every existing character.
	/// </summary>
	public void ComputeTotalAtkDef(out int totalAtk, out int totalDef)
	{
		totalAtk = 0;
		totalDef = 0;

		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (!charaSummon.IsExist())
				continue;

			if (charaSummon.IsAttackEnable())
				totalAtk += charaSummon.GetAttackNow();

			totalDef += charaSummon.GetDefenceNow();
		}
	}

	//　プレイヤーの選択カードから攻防値（宇宙無し）を取得
	public void GetSelectCardAtkDef(out int iAtk, out int iDef)
	{
		iAtk = 0;
		iDef = 0;

		cCARD_CTRL cCardCtrl = m_btl.GetCardCtrl();

		sbyte[] nIndex = new sbyte[9];

		cCARD_CTRL.ePUT_TYPE ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE;
		sbyte nSuit = -1;
		sbyte iPutCardNum = 0;

		GameObject goHandGrid = cCardCtrl.GetHandGridGO((sbyte)CardCtrlOwner);

		if (goHandGrid == null)
			return;

		foreach (Transform child in goHandGrid.transform)
		{
			UIPlayerCard cUIPlayerCard = child.gameObject.GetComponent<UIPlayerCard>();
			if (cUIPlayerCard == null)
				continue;

			if (cUIPlayerCard.Selected == false)
				continue;

			nIndex[iPutCardNum] = (sbyte)cUIPlayerCard.Index;
			iPutCardNum++;
		}

		if (iPutCardNum <= 0)
			return;

		bool bRet = cCardCtrl.CheckPutCard(nIndex, iPutCardNum, ref ePutType, ref nSuit);
		if (bRet == false)
			return;

		int iCardCorrect = m_btl.ProgTurn.GetPutCardCorrectInt(ePutType, iPutCardNum);

		sbyte nCarNum = 0;
		for (sbyte i = 0; i < iPutCardNum; i++)
		{
			sbyte nCard = cCardCtrl.GetCardNo(nIndex[i]);
			sbyte nCardTmp = nCard;

			if (nCard == 0)
			{
				sbyte nCardUniqueIdx = cCardCtrl.GetCardUniqueIdx(nIndex[i]);
				// A zero-numbered card whose unique index is 53 is read from slot 14, as the
				// leader joker is in the AI overload. Other zero-numbered cards read slot 0.
				if (nCardUniqueIdx == 53)
				{
					nCardTmp = 14;
				}
			}
			else
			{
				// In a PLURAL play only the first non-zero card is counted; e.g. three cards
				// numbered 5 add slot 5 once. Zero-numbered cards are always counted.
				if (ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL
					&& nCarNum > 0)
				{
					continue;
				}

				nCarNum++;
			}

			int atk;
			int def;
			int attribute;
			GetCardAtkDef(nCardTmp, iCardCorrect, out atk, out def, out attribute);
			iAtk = iAtk + atk;
			iDef = iDef + def;
		}
	}

	/// <summary>
	/// Fails for indices outside 0..14 and for slots that are locked, empty or already summoned.
	/// Each level is the clamped base plus buff offset, plus the card correction. The stage ratio
	/// for that level scales the stat in long arithmetic and is truncated: attack 1200 with ratio
	/// 150 gives 1200*150/100 = 1800.
	/// </summary>
	public bool GetCardAtkDef(sbyte slotIdx, int iCardCorrect, out int iAtk, out int iDef, out int attribute)
	{
		iAtk = 0;
		iDef = 0;
		attribute = Table.eAttributeTable.NULL;

		if (slotIdx < 0 || slotIdx >= 15)
		{
			Debug.LogError("slotIdx=" + slotIdx);
			return false;
		}

		if (m_cDeck.GetSlotLock(slotIdx) != 0
			|| m_cDeck.IsSlotCharaExist(slotIdx) == false
			|| m_cDeck.GetSlotSummon(slotIdx))
		{
			return false;
		}

		cDECK.cSLOT slot = m_cDeck.GetSlot(slotIdx);

		int atkLv = battleCommon.ClampAtkDefLevelTotal(GetAtkLv() + GetBuffAtkLvOffset());
		int defLv = battleCommon.ClampAtkDefLevelTotal(GetDefLv() + GetBuffDefLvOffset());

		long tmpAtk = (long)(slot.GetCharaAttack()) * (long)m_btl.ProgStage.GetLevelRatio(atkLv + iCardCorrect) / 100L;
		long tmpDef = (long)(slot.GetCharaDefence()) * (long)m_btl.ProgStage.GetLevelRatio(defLv + iCardCorrect) / 100L;

		iAtk = (int)tmpAtk;
		iDef = (int)tmpDef;
		attribute = slot.cChara.iAttrib;
		return true;
	}

	/// <summary>
	/// AI version: no put-type correction, the leader joker reads slot 14, and charaCount becomes 1
	/// only when the slot lookup succeeds.
	/// </summary>
	public override void GetCardAtkDef(btlCardAI.Card card, out int atk, out int def, out int attribute, out int charaCount)
	{
		atk = 0;
		def = 0;
		attribute = Table.eAttributeTable.NULL;
		charaCount = 0;

		sbyte no = card.no;
		if (card.eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER && card.isLeaderJoker)
		{
			no = 14;
		}

		bool isOk = GetCardAtkDef(no, 0, out atk, out def, out attribute);
		if (isOk == false)
			return;

		charaCount = 1;
	}

	/// <summary>
	/// Integer averages over enabled slot characters: attacks of 100, 200 and 400 give 233. Both
	/// averages stay 0 when no slot is enabled.
	/// </summary>
	public override void CalcDeckAtkDefAverage(out int atkAve, out int defAve)
	{
		atkAve = 0;
		defAve = 0;

		int atk = 0;
		int def = 0;
		int count = 0;
		for (sbyte i = 0; i < 15; i++)
		{
			cDECK.cSLOT slot = m_cDeck.GetSlot(i);

			if (!slot.cChara.IsEnable)
				continue;

			atk += slot.GetCharaAttack();
			def += slot.GetCharaDefence();
			count++;
		}

		if (count > 0)
		{
			atkAve = atk / count;
			defAve = def / count;
		}
	}

	// プレイヤーキャラロスト処理
	public bool PlayerCharLostAnim()
	{
		bool bRet = false;
		int iNum = 0;

		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			// Checked before the first character, so any running delay pauses the whole call.
			if (GetCharaDelay() > 0.0f)
			{
				AddCharaDelay(Time.deltaTime);
				if (GetCharaDelay() > 0.1f)
				{
					SetCharaDelay(0.0f);
				}
				iNum++;
				break;
			}

			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
				continue;

			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP)
				continue;

			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM)
				continue;

			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT)
			{
				iNum++;
				continue;
			}

			SetCharaDelay(0.01f);
			m_btl.StartCoroutine(charaSummon.PlayerCharaLostAnimAlphaStart(false));
			iNum++;
			break;
		}

		// キャラ削除終了ウエイト
		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM)
			{
				iNum++;
				continue;
			}
			else if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP)
			{
				if (charaSummon.IsPlayCharacterAnimation("lost", charaSummon.GetCharaSize(), 0) == false
					&& charaSummon.IsPlayMakerAnimation("lost") == false)
				{
					charaSummon.EffOnce.Destroy();
					charaSummon.DestroyGoChar();
					charaSummon.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);
				}
				else
				{
					iNum++;
					continue;
				}
			}
		}

		if (iNum == 0)
		{
			SetCharaDelay(0.0f);
			bRet = true;
		}

		return bRet;
	}

	public void StartDeadCharaLostAnim()
	{
		m_btl.StartCoroutine(DeadCharLostAnimCoroutine());
	}

	/// <summary>
	/// Starts the death animation for every existing character whose current defence is 0 or less,
	/// each 0.1 s after the previous (0, 0.1, 0.2 s). Each frame it then destroys those that
	/// reached DELETE_COMP. If nobody died, the flag becomes true after one frame.
	/// </summary>
	private IEnumerator DeadCharLostAnimCoroutine()
	{
		IsEndDeadCharaLostAnim = false;

		List<btlCharaSummon> listChara = new List<btlCharaSummon>();

		int count = 0;
		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (!charaSummon.IsExist())
				continue;

			if (charaSummon.GetDefCur() > 0)
				continue;

			float fDelay = count * 0.1f;

			m_btl.StartCoroutine(charaSummon.PlayerCharaDeadAnimAlphaStart(fDelay));
			count++;

			listChara.Add(charaSummon);
		}

		yield return null;

		while (listChara.Count > 0)
		{
			for (int i = 0; i < listChara.Count; i++)
			{
				btlCharaSummon charaSummon = listChara[i];

				if (charaSummon.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP)
					continue;

				{
					charaSummon.DestroyGoChar();
					charaSummon.EffAtk.Destroy();
					charaSummon.EffOnce.Destroy();
					charaSummon.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);

					// The entry is nulled rather than removed so the index loop stays valid;
					// RemoveAll then drops the finished entries.
					listChara[i] = null;
				}
			}

			listChara.RemoveAll(item => (item == null));

			yield return null;
		}

		IsEndDeadCharaLostAnim = true;
		yield break;
	}

	// プレイヤーキャラ即ロスト
	public void PlayerCharLostImmediately()
	{
		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			charaSummon.LostImmediately();
		}
	}

	// プレイヤーキャラ設置
	public void SetSummonChara(int charaIndex, sbyte slotIndex, sbyte cardNo, int cardCorrect, bool isAbsoluteInvoke)
	{
		m_cDeck.SetSlotSummon(slotIndex, true);
		m_charaSummon[charaIndex].SetDeckSlotData(cardNo, slotIndex, m_cDeck.GetSlot(slotIndex),  m_btl.ProgTurn.TurnNow, isAbsoluteInvoke);
		m_charaSummon[charaIndex].SetCardCorrect(cardCorrect);
	}

	// 即時発動対象のカードID
	public int GetAbsoluteInvokeCardUniqueId()
	{
		if (!IsAbsoluteInvokeTurn)
		{
			return -1;
		}

		if (PutCard.listCardUniqueId.Count <= 0)
		{
			return -1;
		}

		if (PutCard.listCardUniqueId.Count == 1)
		{
			return PutCard.listCardUniqueId[0];
		}

		return PutCard.listCardUniqueId[0];
	}

	//　プレイヤーキャラ出現アニメ開始
	public IEnumerator CharaSummonAnim()
	{
		IsSummonAnim = true;

		cCARD_CTRL.ePUT_TYPE ePutType = m_btl.GetCardCtrl().GetLastPutType();

		// カード設置に伴ってキャラが移動する時間が最低0.5秒は必要なので、時間差で出現
		float fDelay = 0.55f;

		if (ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE)
		{
			fDelay = 0.5f;
		}
		else if (ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS)
		{
			fDelay = 0.55f;
		}

		while (true)
		{
			bool isEnd = true;

			foreach (btlCharaSummon charaSummon in m_charaSummon)
			{
				if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
					continue;

				if (GetCharaDelay() > 0.0f)
				{
					AddCharaDelay(Time.deltaTime);
					if (GetCharaDelay() > fDelay)
					{
						SetCharaDelay(0.0f);
					}
					isEnd = false;
					break;
				}

				if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_INIT)
				{
					// キャラ指定してカードを裏返しにして表示
					m_btl.GetCardCtrl().HideFieldCard();
					charaSummon.StartSummonAnim(false);
					m_btl.BattleCamera.StopCameraAndTargetMotion();
					m_btl.BattleCamera.PlayerCharaSummonMotionProc(charaSummon.GoCharPar, ePutType);
					SetCharaDelay(0.01f);
					isEnd = false;
					break;
				}

				if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM)
				{
					if (charaSummon.IsEndSummonAnim())
					{
						charaSummon.EndSummonAnim();
						charaSummon.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
					}
					else
					{
						isEnd = false;
					}
				}
			}

			if (isEnd)
				break;

			yield return null;
		}

		SetCharaDelay(0.0f);
		IsSummonAnim = false;
		yield break;
	}

	public bool IsLockEnemy()
	{
		return (GetLockEnemyIdx() != -1);
	}

	/// <summary>
	/// Out-of-range indices are ignored. Any previous target is released first so that only one
	/// target circle is shown.
	/// </summary>
	public void LockEnemy(sbyte nIdx)
	{
		btlOpeEnemy cOpeEnemy = m_btl.GetOpeEnemy();

		if (nIdx < 0 || nIdx >= cOpeEnemy.m_charaEnemy.Length)
			return;

		if (IsLockEnemy())
		{
			UnLockEnemy();
		}

		SetLockEnemyIdx(nIdx);

		BattleUICharacterEnemy enemyUI = cOpeEnemy.m_charaEnemy[GetLockEnemyIdx()].GetBattleUICharacter();
		if (enemyUI != null)
		{
			enemyUI.SetTargetCircle(true);
		}
	}

	/// <summary>
	/// Returns a living target to its "active" animation, hides its circle and clears the index to
	/// -1.
	/// </summary>
	public void UnLockEnemy()
	{
		if (!IsLockEnemy())
			return;

		btlOpeEnemy cOpeEnemy = m_btl.GetOpeEnemy();

		if (!cOpeEnemy.m_charaEnemy[GetLockEnemyIdx()].IsEnemyDead())
		{
			cOpeEnemy.m_charaEnemy[GetLockEnemyIdx()].PlayMakerAnimation("active");
		}

		BattleUICharacterEnemy enemyUI = cOpeEnemy.m_charaEnemy[GetLockEnemyIdx()].GetBattleUICharacter();
		if (enemyUI != null)
		{
			enemyUI.SetTargetCircle(false);
		}

		SetLockEnemyIdx(-1);
	}

	/// <summary>
	/// Drops the lock once the locked enemy has died.
	/// </summary>
	public void CorrectLockEnemy()
	{
		if (!IsLockEnemy())
			return;

		btlOpeEnemy cOpeEnemy = m_btl.GetOpeEnemy();

		if (cOpeEnemy.m_charaEnemy[GetLockEnemyIdx()].IsEnemyDead())
		{
			UnLockEnemy();
		}
	}

	//--------------------------

	public override btlDeckSkillSequenceBase GetDeckSkillSeqBase()
	{
		return DeckSkillSeqPlayer;
	}

	/// <summary>
	/// Each invocation gets a fresh sequence, returned by GetDeckSkillSeqBase until EndDeckSKill
	/// clears it.
	/// </summary>
	public override void StartDeckSkill(int invokeCount)
	{
		DeckSkillSeqPlayer = new btlDeckSkillSequencePlayer();
		m_btl.StartCoroutine(DeckSkillSeqPlayer.Execute(this, invokeCount));
	}

	public override void EndDeckSKill()
	{
		DeckSkillSeqPlayer = null;

		// In a tutorial, ending a deck skill also clears the guide arrow and gives card control
		// back.
		if (battleMain.Instance.TutorialManager.IsTutorialEnable)
		{
			UITutorialArrow.Clear();
			battleMain.Instance.GetCardCtrl().SetControll(true);
		}
	}

	/// <summary>
	/// Assigns the attack data, waits a frame, starts the animations, polls until none is in
	/// ATK_ANIM or ATK_RET_ANIM, and then totals the damage. Only entries owned by this player
	/// count. Each finished attack adds its total to param0 and one to param2 through AddParam0.
	/// </summary>
	public IEnumerator StartAttack(btlDamage.AttackData attackData, bool isSkillInvoke)
	{
		IsAttack = true;
		SetAttackData(attackData);

		yield return null;

		CharAttackAnimStart(isSkillInvoke);

		yield return null;

		while (true)
		{
			if (CharAttackAnimEnd())
				break;

			yield return null;
		}

		yield return null;

		int atkSum = 0;
		foreach (btlDamage.AttackCharaData atkChara in attackData.listAtkData)
		{
			if (atkChara.owner != (int)CardCtrlOwner)
				continue;

			foreach (btlDamage.DamageTakenData dmgTaken in atkChara.listDamageTakenData)
			{
				atkSum += dmgTaken.GetDamageTotal();

				EventEvaluate.SetMaxAtkDamege(dmgTaken.damageData.damage);
			}
		}

		// ネットバトル終了時パラメータ
		BtlEndParam.AddParam0(atkSum);
		EventEvaluate.AddTotalAtkDamege(atkSum);

		IsAttack = false;
		yield break;
	}

	// プレイヤー攻撃データセット
	private void SetAttackData(btlDamage.AttackData attackData)
	{
		// Every summon's attack data is cleared first. Each entry is then attached to the summon
		// found by its owner and index; entries that don't resolve to an existing summon are
		// logged and skipped.
		ClearAtkData();

		{
			foreach (btlDamage.AttackCharaData atkChara in attackData.listAtkData)
			{
				btlCharaBase cCharaBase = m_btl.GetCharaBase((cCARD_CTRL.eOWNER)atkChara.owner, atkChara.charaIndex);
				btlCharaSummon cCharaSummon = cCharaBase as btlCharaSummon;
				if (cCharaSummon == null
					|| !cCharaSummon.IsExist())
				{
					Debug.LogError(string.Empty);
					continue;
				}

				cCharaSummon.AtkCharaData = atkChara;
			}
		}
	}

	// プレイヤー攻撃開始
	private void CharAttackAnimStart(bool isSkillInvoke)
	{
		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (!charaSummon.IsExist())
				continue;

			// Characters without attack data are marked complete right away, except during skill
			// invocation, where their state is left as is.
			if (charaSummon.IsAtkDataEnable())
			{
				charaSummon.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM);
				m_btl.StartCoroutine(charaSummon.PlayerCharAttackAnim());
			}
			else if (!isSkillInvoke)
			{
				charaSummon.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_COMPLETE);
			}
		}

		// Random.Range's int upper bound is exclusive, so iRnd is 1..99. With weights of 50, 30
		// and 20, a roll of 65 passes 50, stops at 80 and picks type 1. A roll above the summed
		// weights keeps type 0.
		int iRnd = UnityEngine.Random.Range(1, 100);
		int iSumRatio = 0;
		int iCamType = 0;

		for (int i = 0; i < 3; i++)
		{
			iSumRatio += battleCommon.ATK_CAM_TYPE_RND[i];
			if (iRnd <= iSumRatio)
			{
				iCamType = i;
				break;
			}
		}

		int iCamSizeType = 0;
		int iCharaAtkNum = GetCharaNumState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM);
		// More than three attackers switch the camera to its larger framing.
		if (iCharaAtkNum > 3)
		{
			iCamSizeType = 1;
		}

		Vector3 vPos = m_btl.ProgRound.GetAtkMotionCamTagetPos();

		// The camera is anchored on summon slot 0's character parent.
		m_btl.BattleCamera.AttackStartProc(vPos, m_charaSummon[0].GoCharPar, iCamType, iCamSizeType);
	}

	/// <summary>
	/// True once no character is in ATK_ANIM or ATK_RET_ANIM; every other state, including NONE,
	/// counts as finished.
	/// </summary>
	private bool CharAttackAnimEnd()
	{
		bool bRet = true;

		btlOpeEnemy cOpeEnemy = m_btl.GetOpeEnemy();

		foreach (btlCharaSummon charaSummon in m_charaSummon)
		{
			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
			{
				continue;
			}

			if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM)
			{
			}
			else if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM)
			{
			}
			else
			{
				continue;
			}
			bRet = false;
		}

		return bRet;
	}

	//--------------------------

	public btlSaveData.OpePlayer GetSaveData()
	{
		// Holds the base state plus this player's scalars; the deck-skill id list is copied into a
		// new list, so later changes to ListDeckSkillIdRound don't alter the snapshot.
		btlSaveData.OpePlayer ope = new btlSaveData.OpePlayer();
		ope.ope_base = base.GetSaveData();

		ope.user_id = UserId;
		ope.player_type = (int)PlayerType;
		ope.disp_hp = m_iDispHP;
		ope.disp_hp_max = m_iDispHPMax;
		ope.lock_enemy = m_nLockEnemy;

		ope.enemy_info_open_count = EnemyInfoOpenCount;

		ope.atk_level = AtkLevel.Level;
		ope.def_level = DefLevel.Level;

		// バフ
		ope.list_buff_data = BuffData.GetSaveData();

		// ネットバトルイベントパラメータ
		ope.btl_end_param = BtlEndParam.GetSaveData();
		ope.use_deck_skill_round = UseDeckSkillRound.GetSaveData();

		ope.list_deck_skill_id_round = new List<int>();
		ope.list_deck_skill_id_round.AddRange(ListDeckSkillIdRound);

		return ope;
	}

	/// <summary>
	/// Restores the base state first. In a synced battle the local player keeps its type and any
	/// other saved type becomes NPC or OTHER_PLAYER, so another client's LOCAL_PLAYER loads as
	/// OTHER_PLAYER; otherwise the saved type is used as is. End-battle params are kept from the
	/// local run when syncing, and the deck-skill list is replaced only when the save has one.
	/// </summary>
	public void RestoreSaveData(btlSaveData.OpePlayer savePlayer, bool isSyncBattle)
	{
		RestoreSaveData(savePlayer.ope_base, isSyncBattle);

		UserId = savePlayer.user_id;
		if (isSyncBattle)
		{
			if (IsLocalPlayer())
			{
				//　自分はそのまま
			}
			else if (savePlayer.player_type == ((int)PLAYER_TYPE.NPC))
			{
				// NPCならNPC
				PlayerType = PLAYER_TYPE.NPC;
			}
			else
			{
				PlayerType = PLAYER_TYPE.OTHER_PLAYER;
			}
		}
		else
		{
			PlayerType = (PLAYER_TYPE)savePlayer.player_type;
		}
		m_iDispHP = savePlayer.disp_hp;
		m_iDispHPMax = savePlayer.disp_hp_max;
		m_nLockEnemy = (sbyte)savePlayer.lock_enemy;

		EnemyInfoOpenCount = savePlayer.enemy_info_open_count;

		AtkLevel.Set(savePlayer.atk_level);
		DefLevel.Set(savePlayer.def_level);

		// バフ
		BuffData.RestoreSaveData(savePlayer.list_buff_data);

		// ネットバトルイベントパラメータ
		if (!isSyncBattle
			&& BtlEndParam != null)
		{
			BtlEndParam.RestoreSaveData(savePlayer.btl_end_param);
		}

		UseDeckSkillRound.RestoreSaveData(savePlayer.use_deck_skill_round);

		if (savePlayer.list_deck_skill_id_round != null)
		{
			ListDeckSkillIdRound.Clear();
			ListDeckSkillIdRound.AddRange(savePlayer.list_deck_skill_id_round);
		}

		if (IsLocalPlayer())
		{
			m_btl.GetCardCtrl().SetPlayerHP(GetHP(), GetHPMax());
		}
	}

	/// <summary>
	/// Resume path: restores HP, enemy-info count, levels and buffs, but leaves UserId, PlayerType,
	/// lock target, end params and deck-skill round data unchanged.
	/// </summary>
	public void RestoreSaveDataLocalPlayerResume(btlSaveData.OpePlayer savePlayer)
	{
		NativeLog.nPrintD("<color=magenta>RestoreSaveDataLocalPlayerResume</color>");

		RestoreSaveDataLocalPlayerResume(savePlayer.ope_base);

		m_iDispHP = savePlayer.disp_hp;
		m_iDispHPMax = savePlayer.disp_hp_max;

		EnemyInfoOpenCount = savePlayer.enemy_info_open_count;

		AtkLevel.Set(savePlayer.atk_level);
		DefLevel.Set(savePlayer.def_level);

		// バフ
		BuffData.RestoreSaveData(savePlayer.list_buff_data);

		if (IsLocalPlayer())
		{
			m_btl.GetCardCtrl().SetPlayerHP(GetHP(), GetHPMax());
		}
	}
	/// <summary>
	/// Clear sets sentinels (-1, NONE, battle -1); until then the fields hold their defaults.
	/// IsEqual needs both the timing and the battle/deal/round/turn key to match.
	/// </summary>
	public class ContinueInfo
	{
		public int exchangeCardNum;
		public btlSktDataPlayerHp.TIMING keyTiming;
		public battleCommon.BattleDealRoundTurn keyBDRT = new battleCommon.BattleDealRoundTurn();

		public ContinueInfo()
		{

		}
		public void Clear()
		{
			exchangeCardNum = -1;
			keyTiming = btlSktDataPlayerHp.TIMING.NONE;
			keyBDRT.battle = -1;
		}
		public bool IsEqual(btlSktDataPlayerHp.TIMING eTiming, battleCommon.BattleDealRoundTurn bdrt)
		{
			if (keyTiming != eTiming)
				return false;

			return keyBDRT.IsEqualBDRT(bdrt);
		}
	}

	/// <summary>
	/// param2 counts calls to either adder: AddParam0(300) then AddParam1(50) gives 300, 50, 2. A
	/// null save leaves the values unchanged.
	/// </summary>
	public class NetBtlEndParam
	{
		public int param0 { get; private set; }
		public int param1 { get; private set; }
		public int param2 { get; private set; }

		public NetBtlEndParam()
		{

		}

		public void Clear()
		{
			param0 = 0;
			param1 = 0;
			param2 = 0;
		}

		public void AddParam0(int val)
		{
			param0 += val;
			param2 += 1;
		}

		public void AddParam1(int val)
		{
			param1 += val;
			param2 += 1;
		}

		public btlSaveData.BtlEndParam GetSaveData()
		{
			btlSaveData.BtlEndParam save = new btlSaveData.BtlEndParam();

			save.param0 = param0;
			save.param1 = param1;
			save.param2 = param2;

			return save;
		}

		public void RestoreSaveData(btlSaveData.BtlEndParam saveData)
		{
			if (saveData == null)
				return;

			param0 = saveData.param0;
			param1 = saveData.param1;
			param2 = saveData.param2;
		}
	}

	/// <summary>
	/// Records a deck skill id together with the battle/deal/round/turn captured by Setup. IsEnable
	/// holds only while the id is not NULL and the current Setup result still equals the recorded
	/// one, so the readiness expires on the next turn step. The constructor's Clear starts it
	/// disabled.
	/// </summary>
	public class DeckSkillReady
	{
		public DeckSkillReady()
		{
			Bdrt = new battleCommon.BattleDealRoundTurn();
			Clear();
		}

		public int DeckSkillId { get; private set; }
		private battleCommon.BattleDealRoundTurn Bdrt { get; set; }
		
		public void Clear()
		{
			DeckSkillId = Table.eDeckSkillTable.NULL;
			Bdrt.battle = -1;
		}

		public bool IsEnable()
		{
			if (DeckSkillId == Table.eDeckSkillTable.NULL)
				return false;

			if (Bdrt.battle < 0)
				return false;

			battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
			bdrt.Setup();

			if (!Bdrt.IsEqualBDRT(bdrt))
				return false;

			return true;
		}

		public void SetDeckSkill(int deckSkillId)
		{
			DeckSkillId = deckSkillId;
			Bdrt.Setup();
		}
	}

	/// <summary>
	/// Saved as int in player_type and cast back on restore, so changing these numbers would change
	/// how existing save data loads.
	/// </summary>
	public enum PLAYER_TYPE
	{
		NONE = 0,
		LOCAL_PLAYER = 1,
		OTHER_PLAYER = 2,
		NPC = 3,
	}
}
