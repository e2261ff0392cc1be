/*
 * Sends a move code to the server and, on a valid reply, stores the returned user key before the
 * callback decides between success and error handling.
 */
using System;
using UnityEngine;

public sealed class netSeqInputMoveKey : netSequence<bsNetReqInputMoveKey.Result>
{
    public netSeqInputMoveKey(NetSeqCallback callback, String code) : base(callback)
    {
        bsNetReqInputMoveKey.Request(new Action<bsNetReqInputMoveKey.Result>(CallbackResult), code);
    }

    private void CallbackResult(bsNetReqInputMoveKey.Result result)
    {
        if (IsInternalError(result))
        {
            ErrorHandling(result);
            return;
        }

        bool isSuccess = true;

        // ユーザーキーの設定
        bsUserKey.Key = result.data.user_key;

        // The key has already been replaced at this point, so a false return from the callback
        // does not restore the previous key.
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
