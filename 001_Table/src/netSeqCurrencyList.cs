/// <summary>
/// 通貨リスト
/// </summary>
public sealed class netSeqCurrencyList : netSequence<bsNetReqCurrencyList.Result>
{
	public netSeqCurrencyList(NetSeqCallback callback) : base(callback)
	{
		// The list is requested at once; the reply is applied in CallbackResult.
		bsNetReqCurrencyList.Request(CallbackResult);
	}

	private void CallbackResult(bsNetReqCurrencyList.Result result)
	{
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------
			// 共通データ
			//--------------------

			gdUserData.Shop.CurrencyList.Replace(result.data.currency_list);
			// The monthly total is refreshed here as well as by each currency purchase reply.
			gdUserData.Shop.MonthPurchaseValue = result.data.month_purchase_yen;

			//--------------------

			if (m_callback != null)
			{
				isSucceed = m_callback(result);
			}

			if (isSucceed)
			{
				Result = RESULT.SUCCESS;
				return;
			}
		}

		ErrorHandling(result);
	}

	/// <summary>
	/// Unlike most sequences, this clears the network request queue, so any requests still waiting
	/// are dropped.
	/// </summary>
	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		// reject  all request
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();

		UnityEngine.Debug.Log("ErrorHandlingUnique");

		// Maintenance is found by comparing the raw header code with the code of the
		// PurchaseMaintenance table entry.
		if (result.header.result_code == cmnResultCode.GetCode(Table.eResponseCodeTable.PurchaseMaintenance))
		{
			gdUserData.Common.PurchaseMaintenance = true;
		}

		// The result is set to an error for every code, not only for maintenance.
		Result = RESULT.ERROR;
	}
}
