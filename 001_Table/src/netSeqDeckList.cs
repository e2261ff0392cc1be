/// <summary>
/// Fetches the saved deck list and writes set_deck_list into the user's deck disk data, then lets
/// the optional callback accept or reject the result.
/// </summary>
public sealed class netSeqDeckList : netSequence<bsNetReqDeckList.Result>
{
	public netSeqDeckList(NetSeqCallback callback) : base(callback)
	{
		bsNetReqDeckList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqDeckList.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

            bsSingleton<gdUserData>.Instance.DeckDisk.UpdateDeckData( result.data.set_deck_list );

			if (m_callback != null)
			{
				isContinue = m_callback(result);
			}

			// With no callback, isContinue stays true, so success is the default.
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
