/*
 * Builds the strength lists a card AI uses to look ahead: list A, list B and a flag about
 * high-weight cards. GetLookAheadData first ranks card numbers by their table weights and sets the
 * flag from the hand and the candidate plays. It then gathers card numbers from recent plays,
 * limited by the AI's memory-turn setting, and from the AI's own hand, and uses counts in that set
 * to decide which strengths go into A or B. It finishes by adding to B every strength from the
 * opponents' look-ahead value up to 13 that is not already in A or B, taking that start value from
 * GetOpponentStrenLookAheadB.
 */
using System.Collections.Generic;
using UnityEngine;

public static class btlAIUtil {

    /// <summary>
    /// Result holder: the two lists hold strength values, not card numbers, and GetLookAheadData
    /// creates both lists before any early return.
    /// </summary>
    public class LookAHeadData {
        public List<int> listLookAheadStrA;
        public List<int> listLookAheadStrB;
        public bool isAddWeightHighWeightCard;
    }

    public static void GetLookAheadData (
        Table.CardAITable.Param cardAI,
        List<btlCardAI.Card> listHandCard,
        List<btlCardAI.Card> listHandJoker,
        List<btlCardAI.PutData> listPutData,
        btlOpeBase opeBase,
        out LookAHeadData lookAHeadData
    ) {
        var btl = battleMain.Instance;

        // The output is created before the early return below, so a caller still receives empty
        // lists with the flag false when no weight list is available.
        lookAHeadData = new LookAHeadData();
        lookAHeadData.listLookAheadStrA = new List<int>();
        lookAHeadData.listLookAheadStrB = new List<int>();
        lookAHeadData.isAddWeightHighWeightCard = false;

        {
            int hand_power_type;
            var cardNoList = btlCardAIPutDataSelect.GetCardNoWeight(cardAI, out hand_power_type);
            if(cardNoList == null) {
                return;
            }

            // 評価順にソート
            var srcList = new List<KeyValuePair<int, int>>();
            for(int i = 0; i < cardNoList.Count; i++) {
                srcList.Add(new KeyValuePair<int, int>(i, cardNoList[i]));
            }
            // Sorts ascending by weight, and Key keeps the original index, which is later compared
            // with card numbers; e.g. weights [5,1,3] sort to pairs (1,1), (2,3), (0,5).
            srcList.Sort(btlCardAI.SortPairWeightAsc);

            // 全ての手札の中での評価で上位のカードは残りたくない
            var listCardNo = new List<int>();
            // Takes the keys of the first five pairs after the sort.
            for(int i = 0; i < 5; i++) {
                listCardNo.Add(srcList[i].Key);
            }
            // The flag is set only when the hand holds one of those five card numbers and no
            // candidate play contains any of them.
            bool isHandHighWeightCard = listHandCard.Exists(item => listCardNo.Contains(item.no));
            bool isPutHighWeightCardNo = listPutData.Exists(putData => putData.listCard.Exists(card => listCardNo.Contains(card.no)));
            if(isHandHighWeightCard && !isPutHighWeightCardNo) {
                lookAHeadData.isAddWeightHighWeightCard = true;
            }
        }

        cCARD_CTRL ctrl = btl.GetCardCtrl();

        var cardList = new List<int>();

        bool isSpade3 = false;

        // 山札凌ぎON
        if(cardAI.look_ahead_memory_turn > 0 &&
            ctrl.GetPutCardCount() > 0) 
        {
            int useMemoryTurn = 0;
            // Scans plays from newest to oldest. Pass entries and plays with no cards are skipped
            // and do not count toward look_ahead_memory_turn, so a setting of 2 reads the two
            // latest real plays.
            for(int i = ctrl.GetPutCardCount() - 1; i >= 0; i--) {
                cCARD_CTRL.cPUT_CARD put = ctrl.GetPutCard(i);
                if(put == null) { continue; }

                // パス以外
                if(put.m_ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE) { continue; }
                if(put.m_nPutCardNum <= 0) { continue; }

                // ターン前の出したカードの枚数
                for(sbyte card_no = 0; card_no < put.m_nPutCardNum; card_no++) {
                    cCARD_CTRL.cCARD card = ctrl.GetCard(put.GetPutCardIdx(card_no));
                    cardList.Add(card.m_nNo);

                    // マーク3が必勝だったら記憶しておく
                    if(card.m_eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE && card.m_nNo == 3) {
                        isSpade3 = true;
                    }
                }

                // 山札凌ぎターン数
                useMemoryTurn++;
                if(cardAI.look_ahead_memory_turn <= useMemoryTurn) {
                    break;
                }
            }
        }

        // 手札
        foreach(var card in listHandJoker) {
            cardList.Add(card.no);
        }
        foreach(var card in listHandCard) {
            cardList.Add(card.no);
        }

        // マーク3で大逆転
        if(listHandCard.Exists(item => item.eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE && item.no == 3)) {
            isSpade3 = true;
        }

        if(cardList.Count > 0) {
            // Counts entries equal to 0; with fewer than two, 12 goes into B, otherwise into A.
            var jokerList = cardList.FindAll(item => item == 0);
            if(jokerList.Count < 2) {
                // Bに追加する
                lookAHeadData.listLookAheadStrB.Add(12);
            } else {
                // Aに追加する
                lookAHeadData.listLookAheadStrA.Add(12);
            }

            // そのカードで切りたくないカードの強さ
            for(sbyte stren = 12; stren > 0; stren--) {
                int no = ctrl.GetCardNoStrength(stren);
                var noList = cardList.FindAll(item => item == no);
                if(noList.Count < 4) {
                    break;
                }
                lookAHeadData.listLookAheadStrA.Add(stren - 1);
            }
        }

        // 13 goes into A when a spade 3 was seen or the spade 3 win type is off, and into B
        // otherwise.
        if(isSpade3 || !ctrl.IsWinTypeSpade3Enable) {
            lookAHeadData.listLookAheadStrA.Add(13);
        } else {
            lookAHeadData.listLookAheadStrB.Add(13);
        }

        if(ctrl.IsWinType8Enable) {
            lookAHeadData.listLookAheadStrA.Add(ctrl.GetCardStrength(8));
        }


        // 残りは受けたくない数字
        int lookAheadB = GetOpponentStrenLookAheadB(opeBase.Group);
        // Values already in either list are not added again, and if lookAheadB is above 13 the
        // loop adds nothing.
        for(int stren = lookAheadB; stren <= 13; stren++) {
            if(lookAHeadData.listLookAheadStrA.Contains(stren)) { continue; }
            if(lookAHeadData.listLookAheadStrB.Contains(stren)) { continue; }
            lookAHeadData.listLookAheadStrB.Add(stren);
        }
    }

    /// <summary>
    /// 敵から見たプレイヤー（味方）の手札がが受けたくないカードの強さ
    /// </summary>
    private static int GetOpponentStrenLookAheadB(btlOpeBase.GROUP eMyGroup)
    {
        var btl = battleMain.Instance;
        var ctrl = btl.GetCardCtrl();

        // Starting at -1 makes the method return 13 when every operator is in eMyGroup or is a
        // dead player; otherwise it returns the highest GetStrenLookAhead among the rest.
        int stren = -1;

        foreach(btlOpeBase ope in btl.OpeHolder.ListOpeBase) {
            if(eMyGroup == ope.Group) { continue; }
            btlOpePlayer player = ope as btlOpePlayer;
            // Only btlOpePlayer operators are checked for death; other operator types are always
            // counted.
            if(player != null && player.IsDead()) { continue; }

            int lookAheadB = ctrl.GetStrenLookAhead(ope.CardCtrlOwner);
            stren = Mathf.Max(lookAheadB, stren);
        }

        if(stren < 0) {
            return 13;
        }

        return stren;
    }
}
