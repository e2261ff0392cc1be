/*
 * Fetches the master table list, then downloads each table that gdMaster reports as needing an
 * update, one at a time in a coroutine, recording each table's last update date and saving
 * gdMaster at the end. Suspended network requests resume and Result becomes success only after all
 * downloads, not in CallbackResult. In title mode a load indicator counts each finished table.
 */
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using System;

public sealed class netSeqMasterList : netSequence<bsNetReqMasterList.Result>
{
    /// <summary>
    /// Decides whether the indicator is shown and is passed on to every table download.
    /// </summary>
    bool isTitleMode;

	public netSeqMasterList(NetSeqCallback callback, bool isTitle) : base(callback)
	{
        isTitleMode = isTitle;
		bsNetReqMasterList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqMasterList.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

            bsCoroutine.StartCoroutine(UpdateMasterTable(result));

			if (m_callback != null)
			{
				isContinue = m_callback(result);
			}

			if (isContinue)
			{
				// Result is left for UpdateMasterTable to set once every table is downloaded.
				return;
			}
		}

		ErrorHandling(result);
	}

    IEnumerator UpdateMasterTable(bsNetReqMasterList.Result result)
    {
        // Keeps the screen awake during the downloads; restored to the system setting at the end.
        UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;

        List<Type> needUpdating = gdMaster.NeedUpdatingTableTypes(result.data.table_list);
        cmnMasterLoadIndicator indicator = null;
        if (isTitleMode)
        {
            indicator = cmnMasterLoadIndicator.CreateIndicator("2/2", needUpdating.Count);
        }

        foreach(Type tableType in needUpdating)
        {
            NativeLog.nPrintI("<color=lime> tableType:" + tableType.FullName + "</color>");
            Type genericType = typeof(netSeqGetMasterData<>);
            Type constructedType = genericType.MakeGenericType(new Type[] {tableType});
            // Builds netSeqGetMasterData<tableType> with a null callback and the title flag and
            // waits for it, so tables load in sequence.
            yield return bsCoroutine.StartCoroutine(Activator.CreateInstance(constructedType, null, isTitleMode) as IEnumerator);
            if (isTitleMode) 
            {
                indicator.AddCount();
            }

            bsNetTable tableInfo = SearchWithType(result.data.table_list, tableType);
            // The date is stored only after that table's download has finished.
            gdMaster.SetLastUpdateDate(tableInfo.master_id, tableInfo.last_update_date);
        }

        gdMaster.Save();

        bsSingleton<bsNetworkManager>.Instance.ResumeSuspendedRequest();
        Table.Util.UpdateAfterMasterDL();

        Result = RESULT.SUCCESS;
        if (isTitleMode)
        {
            indicator.Dispose();
        }
        UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.SystemSetting;
    }

    bsNetTable SearchWithType(List<bsNetTable> tableList, Type type)
    {
        uint masterId = gdMaster.GetMasterId(type);

        // Yields the first entry whose master_id matches, or null if none does.
        bsNetTable result = tableList.FirstOrDefault( (tinfo) => {
            return tinfo.master_id == masterId;
        });

        return result;
    }

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
		UnityEngine.Debug.Log("ErrorHandlingUnique");
    }
}
