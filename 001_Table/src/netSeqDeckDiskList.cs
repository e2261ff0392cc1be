/// <summary>
/// Requests the deck disk list and, when the response has no internal error, stores its
/// deck_disk_list in the user's deck disk data before passing the result to the optional callback.
/// </summary>
public sealed class netSeqDeckDiskList : netSequence<bsNetReqDeckDiskList.Result>
{
	public netSeqDeckDiskList(NetSeqCallback callback) : base(callback)
	{
		bsNetReqDeckDiskList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqDeckDiskList.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

            bsSingleton<gdUserData>.Instance.DeckDisk.UpdateDeckDisk( result.data.deck_disk_list );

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

		// Also reached when the callback returns false, after the store update has been applied.
		ErrorHandling(result);
	}

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
		UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
