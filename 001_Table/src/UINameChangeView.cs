using UnityEngine;
/// <summary>
/// チーム名変更画面.
/// </summary>
public class UINameChangeView : UIView
{

	/// <summary>
	/// ID取得.
	/// </summary>
	public override int ViewId
	{
		get
		{
			return (Table.eViewSettingsTable.UINameChangeView);
		}
	}

	/// <summary>
	/// 初期化前処理.
	/// </summary>
	protected override void OnAwake()
	{
	}

	/// <summary>
	/// 開始処理.
	/// </summary>
	protected override void OnStart()
	{
        // The input panel is activated before its view id is set, matching the other menu views.
        UINameChagne ui = this.loadedStore[Table.eResourceTable.ui_cmn_input].GetComponent<UINameChagne>();
        ui.gameObject.SetActive(true);
		ui.ViewId = this.ViewId;

		// During the tutorial the name is entered for the first time, so the title wording is
		// switched from change to input.
		if(gdUserData.Common.TutorialStep.IsTutorial)
		{
			GameObject obj = null;
			// The title window is a resident object; if it is not registered, obj stays null and
			// the next line throws.
			Holder.Resident.TryGetValue(Table.eResourceTable.ui_cmn_title_win, out obj);
			UITitleWindow title = obj.GetComponent<UITitleWindow>();
			// Replace touches only the matching word, so a title without it stays unchanged.
			title.Title = title.Title.Replace("変更", "入力");
		}
	}

	/// <summary>
	/// 更新処理.
	/// </summary>
	protected override void OnUpdate()
	{
	}

	/// <summary>
	/// 非表示状態へ変更完了.
	/// </summary>
	protected override void OnLoadEnd()
	{
	}

	/// <summary>
	/// GameObject.SetActive(false)処理が完了した時に呼ばれます.
	/// </summary>
	protected override void OnUnloadEnd()
	{
	}

	/// <summary>
	/// 廃棄直前の更新処理.
	/// </summary>
	protected override void OnDestroy()
	{
	}

	/// <summary>
	/// ビューの保存しているデータを復元します.
	/// </summary>
	protected override void RestoreView(RestoreData data)
	{
	}

    /// <summary>
    /// 保存できるデータを取得します.
    /// </summary>
    protected override RestoreData GetSaveData()
    {
        // Nothing is saved for this view.
        RestoreData data = new ViewRestoreData();
        return data;
    }

	public class ViewRestoreData : RestoreData
	{

	}
}
