/*
 * Fetches book, battle and quest data from the server before showing the quest list, and backs out
 * of the view if that fetch did not complete. Load runs the base load, then the book list request,
 * then Call_BattleAndQuestAPI. That call's success callback sets the success flag, and OnStart
 * reads the flag to decide between showing the list and going back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// クエスト一覧画面.
/// </summary>
public class UIQuestListView : UIView
{
	/// <summary>
	/// Stays false unless Call_BattleAndQuestAPI finishes both of its requests during Load.
	/// </summary>
	private bool success = false;

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIQuestListView); }
    }

	/// <summary>
	/// 開始処理.
	/// </summary>
	protected override void OnStart()
    {
        base.OnStart();
		Holder.ClearViewHistory();

		if(success)
		{
			UIQuestList Body = this.loadedStore[Table.eResourceTable.quest_list].GetComponent<UIQuestList>();
			Body.SetActive(true);
		}
		else
		{
			// Waits until view changes are allowed again, then returns to the previous view.
			Holder.StartCoroutine(cmnUtilities.WaitFlag(() => !Holder.IsDisableChange, () => Holder.BackView()));
		}
	}

	/// <summary>
	/// リソースを読み込む処理. ※ロード完了を待って非表示でSetActiveされる.
	/// </summary>
	public override IEnumerator Load()
	{
		yield return (Holder.StartCoroutine(base.Load()));

		yield return Holder.StartCoroutine
		(
			new netSeqBookList
			(
				result =>
				{
					return (true);
				}
			)
		);

		yield return (Holder.StartCoroutine
		(
			Call_BattleAndQuestAPI
			(
				this.Holder,
				() =>
				{
					this.success = true;
				}
			)
		));
	}

	/// <summary>
	/// Requests the battle list and then the quest list, and stops early if a request's callback
	/// did not run. Only when both callbacks ran does it merge the battle info into the quest list
	/// and call successed.
	/// </summary>
	public static IEnumerator Call_BattleAndQuestAPI(MonoBehaviour parent, Action successed)
	{
		bsNetReqBattleList.Result battle_res = null;
		bsNetReqQuestList.Result quest_res = null;

		bool isSuccess = false;

		yield return (parent.StartCoroutine
		(
			new netSeqBattleList
			(
				result =>
				{
					battle_res = result;
					return (isSuccess = true);
				}
			)
		));

		if (!isSuccess) { yield break; }

		isSuccess = false;

		yield return (parent.StartCoroutine
		(
			new netSeqQuestList
			(
				result =>
				{
					quest_res = result;
					return (isSuccess = true);
				}
			)
		));

		if (!isSuccess) { yield break; }

		// Normal battles are placed first and event battles are appended after them.
		var battle_info = new List<bsNetBattleInfo>(battle_res.data.normal_battle_info);
		battle_info.AddRange(battle_res.data.event_battle_info);
		gdOutGame.Instance.QuestList.ListUpdate(battle_info, battle_res.data.event_progress);

		successed();
	}
}
