/*
 * Two sequences for presents. netSeqGetPresent sends the chosen ids, stores the returned property
 * values and lets the caller's callback decide between success and ErrorHandling.
 * netSeqPresentList fetches one page. With isAllPage it chains page requests and appends each page
 * to gdUserData.Present.PresentList until the last page, and only then runs the callback.
 */
using System.Collections.Generic;


/// <summary>
/// プレゼント受取
/// </summary>
public sealed class netSeqGetPresent : netSequence<bsNetReqGetPresent.Result>
{
	/// <summary>
	/// プレゼント受取
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqGetPresent(NetSeqCallback callback, List<long> getPresentList) : base(callback)
	{
		// The request goes out as soon as the object is built, and CallbackResult handles the
		// response.
		bsNetReqGetPresent.Request(CallbackResult, getPresentList);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
	private void CallbackResult(bsNetReqGetPresent.Result result)
	{
		if (!IsInternalError(result))
		{
			// 通貨値更新
			gdUserData.Parameter.Property.Set(result.data.property);

			// With no callback, is_complete stays true and the sequence succeeds. A callback
			// returning false sends an error-free response on to ErrorHandling.
			bool is_complete = true;
			if (m_callback != null)
			{
				is_complete = m_callback(result);
			}
			if (is_complete)
			{
				Result = RESULT.SUCCESS;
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


// プレゼントリスト
public sealed class netSeqPresentList : netSequence<bsNetReqPresentList.Result>
{
	/// <summary>
	/// When true, CallbackResult keeps requesting pages instead of finishing after the first.
	/// </summary>
	private bool _isAllPage = false;
	private int _currentPage = 0;
	
	/// <summary>
	/// プレゼントリスト
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqPresentList(NetSeqCallback callback, int dispPage, bool isAllPage = false) : base(callback)
	{
		_isAllPage = isAllPage;
		_currentPage = dispPage;
		// Clearing happens before the first request, so the chained Adds rebuild the list instead
		// of adding to old entries.
		if (isAllPage) gdUserData.Present.PresentList.Clear();
		bsNetReqPresentList.Request(CallbackResult, dispPage);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
	private void CallbackResult(bsNetReqPresentList.Result result)
	{
		if (!IsInternalError(result))
		{
			bool is_complete = true;
			
			if (this._isAllPage)
			{
				gdUserData.Present.PresentList.Add(result.data.present_list);
				
				this._currentPage = result.data.current_page;
				
				// Example: dispPage 1, total_page 3. Pages 1 and 2 each request the next page, and
				// page 3 falls through, so the callback sees only the last page's result.
				if (this._currentPage < result.data.total_page)
				{
					bsNetReqPresentList.Request(CallbackResult, this._currentPage + 1);
					// Returning here leaves Result unset and skips the callback, so the sequence
					// stays pending until the final page.
					return;
				}
			}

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
