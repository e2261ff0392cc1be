/*
 * Sells the characters whose ids are passed as materials. On a valid reply it replaces the
 * character data and owned property with the server's values before the callback decides success.
 */
using UnityEngine;

public sealed class netSeqCharaSell : netSequence<bsNetReqCharaSell.Result>
{

	public netSeqCharaSell(NetSeqCallback callback, System.Collections.Generic.List<System.Int64> materials) : base(callback)
	{
		bsNetReqCharaSell.Request(new System.Action<bsNetReqCharaSell.Result>(this.CallbackResult), materials);
	}

	private void CallbackResult(bsNetReqCharaSell.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
		}
		else
		{
			bool isSuccess = true;

			// キャラ情報削除
			bsSingleton<gdUserData>.Instance.Character.Update(result.data.chara_list);

			// 所持パラメータを更新する。（所持ZENY）
			gdUserData.Parameter.Property.Set(result.data.property);

			// Both stores are already updated here, so a false return from the callback sends the
			// reply to error handling without undoing them.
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
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}

}
