/*
 * Lazily creates one shared object that holds the quest, story, enhance, evolution, gacha and
 * world-map state, and runs coroutine helpers that check stamina and currency before a quest and
 * then move into the battle scene. StaminaCheck and CurrencyCheck run on the caller's
 * MonoBehaviour and report their outcome only through the callbacks passed in. The stamina path
 * can chain into CurrencyCheck and a recovery request before it calls successed. GotoBattleScene
 * chooses a tutorial path or a network path from the tutorial flag. The network path refreshes the
 * friend list, sends a start request chosen by QuestList.mode, stores the battle start data, fades
 * out and requests the battle scene. A failed GvE request goes to BattleConnectFailed, which may
 * call GotoBattleScene again with a higher retry count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

public class gdOutGame
{
	/// <summary>
	/// BattleConnectFailed retries only while retryCount &lt; RETRY_MAX - 1. With 5, counts 0 to 3
	/// each retry once, so there are four retries and five attempts in all before the error dialog.
	/// </summary>
	private const int RETRY_MAX = 5;

	private static gdOutGame _instance;
	
	public static gdOutGame Instance
	{
		get
		{
			// Created on first access; all six sub-containers are built once, in the private
			// constructor.
			return _instance ?? (_instance = new gdOutGame());
		}
	}

	public gdOutGameQuestContainer QuestList { get; private set; }

	public gdOutGameStoryList StoryList { get; private set; }

	public gdOutGameEnhance Enhance { get; private set; }

	public gdOutGameEvolution Evolution { get; private set; }

	public gdOutGameGacha Gacha { get; private set; }

	/// <summary>The quest map's quests, worlds and events.</summary>
	public gdOutGameWorldMap WorldMap { get; private set; }

	/// <summary>
	/// Private, so Instance is the only way to obtain an object.
	/// </summary>
	private gdOutGame()
	{
		QuestList	= new gdOutGameQuestContainer();
		StoryList	= new gdOutGameStoryList();
		Enhance		= new gdOutGameEnhance();
		Evolution	= new gdOutGameEvolution();
		Gacha		= new gdOutGameGacha();
		WorldMap	= new gdOutGameWorldMap();
	}

	/// <summary>
	/// スタミナの確認処理
	/// </summary>
	/// <param name="parent"></param>
	/// <param name="need"></param>
	/// <param name="successed"></param>
	public void StaminaCheck(MonoBehaviour parent, int need, Action successed, Action impossible = null, Action canceled = null)
	{
		// Returns at once. The result arrives later through successed, impossible or canceled, and
		// the coroutine stops if parent's GameObject is destroyed or deactivated.
		parent.StartCoroutine(StaminaCheckCoroutine(parent, need, successed, impossible, canceled));
	}

	private IEnumerator StaminaCheckCoroutine(MonoBehaviour parent, int need, Action successed, Action impossible, Action canceled)
	{
		// A missing impossible becomes a no-op, and a missing canceled falls back to impossible,
		// so a caller that passes only impossible gets it on both failing paths.
		if (impossible == null) impossible = () => { };
		if (canceled == null) canceled = impossible;

		// The dialog callbacks below share this flag, and it is set back to true before each later
		// wait.
		bool wait = true;
		// When need exceeds the maximum stamina, no recovery is offered: a notice dialog is shown
		// and impossible runs after it closes.
		if (gdUserData.Parameter.Vitality.StaminaMax < need)
		{
			UIDialogHolder.Open(
				Table.eDialogDataTable.QUEST_STAMINA_MAX_SHOTAGE,
				new UIDialogHolder.DialogCallback(
					(idx) => { wait = false; })
				);

			while (wait) yield return null;

			impossible();
			yield break;
		}

		// Short on stamina but within the maximum: a full recovery is offered, and its cost from
		// STAMINA_ALL_RECOVERY_COST is inserted as the dialog's format parameter.
		if ( gdUserData.Parameter.Vitality.Stamina < need ) {
			
			bool cancel = false;

			var replace = new UIDialogHolder.DialogReplaceText();
			replace.AddFormatParam(string.Format("{0}", bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.STAMINA_ALL_RECOVERY_COST).value));
			// The first callback slot is left null. The second button marks a cancel and the third
			// accepts.
			UIDialogHolder.Open(
				Table.eDialogDataTable.QUEST_STAMINA_SHORTAGE, 
				replace,
				new UIDialogHolder.DialogCallback(
					null,
					(idx) =>
					{
						wait = false;
						cancel = true;
					},
					(idx) =>
					{
						wait = false;
					})
				);

			while (wait) yield return null;

			if (cancel)
			{
				canceled();

				yield break;
			}

			wait = true;
			// The cost goes through CurrencyCheck. This coroutine resumes when CurrencyCheck
			// reports success (wait cleared) or cancel (wait cleared and cancel set).
			CurrencyCheck(parent, bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.STAMINA_ALL_RECOVERY_COST).value,
				() => { wait = false; },
				() => { wait = false; cancel = true; }
				);
			while (wait) yield return null;
			if (cancel)
			{
				canceled();
				yield break;
			}

			// 回復処理
			bool success = false;
			// The recovery request is awaited inline, and success is set only from its result
			// callback. If that callback never sets it, the flow ends with canceled.
			yield return parent.StartCoroutine(new netSeqStaminaRecover((result) => { success = true; return true; }));
			if (!success)
			{
				canceled();
				yield break;
			}

			// 成功したという風のダイアログ
			wait = true;
			replace = new UIDialogHolder.DialogReplaceText();
			// The completion dialog shows the same recovery cost, replacing the parameter list
			// with a single string.
			replace.SetFormatParams(new List<string>() { string.Empty + bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.STAMINA_ALL_RECOVERY_COST).value });

			UIDialogHolder.Open(
				Table.eDialogDataTable.SHOP_STAMINA_HEAL_COMPLETE,
				replace,
				new UIDialogHolder.DialogCallback(
					(idx) => { wait = false; })
				);

			while (wait) yield return null;
		}

		// Reached when stamina was already enough, or after a paid recovery's completion dialog
		// closes.
		successed();
	}

	/// <summary>
	/// 所持通貨の確認処理
	/// </summary>
	/// <param name="parent"></param>
	/// <param name="need"></param>
	/// <param name="successed"></param>
	public void CurrencyCheck(MonoBehaviour parent, int need, Action successed, Action canceled = null)
	{
		// Starts the check on parent and returns before any dialog is answered.
		parent.StartCoroutine(CurrencyCheckCoroutine(parent, need, successed, canceled));
	}

	private IEnumerator CurrencyCheckCoroutine(MonoBehaviour parent, int need, Action successed, Action canceled = null)
	{
		// A missing canceled becomes a no-op so the button callback can always call it.
		if (canceled == null ) canceled = () => { };

		// Currency equal to need counts as enough. For example, with need 5 and Currency 5,
		// successed runs with no dialog.
		if (gdUserData.Parameter.Property.Currency >= need)
		{
			successed();
			yield break;
		}

		var replace = new UIDialogHolder.DialogReplaceText();
		// The shortage dialog shows the player's current Currency, not the amount needed.
		replace.AddFormatParam(string.Format("{0}", gdUserData.Parameter.Property.Currency));
		// The coroutine ends right after opening this dialog. Outcomes come only from the button
		// callbacks, and successed is not called once the dialog appears.
		UIDialogHolder.Open(Table.eDialogDataTable.SHOP_ITEM_SHORTAGE, replace, new UIDialogHolder.DialogCallback(
			null,
			(idx) =>
			{
				canceled();
			},
			(idx) =>
			{
				// Third button: if purchasing is under maintenance, only the maintenance dialog
				// opens, and neither successed nor canceled runs on this branch.
				if (gdUserData.Common.PurchaseMaintenance)
				{
					// メンテナンス中なら表示
					UIDialogHolder.Open(Table.eDialogDataTable.PURCHASE_MAINTENANCE);
				}
				else
				{
					// Finds the view holder under the object named "_exe". After the age check
					// coroutine finishes, it switches to the shop list view.
					var holder = GameObject.Find("_exe").GetComponentInChildren<UIViewHolder>();

					holder.StartCoroutine(UIAgeDialog.AgeCheckCoroutine(holder, () =>
					{
						holder.ChangeView(Table.eViewSettingsTable.UIShopListView);
					}));
				}
			}));
	}

	/// <summary>
	/// バトル開始処理
	/// </summary>
	/// <param name="parent"></param>
	public void GotoBattleScene(UIBase parent, int retryCount = 0)
	{
		// チュートリアル中？
		if (gdUserData.Common.TutorialStep.IsTutorial)
		{
			// チュートリアル中の場合
			parent.StartCoroutine(GotoBattleTutorial(parent));
		}
		else
		{
			// retryCount is passed along so BattleConnectFailed can limit how many times a start
			// is re-entered.
			parent.StartCoroutine(GotoBattleCoroutine(parent, retryCount));
		}
	}

	private IEnumerator GotoBattleCoroutine(UIBase parent, int retryCount)
	{
		NativeLog.nPrintD("バトルスタートコルーチン開始");

		// These are read once per attempt. battle.selfId and friend are stored locally even in GvE
		// modes, where friend stays null.
		var battle = QuestList.battle;
		var battle_ev = QuestList.battle_ev;
		var FormIdx = bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx;
		IEnumerator connect = null;
		gdFriend friend = null;

		bool success = false;

		// フレンド情報はどのモードでも更新しておく
		yield return parent.StartCoroutine(new netSeqFriendList(result => { success = true; return true; }));
		// A failed friend-list request ends the start with no message. success is reset next so it
		// can be reused for the start request.
		if (!success) yield break;

		success = false;

		// GvE is the default for the three GvE_* cases; only the PvE case changes it.
		gdUserBattle.MODE mode = gdUserBattle.MODE.GvE;
		// Only the three GvE requests receive this handler. It captures this attempt's retryCount,
		// so a retry counts on from it.
		Action<BaseResultProtocol> errorEv = (result) => BattleConnectFailed(parent, result, retryCount);
		switch (QuestList.mode)
		{
			case gdOutGameQuestContainer.GameMode.PvE:
				mode = gdUserBattle.MODE.PvE;
				friend = QuestList.friend;
				// The deck form index is sent one-based, while SetBtlStartData below stores it
				// zero-based. For example, a local FormIdx of 0 is sent as 1.
				connect = new netSeqBattleStartBegin(result => { success = true; return true; }, battle.selfId, FormIdx + 1, friend._id, 1);
				break;
			case gdOutGameQuestContainer.GameMode.GvE_EveryOne:
				// 他人のGVEバトルなのでクエクリはEvBtlDataTableを参照すること
				connect = new netSeqEvBattleStartRandom(result => { success = true; return true; }, battle_ev.selfId, FormIdx + 1, errorEv);
				break;
			case gdOutGameQuestContainer.GameMode.GvE_FriendStart:
				// 他人のGVEバトルなのでクエクリはEvBtlDataTableを参照すること
				connect = new netSeqEvBattleStartBegin(result => { success = true; return true; }, battle_ev.selfId, FormIdx + 1, errorEv);
				break;
			case gdOutGameQuestContainer.GameMode.GvE_FriendRaid:
				// 他人のGVEバトルなのでクエクリはEvBtlDataTableを参照すること
				connect = new netSeqEvBattleStartEnter(result => { success = true; return true; }, QuestList.raid.room_id, FormIdx + 1, errorEv);
				break;
		}

		NativeLog.nPrintD("ローカルにバトル情報セット");
		// The start data is stored before the request is sent, so it is set even when the request
		// fails.
		gdUserData.Battle.SetBtlStartData(mode, battle.selfId, FormIdx, friend);
		gdUserData.Battle.SetEvBtlStartData(battle_ev);

		NativeLog.nPrintD("バトル準備通信開始");
		// 通信する
		yield return parent.StartCoroutine(connect);

		// 失敗したらもうここで終わる
		if (!success) yield break;

		NativeLog.nPrintD("バトル準備通信成功");

		// The sound effect plays and the BGM stops over 1 second. The scene request waits until
		// the fade-out finishes.
		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_121);
		bsSingleton<bsAudioManager>.Instance.BGM_Stop(1f);
		bsSingleton<bsFadeManager>.Instance.Play(false);
		while (!bsSingleton<bsFadeManager>.Instance.IsFinish()) yield return null;

		bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.BATTLE);
	}

	/// <summary>
	/// Sends no network request: the start data is stored and the scene change follows the fade.
	/// </summary>
	private IEnumerator GotoBattleTutorial(MonoBehaviour parent)
	{
		var battle = QuestList.battle;
		var FormIdx = bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx;
		var friend = QuestList.friend;

		// チュートリアルで開始するバトルはすべてPvEなのでmodeはPvEを入れておく
		gdUserBattle.MODE mode = gdUserBattle.MODE.PvE;

		gdUserData.Battle.SetBtlStartData(mode, battle.selfId, FormIdx, friend);

		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_121);
		bsSingleton<bsAudioManager>.Instance.BGM_Stop(1f);
		// The wait also ends if the fade manager instance becomes null.
		bsSingleton<bsFadeManager>.Instance.Play(false);
		while (bsSingleton<bsFadeManager>.Instance != null && !bsSingleton<bsFadeManager>.Instance.IsFinish()) yield return null;

		bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.BATTLE);
	}

	private void BattleConnectFailed(UIBase parent, BaseResultProtocol result, int retryCount)
	{
		// Only the four result codes listed are handled; any other code returns with no retry and
		// no dialog.
		string code = result.header.result_code;
		// フレンド削除・クエストオープン失敗・場所開放失敗のエラーでないなら何もせず
		if (code != "E1401" && code != "E1402" && code != "E1403" && code != "E1404") return;

		// EveryOne and FriendStart retry by calling GotoBattleScene again, which starts a new
		// coroutine including the friend-list refresh. FriendRaid never retries, and any other
		// mode returns.
		switch (QuestList.mode)
		{
			case gdOutGameQuestContainer.GameMode.GvE_EveryOne:
			case gdOutGameQuestContainer.GameMode.GvE_FriendStart:
				// 最大5回までは再挑戦
				if (retryCount < RETRY_MAX - 1)
				{
					GotoBattleScene(parent, retryCount + 1);
					return;
				}
				break;
			case gdOutGameQuestContainer.GameMode.GvE_FriendRaid:
				break;
			default:
				return;
		}

		// This starting value is always overwritten by the switch below, because code is already
		// known to be one of the four.
		int dialogIndex = Table.eDialogDataTable.EVENT_ROOM_INFO_DISABLED;
		switch (code)
		{
			case "E1401": dialogIndex = Table.eDialogDataTable.EVENT_ROOM_CREATE_FAILED; break;
			case "E1402": dialogIndex = Table.eDialogDataTable.EVENT_ROOM_INFO_DISABLED; break;
			case "E1403": dialogIndex = Table.eDialogDataTable.EVENT_ROOM_ENTER_FAILED; break;
			case "E1404": dialogIndex = Table.eDialogDataTable.EVENT_ROOM_ENTER_FAILED2; break;
		}

		// The dialog receives the result code and then the player's FriendCode as format
		// parameters, in that order.
		var dialogData = new UIDialogHolder.DialogReplaceText();
		dialogData.AddFormatParam(code);
		dialogData.AddFormatParam(gdUserData.General.FriendCode.ToString());

		UIDialogHolder.Open(dialogIndex, dialogData, new UIDialogHolder.DialogCallback(
			(i) =>
			{
				// イベントバナー集めの画面まで戻る
				var view = parent.ParentView.Holder.PeekViewHistory();
				// Pops history entries until UIQuestEventView is on top, then calls BackView from
				// there.
				while (view.ViewId != Table.eViewSettingsTable.UIQuestEventView)
				{
					parent.ParentView.Holder.PopViewHistory();
					view = parent.ParentView.Holder.PeekViewHistory();
				}
				parent.ParentView.Holder.BackView();
			}
		));
	}
}
