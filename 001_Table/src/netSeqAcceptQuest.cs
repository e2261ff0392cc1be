/*
 * Sends an accept request for questId when the sequence is built. After a response without
 * internal error, it replaces the three quest collections in gdUserData.Quest with the server's
 * copies. It then calls QuestUpdate so the out-game quest list works from the new data. Finally
 * the caller's callback decides between success and ErrorHandling.
 */
using System;


// クエスト発注
public sealed class netSeqAcceptQuest : netSequence<bsNetReqAcceptQuest.Result>
{
	/// <summary>
	/// クエスト発注
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqAcceptQuest(NetSeqCallback callback, int questId) : base(callback)
	{
		bsNetReqAcceptQuest.Request(CallbackResult, questId);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqAcceptQuest.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			// Each collection is replaced as a whole. These replacements must come before
			// QuestUpdate, or the quest list would rebuild from stale data.
			gdUserData.Quest.OrderQuestList.Replace(result.data.order_quest_list);
			gdUserData.Quest.QuestProgressList.Replace(result.data.quest_progress_list);
			gdUserData.Quest.SpecialQuestProgress.Replace(result.data.special_quest_progress_list);
			gdOutGame.Instance.QuestList.QuestUpdate();
			
			// With no callback the accept counts as a success. A callback returning false routes
			// it to ErrorHandling even though the local quest data is already updated.
			if (m_callback != null)
			{
				is_complete = m_callback(result);
			}
			if (is_complete)
			{
				this.Result = RESULT.SUCCESS;
				return;
			}
        }
		
		// エラー処理
		ErrorHandling(result);
    }
	
	/// <summary>
	/// 固有エラー時処理
	/// </summary>
	/// <param name="result">リザルト</param>
	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		UnityEngine.Debug.Log("ErrorHandlingUnique");
	}
}
