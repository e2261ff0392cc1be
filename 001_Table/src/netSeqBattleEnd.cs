/*
 * Sends the caller-built battle-end request. On a valid reply it writes the battle result and the
 * returned rank, experience, vitality, property, deck, boosts, dropped items and characters into
 * user data. It then hands the reply to the caller's callback, whose return value decides success.
 */
using UnityEngine;

public sealed class netSeqBattleEnd : netSequence<bsNetReqBattleEnd.Result>
{

	public netSeqBattleEnd(NetSeqCallback callback, bsReqBattleEnd reqBattleEnd) : base(callback)
	{
		bsNetReqBattleEnd.Request(new System.Action<bsNetReqBattleEnd.Result>(this.CallbackResult), reqBattleEnd);
	}

	private void CallbackResult(bsNetReqBattleEnd.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		// The result is stored first, and SetDataAfter runs only after every other field has been
		// applied, so that second call works against the already updated user data.
		gdUserData.BattleResult.SetData(result);

		gdUserData.General.Rank = result.data.user_level;
		gdUserData.General.Exp = result.data.user_exp;
		gdUserData.Parameter.Vitality.Set(result.data.vitality);
		gdUserData.Parameter.Property.Set(result.data.property);
		bsSingleton<gdUserData>.Instance.DeckDisk.Update(result.data.deck_disk);
		gdUserData.Boost.BoostList.Replace(result.data.boost_effect);
		gdUserData.Boost.SysBattleBoostList.Replace(result.data.sys_battle_boost_effect);
		bsSingleton<gdUserData>.Instance.Item.AddItem(result.data.drop_item);
		bsSingleton<gdUserData>.Instance.Character.Update(result.data.drop_chara);

		gdUserData.BattleResult.SetDataAfter(result);

		if (m_callback != null)
		{
			isSuccess = m_callback(result);
		}

		if (isSuccess)
		{
			Result = RESULT.SUCCESS;
		}
		else
		{
			// エラー処理
			ErrorHandling(result);
		}

	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}

}
