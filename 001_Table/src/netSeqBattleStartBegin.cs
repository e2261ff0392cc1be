/*
 * Looks up the battle's table row to set the home background, then sends the battle start request
 * with the deck, support user and parameters. The start response is stored in battle data before
 * the callback decides success.
 */
using UnityEngine;

public sealed class netSeqBattleStartBegin : netSequence<bsNetReqBattleStartBegin.Result>
{

	public netSeqBattleStartBegin(NetSeqCallback callback, System.Int32 battleId, System.Int32 deckNo, System.Int64 supportUserId, System.Int32 battleParams) : base(callback)
	{
		Table.BattleTable.Param battleData = bsSingleton<gdTable>.Instance.Battle.Item(battleId);
		// A battle id missing from the table leaves the background unchanged, but the request is
		// still sent.
		if (battleData != null)
		{
			gdUserData.Common.HomeBackgroundId = battleData.battle_bg_id;
		}

		bsNetReqBattleStartBegin.Request(new System.Action<bsNetReqBattleStartBegin.Result>(CallbackResult), battleId, deckNo, supportUserId, battleParams);
	}

	private void CallbackResult(bsNetReqBattleStartBegin.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		gdUserData.Battle.SetBtlStartResponseData(result);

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
