/*
 * Runs the friend menu. Load runs the base load, then Call_FriendUpateAPI, which sets success only
 * when the approval request sequence calls back. OnStart shows the top menu list when success is
 * true. Otherwise it waits until Holder.IsDisableChange turns false and then goes back to the
 * previous view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前はすべて後ろに「View」をつけてください
//メインビュー
public class UIFriendView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIFriendView; } }

	public class ViewRestoreData : RestoreData
	{
	}

	/// <summary>
	/// Starts false and is set only by the Load callback. OnStart reads it, so Load must finish
	/// before OnStart.
	/// </summary>
	private bool success = false;

	//-------------------------------------
	// 生成時呼ばれます
	// ゲームオブジェクト取得と変数初期化
	//-------------------------------------
	protected override void OnAwake()
	{
	}

	//-------------------------------------
	// 読み込み後呼ばれます
	//-------------------------------------
	protected override void OnStart()
	{
        base.OnStart();
        // On failure, the coroutine polls until view changes are allowed again and then calls
        // Holder.BackView.
        if (success)
        {
            var topList = loadedStore[Table.eResourceTable.ui_cmn_menu_btn_list].GetComponent<UIFriendTopList>();
            topList.gameObject.SetActive(true);

            topList.ViewId = ViewId;
        }
        else
        {
            //api確認後にview遷移
            Holder.StartCoroutine(cmnUtilities.WaitFlag(() => { return !Holder.IsDisableChange; }, Holder.BackView));
        }
	}

	//-------------------------------------
	// 毎フレーム呼ばれます
	//-------------------------------------
	protected override void OnUpdate()
	{
	}

	//-------------------------------
	// リソースロードの最後で呼ばれる
	//-------------------------------
	protected override void OnLoadEnd()
	{
	}

	//-------------------------------
	// リソースアンロードの最後で呼ばれる
	//-------------------------------
	protected override void OnUnloadEnd()
	{
	}

	//-------------------------------
	// オブジェクト破棄で呼ばれます
	//-------------------------------
	protected override void OnDestroy()
	{
	}
    
	//-------------------------------
	// ビューの復元
	//-------------------------------
	protected override void RestoreView(RestoreData data)
	{
	}

	//-------------------------------
	// ビューの保存データを取得
	//-------------------------------
	protected override RestoreData GetSaveData()
	{
		RestoreData ret = new ViewRestoreData();
		return ret;
	}

	//-------------------------------------
	// リソースロード開始で呼ばれます
	//-------------------------------------
	public override IEnumerator Load()
	{
        yield return Holder.StartCoroutine(base.Load());
        // The lambda runs only when the approval request sequence called back. success is
        // therefore true only after a completed request.
        yield return Holder.StartCoroutine(Call_FriendUpateAPI(Holder, () =>
        {
            success = true;
        }));
    }

    /// <summary>
    /// フレンドゲーム用API更新
    /// </summary>
    /// <param name="successed">API成功時に呼ばれる処理</param>
    public static IEnumerator Call_FriendUpateAPI(MonoBehaviour parent,System.Action successed)
	{
        // Set only inside the sequence callback. If the callback never runs, it stays false and
        // successed is skipped.
        bool isSuccess = false;

        // 承認依頼APIから承認依頼のデータを貰ってくる
        yield return parent.StartCoroutine(new netSeqApprovalRequestList((result) =>
        {
            isSuccess = true;
            return true;
        }));

        // The coroutine returns early unless the callback has run, so successed is called only
        // after the sequence reported back.
        if (!isSuccess)
        {
            yield break;
        }

        //今後解釈かわりそうだから関数化する
        successed();
    }
}
