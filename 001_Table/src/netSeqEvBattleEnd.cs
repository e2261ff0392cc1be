/*
 * Reports the end of an event battle and applies the whole response to the user's data: battle
 * result, rank and experience, vitality, property, deck disk, boost lists, dropped items and
 * dropped characters. The request is kept so the battle result is built from both what was sent
 * and what came back. Success follows the same callback rule as the other sequences.
 */
using System;

public sealed class netSeqEvBattleEnd : netSequence<bsNetReqEvBattleEnd.Result>
{
    /// <summary>
    /// Held from construction until the response arrives, for BattleResult.SetData.
    /// </summary>
    bsReqEvBattleEnd _request;
    public netSeqEvBattleEnd(NetSeqCallback callback, bsReqEvBattleEnd reqEvBattleEnd) : base(callback)
	{
        _request = reqEvBattleEnd;
		bsNetReqEvBattleEnd.Request(CallbackResult, reqEvBattleEnd);
	}

	void CallbackResult(bsNetReqEvBattleEnd.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

			//通信成功時の処理は通信内容できる限り即座に反映すること
			//通信部分と「通信データ更新部分とアニメ・ユーザVCに反映する部分」を
			//完全に分離することで、並列通信でも安全になります
            gdUserData.BattleResult.SetData( result, _request );
            gdUserData.General.Rank = result.data.user_level;
            gdUserData.General.Exp = result.data.user_exp;
            gdUserData.Parameter.Vitality.Set(result.data.vitality);
            gdUserData.Parameter.Property.Set(result.data.property);
            bsSingleton<gdUserData>.Instance.DeckDisk.Update ( result.data.deck_disk );
            gdUserData.Boost.BoostList.Replace(result.data.boost_effect);
            gdUserData.Boost.SysBattleBoostList.Replace(result.data.sys_battle_boost_effect);

			bsSingleton<gdUserData>.Instance.Item.AddItem(result.data.drop_item);
			bsSingleton<gdUserData>.Instance.Character.Update ( result.data.drop_chara );

			// Called only after every store above has been updated.
			gdUserData.BattleResult.SetDataAfter( result );

			if (m_callback != null)
			{
				isContinue = m_callback(result);
			}

			if (isContinue)
			{
				Result = RESULT.SUCCESS;
				return;
			}
		}

		ErrorHandling(result);
	}

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
		UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
