/*
 * Card AI for one operator that picks which cards to play. It owns a put-pattern builder, a
 * put-data selector and a condition tracker, each given a reference back to this object, and most
 * public counter methods forward to the condition tracker. Update must run at the start of each
 * turn: it reseeds the random source, rebuilds candidate plays, computes look-ahead data from them
 * and refreshes enabled conditions. PutAI then chooses one candidate and fills the caller's index
 * array, play type and strength. GetDeckSkillReserve separately rolls whether a living enemy
 * character reserves a deck skill, using a generator seeded on each call.
 */
using System.Collections.Generic;

/// <summary>
/// @brief	カードAI
/// @note	手札と場のカード情報を元に行動する。
/// </summary>
public class btlCardAI {

    #region p1

    /// <summary>
    /// Random source for RandAI; SetSeed replaces it in the constructor and on each Update, so
    /// draws repeat whenever the battle returns the same seed for this owner.
    /// </summary>
    private btlRand m_rand;

    /// <summary>
    /// 反撃準備判定回数
    /// </summary>
    private int m_deckSkillReserveJudgeCount;

    #endregion p1

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public btlCardAI (btlOpeBase opeBase)
    {
        // m_btl and OpeBase must be set before SetSeed, which reads the seed through m_btl for
        // OpeBase's owner.
        m_btl = battleMain.Instance;
        OpeBase = opeBase;
        PutPattern = new btlCardAIPutPattern(this);
        PutDataSelect = new btlCardAIPutDataSelect(this);
        AICondition = new btlAICondition(this);

        SetSeed();
    }

    public btlOpeBase OpeBase { get; private set; }

    public btlCardAIPutPattern PutPattern { get; private set; }

    public btlCardAIPutDataSelect PutDataSelect { get; private set; }

    public btlAICondition AICondition { get; private set; }

    /// <summary>
    /// Null until the first Update, then replaced as a whole each turn.
    /// </summary>
    public btlAIUtil.LookAHeadData LookAheadData { get; private set; }

    #region カードAI補助処理

    /// <summary>
    /// 平均攻撃/防御を計算
    /// </summary>
    public void CalcCharaAtkDefAverage()
    {
        this.PutDataSelect.CalcCharaAtkDefAverage();
    }

    /// <summary>
    /// 行動パターン変更管理データを作成
    /// </summary>
    public void CreateAIChangeData (int cardAIChangeGroup)
    {
        this.AICondition.CreateAIChangeData(cardAIChangeGroup);
    }

    /// <summary>
    /// 指定行動番号の行動回数をクリア
    /// </summary>
    public void ClearSpecificActCnt ()
    {
        this.AICondition.ClearSpecificActCnt();
    }

    /// <summary>
    /// 指定行動番号の行動回数を加算
    /// </summary>
    public void AddSpecificActCnt(int specificActID, int count)
    {
        this.AICondition.AddSpecificActCnt(specificActID, count);
    }

    /// <summary>
    /// 指定行動番号の行動回数を取得
    /// </summary>
    public int GetSpecificActCnt(int specificActID)
    {
        return this.AICondition.GetSpecificActCnt(specificActID);
    }

    /// <summary>
    /// 指定スキル群IDの使用回数を加算
    /// </summary>
    public void AddSkillGroupActCnt(int skillGroupID, int count)
    {
        this.AICondition.AddSkillGroupActCnt(skillGroupID, count);
    }

    /// <summary>
    /// 指定スキル群IDの使用回数を取得
    /// </summary>
    public int GetSkillGroupActCnt(int skillGroupID)
    {
        return this.AICondition.GetSkillGroupActCnt(skillGroupID);
    }

    /// <summary>
    /// アーク専用スキル-指定IDの使用回数を加算
    /// </summary>
    public void AddDeckSkillActCnt(int deckSkillId, int count)
    {
        this.AICondition.AddDeckSkillActCnt(deckSkillId, count);
    }

    /// <summary>
    /// アーク専用スキル-指定IDの使用回数を取得
    /// </summary>
    public int GetDeckSkillActCnt(int deckSkillId)
    {
        return this.AICondition.GetDeckSkillActCnt(deckSkillId);
    }

    /// <summary>
    /// バトルのシード値を使用する乱数を指定範囲で取得する。
    /// </summary>
    public int RandAI(int min, int max)
    {
        // Draws from m_rand, so results repeat for the same seed and the same order of calls
        // within a turn.
        return this.m_rand.Range(min, max);
    }
    #endregion カードAI補助処理

    private void SetSeed()
    {
        int seed = m_btl.GetSeedForAI(OpeBase.CardCtrlOwner);
        m_rand = new btlRand(seed);
    }

    /// <summary>
    /// 秘奥義・予約の判定回数をクリア
    /// </summary>
    public void ClearDeckSkillReserveJudgeCount()
    {
        // Resetting the count restarts the sequence of seeds used by GetDeckSkillReserve.
        m_deckSkillReserveJudgeCount = 0;
    }

