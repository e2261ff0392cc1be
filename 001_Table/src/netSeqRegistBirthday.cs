// 誕生日登録
public sealed class netSeqRegistBirthday : netSequence<bsNetReqRegistBirthday.Result>
{
	/// <summary>
	/// This keeps the requested value, because CallbackResult writes it locally instead of reading
	/// a birthday from the response.
	/// </summary>
	private int _birthdayType;
	
	/// <summary>
	/// 誕生日登録
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqRegistBirthday(NetSeqCallback callback, int birthdayType) : base(callback)
	{
		this._birthdayType = birthdayType;
		// The same value is sent to the server and kept in _birthdayType.
		bsNetReqRegistBirthday.Request(CallbackResult, birthdayType);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqRegistBirthday.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			// This is written only after a response without internal error, so a failed request
			// leaves the stored birthday unchanged.
			gdUserData.General.Birthday = this._birthdayType;
			
			// A callback returning false still leaves the birthday written above in place, while
			// the sequence goes to ErrorHandling.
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
