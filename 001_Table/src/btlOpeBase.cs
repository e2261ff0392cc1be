/*
 * Base for one side of a battle, player or enemy, which derived classes complete by supplying
 * character access through the abstract members. It owns the side's group, card control owner,
 * critical ratio, character effect delay and deck-skill gauge, plus records of the last card
 * placement and deck-skill use, a card AI and a buff set built around this instance. The character
 * helpers walk indices 0 to GetCharaNumMax() - 1 and skip empty slots. Gauge changes reach the
 * card control UI only for the local player, and GetSaveData and RestoreSaveData move the state to
 * and from btlSaveData.OpeBase.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// プレイヤー操作基底クラス.
/// </summary>
public abstract class btlOpeBase
{
	//=========================================================================
	//!< 定数関連.
	//=========================================================================
	public enum TYPE
	{
		/// <summary>
		/// Kind of side, returned by GetOpeType.
		/// </summary>
		PLAYER		= 0,
		ENEMY		= 1,
	}

	public enum GROUP
	{
		/// <summary>
		/// Saved as its int value through player_group, so the numbers must stay stable for saved
		/// data to restore to the same group.
		/// </summary>
		GROUP_1		= 0,
		GROUP_2		= 1,
		GROUP_3		= 2,

		GROUP_4		= 3,
		GROUP_5		= 4,
		GROUP_6		= 5,
	}

	public enum PLAYMODE
	{
		/// <summary>
		/// Saved as an int, but not restored in a sync battle; see RestoreSaveData.
		/// </summary>
		MANUAL,			// 手動操作
		AUTO,			// 自動操作

	}

    /// <summary>
    /// Records one card placement: put type, the battle/deal/round/turn it belongs to, the placed
    /// cards' unique IDs and a strength value.
    /// </summary>
    public class PutCardInfo
    {
        public void Clear()
        {
            // Clear sets battle to -1 and empties the ID list; put type and strength keep their
            // values.
            bdrt.battle = -1;
            listCardUniqueId.Clear();
        }
        public bool IsEnable(battleCommon.BattleDealRoundTurn bdrt_)
        {
            // True only when the stored battle/deal/round/turn matches the given one as
            // IsEqualBDRT judges it.
            return bdrt.IsEqualBDRT(bdrt_);
        }
        public cCARD_CTRL.ePUT_TYPE                 ePutType;
        public battleCommon.BattleDealRoundTurn     bdrt        = new battleCommon.BattleDealRoundTurn();
        public List<int>                            listCardUniqueId = new List<int>();
        public int                                  putStren;
    }


    //=========================================================================
    //!< メンバ変数.
    //=========================================================================
    protected battleMain        m_btl = null;
	private GROUP				m_eGroup;

	/// <summary>
	/// Set from outside through SetCriticalRatio, saved and restored, and overwritten on a local
	/// resume.
	/// </summary>
	private int					m_iCriticalRatio;
	/// <summary>
	/// Accumulated delay before character effects appear; AddCharaDelay adds to it and
	/// SetCharaDelay replaces it.
	/// </summary>
	private float				m_fCharaDelay;

    public PutCardInfo          PutCard { get; private set; }


    //=========================================================================
    //!< コンストラクタ.
    //=========================================================================
	public btlOpeBase(GROUP eGroup, cCARD_CTRL.eOWNER eOwner)
	{
		m_btl = battleMain.GetInstance();
		m_eGroup = eGroup;
		CardCtrlOwner = eOwner;
        // CardAI and BuffData are built around this instance; the gauge starts at 0 without a UI
        // push.
        CardAI = new btlCardAI(this);
        m_deckSkillGauge = 0;
        PutCard = new PutCardInfo();
        UseDeckSkill = new UseDeckSkillInfo();
        BuffData = new btlBuffData(this);
	}

	/// <summary>
	/// 操作者のバフ
	/// </summary>
	public virtual btlBuffData BuffData { get; protected set; }


	//=========================================================================
	//!< プロパティ.
	//=========================================================================
	public abstract TYPE GetOpeType();
	/// <summary>
	/// Decides whether UpdateDeckSkillGaugeUI shows anything.
	/// </summary>
	public abstract bool IsLocalPlayer();

	public abstract int GetCharaNumMax();
	public abstract btlCharaBase GetCharaBase(int index);
	/// <summary>
	/// The material helpers ask this before touching a character and skip any CHARA_STATE_NONE
	/// slot.
	/// </summary>
	public abstract battleCommon.eCHARA_STATE GetCharaState(sbyte nIdx);
	public abstract sbyte GetCharaNumState(battleCommon.eCHARA_STATE eState);
	public abstract int GetCharaNumExist();

	public abstract void CreateAvatarChara(GameObject goWorld);
	public abstract void ClearAtkData();
	public abstract void CalcDeckAtkDefAverage(out int atkAve, out int defAve);
	public abstract void GetCardAtkDef(btlCardAI.Card card, out int atk, out int def, out int attribute, out int charaCount);


	public GROUP Group
	{
		get { return m_eGroup; }
	}

    public cCARD_CTRL.eOWNER CardCtrlOwner
    {
        get;
        private set;
    }

	/// <summary>
	/// 操作モード.
	/// </summary>
	public PLAYMODE PlayMode { get; set; }

	/// <summary>
	/// フィールド位置.
	/// </summary>
	public battleCommon.eFIELD_POS FieldPos { get; protected set; }

	/// <summary>
	/// 倍率.攻撃時の倍率.攻撃・防御算出時に参照.
	/// カード出撃時(蓄積時)に算出.
	/// 式はカード枚数で変わるので、カードの配置状態から算出する.
	/// </summary>
	public int GetCriticalRatio(){ return m_iCriticalRatio; }
	public void SetCriticalRatio(int iVal){ m_iCriticalRatio = iVal; }

	/// <summary>
	/// チャラエフェクトの出現遅延
	/// </summary>
	public float GetCharaDelay()
	{
		return m_fCharaDelay;
	}

	public void SetCharaDelay(float fVal)
	{
		m_fCharaDelay = fVal;
	}

	/// <summary>
	/// チャラエフェクトの出現遅延追加
	/// </summary>
	public void AddCharaDelay(float fVal)
	{
		m_fCharaDelay += fVal;
	}

	/// <summary>
	/// カード情報のAIパラメータ.
	/// 攻撃優先度に絡む.
	/// </summary>
	public btlCardAI CardAI { get; private set; }

	//----------------------------------------
	// 材質変更
	//----------------------------------------
	/// <summary>
	/// キャラの材質の色変更
	/// </summary>
	public void SetAllCharaMaterialColor(Color stCol)
	{
		// The bound is read each pass and the index is an sbyte, so GetCharaNumMax() must stay at
		// 127 or below.
		for(sbyte a = 0; a < GetCharaNumMax(); a++)
		{
			if(GetCharaState(a) == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) continue;
			SetCharaMaterialColor(a, stCol);
		}
	}

	/// <summary>
	/// キャラの材質の色変更
	/// </summary>
	public void SetCharaAllMaterialColor(Color stCol1, Color stCol2, int iIdx = -1)
	{
		Color	stColTmp = new Color(0, 0, 0, 0);

		for(sbyte a = 0; a < GetCharaNumMax(); a++)
		{
			if(GetCharaState(a) == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) continue;

			// iIdx picks one slot for stCol2: with iIdx 2, slot 2 gets stCol2 and every other
			// present slot stCol1; a negative iIdx gives all of them stCol1.
			if(iIdx >= 0 && a == iIdx)
				stColTmp = stCol2;
			else
				stColTmp = stCol1;

			SetCharaMaterialColor(a, stColTmp);
		}
	}

	/// <summary>
	/// キャラの材質の色変更
	/// </summary>
	public void SetCharaMaterialColor(sbyte iIdx, Color stCol)
	{
		// Repeats the empty-slot check so direct callers are covered, then returns quietly when
		// GetCharaBase yields null.
		if(GetCharaState(iIdx) == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) return;

		//--------------------------------------------------
		// キャラクターの存在確認
		//--------------------------------------------------
		btlCharaBase pBase = GetCharaBase(iIdx);
		if(pBase == null) return;
		pBase.SetCharaMaterialColor(stCol);
	}

	/// <summary>
	/// キャラの材質のアルファ変更
	/// </summary>
	public void SetCharaAllMaterialAlpha(float alpha, bool isMaker)
	{
		for(sbyte a = 0; a < GetCharaNumMax(); a++)
		{
			if(GetCharaState(a) == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) continue;
			SetCharaMaterialAlpha(a, alpha, isMaker);
		}
	}

	/// <summary>
	/// キャラの材質のアルファ変更
	/// </summary>
	public void SetCharaMaterialAlpha(sbyte iIdx, float alpha, bool isMaker)
	{
		if(GetCharaState(iIdx) == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) return;

		//--------------------------------------------------
		// キャラクターの存在確認
		//--------------------------------------------------
		btlCharaBase pBase = GetCharaBase(iIdx);
		if(pBase == null) return;

		pBase.SetCharaMaterialAlpha(alpha);

		// With isMaker the marker material gets the same alpha as the character.
		if(isMaker)
		{
			pBase.SetMakerMaterialAlpha(alpha);
		}
	}

	/// <summary>
	/// チャラの表示・非表示.
	/// </summary>
	public void SetCharaVisible(bool isVisible)
	{
		//	レイドバトルの２～５人目をアルファで非表示にする.
		float  a = (isVisible == false) ? 0.0f : 1.0f;

		// 表示するのでキャラクターをにフェードインさせる
		// また、ＨＰゲージも表示も行う
		// makerだけ存在していてUnityちゃんがいなくて
		// フェードアウト中に死ぬと画面にmakerが出てしまうのでmaker表示も行う
		SetCharaAllMaterialAlpha(a, true);

		// UI visibility changes only for characters that exist, while the alpha step above covers
		// every non-empty slot.
		for(sbyte index=0; index<GetCharaNumMax(); index++)
		{
			btlCharaBase	chara = GetCharaBase(index);

			if(chara == null) continue;
			
			if(!chara.IsExist()) continue;

			// キャラオブジェクトに付随しているＵＩの表示
			chara.SetUIVisible(isVisible);

		}

	}//SetCharaVisible();


	//=========================================================================
	//!< エフェクト関連.
	//=========================================================================
	//----------------------------------------
	// 判定
	//----------------------------------------

	/**
	 * ダメージエフェクト再生中かどうか.
	 *
	 * @param eAtkOwner		攻撃時のオーナー.
	 * @param atkCharaIndex	攻撃したキャラのインデックス.
	 *
	 * @return true=再生中	false=停止している.
	 */
	public bool IsPlayEffDamage(cCARD_CTRL.eOWNER	eAtkOwner, int	atkCharaIndex)
	{
		bool	isPlay = false;

		// Checks every slot without stopping early; the result is true if any existing character's
		// damage effect is playing for this attacker and index.
		for (sbyte index = 0; index < GetCharaNumMax(); index++)
		{
			btlCharaBase	chara = GetCharaBase(index);
			if (chara == null || !chara.IsExist() || chara.EffDamage == null)
			{
				continue;
			}

			if (chara.EffDamage.IsPlay(eAtkOwner, atkCharaIndex) == false)
			{
				continue;
			}

			isPlay = true;
		}

		return isPlay;
	}//IsPlayEffDamage()

	//----------------------------------------
	// 削除系
	//----------------------------------------
	/// <summary>
	/// クリティカルエフェクト消去(EffDamage付随処理)
	/// </summary>
	public void DestroyEffDamageCritical(cCARD_CTRL.eOWNER eAtkOwner, int atkCharaIndex)
	{
		for(sbyte a = 0; a < GetCharaNumMax(); a++)
		{
			//--------------------------------------------------
			// キャラクターの存在確認
			//--------------------------------------------------
			btlCharaBase pBase = GetCharaBase(a);
			// Both the damage and critical effects tied to this attacker are removed, each only if
			// present.
			if(pBase == null || !pBase.IsExist()) continue;

			//--------------------------------------------------
			// エフェクトポインタの存在確認
			//--------------------------------------------------
			if(pBase.EffDamage != null)
				pBase.EffDamage.Destroy(eAtkOwner, atkCharaIndex);

			if(pBase.EffCritical != null)
				pBase.EffCritical.Destroy(eAtkOwner, atkCharaIndex);
		}
	}

	/// <summary>
	/// エフェクト消去：ブレイク
	/// </summary>
	public void DestroyEffAll()
	{
		for(sbyte a = 0; a < GetCharaNumMax(); a++)
		{
			// Unlike the other loops this one does not check IsExist, so every non-null character
			// has its effects removed.
			btlCharaBase pBase = GetCharaBase(a);
			if(pBase == null) continue;
		
			pBase.DestroyEffAll();
		}
	}

	//----------------------------------------
	// モーション切替
	//----------------------------------------
	/// <summary>
	/// 立ちアニメーション
	/// </summary>
	public void PlayIdleAnim()
	{
		for(sbyte a = 0; a < GetCharaNumMax(); a++)
		{
			btlCharaBase pBase = GetCharaBase(a);
			if(pBase == null) continue;
			if(!pBase.IsExist()) continue;
			
			pBase.PlayIdleAnim();
		}
	}


    //=========================================================================
    // ゲージ関連
    //=========================================================================

    public int GetDeckSkillGaugeMax()
    {
        return (int)battleCommon.DECK_SKILL_GAUGE_MAX;
    }
    public int GetDeckSkillGauge()
    {
        return m_deckSkillGauge;
    }
    public void SetDeckSkillGauge(int val)
    {
        // Every gauge write clamps to 0..GetDeckSkillGaugeMax() and then refreshes the UI; e.g.
        // SubDeckSkillGauge(5) at 3 yields 0.
        m_deckSkillGauge = Mathf.Clamp(val, 0, GetDeckSkillGaugeMax());
        UpdateDeckSkillGaugeUI();
    }
    public void AddDeckSkillGauge(int val)
    {
        m_deckSkillGauge = Mathf.Clamp(m_deckSkillGauge + val, 0, GetDeckSkillGaugeMax());
        UpdateDeckSkillGaugeUI();
    }
    public void SubDeckSkillGauge(int val)
    {
        m_deckSkillGauge = Mathf.Clamp(m_deckSkillGauge - val, 0, GetDeckSkillGaugeMax());
        UpdateDeckSkillGaugeUI();
    }

    /// <summary>
    /// ゲージが変わった時にパワーゲージに送る
    /// </summary>
    public void UpdateDeckSkillGaugeUI()
    {
        // Non-local sides keep their gauge value but show nothing, and the UI is also skipped
        // while there is no card control.
        if (IsLocalPlayer() == false)
        {
            return;
        }
        cCARD_CTRL card_ctrl = m_btl.GetCardCtrl();
        if (card_ctrl == null)
        {
            return;
        }
        card_ctrl.SetDeckSkillGauge(GetDeckSkillGauge(), GetDeckSkillGaugeMax());
    }

    private int m_deckSkillGauge;

    //=========================================================================
    // デッキスキル関連
    //=========================================================================

    public class UseDeckSkillInfo
    {
        /// <summary>
        /// Clear marks the record with battle -1 and a NULL skill ID; gaugeCur keeps its value.
        /// </summary>
        public void Clear()
        {
            bdrt.battle = -1;
            deckSkillId = Table.eDeckSkillTable.NULL;
        }
        public bool IsEnableBDRT(battleCommon.BattleDealRoundTurn bdrt_)
        {
            return bdrt.IsEqualBDRT(bdrt_);
        }
        /// <summary>
        /// IsEnableBDR compares against a BattleDealRound, while IsEnableBDRT compares against a
        /// full BattleDealRoundTurn.
        /// </summary>
        public bool IsEnableBDR(battleCommon.BattleDealRound bdr_)
        {
            return bdrt.IsEqualBDR(bdr_);
        }
        /// <summary>
        /// Copies each field rather than the bdrt reference, so this record stays independent of
        /// data.
        /// </summary>
        public void SetData(btlOpeBase.UseDeckSkillInfo data)
        {
            bdrt.battle = data.bdrt.battle;
            bdrt.deal = data.bdrt.deal;
            bdrt.round = data.bdrt.round;
            bdrt.turn = data.bdrt.turn;
            deckSkillId = data.deckSkillId;
            gaugeCur = data.gaugeCur;
        }
        public battleCommon.BattleDealRoundTurn     bdrt        = new battleCommon.BattleDealRoundTurn();
        public int                                  deckSkillId;
        public int                                  gaugeCur;


        /// <summary>
        /// Builds a new save object with its own bdrt copy.
        /// </summary>
        public btlSaveData.DeckSkillUse GetSaveData()
        {
            btlSaveData.DeckSkillUse ret = new btlSaveData.DeckSkillUse();
            ret.bdrt = new btlSaveData.BattleDealRoundTurn();
            ret.bdrt.battle = bdrt.battle;
            ret.bdrt.deal = bdrt.deal;
            ret.bdrt.round = bdrt.round;
            ret.bdrt.turn = bdrt.turn;
            ret.deck_skill_id = deckSkillId;
            ret.gauge_cur = gaugeCur;
            return ret;
        }

        public void RestoreSaveData(btlSaveData.DeckSkillUse saveData)
        {
            // Clear runs first, so a null save or one without bdrt leaves an empty record, and
            // gaugeCur then keeps its old value.
            Clear();
            if (saveData == null || saveData.bdrt == null)
            {
                return;
            }
            bdrt.battle = saveData.bdrt.battle;
            bdrt.deal = saveData.bdrt.deal;
            bdrt.round = saveData.bdrt.round;
            bdrt.turn = saveData.bdrt.turn;
            deckSkillId = saveData.deck_skill_id;
            gaugeCur = saveData.gauge_cur;
        }
    }

    public UseDeckSkillInfo UseDeckSkill { get; private set; }

    public abstract btlDeckSkillSequenceBase GetDeckSkillSeqBase();

    public abstract void StartDeckSkill(int invokeCount);
    public abstract void EndDeckSKill();

    public bool IsDeckSkillEnd()
    {
        btlDeckSkillSequenceBase seqBase = GetDeckSkillSeqBase();
        // A missing sequence counts as finished.
        return seqBase == null || seqBase.IsFinish;
    }

    //=========================================================================
    // バフ
    //=========================================================================
    public void ApplySkillDamage(btlDamage.SkillData skillData, bool isDamageZero)
    {
        // isBuff collects any successful change and triggers the card skill's buff effect. isMiss
        // collects a failed debuff or removal and plays the miss effect only when the hit did no
        // damage. Both can be set by the same call.
        bool    isBuff = false;
        bool    isMiss = false;
        // ATK小ダウン.
        if ( skillData.atkLvDown > 0)
        {
            // Each step acts only when this side is a btlOpePlayer; on any other side the skill
            // data changes nothing here.
            btlOpePlayer    pOpe = this as btlOpePlayer;
            if ( pOpe != null )
            {
                pOpe.AtkLevel.Sub(skillData.atkLvDown);
                isBuff = true;
            }
        }
        // DEF小ダウン.
        if ( skillData.defLvDown > 0)
        {
            btlOpePlayer    pOpe = this as btlOpePlayer;
            if ( pOpe != null )
            {
                pOpe.DefLevel.Sub(skillData.defLvDown);
                isBuff = true;
            }
        }
        // デバフ付与.
        if ( skillData.debuffId != Table.eBuffTable.NULL )
        {
            btlOpePlayer pOpe = this as btlOpePlayer;
            if ( pOpe != null )
            {
                // SetBuff returning false counts as a miss rather than a change.
                if ( pOpe.BuffData.SetBuff(skillData.debuffId, skillData.skillRatio0, skillData.skillRatio1) )
                {
                    isBuff = true;
                }
                else
                {
                    // 敵がスキル関連条件で耐性があり、デバフが付与出来なかったので miss 演出.
                    isMiss = true;
                }
            }
        }
        // デバフ or バフ削除.
        if (skillData.isRemoveBuff == true)
        {
            btlOpePlayer pOpe = this as btlOpePlayer;
            if (pOpe != null)
            {
                // 全部削除.
                if (skillData.removeBuffProcId == Table.eBuffProcessTable.NULL)
                {
                    // bp_type=2はスーパーアーマーなので対象外とする。
                    if (pOpe.BuffData.RemoveBuffAll(Table.eBuffProcessTable_Type.BUFF))
                    {
                        Debug.Log("RemoveBuffAll success");
                        isBuff = true;
                    }
                    else
                    {
                        isMiss = true;
                    }
                }
                // バフprocidによる削除.
                else if (pOpe.BuffData.RemoveBuffByBuffProcId(skillData.removeBuffProcId))
                {
                    Debug.Log("RemoveBuff success");
                    isBuff = true;
                }
                else
                {
                    // 敵がスキル関連条件で耐性があり、デバフが削除出来なかったので miss 演出.
                    isMiss = true;
                }
            }
        }

        // 何か変化あったら.
        if (isBuff == true)
        {
            btlOpePlayer pOpe = this as btlOpePlayer;
            if (pOpe != null)
            {
                // エフェクト用の設定取得.
                Table.CardSkillTable.Param  pCardSkillParam = bsSingleton<gdTable>.Instance.CardSkill.Item(skillData.cardSkillId);
                if (pCardSkillParam != null)
                {
                    pOpe.BuffEffectAnim(pCardSkillParam.skill_process0, false);
                }
            }
        }

        // ダメージなしの場合.
        if (isDamageZero == true)
        {
            if (isMiss == true)
            {
                btlOpePlayer pOpe = this as btlOpePlayer;
                if (pOpe != null)
                {
                    pOpe.PlayMissEffectAnim();
                }
            }
        }
    }

    //=========================================================================
    // セーブ関連

    public btlSaveData.OpeBase GetSaveData()
    {
        btlSaveData.OpeBase ret = new btlSaveData.OpeBase();
        // Enums are stored as ints and the AI state is nested inside the same object.
        ret.player_group = (int)m_eGroup;
        ret.card_ctrl_owner = (int)CardCtrlOwner;
        ret.critical_ratio = m_iCriticalRatio;
        ret.play_mode = (int)PlayMode;
        ret.deck_skill_gauge = m_deckSkillGauge;
        ret.ai_condition = CardAI.GetSaveData();
        return ret;
    }

    public void RestoreSaveData(btlSaveData.OpeBase saveBase, bool isSyncBattle)
    {
        m_eGroup = (GROUP)saveBase.player_group;
        CardCtrlOwner = (cCARD_CTRL.eOWNER)saveBase.card_ctrl_owner;
        m_iCriticalRatio = saveBase.critical_ratio;
        // In a sync battle the current PlayMode is kept instead of the saved one.
        if (isSyncBattle == false)
        {
            PlayMode = (btlOpeBase.PLAYMODE)saveBase.play_mode;
        }
        m_deckSkillGauge = saveBase.deck_skill_gauge;
        CardAI.RestoreSaveData(saveBase.ai_condition);
        // The gauge was written directly, without the clamping setters, so the UI is refreshed
        // here.
        UpdateDeckSkillGaugeUI();
    }

    public void RestoreSaveDataLocalPlayerResume(btlSaveData.OpeBase saveBase)
    {
        m_iCriticalRatio = saveBase.critical_ratio;
        // A local resume keeps the larger gauge value, so current 40 and saved 25 stay at 40;
        // group, owner, mode and AI state are left untouched.
        m_deckSkillGauge = Mathf.Max(m_deckSkillGauge, saveBase.deck_skill_gauge);
        UpdateDeckSkillGaugeUI();
    }

}//public abstract class btlOpeBase
