/*
 * Sends a retire request for the given battle token. On a valid reply it overwrites rank,
 * experience, vitality, property and both boost lists in user data.
 */
using UnityEngine;

public sealed class netSeqBattleRetire : netSequence<bsNetReqBattleRetire.Result>
{

	public netSeqBattleRetire(NetSeqCallback callback, long battleToken) : base(callback)
	{
		bsNetReqBattleRetire.Request(new System.Action<bsNetReqBattleRetire.Result>(this.CallbackResult), battleToken);
	}

	private void CallbackResult(bsNetReqBattleRetire.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		// These updates run before the callback, so the callback reads the post-retire values, and
		// they stay applied even when the callback returns false.
		gdUserData.General.Rank = result.data.user_level;
		gdUserData.General.Exp = result.data.user_exp;
		gdUserData.Parameter.Vitality.Set(result.data.vitality);
		gdUserData.Parameter.Property.Set(result.data.property);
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
