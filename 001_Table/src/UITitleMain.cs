/*
 * Drives the title screen: a tap on the start trigger runs NextScene, which checks for server
 * closure, gets terms consent, then runs LoginRoutine to log in, load master data, send tutorial
 * chat words and fetch the player's lists and asset manifests. The fields _isStartRoutine,
 * _isConsentTerms, _isServiceEnd and _isNeedDownload, and the static LoginFailed, carry results
 * between these coroutines, so each stage reads what the stage before it set. After login,
 * NextScene either opens the download page or runs RestoreBattle. RestoreBattle resumes a saved
 * battle, or it picks the home view and story from the tutorial step and then requests the next
 * scene.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Table;
using bsc = bsCoroutine;

public class UITitleMain : UIBase
{
	private UICommonButton _cacheClearBtn;
	private UICommonButton _inquireBtn;
	private UICommonButton _changeDeviceBtn;
	private UIEventTrigger _startBtnTrg;
	private UILabel _versionLabel;
	private UILabel _friendIdLabel;

	bool _isFirstDownlaod;
	/// <summary>
	/// Set by UpdateResourceList when the manifest lists bundles missing locally; LoginRoutine and
	/// NextScene read it to stop early and route to the download page.
	/// </summary>
	bool _isNeedDownload;
	bool _isConsentTerms;
	/// <summary>
	/// Guards OnTapStart against starting a second NextScene; it is raised after the server-close
	/// check and cleared on the exits that let the player tap again.
	/// </summary>
	bool _isStartRoutine;
	/// <summary>
	/// _isServiceEnd and _isUnregisteredUser are filled by Callback_Login from the login response
	/// and choose between the registration-ended dialog and the repayment page.
	/// </summary>
	bool _isServiceEnd;
	bool _isUnregisteredUser;
    /// <summary>
    /// Becomes true only inside the battle-start commit callback, so it reports whether the server
    /// accepted resuming the saved battle.
    /// </summary>
    bool _isBattleStartCommitSuccess;

    /// <summary>
    /// Static, so the value outlives this component; Callback_Login resets it to false at each
    /// login, and a failed chat word request also sets it.
    /// </summary>
    public static bool LoginFailed = false;

	/// <summary>
	/// Each entry pairs a child path under this object with the name of the field to fill and its
	/// component type. The field names are given as strings, so they must stay in step with the
	/// declarations above. The buttons and the trigger use Mode.Add, and the two labels use
	/// Mode.Get.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list.Add(new Data("btn_set/btn_00", "_cacheClearBtn", typeof(UICommonButton), Data.Mode.Add, false));
		list.Add(new Data("btn_set/btn_01", "_inquireBtn", typeof(UICommonButton), Data.Mode.Add, false));
		list.Add(new Data("btn_set/btn_02", "_changeDeviceBtn", typeof(UICommonButton), Data.Mode.Add, false));
		list.Add(new Data("btn_set/Transparant_btn", "_startBtnTrg", typeof(UIEventTrigger), Data.Mode.Add, false));
		list.Add(new Data("Label_set/Label_version", "_versionLabel", typeof(UILabel), Data.Mode.Get, false));
		list.Add(new Data("Label_set/Label_friend_id", "_friendIdLabel", typeof(UILabel), Data.Mode.Get, false));
		return list;
	}

	protected override void OnAwake()
	{
		_cacheClearBtn.SetCallback(() => { OnTapCacheClear(); });
		_inquireBtn.SetCallback(() => { OnTapInquire(); });
		_changeDeviceBtn.SetCallback(() => { OnTapChangeDevice(); });
		EventDelegate.Set(_startBtnTrg.onClick, () => { OnTapStart(); });
		// The start trigger's tween stays disabled until LoginRoutine has loaded master data and
		// then enables and plays it.
		_startBtnTrg.GetComponent<UIPlayTween>().enabled = false;

		// The inquiry button is hidden when the service has ended or the server is closed.
		if (gdUserData.Common.isServiceEnd || cmnUtilities.IsServerClose())
		{
			_inquireBtn.gameObject.SetActive(false);
		}
	}

	protected override void OnStart()
	{
		SetFriendCode();

		// Release builds show only the version; other environments append the environment name in
		// brackets, and an unencrypted build adds _NE after that, e.g. the version, then the
		// environment in brackets, then _NE.
		if (bsNetDefine.__ENV == bsNetDefine.eEnv.RELEASE)
		{
			_versionLabel.text = "version 1.1.11";
		}
		else
		{
			_versionLabel.text = "version 1.1.11 [" + bsNetDefine.__ENV + "]";
		}

		if (!bsNetDefine.IS_ENCRYPT)
		{
			_versionLabel.text += "_NE";
		}
        // Conversion and session-start reporting through the plugin happen only for the prd
        // environment string.
        if (bsNetDefine.ENV == "prd")
        {
            NativeLog.nPrint("UITitleMain:: ===== Let's call FoxPlugin.sendConversion() =====");
            FoxPlugin.sendConversion("default");
            FoxPlugin.sendStartSession();
        }
	}

	protected override void OnUpdate()
	{

	}

	private void OnDestroy()
	{
	}

	private void OnTapCacheClear()
	{
		// Only the third callback slot is set, so ExecuteCacheClear runs only when the dialog
		// fires that slot.
		var callback = new UIDialogHolder.DialogCallback(null, null, (idx) => { ExecuteCacheClear(); });
		UIDialogHolder.Open(eDialogDataTable.CONFIRM_CACHE_CLEAR, callback);
	}

	/// <summary>
	/// Clears the on-disk master cache, the in-memory tables, the master data, its cache and the
	/// battle save, in that order, then opens the completion dialog. The resident tables are
	/// rebuilt right after the table is destroyed.
	/// </summary>
	private void ExecuteCacheClear()
	{
		// マスターデータキャッシュの削除.
		if (Directory.Exists(gdMasterData.FilePath))
		{
			// キャッシュ領域ないのファイルを削除する.
			Directory.Delete(gdMasterData.FilePath, true);
		}

		// マスターデータの各プロパティをnullにする.
		gdTable table = bsSingleton<gdTable>.Instance;
		table.Destroy();

		// もう一度PlayerPref( ローカル保存 ) からデータをロードする.
		table.CreateRegident();

		// マスターデータ本体のクリア.
		gdMaster.Clear();

		// マスターデータのキャッシュクリア.
		gdMasterData.Clear();

		// バトルセーブデータのクリア
		btlSaveLoad.DeleteSaveData();

		// All three callback slots are null, so the completion dialog only informs.
		var callback = new UIDialogHolder.DialogCallback(null, null, null);
		UIDialogHolder.Open(eDialogDataTable.COMPLETE_CACHE_CLEAR, callback);
	}

	private void OnTapInquire()
	{
		string mailAddress = gdUserData.Common.InquiryMailAddress;
		string body = gdUserData.Common.MailSubject;
		// The friend code is formatted into the mail template with string.Format, and both texts
		// are escaped with EscapeDataString so that spaces and reserved characters stay valid in
		// the mailto query.
		string subject = string.Format(gdUserData.Common.MailBody, gdUserData.General.FriendCode);

		subject = System.Uri.EscapeDataString(subject);
		body = System.Uri.EscapeDataString(body);

		string url = "mailto:" + mailAddress + "?subject=" + body + "&body=" + subject;
		Application.OpenURL(url);
		NativeLog.nPrintI("OpenURL:" + url);
	}

	private void OnTapChangeDevice()
	{
		// ダイアログPrefabを読み込む
		GameObject prefab = cmnUIUtility.CreatePrefab(eResourceTable.title_modelchange_dialog, false, gdResource.SCOPE.SCENE);

		// UIDeviceChangeInputをアタッチする
		Transform parent = UIDialogHolder.Instance.gameObject.transform;
		cmnUtilities.InitGameObject(prefab, parent);

		UIDeviceChangeInput ide = prefab.AddComponent<UIDeviceChangeInput>();
	}

	private void OnTapStart()
	{
		// Ignores taps while a start sequence is running. The flag itself is raised inside
		// NextScene after the server-close check, so each tap during a server closure opens the
		// closure dialog again.
		if (!_isStartRoutine)
		{
			StartCoroutine(NextScene());
		}
	}

	/// <summary>
	/// Validates the server certificate, logs in, loads and updates master data and fades out. It
	/// then fetches the player's data and checks two asset groups in turn. Each server step is
	/// awaited with yield return, so each request finishes before the next one starts.
	/// </summary>
	IEnumerator LoginRoutine()
	{
		// サーバー証明書の検証.
		bsValidateServerCertificate serverVerify = new bsValidateServerCertificate();
		// The certificate check runs through the bsc alias rather than through this component's
		// StartCoroutine.
		yield return bsc.StartCoroutine(serverVerify.Start());

		// ログインコマンド送信.
		yield return base.StartCoroutine(new netSeqLogin(callback: Callback_Login));

		// 認証に失敗した
		if (LoginFailed)
		{
			// On a service-end login, a user with no stored key gets the registration-ended
			// dialog. Other users get the repayment page, whose URL has [WEB_ROOT] replaced by the
			// environment's web root.
			if (_isServiceEnd)
			{
				if (_isUnregisteredUser)
				{
					UIDialogHolder.Open(eDialogDataTable.NEW_REGISTRATION_END);
					_isStartRoutine = false;
				}
				else
				{
					string url = gdUserData.Common.RepaymentURL.Replace("[WEB_ROOT]", bsNetDefine.WEB_ROOT);
					UIWebViewDialog.Open(url);
					_isStartRoutine = false;
				}
			}
			else
			{
				NativeLog.nPrintE("LoginFailed");
			}
			// A failed login stops here; NextScene then sees LoginFailed and does not change
			// scene.
			yield break;
		}

		// マスターデータ管理のバージョンが古いものだったら、消去する.
		gdMaster.DestroyIfMarkedAsOldVersion();

		// マスターJSON読み込み.
		if (!gdMasterData.isLoaded)
		{
			// テーブルの作成.
			bsSingleton<gdTable>.Instance.CreateDownload();

			// 読み込み.
			yield return base.StartCoroutine(gdMasterData.LoadAllAsync());
		}

		// マスター一覧.
		yield return base.StartCoroutine(new netSeqMasterList(callback: (result) => { return true; }, isTitle: true));

		// マスターデータの更新した後に行う処理.
		Table.Util.UpdateAfterMasterDL();

		// Marked loaded even when the load above was skipped, so a later run of this routine skips
		// that block while the flag stays set.
		gdMasterData.isLoaded = true;

		// The start tween is enabled and played only now, once master data is ready.
		_startBtnTrg.GetComponent<UIPlayTween>().enabled = true;
		_startBtnTrg.GetComponent<UIPlayTween>().Play(true);

		// Fades out and polls IsFinish once per frame until the fade completes.
		bsSingleton<bsFadeManager>.Instance.Play(bIn: false);
		while (true)
		{
			//　フェードが終わったらログインに向かう.
			if (bsSingleton<bsFadeManager>.Instance.IsFinish())
			{
				break;
			}

			yield return null;
		}

		// チュートリアル会話設定.
		if (gdUserData.Common.TutorialStep.IsComplete(gdTutorialStep.Step.CONST_DECK) == false)
		{
			// 会話の取得
			for (int i = 0; i < 15; ++i)
			{
				bool success = false;
				// Sends fifteen default chat words: word number i + 1 takes the description at
				// DEFAULT_CHATWORD_000 + i, so i = 0 sends word 1 with DEFAULT_CHATWORD_000.
				// success is set only in the callback, so a request whose callback does not run
				// marks the login as failed and ends the routine.
				yield return base.StartCoroutine(new netSeqChatWord(callback: (result) => { success = true; return true; }, wordNo: (i + 1), word: cmnTableString.GetDescription(eDescriptionTable.DEFAULT_CHATWORD_000 + i)));
				if (success == false)
				{
					LoginFailed = true;
					_isStartRoutine = false;
					yield break;
				}
			}
		}

		gdTutorialStep tutorial = gdUserData.Common.TutorialStep;

		// チュートリアル中にクリアしたクエストが無い場合
		if (tutorial.nowStep == gdTutorialStep.Step.CONST_DECK)
		{
			// A player still at CONST_DECK is advanced one tutorial step before the player data is
			// fetched.
			yield return base.StartCoroutine(tutorial.Next(callback: (result) => { return true; }));
		}

		// 次に必要となるマスター類読み込み
		{
			// キャラ一覧
			yield return base.StartCoroutine(new netSeqCharaList(callback: Callback_CharaList));

			// アイテム一覧
			yield return base.StartCoroutine(new netSeqItemList(callback: Callback_ItemList, category_id: 0));

			// ディスク一覧
			yield return base.StartCoroutine(new netSeqDeckDiskList(callback: Callback_DeckDiskList));

			// デッキ
			yield return base.StartCoroutine(new netSeqDeckList(callback: Callback_DeckList));

			// デッキ情報初期化
			yield return base.StartCoroutine(DeckListInit());

			// ユーザー情報.
			yield return base.StartCoroutine(new netSeqUserInfo(callback: Callback_UserDataInfo));

			// 通貨一覧
			yield return base.StartCoroutine(new netSeqCurrencyList(callback: Callback_CurrencyList));

			// ストーリー一覧
			yield return base.StartCoroutine(new netSeqStoryList(callback: Callback_StoryList));

			gdUserData.Collection.Story.Set( eStoryTable.NULL, true );
		}
		// The first asset group is checked first. If it needs a download, the routine ends so that
		// this group is fetched before the second group is checked; otherwise the second group's
		// result decides _isNeedDownload.
		yield return base.StartCoroutine(UpdateResourceList(eAssetGroupTable.FIRST_DOWNLOAD_ASSETS));
		if (_isNeedDownload)
		{
			yield break;
		}
		yield return base.StartCoroutine(UpdateResourceList(eAssetGroupTable.SECOND_DOWNLOAD_ASSETS));
	}

	/// <summary>
	/// Resumes an interrupted battle when the server accepts it and the player agrees. Otherwise it
	/// discards any save and routes by tutorial step toward the home scene.
	/// </summary>
	IEnumerator RestoreBattle()
	{
		bsSingleton<btlSaveLoad>.Instance.Restore();

		_isBattleStartCommitSuccess = false;
		// The commit is sent only when a save was restored, and it passes the stored battle token.
		if (bsSingleton<btlSaveLoad>.Instance.IsRestore)
		{
			bsSingleton<btlSaveLoad>.Instance.RestoreSaveDataStart();
			yield return StartCoroutine(new netSeqBattleStartCommit( (bsNetReqBattleStartCommit.Result result)=>
				{
					_isBattleStartCommitSuccess = true;
					return true;
				},
				gdUserData.Battle.BattleToken,
				true ));
			NativeLog.nPrintD( "_isBattleStartCommitSuccess="+_isBattleStartCommitSuccess );
		}

		bool isRestoreBattle = false;
		if (_isBattleStartCommitSuccess)
		{
			bool isDialogOpen = true;
			// The first and third dialog callbacks resume the battle and the second declines.
			// Every slot clears isDialogOpen, which the loop below polls once per frame.
			UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback (
				(idx)=>{ isDialogOpen = false; isRestoreBattle = true; },
				(idx)=>{ isDialogOpen = false; },
				(idx)=>{ isDialogOpen = false; isRestoreBattle = true;} );
			UIDialogHolder.Open( eDialogDataTable.CONFIRM_RESTORE_BATTLE, callback );
			while (isDialogOpen)
			{
				yield return null;
			}
		}

		if (isRestoreBattle)
		{
			bsSingleton<bsSceneManager>.Instance.Request( bsScene.ID.BATTLE );
		}
		else
		{
			//バトル復帰に失敗した場合、セーブを消しておく
			if (bsSingleton<btlSaveLoad>.Instance.IsRestore)
			{
				// A loaded save that was not resumed, whether the commit failed or the player
				// declined, is cleared in memory and deleted from storage.
				bsSingleton<btlSaveLoad>.Instance.Clear();
				btlSaveLoad.DeleteSaveData();
			}

			// ストーリー演出再生.
			gdTutorialStep tutorial = gdUserData.Common.TutorialStep;
			// Each listed step picks a default view, a story to play on arrival, or a battle;
			// steps not listed reach the home scene request with nothing set.
			switch (tutorial.nowStep)
			{
			case gdTutorialStep.Step.DECK_EDIT:
				// If tutorial unit data loads, the player continues in the unit view at the given
				// sequence. Otherwise the tutorial skips to CONST_PROLOGUE4 and, if still in the
				// tutorial, queues prologue index 3 at the end timing.
				if (bsSingleton<gdUserData>.Instance.Character.LoadTutorialData())
				{
					tutorial.StepSequence = 2;
					UIViewHolder.defaultView = eViewSettingsTable.UIUnitTopView;
				}
				else
				{
					yield return StartCoroutine(tutorial.SkipTo(gdTutorialStep.Step.CONST_PROLOGUE4, (res) => { return true; }));
					if (tutorial.IsTutorial)
					{
						gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
					}
				}
				break;
			// Same handling as DECK_EDIT with a different step sequence.
			case gdTutorialStep.Step.UNIT_ENHANCE:
				if (bsSingleton<gdUserData>.Instance.Character.LoadTutorialData())
				{
					tutorial.StepSequence = 31;
					UIViewHolder.defaultView = eViewSettingsTable.UIUnitTopView;
				}
				else
				{
					yield return StartCoroutine(tutorial.SkipTo(gdTutorialStep.Step.CONST_PROLOGUE4, (res) => { return true; }));
					if (tutorial.IsTutorial)
					{
						gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
					}
				}
				break;
			case gdTutorialStep.Step.BATTLE_SECOND:
				// Still in the tutorial: goes straight to the tutorial battle and exits without
				// the home scene request.
				if (tutorial.IsTutorial)
				{
					// 本戦のチュートリアル戦へ遷移.
					gdOutGame.Instance.QuestList.SetBattle_PvE(bsSingleton<gdTable>.Instance.Battle.Item(eBattleTable.TUTORIAL_01));
					gdOutGame.Instance.GotoBattleScene(this, 0);
					yield break;
				}
				else
				{
					yield return StartCoroutine(tutorial.SkipTo(gdTutorialStep.Step.CONST_PROLOGUE4, (res) => { return true; }));
					gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
				}
				break;
			case gdTutorialStep.Step.BATTLE_FIRST:
				// 次に実行されるのでチュートリアルを実行可能にしておく
				gdOutGame.Instance.QuestList.SetBattle_PvE(bsSingleton<gdTable>.Instance.Battle.Item(eBattleTable.TUTORIAL_00));
				gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[0], gdOutGameStoryList.Timing.Begin);
				break;
			case gdTutorialStep.Step.NAME_ENTRY:
				// チュートリアル名前入力後のprologue
				gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[1], gdOutGameStoryList.Timing.End);
				break;
			case gdTutorialStep.Step.CONST_PROLOGUE4:
				// The long tutorial version lands on the quest map instead of playing a prologue.
				if (gdUserData.Common.TutorialStep.IsLongVersion)
				{
					UIViewHolder.defaultView = eViewSettingsTable.UIQuestMapView;
				}
				else
				{
					// チュートリアルガチャ用のprologue
					gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
				}
				break;
			case gdTutorialStep.Step.CONST_FINAL_WORLDMAP:
				break;
			case gdTutorialStep.Step.CONST_GACHA:
				gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[2], gdOutGameStoryList.Timing.End);
				break;
			}

			// ローディングを開く
			bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.HOMEMAIN);
		}
	}

	/// <summary>
	/// Each stage can end this coroutine early, and only a full pass reaches the download page or
	/// RestoreBattle.
	/// </summary>
	IEnumerator NextScene()
	{
		// A closed server only shows a message and leaves _isStartRoutine false, so the player can
		// tap again.
		if (cmnUtilities.IsServerClose())
		{
			UIDialogHolder.Open(eDialogDataTable.SERVER_CLOSE_MESSAGE);
			yield break;
		}
		_isStartRoutine = true;
		// Terms consent is asked only while the service is running; declining clears the guard so
		// the player can try again.
		if (!gdUserData.Common.isServiceEnd)
		{
			yield return base.StartCoroutine(WaitForConsent());
			if (!_isConsentTerms)
			{
				_isStartRoutine = false;
				yield break;
			}
		}

		// 通常認証処理.
		yield return StartCoroutine(LoginRoutine());

		// 認証に失敗した場合にシーン遷移させない.
		if (LoginFailed || _isServiceEnd)
		{
			yield break;
		}

		// サーバからアセットをダウンロードする必要がある場合.
		if (_isNeedDownload)
		{
			// チュートリアル完了 or チュートリアル中の最終のFree Pickupの前 or 特別アセットダウロードの場合は、通常アセットダウンロード画面を表示してbreak.
			if (!gdUserData.Common.TutorialStep.IsTutorial || gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.CONST_FINAL_WORLDMAP || UIDownLoadPageView.DownloadGroup == eAssetGroupTable.FIRST_DOWNLOAD_ASSETS)
			{
				// A needed download is shown at once outside the tutorial, at the final world map
				// step, or when the first asset group is missing. Otherwise, during the tutorial,
				// the download waits and RestoreBattle runs; for example, a tutorial player
				// missing only second-group bundles goes on to RestoreBattle.
				UIViewHolder.defaultView = eViewSettingsTable.UIDownLoadPageView;
				bsSingleton<bsSceneManager>.Instance.Request( bsScene.ID.HOMEMAIN );
				yield break;
			}
		}

		// バトル復帰処理
		yield return StartCoroutine(RestoreBattle());

		yield break;
	}


	void SetFriendCode()
	{
		string friendCode;

		// -1 marks a friend code not yet generated. D9 zero-pads to nine digits, so 12345 shows as
		// 000012345, the same width as the nine hyphens used otherwise.
		if (gdUserData.General.FriendCode != -1)
		{
			friendCode = string.Format("{0:D9}", gdUserData.General.FriendCode);
		}
		else
		{
			// 未生成ならハイフン
			friendCode = "---------";
		}

		// The label text is the PLAYER_ID description, then a colon, then the code.
		_friendIdLabel.text = bsSingleton<gdTable>.Instance.Description.Item(eDescriptionTable.PLAYER_ID).description + ": " + friendCode;
	}

	/// <summary>
	/// ログインコマンド結果コールバック
	/// </summary>
	bool Callback_Login(bsNetReqLogin.Result result)
	{
		// Cleared first so that a failure flag from an earlier attempt does not carry over; only
		// the service-end result code sets it again.
		LoginFailed = false;
		if (result.header.result_code == cmnResultCode.GetCode(eResponseCodeTable.ServiceEnd))
		{
			//サービス終了のコードをとったなら、LoginFailedをtrueにして次の画面に行かない.
			LoginFailed = true;
			_isServiceEnd = true;

			// A user with no stored user key counts as unregistered.
			_isUnregisteredUser = string.IsNullOrEmpty(bsUserKey.Key);
		}

		// Returns true in every case, as do the other result callbacks below.
		return true;
	}

	/// <summary>
	/// チュートリアル進行コマンド結果コールバック
	/// </summary>
	bool Callback_TutorialStep(bsNetReqTutorialStep.Result result)
	{
		return true;
	}

	/// <summary>
	/// キャラ一覧取得コマンド結果コールバック
	/// </summary>
	bool Callback_CharaList(bsNetReqCharaList.Result result)
	{
		return true;
	}

	/// <summary>
	/// アイテム一覧取得コマンド結果コールバック
	/// </summary>
	bool Callback_ItemList(bsNetReqItemList.Result result)
	{
		return true;
	}

	/// <summary>
	/// ディスク一覧取得コマンド結果コールバック
	/// </summary>
	bool Callback_DeckDiskList(bsNetReqDeckDiskList.Result result)
	{
		return true;
	}

	/// <summary>
	/// デッキ一覧取得コマンド結果コールバック
	/// </summary>
	bool Callback_DeckList(bsNetReqDeckList.Result result)
	{
		return true;
	}

	/// <summary>
	/// プレイヤー情報取得コマンド結果コールバック
	/// </summary>
	bool Callback_UserDataInfo(bsNetReqUserInfo.Result result)
	{
		return true;
	}

	/// <summary>
	/// 所持通貨情報取得コマンド結果コールバック
	/// </summary>
	bool Callback_CurrencyList(bsNetReqCurrencyList.Result result)
	{
		return true;
	}

	/// <summary>
	/// ストーリー情報取得コマンド結果コールバック
	/// </summary>
	bool Callback_StoryList(bsNetReqStoryList.Result result)
	{
		return true;
	}

	/// <summary>
	/// Sends one edit-deck request per formation, each using the first deck disk's id, with disk
	/// numbers 1 up to the formation count. If any of those callbacks ran, it then sends every
	/// formation's slot characters in one request with deck 1 as current.
	/// </summary>
	IEnumerator DeckListInit()
	{
		//編成初期データ送り
		//現在編成データからリザルトを作成
		bool isFormattion = false;

		//5つの編成から.
		int deckMax = bsSingleton<gdUserData>.Instance.DeckDisk.DeckFormation.Count;

		//編成が一つでも入っていたらとりあえずどれか1つにいれなおしリクエスト.
		for (int i = 0; i < deckMax; ++i)
		{
			// The callback assigns and returns true, so isFormattion records that at least one
			// request reached its callback.
			yield return base.StartCoroutine(new netSeqEditDeck(callback: (bsNetReqEditDeck.Result result) => { return isFormattion = true; }, userDeckDiskId: bsSingleton<gdUserData>.Instance.DeckDisk.DeckDisk.First().Value.id, diskNo: i + 1));
		}

		// Deck numbers sent are one-based from _idx, so formation index 0 is deck 1. Slots with
		// idx 14 or higher are left out, so only slots 0 to 13 are sent.
		if (isFormattion == true)
		{
			#region make request paramdata

			//送る1
			List<bsReqEditDeckChara> editDeckCharaList = new List<bsReqEditDeckChara>();

			//{x}番の編成をとってくる
			foreach (var x in bsSingleton<gdUserData>.Instance.DeckDisk.DeckFormation)
			{
				//送る2
				bsReqEditDeckChara editDeckChara = new bsReqEditDeckChara();
				//deck番号
				editDeckChara.deck_no = x._idx + 1;
				//送る3
				editDeckChara.deck_set = new List<bsReqDeckSet>();

				//とってきたx番の編成に入ってるキャラID
				foreach (var s in x._disk.slots.GetSlots())
				{
					//14番目以降のスロットは無視する.
					if (s.idx >= 14) continue;

					//ディスク番号
					bsReqDeckSet deckSet = new bsReqDeckSet();
					// disk_no keeps the slot's zero-based idx, unlike deck_no.
					deckSet.disk_no = s.idx;
					//キャラID
					deckSet.user_chara_id = s.CharaId;
					//送る3に送る2を突っ込む
					editDeckChara.deck_set.Add(deckSet);
				}
				//送る1に突っ込む
				editDeckCharaList.Add(editDeckChara);
			}

			#endregion

			//デッキの編集.
			yield return base.StartCoroutine(new netSeqEditDeckChara(callback: (bsNetReqEditDeckChara.Result result) => { return true; }, currentDeckNo: 1, setDeckList: editDeckCharaList));
		}
	}

	/// <summary>
	/// Fetches the asset manifest for one download group and registers it with bsAssetBundle. When
	/// any bundle of that group is missing locally, it sets _isNeedDownload and
	/// UIDownLoadPageView.DownloadGroup.
	/// </summary>
	IEnumerator UpdateResourceList(int dlGroup)
	{
		NativeLog.nPrintI("<color=red> UpdateResourceList Start </color>");

		// マニフェスト(キャッシュ)のダウンロード
		byte[] manifestBin = null;
		yield return base.StartCoroutine(new netSeqResourceList(callback: (res) =>
			{
				try
				{
					// The asset list arrives Base64-encoded. A decode failure rewrites the result
					// code to RequestFailed and returns false, which leaves manifestBin null.
					manifestBin = bsBase64.Decode(res.data.asset_list);
				}
				catch (Exception)
				{
					// ダウンロード失敗時のエラーコードを通知
					res.header.result_code = cmnResultCode.GetCode(eResponseCodeTable.RequestFailed);

					return false;
				}

				return true;
			},
			downloadGroup: dlGroup
		));

		// マニフェストの読み込み
		AssetBundleCreateRequest request = AssetBundle.LoadFromMemoryAsync(manifestBin);
		yield return request;
		AssetBundle manifest = request.assetBundle;
		// When no bundle can be made from the bytes, the routine ends here without touching
		// _isNeedDownload.
		if (manifest == null) yield break;
		bsSingleton<bsAssetBundle>.Instance.Initialize(dlGroup, manifest.LoadAsset<AssetBundleManifest>(bsAssetBundle.MANIFEST_ASSET_NAME));
		// Unload(false) frees the bundle but keeps the manifest object already loaded from it and
		// handed to bsAssetBundle on the line above.
		manifest.Unload(false);

		NativeLog.nPrintI("<color=red> UpdateResourceList End </color>");

		//マニフェスト読み込み完了時に未ダウンロードのアセットバンドルをチェック
		IEnumerable<string> needDownloadFiles = bsSingleton<bsAssetBundle>.Instance.GetAssetBundleNamesNotExistLocal(dlGroup);

		//ダウンロードが必要なモジュールがある場合
		if (needDownloadFiles.Count() > 0)
		{
			// Any single missing bundle in this group is enough to send the player to the download
			// page for it.
			_isNeedDownload = true;
			UIDownLoadPageView.DownloadGroup = dlGroup;
		}

		yield return null;
	}

	/// <summary>
	/// Takes _isConsentTerms from the stored consent, or opens the terms page and waits for one of
	/// its two callbacks: the first records consent and saves it, and the second closes without
	/// consent.
	/// </summary>
	IEnumerator WaitForConsent()
	{
		_isConsentTerms = gdUserData.Common.IsConsentToU();

		if (_isConsentTerms)
		{
			yield break;
		}

		string url = bsNetDefine.WEB_ROOT + gdUserData.Common.TermsOfUseURL;

		bool isClose = false;
		_isConsentTerms = false;

		UIWebViewDialog webview = UIWebViewDialog.Open(url, () => { isClose = true; _isConsentTerms = true; gdUserData.Common.SaveToUChace(); }, () => { isClose = true; });

		// Polls once per frame; NextScene reads the result through _isConsentTerms.
		while (!isClose)
		{
			yield return null;
		}
	}
}
