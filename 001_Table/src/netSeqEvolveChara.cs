/*
 * Evolves one character by its id and an evolution id. A valid reply replaces character data,
 * owned property and the item list, after which the callback's return value decides between
 * success and error handling.
 */
using UnityEngine;

public sealed class netSeqEvolveChara : netSequence<bsNetReqEvolveChara.Result>
{

	public netSeqEvolveChara(NetSeqCallback callback, System.Int64 baseCharaId, System.Int32 charaEvolutionId) : base(callback)
	{
		bsNetReqEvolveChara.Request(new System.Action<bsNetReqEvolveChara.Result>(this.CallbackResult), baseCharaId, charaEvolutionId);
	}

	private void CallbackResult(bsNetReqEvolveChara.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}
		else
		{

			bool isSuccess = true;

			// キャラ情報更新
			bsSingleton<gdUserData>.Instance.Character.Update(result.data.chara_list);
	
			// Property and items are set from the same reply right after the character update,
			// before the callback runs.
			gdUserData.Parameter.Property.Set(result.data.property);
			bsSingleton<gdUserData>.Instance.Item.Update(result.data.item_list);
	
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
