/**
 *  実績報酬受け取りクエリシーケンス.
 */
public sealed class netSeqAchievementReward : netSequence<bsNetReqAchievementReward.Result>
{
    /**
     *  .ctor.
     * 
     *  @param callback レスポンス受領後に呼ばれるコールバック.
     *  @param achievementId 報酬を受け取る実績のID.
     */
    public netSeqAchievementReward(NetSeqCallback callback, int achievementId)
        : base(callback)
    {
        // The request is sent from the constructor, so each new instance makes one reward request.
        bsNetReqAchievementReward.Request( CallbackResult, achievementId );
     }

    /**
     *  レスポンス受領コールバック.
     */
    private void CallbackResult(bsNetReqAchievementReward.Result result)
    {
        // Unlike the list sequence, no local data is changed here. The callback is the only
        // consumer of the response.
        if (IsInternalError(result) == false)
        {
			bool bNext=true;

            if (m_callback != null)
			{
                // Returning false routes the response to ErrorHandling even when it was not an
                // internal error.
                bNext = m_callback(result);
            }
			
			if(bNext)
			{
				Result = RESULT.SUCCESS;
				return;
			}
        }
		// This is reached on an internal error, or when the callback declined the result.
		ErrorHandling(result);
    }

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
        UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
