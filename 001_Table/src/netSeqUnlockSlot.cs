/// <summary>
/// Unlocks slot slotIdx on the deck disk userDeckDiskId, then refreshes deck disks, property and
/// the item list from the response before the optional callback decides success.
/// </summary>
public sealed class netSeqUnlockSlot : netSequence<bsNetReqUnlockSlot.Result>
{
	public netSeqUnlockSlot(NetSeqCallback callback, long userDeckDiskId, int slotIdx) : base(callback)
	{
		bsNetReqUnlockSlot.Request(CallbackResult, userDeckDiskId, slotIdx);
	}

	void CallbackResult(bsNetReqUnlockSlot.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

            bsSingleton<gdUserData>.Instance.DeckDisk.UpdateDeckDisk(result.data.deck_disk_list);
            gdUserData.Parameter.Property.Set(result.data.property);
            bsSingleton<gdUserData>.Instance.Item.Update(result.data.item_list);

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

		// Also reached when the callback returns false; the three stores stay updated in that
		// case.
		ErrorHandling(result);
	}

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
		UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
