/*
 * Fetches the collection book list and, on a valid reply, updates the stored book list before the
 * callback runs. An internal error skips the update and goes straight to error handling.
 */
using UnityEngine;

public sealed class netSeqBookList : netSequence<bsNetReqBookList.Result>
{

	public netSeqBookList(NetSeqCallback callback) : base(callback)
	{
		bsNetReqBookList.Request(new System.Action<bsNetReqBookList.Result>(this.CallbackResult));
	}

	private void CallbackResult(bsNetReqBookList.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		gdUserData.Collection.Book.Update(result.data.book_list);

		if (m_callback != null)
		{
			isSuccess = m_callback(result);
		}

		if (isSuccess)
		{
			Result = RESULT.SUCCESS;
		}
		else
		{
			// エラー処理
			ErrorHandling(result);
		}

	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}

}
