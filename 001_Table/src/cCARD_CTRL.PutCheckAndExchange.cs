using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using LitJson;
using System.Linq;
using UnityEngine.Assertions;
#if UNITY_EDITOR
using UnityEditor;
#endif //UNITY_EDITOR

public partial class cCARD_CTRL
{
    //--------------------------------------------------------------
    // 場にカードを出していいかどうか
    //--------------------------------------------------------------
    public bool CheckPutCard(sbyte[] arSetIdx, sbyte nSetNum, ref ePUT_TYPE ePutType, ref sbyte nPutStren)
    {
        bool bRet = false;

        // 何も選択していない場合は出せる扱い
        if (nSetNum == 0)
        {
            return true;
        }

        sbyte[] arNoNum = new sbyte[13];  //強さごとの枚数(アレイ内はカードの強さが入る)
        sbyte[,] arNoIdx = new sbyte[13, 9];  //強さごとのカード(アレイ内はカードIdx)
        ePutType = ePUT_TYPE.PUT_TYPE_NONE;      //出し方
        nPutStren = eSTREN.NG;					//カードの強さ

        sbyte nJokerNum = 0;
        sbyte[] arJokerIdx = new sbyte[2] { -1, -1 };  //ジョーカーのカードIdx
		for(sbyte i = 0; i < nSetNum; ++i )
		{
            if (GetCard(arSetIdx[i]).m_eSuit != eSUIT.SUIT_JOKER)
            {
				sbyte noTmp = GetCard( arSetIdx[i] ).m_nNo;
                int strenTmp = -1;
                if (IsRevolutionIncludeJBack())
                {
                    if (noTmp <= eNO.TWO){
                        strenTmp = eNO.TWO - noTmp;	//2=0,A=1,K=2、Q=3、J=4、10=5、9=6、8=7、7=8、6=9、5=10、4=11、3=12
                    }else{
                        strenTmp = 15 - noTmp;
                    }
                }
                else
                {
					if(noTmp >= eNO.THREE){
						strenTmp = noTmp - eNO.THREE;		//3=0,4=1,5=2,6=3,7=4、8=5、9=6、10=7、11=8、12=9、13=10、1=11、2=12
					}else{
						strenTmp = noTmp + 10;		//A=11,2=12
					}
				}
                arNoIdx[strenTmp, arNoNum[strenTmp]] = arSetIdx[i];	//該当カードの強さ位置にポイント
				++arNoNum[strenTmp];
            }
            else
            {
                arJokerIdx[nJokerNum] = arSetIdx[i];
                ++nJokerNum;
            }
		}

        // 1枚出し
        if (nSetNum == 1)
        {
            // 誰も出していないならどのカードでも出せる
            if (m_nRoundStren == eSTREN.NG)
            {
                if (nJokerNum == 1)
                {
                    nPutStren = GetCardStrength(0);
                }
                else
                {
                    for (sbyte i = eSTREN.MIN; i < 13; ++i)
                    {
                        if (arNoNum[i] > 0)
                        {
                            nPutStren = i;
                            break;
                        }
                    }
                }
                ePutType = ePUT_TYPE.PUT_TYPE_ONE;
                bRet = true;
            }
            else if (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_ONE)
            {

                if ( GetLastPutCardJokerNumExceptPass() == 1)
                {
                    // ジョーカー１枚づつの比較
                    eSUIT eSetSuit = GetCard(arSetIdx[0]).m_eSuit;
                    sbyte nSetNo = GetCard(arSetIdx[0]).m_nNo;
                    if((eSetSuit == eSUIT.SUIT_SPADE) && (nSetNo == eNO.THREE) && IsWinTypeSpade3Enable)
                    {
                        nPutStren = GetCardStrength(eNO.THREE);
                        ePutType = ePUT_TYPE.PUT_TYPE_ONE;
                        bRet = true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if(nJokerNum == 1)
                {
                    nPutStren = GetCardStrength(0);
                    ePutType = ePUT_TYPE.PUT_TYPE_ONE;
                    bRet = true;
                }
                else
                {
                    // 出しているカードの強さが２以上場の強さのものを返す
                    for (sbyte i = (sbyte)(m_nRoundStren + 1); i < 13; ++i)
                    {
                        if (arNoNum[i] > 0)
                        {
                            sbyte nSetSuit = (sbyte)GetCard(arSetIdx[0]).m_eSuit;
                            //該当カードはマークロック対象か？
                            if (CheckLockSuitOne(nSetSuit))
                            {
                                nPutStren = i;
                                ePutType = ePUT_TYPE.PUT_TYPE_ONE;
                                bRet = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        else if (nSetNum == 2)
        {
            //２枚のみ出せるもの
            if (m_nRoundStren >= eSTREN.MIN)
            {
                if (GetRoundPutType() != ePUT_TYPE.PUT_TYPE_PLURAL)
                {
                    return false;
                }

                if (GetRoundPutCardNum() != 2)
                {
                    return false;
                }

            }

            sbyte[] arSuitNum = new sbyte[4];
            for (sbyte i = (sbyte)(m_nRoundStren + 1); i < 13; ++i)
            {
                // そのカードが出せるか
                if (arNoNum[i] > 0)
                {
                    // 該当カードが２枚か 一枚+ジョーカー = JOKER_MAX かチェック
                    if ((arNoNum[i] == 2)||
                        (nJokerNum == 1))
                    {
                        //捨て札ロック時の比較成立
                        if (m_bSuitLock)
                        {
                            //場のカードのマーク解析
                            int j;
                            sbyte nSetSuit;
                            for (j = 0; j < arNoNum[i]; ++j)
                            {
                                nSetSuit = (sbyte)GetCard(arNoIdx[i, j]).m_eSuit;
                                arSuitNum[nSetSuit] = 1;
                            }

                            //張ロックの枚数チェック
                            sbyte nLockSuitNum;
                            nLockSuitNum = GetLockSuitNum();
                            sbyte nRetLockSuitNum;
                            nRetLockSuitNum = CheckLockSuitNum(arSuitNum);

                            if ((nRetLockSuitNum + nJokerNum) != nLockSuitNum)
                            {
                                return false;
                            }
                        }

                        nPutStren = i;
                        ePutType = ePUT_TYPE.PUT_TYPE_PLURAL;
                        bRet = true;
                        break;
                    }
                }

            }
            if((!bRet)&&(nJokerNum == 2))
            {
                nPutStren = GetCardStrength(0);
                ePutType = ePUT_TYPE.PUT_TYPE_PLURAL;
                bRet = true;
            }
        }
        else
        {
            //基本は場が空白時

            if (m_nRoundStren == eSTREN.NG)
            {
                // 誰も出していないのであれば枚数2以上かチェック
                for (sbyte i = eSTREN.MIN; i < 13; ++i)
                {
                    //同じカードとジョーカーの組み合わせで枚数以上が出ているか
                    if (arNoNum[i] >= 2)
                    {
                        //同じカードとジョーカーの組み合わせで枚数以上か
                        if (arNoNum[i] + nJokerNum == nSetNum)
                        {
                            nPutStren = i;
                            if (nSetNum >= 4)
                            {
                                if (IsRevolution())
                                {
                                    ePutType = ePUT_TYPE.PUT_TYPE_REVO_CANCEL;
                                }
                                else
                                {
                                    ePutType = ePUT_TYPE.PUT_TYPE_REVOLUTION;
                                }
                            }
                            else
                            {
                                ePutType = ePUT_TYPE.PUT_TYPE_PLURAL;
                            }
                            bRet = true;
                            break;
                        }

                        return false;

                    }
                }

                // 出せなかった場合は階段を試行する
                if ((!bRet)&&IsPutTypeStairsEnable)
                {
                    for (sbyte i = (sbyte)(13 - nSetNum); 0 <= i; --i)
                    {
                        // 反発部分で拡張しる
                        sbyte nRet;
                        nRet = CheckPutCardSubStairs(i, nSetNum, arNoNum, arNoIdx);
                        if (nRet == eSTREN.NG)
                        {
                            return false;
                        }
                        if ((nRet + nJokerNum) == nSetNum)
                        {
                            sbyte nNo = i;

                            //成立カードをセット

                            //辞書順なのでジョーカーは後のカード
                            sbyte nIdxSet = 0;
                            sbyte nIdxJoker = 0;
                            while (nIdxSet < nSetNum)
                            {
                                if (arNoNum[nNo] == 1)
                                {
                                    arSetIdx[nIdxSet] = arNoIdx[nNo, 0];
                                }
                                else
                                {
                                    arSetIdx[nIdxSet] = arJokerIdx[nIdxJoker];
                                    ++nIdxJoker;
                                }

                                ++nNo;
                                ++nIdxSet;
                            }

                            nPutStren = i;
                            ePutType = ePUT_TYPE.PUT_TYPE_STAIRS;
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                // すでにカードが出されている
                if (GetRoundPutCardNum() != nSetNum)
                {
                    return false;
                }

                //以下場のカードを吸収するもの
                if ( (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_PLURAL) ||
                    (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_REVOLUTION) ||
                    (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_REVO_CANCEL))
                {
                    //同じ枚数のカードが出ているか（ジョーカーは最大2枚
                    //枚数ごとの強さチェック
                    //同じ枚数のカード以上があるかチェック
                    sbyte nLoop;
                    sbyte nSuit;
                    sbyte nJoker;
                    //->チェック開始するのが、資格強さが保存されている場合は、その次の強さから
                    //　そうでなければ強さ最小のポイントから（資格可能枚数も保存されている場合はそのまま）
                    sbyte nLoopStart = (sbyte)(m_nRoundStren + 1);
                    if (GetRoundPutType() != ePUT_TYPE.PUT_TYPE_PLURAL)
                    {
                        nLoopStart = eSTREN.MIN;
                    }
                    sbyte[] arSuitNum = new sbyte[4] { 0, 0, 0, 0 };
                    for (sbyte nMaxStren = nLoopStart; nMaxStren < 13; ++nMaxStren)
                    {
                        if (arNoNum[nMaxStren] > 0)
                        {
                            if (arNoNum[nMaxStren] + nJokerNum == nSetNum)
                            {
                                //捨て札ロック時の比較成立
                                if ((GetRoundPutType() == ePUT_TYPE.PUT_TYPE_PLURAL) && (m_bSuitLock))
                                {
                                    //場のカードのマーク解析
                                    for (nLoop = 0; nLoop < arNoNum[nMaxStren]; ++nLoop)
                                    {
                                        nSuit = (sbyte)GetCard(arNoIdx[nMaxStren, nLoop]).m_eSuit;
                                        arSuitNum[nSuit] = 1;
                                    }

                                    //張ロックの枚数チェック
                                    sbyte nLockSuitNum;
                                    nLockSuitNum = GetLockSuitNum();
                                    sbyte nRetLockSuitNum;
                                    nRetLockSuitNum = CheckLockSuitNum(arSuitNum);

                                    if ((nRetLockSuitNum + nJokerNum) != nLockSuitNum)
                                    {
                                        //出しているカードがロックに引っかかっている
                                        break;
                                    }
                                }

                                nPutStren = nMaxStren;
                                //場にすでに出ているものが同じだったらさらにチェック
                                if (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_REVOLUTION)
                                {
                                    ePutType = ePUT_TYPE.PUT_TYPE_REVO_CANCEL;
                                }
                                else if (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_REVO_CANCEL)
                                {
                                    ePutType = ePUT_TYPE.PUT_TYPE_REVOLUTION;
                                }
                                else
                                {
                                    ePutType = ePUT_TYPE.PUT_TYPE_PLURAL;
                                }

                                bRet = true;
                            }
                            else
                            {
                                bRet = false;
                            }

                            //見つかったタイミングで抜け出るか
                            break;
                        }
                    }

                }
                else if (GetRoundPutType() == ePUT_TYPE.PUT_TYPE_STAIRS)
                {
                    //場のカードのスタートを基準に比較開始
                    sbyte nLoopE;
                    sbyte nLoopS;
                    sbyte nCnt;
                    for (sbyte nMaxStren = (sbyte)(13 - nSetNum); nMaxStren >= (m_nRoundStren + 1); --nMaxStren)
                    {
                        // 反発部分で拡張しる
                        sbyte nRet;
                        nRet = CheckPutCardSubStairs(nMaxStren, nSetNum, arNoNum, arNoIdx);
                        if (nRet == eSTREN.NG)
                        {
                            return false;
                        }
                        if ((nRet + nJokerNum) == nSetNum)
                        {
                            nLoopS = nMaxStren;

                            //成功カードをセット
                            //辞書順なのでジョーカーは後のカード
                            nLoopE = 0;
                            nCnt = 0;
                            while (nLoopE < nSetNum)
                            {
                                if (arNoNum[nLoopS] == 1)
                                {
                                    arSetIdx[nLoopE] = arNoIdx[nLoopS, 0];
                                }
                                else
                                {
                                    arSetIdx[nLoopE] = arJokerIdx[nCnt];
                                    ++nCnt;
                                }
                                ++nLoopS;
                                ++nLoopE;
                            }

                            nPutStren = nMaxStren;
                            ePutType = ePUT_TYPE.PUT_TYPE_STAIRS;
                            bRet = true;
                            break;
                        }
                    }

                }
            }
        }

        return bRet;
    }
    //--------------------------------------------------------------
    // チェック
    //--------------------------------------------------------------
    //	階段が出せるかのチェック
    /// <summary>
    /// 階段調査
    /// </summary>
    /// <param name="i">調べ始める強さ</param>
    /// <param name="nSetNum">調べる強さの枚数</param>
    /// <param name="nChkTbl">強さの枚数</param>
    /// <param name="nIdxTbl">強さごとのカードIdx</param>
    /// <returns>階段として出せる枚数</returns>
    public sbyte CheckPutCardSubStairs(sbyte i, sbyte nSetNum, sbyte[] nChkTbl, sbyte[,] nIdxTbl)
    {
        sbyte nTopIdx = 0;
        eSUIT eSuit = eSUIT.SUIT_NONE;
        //選んだ枚数分＝＞必ずしも階段とは限らない
        for (sbyte nLoop = 0, nIndex = i; nLoop < nSetNum; ++nLoop, ++nIndex)
        {
            //枚数チェック
            if (nChkTbl[nIndex] == 1)
            {
                if(nTopIdx == 0)
                {
                    // 調べている階段の最初のカードのスートで強さを調べていく
                    eSuit = GetCard(nIdxTbl[nIndex, 0]).m_eSuit;
                }
                //連続してる＝＞スート違えば終了
                eSUIT eSuitTmp = GetCard(nIdxTbl[nIndex, 0]).m_eSuit;
                if (eSuitTmp == eSuit)
                {
                    //捨て札ロック時の比較成立
                    sbyte nSetSuit = (sbyte)eSuitTmp;
                    if (CheckLockSuitOne(nSetSuit))
                    {
                        //インクリメント
                        ++nTopIdx;
                    }
                    else
                    {
                        //存在してなければ戻る
                        nTopIdx = eSTREN.NG;
                        break;
                    }
                }
                else
                {
                    //存在してなければ戻る
                    nTopIdx = eSTREN.NG;
                    break;
                }
            }

        }

        return nTopIdx;
    }


    //--------------------------------------------------------------
    // 強さ
    //--------------------------------------------------------------
    // 指定アイドルの手札から強い／弱いカードを探す
    /// <summary>
    /// 指定アイドルの手札から強い／弱いカードを探す
    /// </summary>
    /// <param name="bDescending">真：強さ降順(ジャックバック時は昇順)、偽：強さ昇順(ジャックバック時は降順)</param>
    /// <param name="nRank">順位。0の場合は最も強いカードの場所を返す。</param>
    /// <returns>-1の場合はエラー</returns>
    /// <remarks>-1が出た時はログでアサートしていたがStrengthViewからも使われている都合上アサートを外した</remarks>
    public sbyte FindStrenHandCardIdx(
        eOWNER eOwner,
        bool bDescending,
        bool bLastJoker,
        sbyte nRank,
        bool isImmediatelyAfterDeal
        )
    {
        // 指定アイドルの手札一覧を取得する。            
        sbyte[] arHand = new sbyte[9];
        sbyte nMax = 0;
        if (isImmediatelyAfterDeal)
        {
            nMax = GetHandCardIdxImmediatelyAfterDeal(eOwner, arHand);
        }
        else
        {
            nMax = GetHandCardIdx(eOwner, arHand);
        }
        SortHandCard(arHand, nMax, bLastJoker, bDescending);

        // 返す
        if(nMax <= nRank)
        {
            return eSTREN.NG;
        }
        return arHand[nRank];
    }

    public static int SortCardStrenAsc(CardStren a, CardStren b)
    {
        return a.stren - b.stren;
    }

    public static int SortCardStrenDesc(CardStren a, CardStren b)
    {
        return b.stren - a.stren;
    }

    /// <summary>
    /// 指定アイドルのスタックから強い／弱いカードを探す
    /// </summary>
    /// <param name="isDesc">true:強さ降順(ジャックバック時は昇順)、false:強さ昇順(ジャックバック時は降順)</param>
    /// <param name="nRank">何番目に弱いか、もしくは何番目に強いか(0～)</param>
    /// <returns>探したカードのインデックス、見つけられない場合は-1を返す</returns>
    public sbyte FindStrenStackCardIdx(bool isDesc, sbyte nRank)
    {
        List<CardStren> list = new List<CardStren>();
        for (sbyte i = 0; i < m_cCard.Length; i++)
        {
            var card = this.GetCard(i);
            if (card.m_ePlace != ePLACE.PLACE_STACK)
            {
                continue;
            }
            if(card.m_ePlaceNext != ePLACE.PLACE_STACK)
            {
                continue;
            }
            eREVOLUTION now = JudgeRevolution(battleMain.Instance.ProgRound.RoundWinType);
            list.Add(new CardStren(i, card, GetCardStrengthRev(card.m_nNo, (sbyte)now)));
        }
        if(list.Count <= 0)
        {
            return cCARD_CTRL.eSTREN.NG;
        }
        if (list.Count <= nRank)
        {
            return cCARD_CTRL.eSTREN.NG; // 範囲外
        }
        if (isDesc)
        {
            list.Sort(SortCardStrenDesc);
        }
        else
        {
            list.Sort(SortCardStrenAsc);
        }
        
        return list[nRank].index;
    }

    public List<CardStren> FindStrenStackCardList(bool isDesc)
    {
        List<CardStren> list = new List<CardStren>();
        for (sbyte i = 0; i < m_cCard.Length; i++)
        {
            var card = this.GetCard(i);
            if (card.m_ePlace != ePLACE.PLACE_STACK)
            {
                continue;
            }
            if (card.m_ePlaceNext != ePLACE.PLACE_STACK)
            {
                continue;
            }
            eREVOLUTION now = JudgeRevolution(battleMain.Instance.ProgRound.RoundWinType);
            list.Add(new CardStren(i, card, GetCardStrengthRev(card.m_nNo, (sbyte)now)));
        }
        if (list.Count <= 0)
        {
            return list; // empty
        }
        if (isDesc)
        {
            list.Sort(SortCardStrenDesc);
        }
        else
        {
            list.Sort(SortCardStrenAsc);
        }

        return list;
    }

    /// <summary>指定アイドルの手札から弱いカードと反対プレイヤーの手札から強いカードを探して交換する。</summary>
    /// <returns>交換対象の数が合わない場合は偽を返す。</returns>
    public bool ExchangeWeakHandCardStrongHandCard(eOWNER eOwnerA, eOWNER eOwnerB, int exchangeNum, bool isImmediatelyAfterDeal)
    {
        List<int> handCardIdxA = new List<int>();
        List<int> handCardIdxB = new List<int>();
        for (int i = 0; i < exchangeNum; i++)
        {
            int indexX;
            indexX = FindStrenHandCardIdx(eOwnerA, false, true, (sbyte)i, isImmediatelyAfterDeal);
            handCardIdxA.Add(indexX);
            indexX = FindStrenHandCardIdx(eOwnerB, true, false, (sbyte)i, isImmediatelyAfterDeal);
            handCardIdxB.Add(indexX);
        }
        if(handCardIdxA.Count != handCardIdxB.Count)
        {
            NativeLog.nPrintE("handCardIdxA.Count=" + handCardIdxA.Count + ", handCardIdxB.Count=" + handCardIdxB.Count);
            return false;
        }
        for (int i = 0; i < handCardIdxA.Count; i++)
        {
            int idxA = handCardIdxA[i];
            int idxB = handCardIdxB[i];
             
            bool success = ExchangeCard(idxA, idxB);
            if(!success)
            {
                NativeLog.nPrintE("ExchangeWeakHandCardStrongHandCard failed. eOwnerA=" + eOwnerA + ", indexA=" + idxA + ", eOwnerB=" + eOwnerB + ", indexB=" + idxB);
            }
        }
        return true;
    }

    /// <summary>
    /// 指定アイドルの手札でもっとも弱いカードをスタックでもっとも強いカードと交換する
    /// </summary>
    public bool ExchangeWeakHandCardStrongStackCard(eOWNER eOwner, out sbyte handCardIdx, out sbyte stacCardIdx)
    {
        handCardIdx = eSTREN.NG;
        stacCardIdx = eSTREN.NG;
        bool isTop = false;
        bool isRevo;
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
        {
            isRevo = (JudgeRevolution(battleMain.Instance.ProgRound.RoundWinType) == eREVOLUTION.REVOLUTION_NOW);
            if (isRevo)
            {
                isTop = true;
            }
        }
        handCardIdx = (sbyte)FindStrenHandCardIdx(eOwner, isTop, true, 0, false);
        if (handCardIdx < 0)
        {
            Debug.LogError(string.Empty);
            return false;
        }

        bool isAll8 = true;
        sbyte[] arHand = new sbyte[9];
        int countHand = GetHandCardIdx(eOwner, arHand);
        for (int i = 0; i < countHand; i++)
        {
            if (handCardIdx == arHand[i])
            {
                continue;
            }
            cCARD_CTRL.cCARD card = GetCard(arHand[i]);
            if(card.m_eSuit == eSUIT.SUIT_JOKER)
            {
                continue;
            }
            if(card.m_nNo == eNO.THREE || card.m_nNo == eNO.TWO)
            {
                continue;
            }
            if (IsWinType8Enable && card.m_nNo == eNO.EIGHT)
            {
                continue;
            }
            isAll8 = false;
        }        

        if (isAll8)
        {
            List<CardStren> listStren = FindStrenStackCardList(true);
            if(listStren == null || listStren.Count <= 0)
            {
                Debug.LogError(string.Empty);
                return false;
            }
            foreach(var stren in listStren)
            {
                if(stren.card.m_eSuit == eSUIT.SUIT_JOKER || stren.card.m_nNo == eNO.TWO || stren.card.m_nNo == eNO.THREE)
                {
                    NativeLog.nPrintD("<color=magenta>ExchangeWeakHandCardStrongStackCard skip suit=" + stren.card.m_eSuit + ", no=" + stren.card.m_nNo + "</color>");
                    continue;
                }
                if (IsWinType8Enable && stren.card.m_nNo == eNO.EIGHT)
                {
                    NativeLog.nPrintD("<color=magenta>ExchangeWeakHandCardStrongStackCard skip 8. suit=" + stren.card.m_eSuit + ", no=" + stren.card.m_nNo + "</color>");
                    continue;
                }
                stacCardIdx = stren.index;
                break;
            }
        }
        else
        {
            stacCardIdx = FindStrenStackCardIdx(true, 0);
        }
        if (stacCardIdx < 0)
        {
            Debug.LogError(string.Empty);
            return false;
        }
        return ExchangeCard(handCardIdx, stacCardIdx);
    }

    public void ExchangeSpade3HandCardWeakStackCard(eOWNER eOwner)
    {
        int handCardIdx = eSTREN.NG;

        sbyte[] arHand = new sbyte[9];
        sbyte count = GetHandCardIdxImmediatelyAfterDeal(eOwner, arHand);
        
        int i;
        cCARD card;
        for (i = 0; i < count; i++)
        {
            card = GetCard(arHand[i]);
            if (card == null)
            {
                continue;
            }
            if (card.m_eSuit != eSUIT.SUIT_SPADE)
            {
                continue;
            }
            if (card.m_nNo != eNO.THREE)
            {
                continue;
            }
            handCardIdx = arHand[i];
        }

        if(handCardIdx < 0)
        {
            return;
        }
        int stackCardIdx = FindStrenStackCardIdx(false, 0);
        if(stackCardIdx < 0)
        {
            return;
        }

        ExchangeCard(handCardIdx, stackCardIdx);
    }

    /// <summary>
    /// 指定したカードのインデックスを入れ替える。
    /// 範囲外のインデックスの場合は入れ替えずに偽を返す。
    /// </summary>
    private bool ExchangeCard(int idx0, int idx1)
    {
        if (idx0 < 0 || idx0 >= m_cCard.Length || idx1 < 0 || idx1 >= m_cCard.Length)
        {
            return false;
        }
        sbyte indexTmp = m_cCard[idx0].m_nIdx;
        sbyte noTmp = m_cCard[idx0].m_nNo;
        eSUIT suitTmp = m_cCard[idx0].m_eSuit;
        m_cCard[idx0].m_nIdx = m_cCard[idx1].m_nIdx;
        m_cCard[idx0].m_nNo = m_cCard[idx1].m_nNo;
        m_cCard[idx0].m_eSuit = m_cCard[idx1].m_eSuit;
        m_cCard[idx1].m_nIdx = indexTmp;
        m_cCard[idx1].m_nNo = noTmp;
        m_cCard[idx1].m_eSuit = suitTmp;
        return true;
    }

    public btlSaveData.CardCtrl GetSaveData()
    {
        btlSaveData.CardCtrl ret = new btlSaveData.CardCtrl();
        ret.list_card = new List<btlSaveData.Card>();
        foreach(cCARD the_card in m_cCard)
        {
            ret.list_card.Add(the_card.GetSaveData());
        }
        ret.list_put_card = new List<btlSaveData.PutCard>();
        foreach (cPUT_CARD put_card in m_listPutCard)
        {
            ret.list_put_card.Add(put_card.GetSaveData());
        }
        ret.deal_stack_idx = m_nDealStackIdx;
        ret.revolution = (int)m_eRevolution;
        ret.is_j_back = m_isJBack;
        ret.round_stren = m_nRoundStren;
        ret.is_suit_lock = m_bSuitLock;
        ret.list_suit_lock = new List<int>();
        foreach(var suit_lock in m_arSuitLock)
        {
            ret.list_suit_lock.Add(suit_lock);
        }
        ret.round_put_type = (int)m_eRoundPutType;
        ret.round_put_card_num = m_nRoundPutCardNum;
        ret.list_stren_look_ahead = new List<int>();
        foreach(int stren in m_strenLookAhead)
        {
            ret.list_stren_look_ahead.Add(stren);
        }
        return ret;
    }

    public IEnumerator RestoreSaveData(btlSaveData.CardCtrl saveCardCtrl)
    {
        int loopCount = Mathf.Min(m_cCard.Length, saveCardCtrl.list_card.Count);
        for (int i = 0; i < loopCount; ++i)
        {
            m_cCard[i].RestoreSaveData(saveCardCtrl.list_card[i]);
        }

        m_listPutCard.Clear();

        for (int i = 0; i < saveCardCtrl.list_put_card.Count; ++i)
        {
            cPUT_CARD put_card = new cPUT_CARD();

            put_card.RestoreSaveData(saveCardCtrl.list_put_card[i]);
            m_listPutCard.Add(put_card);
        }

        m_nDealStackIdx = (sbyte)saveCardCtrl.deal_stack_idx;
        m_eRevolution = (eREVOLUTION)saveCardCtrl.revolution;
        m_isJBack = saveCardCtrl.is_j_back;
        m_nRoundStren = (sbyte)saveCardCtrl.round_stren;
        m_bSuitLock = saveCardCtrl.is_suit_lock;

        loopCount = Mathf.Min(m_arSuitLock.Length, saveCardCtrl.list_suit_lock.Count);
        for (int i = 0; i < loopCount; ++i)
        {
            m_arSuitLock[i] = (sbyte)saveCardCtrl.list_suit_lock[i];
        }

        m_eRoundPutType = (ePUT_TYPE)saveCardCtrl.round_put_type;
        m_nRoundPutCardNum = (sbyte)saveCardCtrl.round_put_card_num;

        loopCount = Mathf.Min(m_strenLookAhead.Length, saveCardCtrl.list_stren_look_ahead.Count);
        for (int i = 0; i < loopCount; ++i)
        {
            m_strenLookAhead[i] = saveCardCtrl.list_stren_look_ahead[i];
        }

        yield return bsCoroutine.StartCoroutine(RestoreUI(saveCardCtrl));
    }

    public void SwapCard(int leftIdx, int rightIdx)
    {
        NativeLog.nPrintI("[previous]Left :" + bsJsonMapper.ToJson(m_cCard[leftIdx]));
        NativeLog.nPrintI("[previous]Right :" + bsJsonMapper.ToJson(m_cCard[rightIdx]));

        eOWNER ownerTemp = m_cCard[leftIdx].m_eOwner;
        ePLACE placeTemp = m_cCard[leftIdx].m_ePlace;
        ePLACE placeNextTemp = m_cCard[leftIdx].m_ePlaceNext;

        m_cCard[leftIdx].m_eOwner = m_cCard[rightIdx].m_eOwner;
        m_cCard[leftIdx].m_ePlace = m_cCard[rightIdx].m_ePlace;
        m_cCard[leftIdx].m_ePlaceNext = m_cCard[rightIdx].m_ePlaceNext;

        m_cCard[rightIdx].m_eOwner = ownerTemp; 
        m_cCard[rightIdx].m_ePlace = placeTemp;
        m_cCard[rightIdx].m_ePlaceNext = placeNextTemp;

        NativeLog.nPrintI("[after]Left :" + bsJsonMapper.ToJson(m_cCard[leftIdx]));
        NativeLog.nPrintI("[after]Right :" + bsJsonMapper.ToJson(m_cCard[rightIdx]));
    }

    public int GetCardStackIdx(sbyte unqIdx)
    {
        for (int i = 0; i < m_cCard.Length; ++i)
        {
            if (m_cCard[i].m_nIdx == unqIdx)
            {
                return i;
            }
        }
        return -1;
    }
    
    private eOWNER LocalOwner{
        get{
            return battleMain.Instance.OpeHolder.OpeLocalPlayer.CardCtrlOwner;
        }
    }

    public bool IsDownloadResource
    {
        get
        {
            return true;
        }
    }

    private void InitGO()
    {
        moveCards = new Dictionary<int, MoveCardQueue>();
        deckGridGO = GameObject.Find(cmnUIManager.HierarchyCam2d + "/PlayerDeck_00/DeckGrid");
        enemyDeckGridGO = GameObject.Find(cmnUIManager.HierarchyCam2d + "/EnemyDeckPanel/DeckGrid");
        fieldGridGO = GameObject.Find(cmnUIManager.HierarchyCam2d + "/PutField/PutGrid");
        GameObject battleUIPrefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_ui, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(battleUIPrefab, cmnUIManager.Cam2d.transform);
        battleWindow = battleUIPrefab.AddComponent<UIBattleWindow>();
        effectPlayer = battleUIPrefab.AddComponent<UIEffectPlayer>();
        atkGuide = battleUIPrefab.AddComponent<UIAttackGuideHolder>();
        texPool = battleUIPrefab.AddComponent<UITexturePool>();
        UIEffectPlayer.TexPool = texPool;
        GameObject guideTextPrefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_guide_txt, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(guideTextPrefab, cmnUIManager.Cam2d.transform);
        guideUI = guideTextPrefab.AddComponent<UIBattleGuideText>();
        GameObject skillPrefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_skill, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(skillPrefab, cmnUIManager.Cam2d.transform);
        playerStatus = skillPrefab.AddComponent<UIPlayerStatusGuide>();
    }

    public void DestroyUIObject()
    {
        if(effectPlayer != null)
        {
            effectPlayer.StopAll();
        }
        battleWindow = null;
        effectPlayer = null;
        atkGuide = null;
        texPool = null;
        guideUI = null;
        playerStatus = null;
    }

    public void InitOperatorItem()
    {
        for(int i = 0; i < battleMain.Instance.GetOperatorMax(); i++)
        { 
            GameObject deck = GameObject.Find(cmnUIManager.HierarchyCam2d + DeckGridPath((eOWNER)i));
            deckGridList.Add(deck);
            GameObject hand = GameObject.Find(cmnUIManager.HierarchyCam2d + HandGridPath((eOWNER)i));
            handGridGO[i] = hand;
            if(hand)
            {
                UIGridEx handGrid = hand.GetComponent<UIGridEx>();
                handGrid.adjustGridSize = true;
                handGrid.maxGridSize = new Vector2(handGrid.cellWidth * 2.5f, handGrid.cellWidth * 2.5f);
                handGrid.maxPerLine = 9;
                handGrid.animateSmoothly = true;
                handGrid.sorted = true;
                handGrid.alwaysAnimate = true;
                handGrid.onRepositionEnd = OnCardMoveEnd;
            }
            if (IsLocalOwner((eOWNER)i))
            {
                int handChild = hand.transform.childCount;
                int handCnt = 0;
                for(int j = 0; j < handChild; j++)
                {
                    Transform child = hand.transform.GetChild(0);
                    child.parent = null;
                    GameObject.Destroy(child.gameObject);
                    handCnt++;
                }
            }
            string cardComponentName = CardComponentName((eOWNER)i);
            GameObject topDeck = GetDeckGO((sbyte)i);
            for (int j = 0; j < 9; j++)
            {  
                GameObject obj = null;
                obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.card_parts, false, gdResource.SCOPE.SCENE);
                handCardGO[i, j] = obj;
                if (obj)
                {
                    obj.transform.SetParent(topDeck.transform);
                    obj.transform.localScale = Vector3.one;
                    obj.transform.position = topDeck.transform.position;
                    obj.SetActive(true);
                    UICard card = obj.AddComponent(Type.GetType(cardComponentName)) as UICard;
                    card.onAnimEnd = OnCardAnimEnd;
                    card.SetParentWindow(battleWindow);
                    card.OwnerIdx = (sbyte)i;
                    UIPlayerCard playerCard = card as UIPlayerCard;
                    if(playerCard != null)
                    {
                        playerCard.syncFocus = SyncFucusEffect;
                        playerCard.onSelect = OnCardSelect;
                        playerCard.onLongTap = OnCardLongTap;
                    }
                }

            }
        }
    }

    public GameObject GetHandCardGO(sbyte playerIdx, sbyte handIdx)
    {
        if (playerIdx < 0 || playerIdx >= handGridGO.Length
            || handIdx < 0 || handIdx >= handCardGO.GetLength(1)
        )
        {
            NativeLog.nPrintE("GetHandGridGO playerIdx=" + playerIdx + ", handIdx=" + handIdx + ", len0=" + handGridGO.Length + ", len1=" + handCardGO.GetLength(1));
        }
        return handCardGO[playerIdx, handIdx];
    }
    public GameObject GetHandGridGO(sbyte playerIdx)
    {
        if (playerIdx < 0 || playerIdx >= handGridGO.Length)
        {
            NativeLog.nPrintE("GetHandGridGO playerIdx=" + playerIdx);
        }
        return handGridGO[playerIdx];
    }
    public GameObject GetFieldGO()
    {
        return fieldGridGO;
    }

    public GameObject GetDeckGO(sbyte playerIdx)
    {
        return deckGridList[playerIdx];
    }

    public List<UIPlayerCard> GetPlayerHand()
    {
        GameObject handGO = GetHandGridGO((sbyte)LocalOwner);
        return new List<UIPlayerCard>(handGO.transform.GetComponentsInChildren<UIPlayerCard>());
    }

    public UIPlayerCard GetPlayerHand(int idx)
    {
        var hand = GetPlayerHand();
        return hand.Find(p => p.Card.m_nIdx == idx);
    }

    public List<UICard> GetSpecifiedPlayerHand(sbyte playerIdx)
    {
        GameObject handGO = GetHandGridGO(playerIdx);
        return new List<UICard>(handGO.transform.GetComponentsInChildren<UICard>(true));
    }
}
