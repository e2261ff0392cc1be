// フレンドスペース購入
public sealed class netSeqFriendSpaceBuy : netSequence<bsNetReqFriendSpaceBuy.Result>
{
	/// <summary>
	/// フレンドスペース購入
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqFriendSpaceBuy(NetSeqCallback callback) : base(callback)
	{
		// This request takes no parameters; the purchase needs only the call itself.
		bsNetReqFriendSpaceBuy.Request(CallbackResult);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqFriendSpaceBuy.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			// The new friend capacity and property values are stored before the callback runs, so
			// the callback reads the updated values.
			gdUserData.Friend.FriendCountMax = result.data.friend.max_friend_count;
			gdUserData.Parameter.Property.Set(result.data.property);

			// No callback means success, and a callback returning false leads to ErrorHandling.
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
