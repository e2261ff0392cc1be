/*
 * Models one enemy in a battle: SetData fills it from the enemy master rows and stage placement,
 * and coroutines play its attack, damage and death presentation. A state field ties the steps
 * together. Init and LostImmediately set NONE, SetData sets INIT, AppearImmediately moves INIT to
 * IDLE, an attack passes through ATK_ANIM, ATK_RET_ANIM and ATK_COMPLETE, and death goes from
 * DELETE_ANIM to DELETE_COMP. IsExist and IsEnemyDead read that state. Card skills narrow in three
 * steps: the held list from SetData, the valid list after the AI conditions, and the invoke list
 * after trigger-bit, trigger and target checks driven by a seeded random. GetSaveData and
 * RestoreSaveData carry HP, levels, buffs, drop and deck-skill reservation across a resume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

    /// <summary>
    /// One instance backs one enemy slot; the sbyte index given to the constructor names its scene
    /// object and is the CharaIndex used for drops, seeds and damage targeting.
    /// </summary>
    public class btlCharaEnemy : btlCharaBase
    {

		//敵ステータス
		private int			m_iHP;				//HP

		/// <summary>
		/// Returns the slot to its empty form; with state NONE, IsExist reports false and
		/// IsEnemyDead reports true until SetData runs again.
		/// </summary>
		public void Init()
		{
			m_eState = battleCommon.eCHARA_STATE.CHARA_STATE_NONE;
			m_bTween = false;
			
			EnemyId	= Table.eEnemyTable.NULL;
			this.m_cChara.Clear();
			m_iHP = 0;
			IsBoss = false;
			WeakBuffId = Table.eBuffTable.NULL;
			// 100 is also the neutral value the attribute and tolerance lookups below return when
			// nothing is configured.
			NormalDamageRate = 100;
			CharaScale = 1f;
			PosYOffset = 0f;
			// Starting true means a fresh slot is not blocked until CreateRoundActEnable evaluates
			// its buffs.
			IsRoundActEnable = true;
			
			AtkLevel.Set(0);
			DefLevel.Set(0);
			BuffData.Clear();

			ListCardSkillHold.Clear();
			ListCardSkillInvoke.Clear();
			ListDeckSkillInfo.Clear();
			DeckSkillReserve.Clear();
			
			DicAtkAttrEff.Clear();
			DicBuffTolerant.Clear();
		}

		// ========================================================

		public class DeckSkillInfo
		{
			/// <summary>
			/// Filled by SetData: deckSkillId and needGauge come from the shared deck skill row,
			/// the other fields from the per-enemy row.
			/// </summary>
			public int deckSkillId = 0;
			public int needGauge = 0;
			public int invokeRate = 0;
			public int aiGroup = 0;
			public int invokeReserveTurn = 0;
		}

		public class CardSkillInfo
		{
			public battleCommon.cCardSkill cardSkill = null;
			/// <summary>
			/// skillTriggerBit is ANDed with the bits of the cards played this round in
			/// IsSkillInvoke; invokeFlagDefault goes through the AI condition in
			/// UpdateCardSkillValidList before it can exclude the skill.
			/// </summary>
			public int skillTriggerBit = 0;
			public int invokeFlagDefault = 0;
			public int aiGroup = 0;
		}

		// ========================================================

		public int EnemyId {
			get; private set;
		}

		/// <summary>
		/// Per-enemy drop, rebuilt by SetData, handed out through CloneDrop and replaced outright
		/// by RestoreSaveData.
		/// </summary>
		private battleCommon.cDROP m_cDrop = new battleCommon.cDROP();

		public bool IsBoss {
			get; private set;
		}

		public int WeakBuffId {
			get; private set;
		}
		
		public int NormalDamageRate {
			get; private set;
		}
		
		public float CharaScale {
			get; private set;
		}

		public float PosYOffset {
			get; private set;
		}

		public battleCommon.AtkDefLevel AtkLevel {
			get; private set;
		}

		public battleCommon.AtkDefLevel DefLevel {
			get; private set;
		}

		public override btlBuffData BuffData {
			get; protected set;
		}

		/// <summary>
		/// Extra drops set separately by SetLuckDrop, each tagged isLuckDrop; SetData empties this
		/// list.
		/// </summary>
		public List<battleCommon.cDROP> ListLuckDrop {
			get; private set;
		}

		/// <summary>
		/// Maps attack attribute id to a damage rate for this enemy; read through
		/// GetAtkAttrEffDamageRate.
		/// </summary>
		private Dictionary<int, int> DicAtkAttrEff { get; set; }

		/// <summary>
		/// Maps buff id to this enemy's resistance and slip-damage rate; read through the two
		/// GetBuffTolerant methods.
		/// </summary>
		private Dictionary<int, BuffTolerantInfo> DicBuffTolerant { get; set; }

		public List<DeckSkillInfo> ListDeckSkillInfo {
			get; private set;
		}

		public List<CardSkillInfo> ListCardSkillHold {
			get; private set;
		}
		
		/// <summary>
		/// Subset of ListCardSkillHold rebuilt by UpdateCardSkillValidList; SetCardSkillInvoke and
		/// IsExistSkillInvoke pick only from this list.
		/// </summary>
		public List<CardSkillInfo> ListCardSkillValid {
			get; private set;
		}

		/// <summary>
		/// Per-round action flag: when false it blocks the random attack, card skill and deck skill
		/// checks while leaving IsAttackEnable unaffected.
		/// </summary>
		private bool IsRoundActEnable;

		/// <summary>
		/// Pending deck skill and its remaining turns; saved and restored with the enemy.
		/// </summary>
		public DeckSkillReserveInfo DeckSkillReserve {
			get; private set;
		}

		// 演出中に受けたダメージ (reset and added up by a slip damage's effect)
		private int m_receiveDamageNow;

		public void InitReceiveDamageNow() {
			m_receiveDamageNow = 0;
		}

		public void AddReceiveDamageNow( int damage ) {
			m_receiveDamageNow += damage;
		}

		// ------------------------------------

		public btlCharaEnemy(sbyte index, btlOpeBase opeBase, GameObject goWorld) : base(index, opeBase)
		{
			// The parent object carries the position that the attack tweens move; its bsTweenMove
			// component is fetched again by EnemyAttackAnimMelee, so it must be added here.
			this.m_goCharPar			= new GameObject( "EnemyPar_"+index );
			this.m_goCharPar.transform.parent	= goWorld.transform;
			this.m_goCharPar.AddComponent<bsTweenMove>();

			this.m_cChara				= new battleCommon.cCHARA();			// キャラクターデータ
			AtkLevel = new battleCommon.AtkDefLevel();
			DefLevel = new battleCommon.AtkDefLevel();
			// BuffData is bound to this character, and the overrides below route attack, defence
			// and damage-rate queries through it.
			BuffData = new btlBuffData((btlCharaBase)(this));
			ListLuckDrop			= new List<battleCommon.cDROP>();
			DicAtkAttrEff			= new Dictionary<int, int>();
			DicBuffTolerant		= new Dictionary<int, BuffTolerantInfo>();
			ListDeckSkillInfo		= new List<DeckSkillInfo>();
			ListCardSkillHold		= new List<CardSkillInfo>();
			ListCardSkillValid	= new List<CardSkillInfo>();
			DeckSkillReserve		= new DeckSkillReserveInfo();
		}
		
		public override btlCharaBase.TYPE GetCharaType()
		{
			return btlCharaBase.TYPE.ENEMY;
		}
		
		// ========================================================

		public int GetHP()
		{
			return m_iHP;
		}

		/// <summary>
		/// Stores the value unclamped, unlike AddHP and SubHP; IsEnemyDead relies on this to turn a
		/// negative HP into 0.
		/// </summary>
		public void SetHP(int iVal)
		{
			m_iHP = iVal;
		}

		/// <summary>
		/// Clamps to 0..GetMaxHP(); for example HP 90 with max 100 plus 30 ends at 100.
		/// </summary>
		public void AddHP(int iVal)
		{
			m_iHP += iVal;
			m_iHP = Mathf.Clamp(m_iHP, 0, GetMaxHP());
		}

		public void SubHP(int iVal)
		{
			// Clamps the same way, so HP 20 minus 50 ends at 0 instead of -30.
			m_iHP -= iVal;
			m_iHP = Mathf.Clamp(m_iHP, 0, GetMaxHP());
		}

		public int GetMaxHP()
		{
			return m_cChara.iCharaMaxHP;
		}
		
		public override int GetAttack()
		{
			// An attack/defence reversal buff swaps the two stats; GetDefence and the level
			// getters below swap in the same way, so the pairs stay consistent.
			return BuffData.IsReversalAtkDef() ? m_cChara.iCharaDef : m_cChara.iCharaAtk;
		}
		
		public override int GetDefence()
		{
			return BuffData.IsReversalAtkDef() ? m_cChara.iCharaAtk : m_cChara.iCharaDef;
		}

		public override int GetAttackNow()
		{
			// A missing or fully removed enemy contributes no attack.
			if (IsExist() == false) {
				return 0;
			}

			battleMain btl = battleMain.Instance;

			// Integer math with truncation: attack 333 at level ratio 110 gives 36630 / 100 = 366.
			int now = GetAttack() * btl.ProgStage.GetLevelRatio(GetAtkLvCorrect()) / 100;
			return now;
		}
		
		public override int GetDefenceNow()
		{
			if (IsExist() == false) {
				return 0;
			}

			battleMain btl = battleMain.Instance;

			int now = GetDefence() * btl.ProgStage.GetLevelRatio(GetDefLvCorrect()) / 100;
			return now;
		}

		/// <summary>
		/// Swapped under the reversal buff together with GetAttack, so the level scales the stat
		/// actually used as attack.
		/// </summary>
		public override int GetAtkLv()
		{
			return BuffData.IsReversalAtkDef() ? DefLevel.Level : AtkLevel.Level;
		}

		public override int GetDefLv()
		{
			return BuffData.IsReversalAtkDef() ? AtkLevel.Level : DefLevel.Level;
		}

		public override int GetBuffAtkLvOffset()
		{
			// The buff offsets swap too, so the stat, its level and its offset all follow the
			// reversal together.
			return BuffData.IsReversalAtkDef() ? BuffData.GetDefLvOffset() : BuffData.GetAtkLvOffset(); 
		}

		public override int GetBuffDefLvOffset()
		{
			return BuffData.IsReversalAtkDef() ? BuffData.GetAtkLvOffset() : BuffData.GetDefLvOffset(); 
		}

		/// <summary>
		/// Own level plus buff offset, limited by battleCommon.ClampAtkDefLevelTotal; level 2 with
		/// offset 3 gives 5 before the clamp.
		/// </summary>
		public override int GetAtkLvCorrect()
		{
			return battleCommon.ClampAtkDefLevelTotal(GetAtkLv() + GetBuffAtkLvOffset());
		}

		public override int GetDefLvCorrect()
		{
			return battleCommon.ClampAtkDefLevelTotal(GetDefLv() + GetBuffDefLvOffset());
		}

		public override float GetBuffAtkDamageRate(btlBuffData.DAMAGE_TYPE eDmgType)
		{
			return BuffData.GetAtkDamageRate(eDmgType);
		}
		
		public override float GetBuffDefDamageRate(btlBuffData.DAMAGE_TYPE eDmgType, int dmgCount, int reflectionCount, btlDamage.SkillData skillDataRemoveBuff)
		{
			return BuffData.GetDefDamageRate(eDmgType, dmgCount, reflectionCount, skillDataRemoveBuff);
		}


		public override sbyte GetEnemyType()
		{
			// 1 for a boss, 0 otherwise; passed to the character animation calls and so selects
			// the animation variant.
			return (sbyte)(IsBoss ? 1 : 0);
		}

		public BattleUICharacterEnemy GetBattleUICharacter()
		{
			return base.GetBattleUICharacter() as BattleUICharacterEnemy;
		}
		
		public int GetAtkAttrEffDamageRate( int atkType )
		{
			// Returns 100 when the enemy has no entries or none for this attack attribute; with an
			// entry of 150 for attribute 3, attribute 3 returns 150 and every other attribute
			// returns 100.
			if (DicAtkAttrEff.Count <= 0) return 100;

			if (DicAtkAttrEff.ContainsKey(atkType) == false) return 100;

			return DicAtkAttrEff[atkType];
		}

		public int GetBuffTolerantRate(int buffId)
		{
			if (DicBuffTolerant.Count <= 0) return 100;

			BuffTolerantInfo info = null;
			// A missing key or a null entry both fall back to 100.
			if (DicBuffTolerant.TryGetValue(buffId, out info) == false) return 100;

			if (info == null) return 100;

			return info.rate;
		}

		public int GetBuffTolerantSlipDamageRate(int buffId)
		{
			if (DicBuffTolerant.Count <= 0) return 100;

			BuffTolerantInfo info = null;
			if (DicBuffTolerant.TryGetValue(buffId, out info) == false) return 100;

			if (info == null) return 100;

			return info.slipDamageRate;
		}

		public battleCommon.cDROP CloneDrop()
		{
			return m_cDrop.Clone();
		}

		private class BuffTolerantInfo
		{
			public int rate;
			public int slipDamageRate;
		}

		/// <summary>
		/// マスタ設定
		/// </summary>
		public void SetData(Table.EnemyTable.Param master, gdBtlEnemy gdEnemy, int wave, bool isCoinRare)
		{
			// EnemyId is set first because every master table scan below filters rows by it.
			EnemyId = master.selfId;

			// ステータス初期化
			this.m_cChara.InitForEnemy( master, gdEnemy._level );

			// HP starts at the value InitForEnemy computed for the placement level.
			m_iHP = this.m_cChara.iCharaHP;

			IsRoundActEnable = true;

			AtkLevel.Set(0);
			DefLevel.Set(0);
			BuffData.Clear();

			// Any nonzero boss_flag makes a boss.
			IsBoss = (master.boss_flag != 0);

			WeakBuffId = master.weak_buff_id;

			NormalDamageRate = master.normal_damage_rate;

			// Master scale and Y offset are in hundredths: scale 120 becomes 1.2f, offset 50
			// becomes 0.5f.
			CharaScale = master.scale * 0.01f;

			// モデルの大きさに依存する値をセット
			PosYOffset = master.pos_y_offset * 0.01f;

			// A scale of 0 or less would leave the model unusable, so it is logged and reset to 1.
			if (CharaScale <= 0.001f) {
				NativeLog.nPrintE("btlCharaEnemy CharaScale=" + CharaScale);
				CharaScale = 1f;
			}

			// ドロップ設定
			{
				m_cDrop.Clear();
				m_cDrop.wave = wave;
				m_cDrop.positionNo = gdEnemy._positionNo;
				m_cDrop.enemyId = gdEnemy._enemyId;
				m_cDrop.isLuckDrop = false;

				// 配置位置で指定されたドロップ
				m_cDrop.coin = gdEnemy._coin;
				m_cDrop.isCoinRare = isCoinRare;

				// Without a placement drop, dropId and itemId keep whatever m_cDrop.Clear() left.
				if (gdEnemy._drop != null) {
					m_cDrop.dropId = gdEnemy._drop._dropId;
					m_cDrop.itemId = gdEnemy._drop._itemId;
				}

				// マスタで指定されたドロップ
				if (gdEnemy._isEnemyDrop && master.drop_chara_id != Table.eCharaTable.NULL) {
					m_cDrop.charaId = master.drop_chara_id;
					m_cDrop.charaCount = 1;
				}
			}
			
			ListLuckDrop.Clear();

			// INIT is the only state from which AppearImmediately proceeds.
			m_eState = battleCommon.eCHARA_STATE.CHARA_STATE_INIT;
			m_bTween = false;

			// 敵属性による攻撃クラス種別補正マスタ
			DicAtkAttrEff.Clear();
			{
				List<Table.AttackAttributeEffectTable.Param> list = bsSingleton<gdTable>.Instance.AttackAttributeEffect.GetList();
				// Scans the whole table per enemy; if two rows share an attack attribute, the
				// later row overwrites the earlier.
				foreach (Table.AttackAttributeEffectTable.Param p in list.Where(p => (p.enemy_id == EnemyId))) {
					DicAtkAttrEff[p.attack_attribute_id] = p.damage_rate;
				}
			}

			// 敵別バフ抵抗タイプマスタ
			DicBuffTolerant.Clear();
			{
				List<Table.EnemyBuffTolerantTable.Param> list = bsSingleton<gdTable>.Instance.EnemyBuffTolerant.GetList();
				// Same scan for buff resistance; a repeated buff id keeps the last row.
				foreach (Table.EnemyBuffTolerantTable.Param p in list.Where(p => (p.enemy_id == EnemyId))) {
					BuffTolerantInfo info = new BuffTolerantInfo();
					info.rate = p.rate;
					info.slipDamageRate = p.slip_damage_rate;
					DicBuffTolerant[p.buff_id] = info;
				}
			}

			// カードスキル
			ListCardSkillHold.Clear();
			// The invoke list is emptied too, so no skill chosen for the previous occupant of this
			// slot can fire.
			ListCardSkillInvoke.Clear();
			{
				List<Table.EnemyCardSkillTable.Param> list = bsSingleton<gdTable>.Instance.EnemyCardSkill.GetList();
				foreach (Table.EnemyCardSkillTable.Param p in list.Where(p => (p.enemy_id == EnemyId))) {
					// Rows with a NULL skill id are skipped, so the held list only contains real
					// skills.
					if (p.card_skill_id == Table.eCardSkillTable.NULL) {
						continue;
					}

					CardSkillInfo info = new CardSkillInfo();
					info.cardSkill = new battleCommon.cCardSkill();
					info.cardSkill.Init(p.card_skill_id);
					info.skillTriggerBit = p.skill_trigger_bit;
					info.invokeFlagDefault = p.invoke_flag;
					info.aiGroup = p.ai_group;

					ListCardSkillHold.Add(info);
				}
			}

			// アクティブスキル
			ListDeckSkillInfo.Clear();
			{
				List<Table.EnemyDeckSkillTable.Param> list = bsSingleton<gdTable>.Instance.EnemyDeckSkill.GetList();
				foreach (Table.EnemyDeckSkillTable.Param p in list.Where(p => (p.enemy_id == EnemyId))) {
					if (p.deck_skill_id == Table.eDeckSkillTable.NULL) {
						continue;
					}

					// The gauge cost comes from the shared deck skill row, while invoke rate, AI
					// group and reserve turns are specific to this enemy.
					Table.DeckSkillTable.Param skill = bsSingleton<gdTable>.Instance.DeckSkill.Item(p.deck_skill_id);

					DeckSkillInfo info = new DeckSkillInfo();
					info.deckSkillId = skill.selfId;
					info.needGauge = skill.need_gauge;
					info.invokeRate = p.invoke_rate;
					info.aiGroup = p.ai_group;
					info.invokeReserveTurn = p.invoke_reserve_turn;
					ListDeckSkillInfo.Add(info);
				}
			}
		}

		public void SetLuckDrop(List<gdBtlLuckDrop> listDrop)
		{
			// Replaces any earlier luck drops; each entry becomes its own cDROP tagged with the
			// current wave and this slot's CharaIndex.
			ListLuckDrop.Clear();

			battleMain btl = battleMain.Instance;
			int wave = btl.ProgStage.BattleNow;
			
			foreach (gdBtlLuckDrop gdLuckDrop in listDrop) {
				battleCommon.cDROP cDrop = new battleCommon.cDROP();
				cDrop.wave = wave;
				cDrop.positionNo = CharaIndex;
				cDrop.enemyId = EnemyId;
				cDrop.isLuckDrop = true;
				// CHARA sets character and count, ITEM sets only itemId with a NULL drop id, GOLD
				// sets the coin amount as rare coins; for example GOLD with count 500 yields coin
				// 500 and isCoinRare true.
				if (gdLuckDrop.itemKind == Table.ePresentTypeTable.CHARA) {
					cDrop.charaId = gdLuckDrop.itemId;
					cDrop.charaCount = gdLuckDrop.itemCount;
				}
				else if (gdLuckDrop.itemKind == Table.ePresentTypeTable.ITEM) {
					cDrop.dropId = Table.eBattleDropTable.NULL;
					cDrop.itemId = gdLuckDrop.itemId;
				}
				else if (gdLuckDrop.itemKind == Table.ePresentTypeTable.GOLD) {
					cDrop.coin = gdLuckDrop.itemCount;
					cDrop.isCoinRare = true;
				}
				else {
					// Any other kind is logged and left out of the list.
					NativeLog.nPrintE("gdLuckDrop.itemKind=" + gdLuckDrop.itemKind);
					continue;
				}
				ListLuckDrop.Add(cDrop);
			}
		}

		public void SetDebugCreateGOParam( int iAttrib, sbyte nSize, int masterCharaId )
		{
			this.m_cChara.SetDebugCreateGOParam( iAttrib, nSize, masterCharaId );
		}

		// ========================================================

		public override bool IsExist()
		{
			// Only NONE and DELETE_COMP count as absent, so an enemy still playing its death
			// animation exists.
			if (GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)						 return false;
			if (GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP				) return false;
			return true;
		}
		
		/// <summary>
		/// 死亡判定
		/// </summary>
		public bool IsEnemyDead()
		{
			// An empty or fully removed slot counts as dead whatever its HP.
			if (GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) return true;
			if (GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP) return true;

			bool isDead = false;
			// Also normalises HP: -5 is stored as 0 and the enemy is reported dead.
			if (GetHP() < 1) {
				SetHP(0);
				isDead = true;
			}

			return isDead;
		}
		
		/// <summary>
		/// 攻撃情報をクリア
		/// </summary>
		public override void ClearAtkData()
		{
			// EnemyAttackAnim reads AtkCharaData, so it must be set again before the next attack
			// plays.
			AtkCharaData = null;
		}
		
		/// <summary>
		/// バフ足し差しで影響なスキルレベルを取得
		/// </summary>
		protected override int GetBuffSkillLevelUpDown()
		{
			int val = 0;
			
			btlBuffData.Data buff;
			
			// Net skill-level change: an up buff of 2 and a down buff of 1 give +1; only the buff
			// GetBuffByKindId returns for each kind is counted.
			buff = BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.SKILL_LEVEL_UP);
			if (buff != null) {
				val += buff.var_0;
			}
			
			buff = BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.SKILL_LEVEL_DOWN);
			if (buff != null) {
				val -= buff.var_0;
			}
			
			return val;
		}

		/// <summary>
		/// 行動可能フラグをクリア
		/// </summary>
		public void ClearRoundActEnable()
		{
			IsRoundActEnable = true;
		}
		
		/// <summary>
		/// 行動可能フラグを更新
		/// </summary>
		/// <param name="rand">乱数</param>
		public void CreateRoundActEnable(btlRand rand)
		{
			IsRoundActEnable = true;
			
			// 石化
			if (BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.STONE)) {
				// Stone blocks the round outright, with no roll.
				IsRoundActEnable = false;
			}
			
			// 麻痺
			btlBuffData.Data buff = BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.PARALYSIS);
			if (buff != null) {
				int ratio = buff.GetActUnableRatio();
				// The round is lost when the buff's ratio is at least the roll: ratio 30 against
				// roll 25 blocks, against roll 31 does not. The roll is drawn whenever paralysis
				// exists, even if stone already blocked, so the draw count from the shared rand
				// depends only on which buffs are present.
				if (ratio >= rand.Range(1, 101)) {
					IsRoundActEnable = false;
					NativeLog.nPrintD("<color=magenta>IsRoundActEnable false. PARALYSIS CharaIndex=" + CharaIndex + "</color>");
				}
			}
		}
		
		/// <summary>
		/// 通常攻撃 行動可能判定表示用
		/// </summary>
		public override bool IsAttackEnable()
		{
			if (IsExist() == false) return false;

			if (BuffData.IsAttackEnable() == false) return false;

			return true;
		}

		public override bool IsAttackRandomEnable(btlRand rand)
		{
			// Adds the per-round flag on top of the display check.
			if (IsAttackEnable() == false) return false;

			if (IsRoundActEnable == false) return false;

			return true;
		}

		/// <summary>
		/// カードスキル判定表示用
		/// </summary>
		public override bool IsCardSkillInvokeEnable()
		{
			if (IsExist() == false) return false;

			if (BuffData.IsCardSkillEnable() == false) return false;

			// The per-round flag only affects this check after CreateRoundActEnable has run for
			// the round.
			if (IsRoundActEnable == false) return false;

			return true;
		}
		
		/// <summary>
		/// アクティブスキル表示用
		/// </summary>
		public bool IsDeckSKillEnable()
		{
			if (IsExist() == false) return false;

			if (BuffData.IsDeckSkillEnable() == false) return false;

			if (IsRoundActEnable == false) return false;
			
			return true;
		}

		public IEnumerator EnemyCharaDeadAnimAlphaStart(bool isFinal)
		{
			// フリーズ
			PlayAnimation("Unit_freeze", 1.0f, false);
			PlayCharacterAnimation("dead", GetCharaSize(), GetEnemyType());
			PlayMakerAnimation("lost");

			// Boss effect takes precedence over the final-enemy effect, which takes precedence
			// over the normal one.
			int eff = Table.eBattleEffectTable.ACT02_001S;
			if (IsBoss) {
				eff = Table.eBattleEffectTable.ACT02_004S;
			}
			else if (isFinal) {
				eff = Table.eBattleEffectTable.ACT02_002S;
			}
			EffOnce.Create(eff, GetCharaSize(), true);

			GetBattleUICharacter().PlayDeadAnim();

			// DELETE_ANIM keeps IsExist true and makes LostImmediately refuse while the fade runs.
			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM);

			// フリーズ待ち
			yield return new WaitForSeconds( 0.2f );
			
			// アルファチェンジ
			while (true) {
				// Called once per frame until it reports the fade has finished.
				bool bEnd = CharaAlphaInOutAnimStart( 4, 0, false );
				if (bEnd) break;

				// 次フレームへ
				yield return null;
			}

			// After this IsExist is false and IsEnemyDead is true.
			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP);

			battleMain btl = battleMain.Instance;
			// Both achievement counters are incremented once for each completed death animation.
			btl.Achivement.AddCount(Table.eAchievementTable_Category.ENEMY_ELIMINATE, btlAchievement.REFERENCE_ID_NULL, 1);
			btl.Achivement.AddCount(Table.eAchievementTable_Category.SPECIFIC_ENEMY_ELIMINATE, m_cChara.iMasterID, 1);
		}

		/// <summary>
		/// HPゲージ表示設定
		/// </summary>
		public void SetHpGaugeVisible(bool isVisible)
		{
			// Hiding the gauge also stops damage numbers still on screen.
			BattleUICharacterEnemy buiChara = GetBattleUICharacter();

			buiChara.SetHpGaugeVisible(isVisible);
			if (isVisible == false) {
				buiChara.TerminateDamageNum();
			}
		}

		// ==============================

		public bool IsEndAppearAnim()
		{
			// True only once neither the character's nor the marker's release animation is still
			// playing.
			if (!IsPlayCharacterAnimation("release", GetCharaSize(), GetEnemyType()) 
			 && !IsPlayMakerAnimation("release")
			) {
				return true;
			}
			
			return false;
		}

		public void EndAppearAnim()
		{
			// Puts both animations into their resting form and clears the appear effect.
			PlayCharacterAnimation("idle", GetCharaSize(), GetEnemyType());
			PlayMakerAnimation("active");
			
			SetCharaMaterialAlpha(1f);
			
			EffOnce.Destroy();
		}

		/// <summary>
		/// 出現完了状態にする
		/// </summary>
		public bool AppearImmediately()
		{
			// Returns false unless the enemy is in INIT, so a second call or a call on an empty
			// slot changes nothing.
			if (GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_INIT) return false;

			CreateGOChara(true);

			float alpha = 1f;
			SetCharaMaterialAlpha(alpha);
			SetMakerMaterialAlpha(alpha);
			EndAppearAnim();
			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
			return true;
		}

		/// <summary>
		/// 消滅完了状態にする
		/// </summary>
		public bool LostImmediately()
		{
			// NONE already counts as lost; the appear and death animations return false so the
			// caller can try again once they finish.
			switch (m_eState) {
				case battleCommon.eCHARA_STATE.CHARA_STATE_NONE:
				{
					return true;
				}
				case battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM:
				case battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM:
				{
					// 死亡アニメ中
					return false;
				}
				default:
				break;
			}

			// 場所から削除
			EffOnce.Destroy();
			EffAtk.Destroy();
			DestroyGoChar();

			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);

			SetHP(0);

			return true;
		}

		/// <summary>
		/// 敵攻撃アニメコルーチン
		/// </summary>
		public IEnumerator EnemyAttackAnim(sbyte nCnt)
		{
			// 通常攻撃なら
			yield return new WaitForSeconds( 0.3f + 1.1f * nCnt );

			// The wait before this staggers enemies by attack count: nCnt 2 waits 0.3 + 2.2 = 2.5
			// seconds.
			battleMain btl = battleMain.Instance;
			btl.GetCardCtrl().PlayAttackGuide(false, GetCharaMasterID());

			// Collects the distinct damage group numbers in first-seen order; each group is then
			// played as one attack step.
			List<int> listDmgGroupNo = new List<int>();
			foreach (btlDamage.DamageTakenData dmgTakenData in AtkCharaData.listDamageTakenData) {
				if (listDmgGroupNo.Contains(dmgTakenData.groupNo)) {
					// すでに登録済み
				}
				else {
					listDmgGroupNo.Add(dmgTakenData.groupNo);
				}
			}

			foreach (int dmgGroupNo in listDmgGroupNo) {
				List<btlDamage.DamageTakenData> listDmgTakenData = AtkCharaData.listDamageTakenData.FindAll(p => p.groupNo == dmgGroupNo);
				if (listDmgTakenData == null || listDmgTakenData.Count <= 0) continue;

				// The first entry's owner decides how the whole group plays: the enemy's own side
				// means friendly fire, otherwise melee or ranged by attack motion.
				cCARD_CTRL.eOWNER eDmgTakenOwner = (cCARD_CTRL.eOWNER)listDmgTakenData[0].owner;

				// 同士討ち
				if (OpeBase.CardCtrlOwner == eDmgTakenOwner) {
					yield return btl.StartCoroutine(EnemyAttackAnimChaos(listDmgTakenData));
				}
				else {
					// ダメージを受けるキャラの攻撃タイプ
					if (GetAtkMotionAtkData() == Table.eCharaTable_AttackMotion.MELEE) {
						// 突撃攻撃アニメ
						yield return btl.StartCoroutine(EnemyAttackAnimMelee(listDmgTakenData));
					} else {
						// 射撃攻撃アニメ
						yield return btl.StartCoroutine(EnemyAttackAnimShootRemote(listDmgTakenData));
					}
				}
				
				// Waits for the melee return tween, which the melee coroutine starts but does not
				// wait for; other paths clear the tween flag, so this loop ends at once.
				while (GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM && GetTween()) {
					yield return null;
				}
				
				SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM);
			}

			// 弾の消滅を待つ
			while (m_listBullet.Exists(p => !p.IsEnd)) {
				yield return null;
			}

			// 弾を削除
			foreach (btlBullet bullet in m_listBullet) {
				// Bullets are destroyed only after every one reports IsEnd.
				bullet.Destroy();
			}
			m_listBullet.Clear();

			// プレイヤーの反射ダメージ
			foreach (int dmgGroupNo in listDmgGroupNo) {
				// Reflected damage of a group is summed; for example entries with 40 and 60
				// reflect 100 onto this enemy after a 0.3 second pause.
				List<btlDamage.DamageTakenData> listDmgTakenData = AtkCharaData.listDamageTakenData.FindAll(p => p.groupNo == dmgGroupNo);
				if (listDmgTakenData == null || listDmgTakenData.Count <= 0) continue;

				int reflectionDamage = 0;
				foreach (btlDamage.DamageTakenData dmgTakenData in listDmgTakenData) {
					reflectionDamage += dmgTakenData.reflectionDamage;
				}

				if (reflectionDamage > 0) {
					yield return new WaitForSeconds( 0.3f );

					btlDamage.DamageData dmgData = new btlDamage.DamageData(
						reflectionDamage, false, 0, false, false, 
						btlDamage.CORRECT.NONE, btlDamage.CORRECT.NONE, false);
					int eEff = Table.eBattleEffectTable.NULL;
					int iAtkTypeID = Table.eAttackAttributeTable.NULL;
					int iAttrTypeID = Table.eAttributeTable.NULL;

					btl.ProgRound.PlayCharaDamageAnim(
						cCARD_CTRL.eOWNER.OWNER_NONE, -1, this, 
						dmgData, eEff, iAtkTypeID, iAttrTypeID);

					btl.ProgRound.EnemyDamage(this, reflectionDamage, 0, 0);
				}
			}

			EffAtk.Destroy();
			EffOnce.Destroy();

			// Skill effects are applied after all damage presentation, followed by ATK_COMPLETE.
			EnemyAttackApplySkillDamage(AtkCharaData.listDamageTakenData);

			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_COMPLETE);
		}

		/// <summary>
		/// 攻撃アニメコルーチン
		/// </summary>
		private IEnumerator EnemyAttackAnimMelee(List<btlDamage.DamageTakenData> listDmgTakenData)
		{
			battleMain btl = battleMain.Instance;
			
			// Each failure exit still clears the tween and sets ATK_RET_ANIM so EnemyAttackAnim's
			// loop can continue.
			if (IsAtkDataEnable() == false) {
				Debug.LogError("");

				SetTween( false );
				SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
				yield break;
			}
			
			// 自分に優先的に攻撃
			// 真ん中の召喚者で攻撃
			btlOpePlayer opePlayerTarget = btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)listDmgTakenData[0].owner) as btlOpePlayer;
			if (opePlayerTarget == null) {
				Debug.LogError("opePlayerTarget null");

				SetTween( false );
				SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
				yield break;
			}

			// 攻撃相手の場所へ移動
			const float fSpd = 0.1f;
			
			int atkEffId;
			int hitEffId;
			int bltEffId;
			GetAtkDmgBltEffId(out atkEffId, out hitEffId, out bltEffId);

			// The start position is stored so the return tween can reach it after the charge.
			SetOrgPos( m_goCharPar.transform.position );
			{
				// 突撃アニメ
				bsTweenMove tm = m_goCharPar.GetComponent<bsTweenMove>();
				SetTween( true );
				// Stops 0.6 short on z in front of the target.
				Vector3 dst = opePlayerTarget.m_charaSummon[0].GoCharPar.transform.position;
				dst.z -= 0.6f;
				// The completion callback clears the tween flag that the loop below polls.
				tm.Play( dst, fSpd, bsEasing.Curve.linear, (() => {
					SetTween( false );
				}));
			}

			yield return null;

			while (GetTween()) {
				yield return null;
			}
			
			// 攻撃モーション
			PlayAnimation("Unit_attack", 1.0f, false);
			
			PlayCharacterAnimation("freeze", GetCharaSize(), GetEnemyType());
			EffAtk.Create(atkEffId, GetCharaSize(), true);

			// ダメージ情報記録
			btl.StartCoroutine(EnemyAttackAnimPlayerDamageCoroutine(opePlayerTarget, hitEffId, listDmgTakenData));
			
			// The damage coroutine just started runs alongside the attack animation, so hit
			// numbers show while it plays.
			yield return new WaitForSeconds(0f);
			
			// アニメ待ち
			while (IsPlayAnimation("Unit_attack")) {
				yield return null;
			}
			
			// 引っ込む
			PlayCharacterAnimation("idle", GetCharaSize(), GetEnemyType());

			{
				// 突撃アニメ
				bsTweenMove tm = m_goCharPar.GetComponent<bsTweenMove>();
				// The return tween is only started here; EnemyAttackAnim waits for it to finish.
				SetTween( true );
				tm.Play( GetOrgPos(), fSpd, bsEasing.Curve.linear, (() => {
					SetTween( false );
				}));
			}

			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
		}


		private IEnumerator EnemyAttackAnimShootRemote(List<btlDamage.DamageTakenData> listDmgTakenData)
		{
			battleMain btl = battleMain.Instance;

			int atkEffId;
			int hitEffId;
			int bltEffId;
			GetAtkDmgBltEffId( out atkEffId, out hitEffId, out bltEffId );

			// The bullet is kept in m_listBullet, whose IsEnd EnemyAttackAnim waits on before
			// destroying it.
			btlOpePlayer opePlayerTarget = btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)listDmgTakenData[0].owner) as btlOpePlayer;
			if (opePlayerTarget == null) {
				Debug.LogError("opePlayerTarget null");

				SetTween( false );
				SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
				yield break;
			}

			EffAtk.Create(atkEffId, GetCharaSize(), true);

			yield return new WaitForSeconds( 0.1f );

			// 弾を作成
			btlBullet bullet = new btlBullet();
			bullet.CreateEnemyBullet(this, opePlayerTarget, hitEffId, bltEffId, listDmgTakenData);
			m_listBullet.Add(bullet);

			yield return new WaitForSeconds( 0.1f );

			yield return null;

			SetTween( false );
			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
		}

		/// <summary>
		/// 攻撃アニメコルーチン
		/// </summary>
		private IEnumerator EnemyAttackAnimChaos(List<btlDamage.DamageTakenData> listDmgTakenData)
		{
			battleMain btl = battleMain.Instance;

			// Friendly fire always uses the ranged attack and hit effects, whatever the attack
			// motion.
			int atkEffId = btlEffUtil.GetEffectId(
								Table.eBattleEffectTable_EffectType.ATK_RANGED,
								GetAtkTypeAtkData(),
								GetAttribAtkData()
								);
			int hitEffId = btlEffUtil.GetEffectId(
								Table.eBattleEffectTable_EffectType.HIT_RANGED,
								GetAtkTypeAtkData(),
								GetAttribAtkData()
								);
			
			btlOpeEnemy opeEnemy = btl.OpeHolder.OpeEnemy;
			
			foreach (btlDamage.DamageTakenData dmgTakenData in listDmgTakenData) {
				// Entries not owned by the enemy side, or with an index outside the enemy array,
				// are logged and skipped.
				if ((int)opeEnemy.CardCtrlOwner != dmgTakenData.owner) {
					NativeLog.nPrintE("EnemyAttackAnimChaos dmgTakenData invalid. dmgTakenData.owner=" + (cCARD_CTRL.eOWNER)(dmgTakenData.owner) + ", opeEnemy.CardCtrlOwner=" + opeEnemy.CardCtrlOwner);
					continue;
				}

				if (dmgTakenData.charaIndex < 0 || dmgTakenData.charaIndex >= opeEnemy.m_charaEnemy.Length) {
					NativeLog.nPrintE("EnemyAttackAnimChaos dmgTakenData.charaIndex=" + dmgTakenData.charaIndex);
					continue;
				}

				btlCharaEnemy charaEnemyTarget = opeEnemy.m_charaEnemy[dmgTakenData.charaIndex];
				btlDamage.DamageData dmgData = dmgTakenData.damageData;

				EffAtk.Create(atkEffId, GetCharaSize(), true);
				yield return new WaitForSeconds(0.5f);

				btl.ProgRound.PlayCharaDamageAnim(
					OpeBase.CardCtrlOwner, CharaIndex, charaEnemyTarget, 
					dmgData, hitEffId, GetAtkTypeAtkData(), GetAttrib());
					
				// A reflected hit is passed to EnemyDamage as a reflection count of 1.
				int refrectionCount = dmgData.isReflection ? 1 : 0;
				btl.ProgRound.EnemyDamage(charaEnemyTarget, dmgData.damage, dmgData.buffDamageCount, refrectionCount);

				yield return new WaitForSeconds(0f);
			}

			SetTween( false );

			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
		}

		/// <summary>
		/// 攻撃のスキル効果を適用
		/// </summary>
		private void EnemyAttackApplySkillDamage(List<btlDamage.DamageTakenData> listDmgTakenData)
		{
			battleMain btl = battleMain.Instance;
			
			foreach (btlDamage.DamageTakenData dmgTakenData in listDmgTakenData) {
				if (dmgTakenData.listSkillData == null) continue;

				// All hits count as missed when the total damage is 0 or less; skills receive that
				// flag.
				bool isAllMiss = (dmgTakenData.GetDamageTotal() <= 0);

				foreach (btlDamage.SkillData skillData in dmgTakenData.listSkillData) {
					// charaIndex -1 targets the side itself, any other index a character on that
					// side.
					if (dmgTakenData.charaIndex == -1) {
						btlOpeBase opeBase = btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)dmgTakenData.owner);
						if (opeBase != null) {
							opeBase.ApplySkillDamage(skillData, isAllMiss);
						}
					}
					else {
						btlCharaBase charaBase = btl.GetCharaBase((cCARD_CTRL.eOWNER)dmgTakenData.owner, dmgTakenData.charaIndex);
						if (charaBase != null) {
							charaBase.ApplySkillDamage(skillData, isAllMiss);
						}
					}
				}

				// The miss effect plays only when every hit missed and the skill also missed.
				if (isAllMiss && dmgTakenData.IsSkillMiss() == true) {
					if (dmgTakenData.charaIndex == -1) {
						btlOpePlayer opePlayer = btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)dmgTakenData.owner) as btlOpePlayer;
						if (opePlayer != null) {
							opePlayer.PlayMissEffectAnim();
						}
					}
					else {
						btlCharaBase charaBase = btl.GetCharaBase((cCARD_CTRL.eOWNER)dmgTakenData.owner, dmgTakenData.charaIndex);
						if (charaBase != null) {
							BattleUICharacter uiChara = charaBase.GetBattleUICharacter();
							if (uiChara != null) {
								uiChara.PlayMissEffectAnim();
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// プレイヤー被弾チェックコルーチン
		/// </summary>
		public IEnumerator EnemyAttackAnimPlayerDamageCoroutine(
			btlOpePlayer opePlayerTarget, int eEff, 
			List<btlDamage.DamageTakenData> listDmgTakenData)
		{
			// First pass covers the target side's character hits; the character is found by
			// matching CharaIndex among three summon slots, so m_charaSummon must hold at least
			// three entries.
			foreach (btlDamage.DamageTakenData dmgTakenData in listDmgTakenData.Where(p => !(p.charaIndex == -1)).Where(p => p.owner == (int)opePlayerTarget.CardCtrlOwner))
			{
				// カードへのダメージ
				btlDamage.DamageData dmgData = dmgTakenData.damageData;

				//===============================
				// ダメージ数値表示
				//===============================

				// 数字の種類
				UIDamageNumber.DamageType eDmgType;
				
				if (dmgData.isMiss)				eDmgType = UIDamageNumber.DamageType.MISS;
				else if (dmgData.isReflection)	eDmgType = UIDamageNumber.DamageType.ABSORB;
				else							eDmgType = UIDamageNumber.DamageType.Normal;
				
				battleMain btl = battleMain.Instance;
				for (int i = 0; i < 3; i++) {
					btlCharaSummon charaSummon = opePlayerTarget.m_charaSummon[i];
					if (dmgTakenData.charaIndex != charaSummon.CharaIndex) continue;

					if (i == 1) {
						btl.ProgRound.PlayCharaDamageAnim(OpeBase.CardCtrlOwner, CharaIndex, charaSummon, dmgData, eEff, GetAtkTypeAtkData(), GetAttrib());
					}
					else {
						btl.ProgRound.PlayCharaDamageAnim(OpeBase.CardCtrlOwner, CharaIndex, charaSummon, dmgData, eEff, GetAtkTypeAtkData(), GetAttrib());
					}
					break;
				}
				
				yield return new WaitForSeconds(0f);
			}

			// プレイヤーへのダメージ (charaIndex -1): the hit lowers the target player's HP; a reraise worked out
			// in the damage calculation leaves its remaining HP.
			foreach (btlDamage.DamageTakenData dmgTakenData in listDmgTakenData.Where(p => p.charaIndex == -1).Where(p => p.owner == (int)opePlayerTarget.CardCtrlOwner))
			{
				// The HP loss goes through SubHP first; a reraise then overwrites the result with
				// the computed remaining HP.
				btlDamage.DamageData dmgData = dmgTakenData.damageData;
				UIDamageNumber.DamageType eDmgType = dmgData.isMiss ? UIDamageNumber.DamageType.MISS : UIDamageNumber.DamageType.Normal;
				opePlayerTarget.SubHP(dmgData.damage, eDmgType);
				if (dmgTakenData.isReraise) opePlayerTarget.SetHP(dmgTakenData.remainHp);
				// The local player's damage UI and number appear only for positive damage.
				if (opePlayerTarget.IsLocalPlayer() && dmgData.damage > 0)
				{
					battleMain.Instance.ProgRound.Event_EnemyCharAttackPlayerDamageUI();
					battleMain.Instance.GetCardCtrl().SetPlayerDamageNum(dmgData.damage, false, eDmgType);
				}
			}
	
			// Sets ATK_RET_ANIM once every hit has been shown.
			SetTween( false );

			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
		}


		public void UpdateCardSkillValidList()
		{
			// A dead enemy keeps an empty valid list.
			ListCardSkillValid.Clear();
			if (IsEnemyDead()) {
				return;
			}
			
			foreach (CardSkillInfo info in ListCardSkillHold) {
				// The AI condition may override the default invoke flag; a NONE result drops the
				// skill for now.
				int invokeFlag = OpeBase.CardAI.AICondition.ChangeCardSkillInvokeFlag(info.aiGroup, info.invokeFlagDefault, EnemyId);
				if (invokeFlag == (int)Table.eEnemyCardSkill_InvokeFlag.NONE) continue;
				ListCardSkillValid.Add(info);
			}
		}
		
		public override int GetCardSkillIdForDisp()
		{
			// Shows the first held skill, or NULL when the enemy holds none.
			CardSkillInfo info = GetCardSkillIdForDisp(0);
			if (info == null) return Table.eCardSkillTable.NULL;
			
			return info.cardSkill.CardSkillID;
		}
		
		public CardSkillInfo GetCardSkillIdForDisp(int index)
		{
			// An index past the end returns null.
			if (ListCardSkillHold.Count <= index) return null;
			
			return ListCardSkillHold[index];
		}
		
		public int GetEnemyCardSkillCount()
		{
			return ListCardSkillHold.Count;
		}

		public override bool SetCardSkillInvoke(btlCharaBase charaBaseCombi)
		{
			ListCardSkillInvoke.Clear();
			if (IsEnemyDead()) {
				return false;
			}

			battleMain btl = battleMain.Instance;
			// The seed comes from owner and slot, and IsExistSkillInvoke builds its btlRand from
			// the same seed, so both start from the same random sequence.
			int seed = btl.GetSeedForCardSkill(OpeBase.CardCtrlOwner, CharaIndex);
			btlRand rand = new btlRand(seed);

			foreach (CardSkillInfo info in ListCardSkillValid) {
				// Only the first valid skill with a given id is considered; later duplicates are
				// skipped.
				if (ListCardSkillInvoke.Exists(p => (p.CardSkillID == info.cardSkill.CardSkillID))) continue;
				if (IsSkillInvoke(info, rand) == false) continue;

				ListCardSkillInvoke.Add(info.cardSkill);
			}
			if (ListCardSkillInvoke.Count <= 0) {
				return false;
			}
			
			Debug.Log("スキル発動設定 enemy");
			// SKILL_READY is set only when at least one skill was chosen.
			SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_READY);

			return true;
		}
		
		public override bool IsExistSkillInvoke()
		{
			battleMain btl = battleMain.Instance;
			int seed = btl.GetSeedForCardSkill(OpeBase.CardCtrlOwner, CharaIndex);
			btlRand rand = new btlRand(seed);
			
			foreach (CardSkillInfo info in ListCardSkillValid) {
				if (IsSkillInvoke(info, rand)) {
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// スキル発動するか判定
		/// </summary>
		private bool IsSkillInvoke(CardSkillInfo info, btlRand rand)
		{
			if (info == null || rand == null) {
				return false;
			}
			
			if (info.cardSkill.CardSkillID == Table.eCardSkillTable.NULL) {
				return false;
			}

			// Without an enemy operator the bit mask stays 0, so no skill can pass the trigger
			// check.
			int cardNoBit = 0;
			{
				btlOpeEnemy opeEnemy = OpeBase as btlOpeEnemy;
				if (opeEnemy != null) {
					cardNoBit = opeEnemy.PutCardNoBitRound;
				}
			}
			// Needs at least one shared bit: trigger 0b0101 with played cards 0b0100 passes, with
			// 0b1010 it fails.
			if ((info.skillTriggerBit & cardNoBit) == 0) {
				return false;
			}
			
			if (btlSkillUtil.IsSkillTrigger( this, info.cardSkill ) == false) {
				return false;
			}
			
			List<btlCharaBase> listChara;
			List<btlOpeBase> listOpe;
			
			btlSkillUtil.GetTargetCharaListEnemy(this, OpeBase as btlOpeEnemy, info.cardSkill.TargetType, out listChara, out listOpe);
			
			// スキル発動ターゲットを抽出
			btlSkillUtil.TargetData targetData = new btlSkillUtil.TargetData(info.cardSkill);
			// Target filtering may draw from rand, which moves the sequence seen by later skills
			// in the same loop.
			btlSkillUtil.FilterTargetTypeSub(OpeBase, targetData, rand, ref listChara, ref listOpe);
			
			// Invocation needs at least one character target or one side target after filtering.
			if (listChara == null || listChara.Count <= 0) {
				if (listOpe == null || listOpe.Count <= 0) {
					NativeLog.nPrintD("charaEnemy IsSkillInvoke target none. CharaIndex=" + CharaIndex + ", CardSkillID=" + info.cardSkill.CardSkillID);
					return false;
				}
			}
			
			return true;
		}


		public bool IsWeakBuff()
		{
			// True only when a weak buff is configured and that buff is currently on this enemy.
			if (WeakBuffId == Table.eBuffTable.NULL) return false;
			if (BuffData == null) return false;
			if (BuffData.IsExistBuffId(WeakBuffId) == false) return false;

			return true;
		}

        /// <summary>
        /// デッキスキル発動予約キャンセル
        /// </summary>
        public void TrySendDeckSKillReserveCancel()
        {
            // Guests send nothing; otherwise a cancel is sent only while the weak buff is on and a
            // reservation is active, leaving the local reservation unchanged.
            if (gdUserData.Battle.IsGuest) return;

            if (IsWeakBuff() == false) return;
            if (DeckSkillReserve.IsEnable == false) return;

            btlSocketSendUtil.SendDeckSKillReserveCancel(OpeBase.CardCtrlOwner, CharaIndex);
        }

		public btlSaveData.CharaEnemy GetSaveData()
		{
			btlSaveData.CharaEnemy saveData = new btlSaveData.CharaEnemy();

			saveData.chara_base = GetSaveDataBase();
			saveData.enemy_id	= EnemyId;
			saveData.hp			= m_iHP;
			saveData.atk_level	= AtkLevel.Level;
			saveData.def_level	= DefLevel.Level;
			saveData.list_buff_data	= BuffData.GetSaveData();
			saveData.drop		= m_cDrop.GetSaveData();
			saveData.deck_skill_reserve = DeckSkillReserve.GetSaveData();
			
			return saveData;
		}

		public void RestoreSaveData(btlSaveData.CharaEnemy saveEnemy, bool isBeforeAppear)
		{
			// Before appearing only HP is restored; the remaining state is filled in by SetData on
			// appear.
			if (isBeforeAppear) {
				// 出現前の場合
				m_iHP = saveEnemy.hp;
				return;
			}

			// Only the saved fields are replaced; the tables, skill lists and scale keep what
			// SetData last built.
			RestoreSaveData(saveEnemy.chara_base);

			EnemyId		= saveEnemy.enemy_id;
			m_iHP		= saveEnemy.hp;
			AtkLevel.Set(saveEnemy.atk_level);
			DefLevel.Set(saveEnemy.def_level);
			BuffData.RestoreSaveData(saveEnemy.list_buff_data);
			m_cDrop		= new battleCommon.cDROP(saveEnemy.drop);
			DeckSkillReserve = new DeckSkillReserveInfo(saveEnemy.deck_skill_reserve);

			// The HP gauge is refreshed only when the enemy exists and has a UI character.
			if (IsExist() && IsExistBattleUIChara()) {
				BattleUICharacterEnemy buiChara = GetBattleUICharacter() as BattleUICharacterEnemy;
				if (buiChara != null) {
					buiChara.SetHp(GetHP(), GetMaxHP());
				}
			}
		}

		public void RestoreHP(btlSaveData.CharaEnemy saveEnemy)
		{
			// Restores HP alone and refreshes the gauge under the same conditions as
			// RestoreSaveData.
			m_iHP = saveEnemy.hp;
			
			if (IsExist() && IsExistBattleUIChara()) {
				BattleUICharacterEnemy buiChara = GetBattleUICharacter() as BattleUICharacterEnemy;
				if (buiChara != null) {
					buiChara.SetHp(GetHP(), GetMaxHP());
				}
			}
		}

		/// <summary>
		/// Holds one reserved deck skill; a NULL id means nothing is reserved.
		/// </summary>
		public class DeckSkillReserveInfo
		{
			public int DeckSkillId { get; private set; }
			public int RemainTurn { get; private set; }

			public DeckSkillReserveInfo()
			{
				Clear();
			}

			public DeckSkillReserveInfo(btlSaveData.DeckSkillReserve saveData)
			{
				Clear();

				// A null save leaves the cleared, inactive reservation.
				if (saveData == null) return;

				DeckSkillId = saveData.deck_skill_id;
				RemainTurn = saveData.remain_turn;
			}

			public bool IsEnable {
				get {
					return (DeckSkillId != Table.eDeckSkillTable.NULL);
				}
			}
			
			public void Clear()
			{
				DeckSkillId = Table.eDeckSkillTable.NULL;
				RemainTurn = 0;
			}

			public void DecrementRemainTurn()
			{
				// Stops at 0: 1 becomes 0 and 0 stays 0; the skill id is kept, so IsEnable stays
				// true.
				if (RemainTurn <= 0) return;

				RemainTurn -= 1;
			}

			/// <summary>
			/// Overwrites any existing reservation without checks.
			/// </summary>
			public void SetData(int id, int turn)
			{
				DeckSkillId = id;
				RemainTurn = turn;
			}
			
			public btlSaveData.DeckSkillReserve GetSaveData()
			{
				btlSaveData.DeckSkillReserve saveData = new btlSaveData.DeckSkillReserve();

				saveData.deck_skill_id = DeckSkillId;
				saveData.remain_turn = RemainTurn;

				return saveData;
			}
		}
    }
