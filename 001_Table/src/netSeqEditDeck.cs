/// <summary>
/// Sends a deck edit for the given userDeckDiskId and diskNo, and replaces the stored deck data
/// with the returned set_deck_list whenever the server reports no internal error.
/// </summary>
public sealed class netSeqEditDeck : netSequence<bsNetReqEditDeck.Result>
{
	public netSeqEditDeck(NetSeqCallback callback, long userDeckDiskId, int diskNo) : base(callback)
	{
		bsNetReqEditDeck.Request(CallbackResult, userDeckDiskId, diskNo);
	}

	void CallbackResult(bsNetReqEditDeck.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

            bsSingleton<gdUserData>.Instance.DeckDisk.UpdateDeckData( result.data.set_deck_list );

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

		// Runs on internal error, or when the callback returns false even though the deck data is
		// already updated.
		ErrorHandling(result);
	}

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
		UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
