/*
 * Shows the scenario screen without header and footer. Load fetches the scenario config text, the
 * first scenario's text and that scenario's background texture, then runs the base load. OnStart
 * passes those three assets to the scenario component's Init.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// シナリオ画面.
/// </summary>
public class UIScenarioView : UIView
{
	TextAsset config;
	TextAsset firstScenario;
	Texture firstBgTex;

	/// <summary>
	/// ID取得.
	/// </summary>
	public override int ViewId
	{
		get { return (Table.eViewSettingsTable.UiScenarioView); }
	}

	public override bool isUseHeaderAndFooter
	{
		get
		{
			return false;
		}
	}


	/// <summary>
	/// 初期化前処理.
	/// </summary>
	protected override void OnAwake()
	{
	}

	public override IEnumerator Load()
	{
		// Uses entry 0 of the story's scenario list; an empty list throws here before any resource
		// is requested.
		var first = gdOutGame.Instance.StoryList.story.Scenario[0];

		// 設定データ
		yield return (Holder.StartCoroutine(cmnUtilities.WaitResourceAsync<TextAsset>(Table.eResourceTable.scenario_config, v => config = v)));
		// 最初のシナリオ
		yield return (Holder.StartCoroutine(cmnUtilities.WaitResourceAsync<TextAsset>(first.res_scenario_id, v => firstScenario = v)));
		// 最初の背景
		yield return (Holder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(first.res_bg_image_id, v => firstBgTex = v)));

		// All three assets are assigned before the base load starts.
		yield return (Holder.StartCoroutine(base.Load()));
	}

	protected override void OnStart()
	{
		var ui = this.loadedStore[Table.eResourceTable.story_scenario].GetComponent<UIScenarioMain>();
		ui.SetActive(true);

		ui.Init(config, firstScenario, firstBgTex);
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
		RestoreData data = new ViewRestoreData();
		return data;
	}

	public class ViewRestoreData : RestoreData
	{
	}
}
