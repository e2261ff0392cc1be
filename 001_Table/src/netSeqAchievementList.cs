/**
 *  実績一覧取得クエリシーケンス.
 */
public sealed class netSeqAchievementList : netSequence<bsNetReqAchievementList.Result>
{
    /**
     *  .ctor.
     * 
     *  @param callback レスポンス受領後、実績データを反映し終えた状態で呼ばれるコールバック.
     */
    public netSeqAchievementList(NetSeqCallback callback)
        : base(callback)
    {
        // The request is sent from the constructor, so each instance issues exactly one query.
        bsNetReqAchievementList.Request(CallbackResult);
     }

    /**
     *  レスポンス受領コールバック.
     */
    private void CallbackResult(bsNetReqAchievementList.Result result)
    {
        // The local list is replaced before the callback runs.
        if (IsInternalError(result) == false)
        {
			bool bNext=true;
            gdUserData.Achievement.AchievementList.Replace(result.data.achievement_list);
            if (m_callback != null)
			{
                // A callback that returns false sends an otherwise good response to ErrorHandling.
                bNext = m_callback(result);
            }
			
			if(bNext)
			{
				Result = RESULT.SUCCESS;
				return;
			}
        }
		// This is reached on an internal error, or when the callback returns false.
		ErrorHandling(result);
    }

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
        UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
