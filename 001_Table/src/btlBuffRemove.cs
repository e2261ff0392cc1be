/*
 * Removes buffs whose erase timing matches this instance's timing, from the player operator and
 * from each existing enemy character on the given side. Start picks a seed from battleMain by
 * timing and card owner, creates a btlRand from it and runs RemoveBuff. For every buff holder,
 * RemoveBuff decrements the remaining counts, builds the removal list with chance draws in
 * ascending buff-id order, and removes those ids. Attack and defense are recomputed once at the
 * end.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バフ 削除.
/// </summary>
public class btlBuffRemove
{
    private battleMain m_btl;
    private btlRand m_rand;

    /// <summary>
    /// The timing decides both which buffs are candidates and which seed source is used.
    /// </summary>
    private int m_eraseTiming;

    public btlBuffRemove(int eraseTiming)
    {
        m_eraseTiming = eraseTiming;
    }

    public void Start(btlOpeBase opeBase)
    {
        m_btl = battleMain.Instance;

        int seed = 0;
        if (m_eraseTiming == Table.eBuffEraseTimingTable.ROUND_END)
        {
            seed = m_btl.GetSeedForBuffRemoveRound(opeBase.CardCtrlOwner);
        }
        else if (m_eraseTiming == Table.eBuffEraseTimingTable.DEAL_END)
        {
            seed = m_btl.GetSeedForBuffRemoveDeal(opeBase.CardCtrlOwner);
        }
        else if (m_eraseTiming == Table.eBuffEraseTimingTable.WAVE_END)
        {
            seed = m_btl.GetSeedForBuffRemoveBattle(opeBase.CardCtrlOwner);
        }
        else
        {
            // An unrecognised timing is logged, and the seed stays 0.
            NativeLog.nPrintE("m_eraseTiming=" + m_eraseTiming);
        }
        // A fresh generator is made on each Start, so the draw sequence restarts from that seed
        // every call.
        m_rand = new btlRand(seed);

        RemoveBuff(opeBase);
    }
    private void RemoveBuff(btlOpeBase opeBase)
    {
        btlOpePlayer opePlayer = opeBase as btlOpePlayer;
        if (opePlayer != null)
        {
            // BuffData 連続発動残り回数 リセット.
            opePlayer.BuffData.DecReaminCount(m_eraseTiming);

            List<int> buffIdList = GetRemoveBuffIdList(opePlayer.BuffData);

            opePlayer.BuffData.RemoveBuffByBuffIdList(buffIdList);
        }

        int charaNum = opeBase.GetCharaNumMax();
        for (int i = 0; i < charaNum; ++i)
        {
            // Characters that are not btlCharaEnemy are skipped entirely.
            btlCharaEnemy chara = opeBase.GetCharaBase(i) as btlCharaEnemy;
            if (chara == null)
            {
                continue;
            }

            if (!chara.IsExist())
            {
                continue;
            }

            // BuffData 連続発動残り回数 リセット.
            chara.BuffData.DecReaminCount(m_eraseTiming);

            List<int> buffIdList = GetRemoveBuffIdList(chara.BuffData);

            chara.BuffData.RemoveBuffByBuffIdList(buffIdList);
        }

        // Attack and defense are recomputed once, after every holder's buffs are removed.
        m_btl.ProgRound.ComputeAtkDefAll();
    }
    private List<int> GetRemoveBuffIdList(btlBuffData buffData)
    {
        List<int> removeIdList = new List<int>();

        // Sorting a copy leaves the order of ListData untouched, while draws are consumed in id
        // order rather than list order.
        List<btlBuffData.Data> listData = new List<btlBuffData.Data>(buffData.ListData);
        listData.Sort(SortBuffDataIdAsc);

        foreach (btlBuffData.Data data in listData)
        {
            if (data.erase_timing != m_eraseTiming)
            {
                continue;
            }

            // A buff with continue count left is never removed here, and it uses no draw.
            if (data.remain_continue_count > 0)
            {
                continue;
            }


            if (data.IsEraseCountEnable)
            {
                // 残り回数がある.
                if (data.remain_erase_count <= 0)
                {
                    Debug.Log("RemoveBuff remain_turn 0");
                    // 含める.
                }
                else
                {
                    // Example: with erase_ratio 30, a draw of 45 keeps the buff and a draw of 20
                    // removes it.
                    if (data.erase_ratio >= m_rand.Range(1, 100 + 1))
                    {
                        Debug.Log("RemoveBuff erase_ratio");
                        // 含める.
                    }
                    else
                    {
                        // 除外.
                        continue;
                    }
                }
            }
            else
            {
                // 残り回数がないかもしれない.
                if (data.erase_ratio >= m_rand.Range(1, 100 + 1))
                {
                    // 含める.
                    Debug.Log("RemoveBuff erase_ratio");
                }
                else
                {
                    // 除外.
                    continue;
                }
            }

            removeIdList.Add(data.id);
        }

        return removeIdList;
    }
    private static int SortBuffDataIdAsc(btlBuffData.Data a,btlBuffData.Data b)
    {
        // Gives an ascending order by id.
        return (a.id - b.id);
    }
}
