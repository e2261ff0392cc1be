/*
 * Sends a stamina recovery request when constructed. A successful response writes the returned
 * vitality and property values into the user parameters and plays a sound effect. The caller's
 * callback then decides whether the sequence succeeds.
 */
using Table;
using UnityEngine;

/// <summary>
/// 体力回復通信シーケンス.
/// </summary>
public sealed class netSeqStaminaRecover : netSequence<bsNetReqStaminaRecover.Result>
{
	public netSeqStaminaRecover(NetSeqCallback callback) : base(callback)
	{
		bsNetReqStaminaRecover.Request(this.CallbackResult);
	}

	private void CallbackResult(bsNetReqStaminaRecover.Result result)
	{
		if (!IsInternalError(result))
		{
			bool result_ = true;

			// 回復後のスタミナ値
			gdUserData.Parameter.Vitality.Set(result.data.vitality);
			gdUserData.Parameter.Property.Set(result.data.property);

			bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_122);

			if (m_callback != null)
			{
				// A false return sends the response into ErrorHandling even though the server
				// reported success.
				result_ = m_callback(result);
			}

			if (result_)
			{
				Result = RESULT.SUCCESS;
				return;
			}
		}

		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}
}
