/*
 * Strengthens a base character using the listed material character ids. A valid reply replaces
 * character data and owned property, then the callback's return value chooses between success and
 * error handling.
 */
using UnityEngine;

public sealed class netSeqStrengthenChara : netSequence<bsNetReqStrengthenChara.Result>
{

	public netSeqStrengthenChara(NetSeqCallback callback, System.Int64 baseCharaId, System.Collections.Generic.List<System.Int64> materials) : base(callback)
	{
		bsNetReqStrengthenChara.Request(new System.Action<bsNetReqStrengthenChara.Result>(this.CallbackResult), baseCharaId, materials);
	}

	private void CallbackResult(bsNetReqStrengthenChara.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
		}
		else
		{
			bool isSuccess = true;

			// キャラ情報更新
			bsSingleton<gdUserData>.Instance.Character.Update(result.data.chara_list);

			// Property is set after the character update and before the callback, so the callback
			// reads both new values.
			gdUserData.Parameter.Property.Set(result.data.property);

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
