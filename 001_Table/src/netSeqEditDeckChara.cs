/*
 * Sends the character assignments in setDeckList for currentDeckNo and, on a response without
 * internal error, replaces the stored deck data with the returned set_deck_list before the
 * optional callback decides whether the sequence succeeds.
 */
using System.Collections.Generic;

public sealed class netSeqEditDeckChara : netSequence<bsNetReqEditDeckChara.Result>
{
	/// <summary>
	/// setDeckList goes straight to the request and is not kept here.
	/// </summary>
	public netSeqEditDeckChara(NetSeqCallback callback, int currentDeckNo, List<bsReqEditDeckChara> setDeckList) : base(callback)
	{
		bsNetReqEditDeckChara.Request(CallbackResult, currentDeckNo, setDeckList);
	}

	void CallbackResult(bsNetReqEditDeckChara.Result result)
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

		ErrorHandling(result);
	}

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
		UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
