/// <summary>
/// クエストクリア
/// </summary>
public sealed class netSeqReportQuest : netSequence<bsNetReqReportQuest.Result>
{
	public netSeqReportQuest(NetSeqCallback callback, int questId) : base(callback)
	{
		// Only the quest id is sent; every player update happens in CallbackResult.
		bsNetReqReportQuest.Request(CallbackResult, questId);
	}

	private void CallbackResult(bsNetReqReportQuest.Result result)
	{
		// All user and quest data below is written only when IsInternalError finds no error.
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------
			// 共通データ
			//--------------------
			gdUserData.General.Rank = result.data.user_level;
			gdUserData.General.Exp = result.data.user_exp;

			// Rank, experience, vitality, property and deck disk are set before the quest lists
			// are replaced.
			gdUserData.Parameter.Vitality.Set(result.data.vitality);

			gdUserData.Parameter.Property.Set(result.data.property);

			bsSingleton<gdUserData>.Instance.DeckDisk.Update(result.data.deck_disk);

			// クエスト
			gdUserData.Quest.OrderQuestList.Replace(result.data.order_quest_list);
			gdUserData.Quest.QuestProgressList.Replace(result.data.quest_progress_list);
			gdUserData.Quest.SpecialQuestProgress.Replace(result.data.special_quest_progress_list);
			// QuestUpdate is called only after all three quest lists have been replaced.
			gdOutGame.Instance.QuestList.QuestUpdate();
			//--------------------

			if (m_callback != null)
			{
				// The caller's callback sees the updated data; returning false still sends the
				// reply to ErrorHandling.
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
