/// <summary>
/// ブースト購入
/// </summary>
public sealed class netSeqBoostBuy : netSequence<bsNetReqBoostBuy.Result>
{
	public netSeqBoostBuy(NetSeqCallback callback, int boostProductId) : base(callback)
	{
		// The request goes out as soon as the sequence is built, and CallbackResult runs when the
		// reply arrives.
		bsNetReqBoostBuy.Request(CallbackResult, boostProductId);
	}

	private void CallbackResult(bsNetReqBoostBuy.Result result)
	{
		// Shared user data is written only when IsInternalError finds no error; otherwise control
		// falls through to ErrorHandling.
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------
			// 共通データ
			//--------------------

			gdUserData.Boost.BoostList.Replace(result.data.boost_effect);

			gdUserData.Parameter.Property.Set(result.data.property);

			// The sound plays after the boost list and property are updated, before the caller's
			// callback runs.
			bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_122);

			//--------------------

			if (m_callback != null)
			{
				// Returning false here sends the reply to ErrorHandling even though the data above
				// is already applied.
				isSucceed = m_callback(result);
			}

			if (isSucceed)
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
