/*
 * Requests the battle list and, on a valid reply, replaces both boost lists with the server's
 * copies before the callback runs. A false return from the callback, or an internal error, routes
 * the reply to error handling.
 */
using UnityEngine;

public sealed class netSeqBattleList : netSequence<bsNetReqBattleList.Result>
{

	public netSeqBattleList(NetSeqCallback callback) : base(callback)
	{
		bsNetReqBattleList.Request(new System.Action<bsNetReqBattleList.Result>(this.CallbackResult));
	}

	private void CallbackResult(bsNetReqBattleList.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		gdUserData.Boost.BoostList.Replace(result.data.boost_effect);
		gdUserData.Boost.SysBattleBoostList.Replace(result.data.sys_battle_boost_effect);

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
