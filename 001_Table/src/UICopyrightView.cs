/*
 * A view with no behaviour of its own. It activates nothing in OnStart, leaves every lifecycle
 * hook empty, and saves and restores an empty ViewRestoreData. Anything shown comes from loading
 * done outside this class.
 */
using UnityEngine;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UICopyrightView : UIView
{
	/// <summary>
	/// This id is the only thing that tells this view apart from other views built the same way.
	/// </summary>
	public override int ViewId { get { return Table.eViewSettingsTable.UICopyrightView; } }

	public class ViewRestoreData : RestoreData
	{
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
		// A fresh empty object is returned on each call, and RestoreView ignores it.
		RestoreData ret = new ViewRestoreData();
		 
		return ret;
	}
}