    /// <summary>
    /// 毎ターン開始時に必要なもの更新
    /// </summary>
    public void Update()
    {
        // Order matters: the put pattern must be rebuilt before look-ahead data is computed from
        // its hand and candidate lists.
        SetSeed();
        PutPattern.CreatePutPattern();

        int aiId = PutDataSelect.GetCardAIID();
        // aiId selects the CardAI table row passed to GetLookAheadData.
        var pai = bsSingleton<gdTable>.Instance.CardAI.Item(aiId);

        btlAIUtil.LookAHeadData lookAheadData;
        btlAIUtil.GetLookAheadData(pai, PutPattern.ListHandCard, PutPattern.ListHandJoker, PutPattern.ListPutData, OpeBase, out lookAheadData);

        this.LookAheadData = lookAheadData;

        AICondition.UpdateEnableList();
    }

    /// <summary>
    /// 自分に秘奥義予約の条件があれば入っているGetDeckSillReserveで返す
    /// </summary>
    public btlSkillUtil.DeckSkillData GetDeckSkillReserve()
    {
        // Only enemy operators can reserve; any other operator gets null without using up a
        // judgement count.
        btlOpeEnemy opeEnemy = OpeBase as btlOpeEnemy;

        if (opeEnemy == null)
        {
            return null;
        }

        // The seed depends on owner and count, and the count is incremented right after on every
        // path past this point, so each judgement gets a new but reproducible roll even when it
        // returns null early.
        int seed = m_btl.GetSeedForDeckSkillReserveJudge(opeEnemy.CardCtrlOwner, m_deckSkillReserveJudgeCount);
        btlRand rand = new btlRand(seed);

        // 判定時に必ずインクリメントしくこと
        m_deckSkillReserveJudgeCount++;

        // 予約済はreturn
        foreach (btlCharaEnemy btlchara in opeEnemy.m_charaEnemy)
        {
            if (btlchara.IsEnemyDead())
            {
                continue;
            }

            // One living character with an active reservation blocks any new reservation.
            if (btlchara.DeckSkillReserve.IsEnable)
            {
                return null;
            }
        }

        // 対象のスキルが使用可能か判定する
        foreach (btlCharaEnemy btlchara in opeEnemy.m_charaEnemy)
        {
            if (btlchara.IsEnemyDead())
            {
                continue;
            }

            if (!btlchara.IsDeckSKillEnable())
            {
                continue;
            }
            
            // Characters and their skill entries are tried in list order, and the first entry
            // passing every check is returned; later entries are not rolled.
            foreach (btlCharaEnemy.DeckSkillInfo deckSkillInfo in btlchara.ListDeckSkillInfo)
            {
                // バステが付与されている場合は発動できない仕様
                if(btlchara.IsWeakBuff())
                {
                    continue;
                }

                // The needed gauge is compared with the operator's gauge, not a per-character
                // value.
                if(deckSkillInfo.needGauge > opeEnemy.GetDeckSkillGauge())
                {
                    continue;
                }

                int rate = AICondition.ChangeDeckSkillInvokeRate(deckSkillInfo.aiGroup, deckSkillInfo.invokeRate, btlchara.EnemyId);
                // Proceeds when rate is at least dice; e.g. rate 30 passes on dice 30 but not on
                // 31.
                int dice = rand.Range(1, 101);
                if (rate < dice)
                {
                    continue;
                }

                // ここに来た時点で発動
                btlSkillUtil.DeckSkillData skillReserve = new btlSkillUtil.DeckSkillData();
                skillReserve.charaIndex = btlchara.CharaIndex;
                skillReserve.deckSkillId = deckSkillInfo.deckSkillId;
                skillReserve.reserveTurn = deckSkillInfo.invokeReserveTurn;

                return skillReserve;
            }
        }

        return null;
    }

