/*
 * Shows the friend list. Load runs the base load, then the friend list network sequence. OnStart
 * links the list to its subtitle and page window, activates all three and gives the list this
 * view's id. Saving is handed to the list, and restoring applies only the saved sort type.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIFriendListView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIFriendListView; } }

	public class ViewRestoreData : RestoreData
	{
		/// <summary>
		/// These hold the sort order and a friend list. RestoreView below reads only sortType.
		/// </summary>
		public UIFriendList.SortType sortType;
		public List<gdFriend> friendList;
	}

	/// <summary>
	/// All three are assigned in OnStart, which must run before save or restore touches list.
	/// </summary>
	UIFriendList       list;
	UIFriendListSubtitle  subtitle;
	UIPageWindow       window;

	//-------------------------------------
	// リソースロード開始で呼ばれます
	//-------------------------------------
	public override IEnumerator Load()
	{
		// The callback returns true regardless of the result, and the view starts after the
		// sequence ends.
		yield return Holder.StartCoroutine( base.Load() );
		// フレンド一覧APIからフレンドのデータを貰ってくる
		yield return Holder.StartCoroutine(new netSeqFriendList((result) => { return true; }));
	}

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
        list = loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIFriendList>();
        subtitle = loadedStore[Table.eResourceTable.ui_cmn_sub_title_win].GetComponent<UIFriendListSubtitle>();
        window = loadedStore[Table.eResourceTable.ui_cmn_page_win].GetComponent<UIPageWindow>();

        // The links are made before activation, so the list can reach its window and subtitle from
        // the moment it is active.
        list.window = window;
        list.subtitle = subtitle;

        list.gameObject.SetActive(true);
        subtitle.gameObject.SetActive(true);
        window.gameObject.SetActive(true);
        
        list.ViewId = ViewId;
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
		var view = data as ViewRestoreData;
        // Only the sort type is reapplied. The data must be a ViewRestoreData, since otherwise
        // view is null.
        list.sortType = view.sortType;
	}

	//-------------------------------
	// ビューの保存データを取得
	//-------------------------------
	protected override RestoreData GetSaveData()
	{
		// The list builds its own restore data, so what gets saved depends on UIFriendList.
		var ret = list.GetSaveData();
		return ret;
	}
}
