/*
 * Sends a cancel request for questId from the constructor. After a response without internal
 * error, it overwrites the three quest collections in gdUserData.Quest with the server's state and
 * refreshes the out-game quest list through QuestUpdate. The caller's callback then decides
 * whether the sequence ends as a success or goes to ErrorHandling.
 */
using System;


// クエストキャンセル
public sealed class netSeqCancelQuest : netSequence<bsNetReqCancelQuest.Result>
{
	/// <summary>
	/// クエストキャンセル
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqCancelQuest(NetSeqCallback callback, int questId) : base(callback)
	{
		bsNetReqCancelQuest.Request(CallbackResult, questId);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqCancelQuest.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			// The server's lists replace the local ones, so the cancelled quest disappears locally
			// only if the server no longer returns it.
			gdUserData.Quest.OrderQuestList.Replace(result.data.order_quest_list);
			gdUserData.Quest.QuestProgressList.Replace(result.data.quest_progress_list);
			gdUserData.Quest.SpecialQuestProgress.Replace(result.data.special_quest_progress_list);
			gdOutGame.Instance.QuestList.QuestUpdate();
			
			// The quest data has already changed by this point, so a false return from the
			// callback only affects Result and the error path.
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
