/*
 * Sets up the achievement screen. When it starts, it takes three loaded resources from loadedStore
 * (a list, a subtitle window and a page window) and gets their components. It links the list and
 * the subtitle to the same page window, turns all three on, and passes the view id to the list.
 * GetSaveData returns an empty ViewRestoreData and RestoreView does nothing, so no screen state is
 * carried over when returning to this view.
 */
using Table;
using UnityEngine;

public class UIAchievementView : UIView
{
	public override int ViewId
	{
		get { return eViewSettingsTable.UIAchievementView; }
	}

	/// <summary>
	/// Awake時に呼ばれます。
	/// </summary>
	protected override void OnAwake()
	{
	}

	protected override void OnStart()
	{
		// These lookups assume all three resources are loaded and carry these components; a null
		// from GetComponent would fail at the assignments below.
		var achievement = loadedStore[eResourceTable.ui_cmn_list].GetComponent<UIAchievement>();
		var subtitle    = loadedStore[eResourceTable.ui_cmn_sub_title_win].GetComponent<UIAchievementSubtitle>();
		var window      = loadedStore[eResourceTable.ui_cmn_page_win].GetComponent<UIPageWindow>();
		
		achievement.Window = window;
		subtitle.Achievement = achievement;
		subtitle.PageWindow = window;
		
		achievement.gameObject.SetActive(true);
		subtitle.gameObject.SetActive(true);
		window.gameObject.SetActive(true);
		
		achievement.ViewId = ViewId;
	}

	/// <summary>
	/// 毎フレームコールされます。
	/// </summary>
	protected override void OnUpdate()
	{
	}

	/// <summary>
	/// リソースをロードし終わったら呼ばれます。
	/// </summary>
	protected override void OnLoadEnd()
	{
	}

	/// <summary>
	/// リソースをアンロードし終わったら呼ばれます。
	/// </summary>
	protected override void OnUnloadEnd()
	{
	}

	/// <summary>
	/// このViewが破棄される時に呼ばれます。
	/// </summary>
	protected override void OnDestroy()
	{
	}

	/// <summary>
	/// 画面を復帰させる（表示状態から復帰する場合、OnStartが呼ばれないため）
	/// </summary>
	protected override void RestoreView(RestoreData data)
	{ }

	/// <summary>
	/// 画面情報を保存する
	/// </summary>
	protected override RestoreData GetSaveData()
	{
		var data = new ViewRestoreData();
		return data;
	}

	public class ViewRestoreData : RestoreData
	{

	}
}