    public sbyte PutAI(sbyte[] arSetIdx, ref cCARD_CTRL.ePUT_TYPE ePutType, ref sbyte nPutStren)
    {
        this.Log("--- btlCardAI PutAI start ---");

        // With no candidates the method returns 0 and leaves arSetIdx, ePutType and nPutStren
        // untouched.
        if (PutPattern.ListPutData.Count <= 0)
        {
            this.Log("btlCardAI putData none");
            return 0;
        }

        var putData = PutDataSelect.SelectPutData();
        // A null selection or a pass type also returns 0 with the ref arguments unchanged.
        if (putData != null && putData.ePutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE)
        {
            // セットするカードを取得
            cCARD_CTRL ctrl = m_btl.GetCardCtrl();

            sbyte nPutNum = (sbyte)putData.listCard.Count;
            for(int i = 0; i < putData.listCard.Count; i++) 
            {
                // arSetIdx must be at least as long as the chosen play's card list.
                arSetIdx[i] = putData.listCard[i].cardIdx;
            }

            nPutStren = btlCardAIPutPattern.GetPutDataStren(putData);

            // 枚数の現在の革命状態で決まるものは最終的に判断
            ePutType = putData.ePutType;
            // Plural plays of four or more cards become revolution-type plays. With no non-pass
            // play this round the type follows the current revolution state, after a revolution it
            // becomes a cancel, and after any other type it becomes a revolution; e.g. four cards
            // on an empty round while IsRevolution is true give PUT_TYPE_REVO_CANCEL.
            if(putData.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL) {
                if(nPutNum >= 4) {
                    int round = m_btl.ProgRound.RoundNow;
                    cCARD_CTRL.ePUT_TYPE ePutType1 = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE;
                    cCARD_CTRL.cPUT_CARD putPrev = ctrl.GetLastPutCardExceptPass();
                    // A previous play from an earlier round is treated as no play.
                    if(putPrev != null && putPrev.m_nRound == round) {
                        ePutType1 = putPrev.m_ePutType;
                    }

                    if(ePutType1 == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE) {
                        if(ctrl.IsRevolution()) {
                            ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL;
                        } else {
                            ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION;
                        }
                    } else if(ePutType1 == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION) {
                        ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL;
                    } else {
                        ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION;
                    }
                }
            }

            return nPutNum;
        }

        return 0;
    }

    public btlSaveData.AICondition GetSaveData ()
    {
        return this.AICondition.GetSaveData();
    }

    public void RestoreSaveData (btlSaveData.AICondition saveData)
    {
        this.AICondition.RestoreSaveData(saveData);
    }

    private void Log (string msg)
    {
    }

    #region p2


    private battleMain m_btl;

    #endregion p2

    /// <summary>
    /// Card snapshot used by the AI; PutAI writes cardIdx into the caller's array, and look-ahead
    /// compares no with the weight-table indices.
    /// </summary>
    public class Card {
        public sbyte no;			// ！！ジョーカー対応不要
        public cCARD_CTRL.eSUIT eSuit;
        public sbyte stren;
        public bool isLeaderJoker;
        public sbyte cardIdx;
    };

    /// <summary>
    /// カード強弱比較
    /// </summary>
    public static int SortCardStrengthAsc(Card a, Card b) {
        // Ties on strength are ordered by suit enum value, ascending.
        if(a.stren == b.stren) {
            return (int)a.eSuit - (int)b.eSuit;
        }
        return a.stren - b.stren;
    }

    /// <summary>
    /// ペア比較
    /// </summary>
    public static int SortPairWeightAsc(KeyValuePair<int, int> a, KeyValuePair<int, int> b) {
        return a.Value - b.Value;
    }

    /// <summary>
    /// A candidate play: its type, its cards and a weight used by the comparators below.
    /// </summary>
    public class PutData {
        public cCARD_CTRL.ePUT_TYPE ePutType;
        public List<Card> listCard;
        public int weight;

        public PutData() {
        }
    };

    public static int SortPutCardStrengthAsc(PutData a, PutData b) {
        // Compares only the first card's strength, so every listCard must be non-empty.
        var idxA = a.listCard[0].stren;
        var idxB = b.listCard[0].stren;
        return idxA - idxB;
    }

    public static int SortPutCardStrengthDesc(PutData a, PutData b) {
        var idxA = a.listCard[0].stren;
        var idxB = b.listCard[0].stren;
        return idxB - idxA;
    }

    /// <summary>
    /// More cards come first, and equal counts are ordered by first-card strength ascending; e.g.
    /// plays of 3 cards, 2 cards at strength 5 and 2 cards at strength 4 sort as 3, then 2 at 4,
    /// then 2 at 5.
    /// </summary>
    public static int SortPutCardNumDescStrengthAsc(PutData a, PutData b) {
        if(a.listCard.Count == b.listCard.Count) {
            var idxA = a.listCard[0].stren;
            var idxB = b.listCard[0].stren;
            return idxA - idxB;
        }
        return b.listCard.Count - a.listCard.Count;
    }

    /// <summary>
    /// Same as the comparator above, but among equal counts the stronger first card comes earlier.
    /// </summary>
    public static int SortPutCardNumDescStrengthDesc(PutData a, PutData b) {
        if(a.listCard.Count == b.listCard.Count) {
            var idxA = a.listCard[0].stren;
            var idxB = b.listCard[0].stren;
            return idxB - idxA;
        }
        return b.listCard.Count - a.listCard.Count;
    }

    /// <summary>
    /// 比較関数
    /// 重みDesc、カードの枚数Desc
    /// </summary>
    public static int SortPutCardWeightDescCardNumDesc(PutData a, PutData b) {
        // Higher weight comes first; equal weights put the play with more cards first.
        if(a.weight == b.weight) {
            return b.listCard.Count - a.listCard.Count;
        }
        return b.weight - a.weight;
    }
};
