//-------------------------------------
//	処理Viewのひな型
//-------------------------------------
using UnityEngine;


// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIBattleResultView : UIView
{
	/// <summary>
	/// Returns this view's entry in Table.eViewSettingsTable; OnViewChange below compares the next
	/// view's id against entries of the same table.
	/// </summary>
	public override int ViewId { get { return Table.eViewSettingsTable.UIBattleResultView; } }

	// 詳細ビューへ遷移した場合はtrue
	private bool _isGotoDetail = false;

	public class ViewRestoreData : RestoreData
	{
		public UIBattleResult_GetItem restoreGetItemPage;
		public int restoreItemPage;
		public int restoreOpenBoxCount;
		public bool isFriendPage;
	}

	public override bool isUseHeaderAndFooter { get { return false; } }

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
		// From this point on, the holder's default view is the home view.
		UIViewHolder.defaultView = Table.eViewSettingsTable.UIHomeView;
		// The battle_result object must already be in loadedStore when OnStart runs, or the
		// indexer lookup fails before anything is shown.
		loadedStore[ Table.eResourceTable.battle_result ].SetActive( true );
	}

	//-------------------------------------
	// 毎フレーム呼ばれます
	//-------------------------------------
	protected override void OnUpdate(){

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

	/// <summary>
	/// 次View遷移時に呼ばれる
	/// </summary>
	/// <param name="nextViewId"></param>
	protected override void OnViewChange(int nextViewId)
	{
		base.OnViewChange(nextViewId);

		// This is true only when the next view is UIUnitDetailView. Any other destination resets
		// it to false, so a later return from the detail view and a move elsewhere give different
		// save data.
		_isGotoDetail = nextViewId == Table.eViewSettingsTable.UIUnitDetailView;
	}

	//-------------------------------
	// Viewの保存データを取得
	//-------------------------------
	protected override RestoreData GetSaveData()
	{
		// Saving is handed entirely to UIBattleResultMain, together with the detail-transition
		// flag.
		var main = loadedStore[Table.eResourceTable.battle_result].GetComponent<UIBattleResultMain>();
		return main.GetSaveData( _isGotoDetail );
	}

	//-------------------------------
	// Viewの復元
	//-------------------------------
	protected override void RestoreView(RestoreData data)
	{
		// The restore data goes to UIBattleResultMain unchanged; this view does not check its
		// type.
		var main = loadedStore[ Table.eResourceTable.battle_result ].GetComponent<UIBattleResultMain>();
		main.RestoreView( data );
	}
}
