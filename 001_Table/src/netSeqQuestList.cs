/*
 * Requests the full quest state. After a response without internal error, it replaces the three
 * quest collections in gdUserData.Quest and calls QuestUpdate so the out-game quest list rebuilds
 * from them. The caller's callback then chooses between success and ErrorHandling.
 */
using System;


// クエストリスト
public sealed class netSeqQuestList : netSequence<bsNetReqQuestList.Result>
{
	/// <summary>
	/// クエストリスト
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqQuestList(NetSeqCallback callback) : base(callback)
	{
		bsNetReqQuestList.Request(CallbackResult);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqQuestList.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			// Each collection is replaced as a whole with the server's copy. This must happen
			// before QuestUpdate, which works from the stored data.
			gdUserData.Quest.OrderQuestList.Replace(result.data.order_quest_list);
			gdUserData.Quest.QuestProgressList.Replace(result.data.quest_progress_list);
			gdUserData.Quest.SpecialQuestProgress.Replace(result.data.special_quest_progress_list);
			gdOutGame.Instance.QuestList.QuestUpdate();
			
			// With no callback the fetch succeeds, and a false return sends it to ErrorHandling.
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
