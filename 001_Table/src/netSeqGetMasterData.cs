/*
 * Downloads one master data type chosen by the type argument and writes its data list into the
 * master data store. After the callback accepts the result, it marks success and starts a
 * coroutine to save that type.
 */
using System;
using UnityEngine;

public sealed class netSeqGetMasterData<_T_PARAM> : netSequence<bsNetReqGetMasterData<_T_PARAM>.Result> where _T_PARAM : ParamBase
{
    public netSeqGetMasterData(NetSeqCallback callback, bool isTitle)
        : base(callback)
    {
        bsNetReqGetMasterData<_T_PARAM>.Request(new Action<bsNetReqGetMasterData<_T_PARAM>.Result>(CallbackResult), isTitle);
    }

    private void CallbackResult(bsNetReqGetMasterData<_T_PARAM>.Result result)
    {
        if (IsInternalError(result))
        {
            ErrorHandling(result);
        }
        else
        {
            bool isSuccess = true;

            gdMasterData.Update<_T_PARAM>(result.data.data_list);

            if (m_callback != null)
            {
                isSuccess = m_callback(result);
            }

            if (isSuccess)
            {
                Result = RESULT.SUCCESS;
                // Saving starts only on success, after Result is set. When the callback returns
                // false, the updated data stays in memory but no save is started.
                bsCoroutine.StartCoroutine(gdMasterData.Save<_T_PARAM>());
            }
            else
            {
                ErrorHandling(result);
            }
        }
    }

    protected override void ErrorHandlingUnique(BaseResultProtocol result)
    {
        Debug.Log("ErrorHandlingUnique");
    }
}
