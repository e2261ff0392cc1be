/// <summary>
/// キャラスペース購入
/// </summary>
public sealed class netSeqCharaSpaceBuy : netSequence<bsNetReqCharaSpaceBuy.Result>
{
	public netSeqCharaSpaceBuy(NetSeqCallback callback) : base(callback)
	{
		// Takes no argument; the new capacity comes back in the reply.
		bsNetReqCharaSpaceBuy.Request(CallbackResult);
	}

	private void CallbackResult(bsNetReqCharaSpaceBuy.Result result)
	{
		// Nothing is written unless IsInternalError finds no error.
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------
			// 共通データ
			//--------------------

			bsSingleton<gdUserData>.Instance.Character.CharacterMax = result.data.chara.max_chara_count;

			gdUserData.Parameter.Property.Set(result.data.property);

			//--------------------

			if (m_callback != null)
			{
				// The caller's callback sees the new capacity and property; returning false still
				// routes to ErrorHandling.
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

	/// <summary>
	/// Only logs, with no recovery step of its own.
	/// </summary>
	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		UnityEngine.Debug.Log("ErrorHandlingUnique");
	}
}
