// ログイン前データ
public sealed class netSeqPreLoginData : netSequence<bsNetReqPreLoginData.Result>
{
	/// <summary>
	/// ログイン前データ
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqPreLoginData(NetSeqCallback callback) : base(callback)
	{
		bsNetReqPreLoginData.Request(CallbackResult);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqPreLoginData.Result result)
    {
		// These assignments run before the IsInternalError check, so the common settings are
		// written even when the response then goes to ErrorHandling.
		gdUserData.Common.InquiryMailAddress = result.data.inquiry_mail_address;
		gdUserData.Common.MailSubject = result.data.mail_subject;
		gdUserData.Common.MailBody = result.data.mail_body;
		gdUserData.Common.MaintenanceWebURL = result.data.maintenance_web_url;
		// The iOS store link is stored as AppStoreURL and the Android one as GooglePlayURL.
		gdUserData.Common.AppStoreURL = result.data.ios_store_url;
		gdUserData.Common.GooglePlayURL = result.data.android_store_url;
		gdUserData.Common.NeedUpdateMessage = result.data.need_update_message;
		gdUserData.Common.TermsDialogMessage = result.data.terms_dialog_message;
		gdUserData.Common.TermsOfUseURL = result.data.terms_of_use_url;
		gdUserData.Common.TermsOfUseVersion = result.data.terms_of_use_version;
		// Only a value of exactly 1 marks the service as ended; 0 or any other number gives false.
		gdUserData.Common.isServiceEnd = result.data.service_end == 1;
		gdUserData.Common.RepaymentURL = result.data.repayment_url;
		
		// Only Result and the callback depend on this check, not the field copies above.
		if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			if (m_callback != null)
			{
				// A callback returning false sends an otherwise valid response to ErrorHandling.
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
