/*
 * Runs the home screen: leader character art, the top and bottom banners, notice buttons, and the
 * login bonus dialog chain. OnAwake starts loading the leader texture, fills the bottom banner
 * buttons from table rows in their holding period, and hides banners and buttons during the
 * tutorial. OnStart runs CommunicationList, which sends its server requests one after another and
 * then either fetches the login bonus or calls DialogClosed. Only then does it wire the button
 * callbacks and badges. Each login dialog's close callback calls CheckDialog again, so dialogs
 * appear one at a time until DialogClosed ends the chain.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using Table;

/// <summary>
/// ホーム.
/// </summary>
public class UIHomeMain : UIBase
{
	//====================================================================================================
	// パブリック.
	//====================================================================================================

	public int bannerIdx
	{
		// Reads and sets the top banner's grid index. The setter only sets the banner's starting
		// index.
		get { return scrollBanner.gridIdx; }
		set { scrollBanner.SetInitialIdx(value); }
	}

	gdTutorialStep TutorialStep { get { return gdUserData.Common.TutorialStep; } }

	//====================================================================================================
	// コンポーネント.
	//====================================================================================================

	GameObject btn;				// ボタン一式.
	UITexture leaderCharaTex;	// メインキャラ用.
	UINoticeEffButton giftBtn;
	UINoticeEffButton achievementBtn;
	UINoticeEffButton campaignBtn;
	UINoticeEffButton informationBtn;
	UIScrollBanner scrollBanner;
	UIGrid _bottom;
	GameObject LoginBonus;
	UILoginDialogHolder holder;

	bool isLoginBonus = false;
	bool isComeback = false;
	bool isSpecial = false;
	bool isContinuty = false;
	bool isContiation = false;

	int LoginDay = 0;
	/// <summary>
	/// Keyed 1 to 4 by bonus kind, keeping the first bonus of each kind.
	/// </summary>
	Dictionary<int, bsNetSPLoginBonus> SpecialLoginDays;
	/// <summary>
	/// Keyed by login bonus group id. CheckDialog uses up one entry per call through
	/// DispCheckLoginBonus.
	/// </summary>
	Dictionary<int, bsNetSPLoginBonus> SpecialLoginDay;
	
	protected override List<Data> GetInitialData()
	{
		List<Data> data = new List<Data>();

		data.Add(new Data("home_chr_tex/ui_chr_tex",	"leaderCharaTex", typeof(UITexture),			Data.Mode.Get));
		data.Add(new Data("home_top/ic_home_00",	    "giftBtn", 		  typeof(UINoticeEffButton),	Data.Mode.Add));
		data.Add(new Data("home_top/ic_home_01",		"achievementBtn", typeof(UINoticeEffButton),	Data.Mode.Add));
		data.Add(new Data("home_top/ic_home_02",		"campaignBtn", 	  typeof(UINoticeEffButton),	Data.Mode.Add));
		data.Add(new Data("home_top/ic_home_03",		"informationBtn", typeof(UINoticeEffButton), 	Data.Mode.Add));
		data.Add(new Data("home_top/home_banner",		"scrollBanner",	  typeof(UIScrollBanner),		Data.Mode.Add));
		data.Add(new Data("home_top/bottom_banner",		"_bottom",		  typeof(UIGrid),				Data.Mode.Get));

		return data;
	}

	/// <summary>
	/// 生成直後のコールバック.
	/// </summary>
	protected override void OnAwake()
	{
		// Cleared first. The coroutine sets the texture only once it has loaded, and leaves it
		// empty if any lookup fails.
		leaderCharaTex.mainTexture = null;
		StartCoroutine(InitLeaderTexture());

		// ホーム上部バナー.
		scrollBanner.Location = eHomeBannerTable_Location.HOME_TOP;

		// ホーム下部ボタン.
		var param = bsSingleton<gdTable>.Instance.HomeBanner.EnumerateNum()
			.Where(v =>
			{
				// Keeps rows with a real id, bottom location and a current holding period, then
				// sorts them by order.
				if (v.selfId == eHomeBannerTable.NULL) return false;
				if (v.location != eHomeBannerTable_Location.HOME_BOTTOM) return false;

				// 時刻チェック.
				var now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
				if (!cmnUtilities.IsHoldingPeriodDate(v.start_date, v.end_date)) return false;
				return true;
			})
			.OrderBy(v => v.order).ToList();

		var list = new List<System.Action>();
		int idx = 0;
		// Children named btn_home_ are matched in order with the sorted rows. With 3 rows and 5
		// buttons, the first 3 get banner buttons and the last 2 are hidden. Children with other
		// names do not advance idx.
		foreach (var t in _bottom.GetChildList())
		{
			if (!t.name.Contains("btn_home_")) continue;
			if (idx < param.Count)
			{
				var btn = t.gameObject.AddComponent<UISprBannerButton>();
				// A per-iteration copy, so each closure sees its own index rather than the final
				// value of idx.
				int idx_tmp = idx;
				list.Add(() => btn.Setup(param[idx_tmp], true));
			}
			else
			{
				t.gameObject.SetActive(false);
			}
			++idx;
		}
		_bottom.enabled = true;
		_bottom.Reposition();

		// Setup runs only after the grid has been enabled and repositioned.
		list.ForEach(v => v());


		// チュートリアルチュートリアル中は無効.
		if (gdUserData.Common.TutorialStep.IsTutorial)
		{
			scrollBanner.SetActive(false);

			_bottom.gameObject.SetActive(false);

			achievementBtn.SetActive(false);//バナー配置だと表示の時に隠れてしまうので、強制で外す。
			giftBtn.SetActive(false);//バナー配置だと表示の時に隠れてしまうので、強制で外す。
			informationBtn.SetActive(false);//バナー配置だと表示の時に隠れてしまうので、強制で外す。
			campaignBtn.SetActive(false);//バナー配置だと表示の時に隠れてしまうので、強制で外す。
		}

	}

	/// <summary>
	/// 開始.
	/// </summary>
	protected override void OnStart()
	{

		StartCoroutine(CommunicationList());
	}

	/// <summary>
	/// 更新.
	/// </summary>
	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}

	private void DialogClosed()
	{
		// Accumulated friend points are shown once. The count is formatted into the dialog, then
		// zeroed before the dialog opens. The tutorial step ends in the dialog's callback, or at
		// once when there are no points.
		if (gdUserData.Parameter.SupportPoint > 0)
		{
			var param = new UIDialogHolder.DialogReplaceText();
			param.SetFormatParams(new List<string> { gdUserData.Parameter.SupportPoint.ToString() });
			gdUserData.Parameter.SupportPoint = 0;
			gdUserData.Parameter.DispFPNotice = false;
			UIDialogHolder.Open(Table.eDialogDataTable.FRIENDPOINT_NOTICE,
								param,
								new UIDialogHolder.DialogCallback((UIDialog.ButtonIdx idx) => {
									if (gdUserData.Common.TutorialStep.IsTutorial)
									{
										gdUserData.Common.TutorialStep.StepSequence = TutorialStep.Route.MAX;
									}
								}, null, null), 252);
		}
		else
		{
			if(gdUserData.Common.TutorialStep.IsTutorial)
			{
				gdUserData.Common.TutorialStep.StepSequence = TutorialStep.Route.MAX;
			}
		}
		
		// Badge text is only cleared here. CommunicationList sets it when new pages exist.
		if (!gdUserData.Common.IsExistNew(LatestViewInfo.Pages.Campaign))
		{
			campaignBtn.NoticeText = string.Empty;
		}

		if (!gdUserData.Common.IsExistNew(LatestViewInfo.Pages.Information))
		{
			informationBtn.NoticeText = string.Empty;
		}
	}

	public void CreateWebView(int index)
	{
		var webview = UIWebViewDialog.Open(index, OnJsMessage);

		// Polls until the dialog reference compares equal to null, as a destroyed Unity object
		// does, and then runs DialogClosed.
		StartCoroutine(cmnUtilities.WaitFlag(() => webview == null, DialogClosed));
	}

	public void CreateWebViewTab()
	{
		var go = cmnUIUtility.CreatePrefab(eResourceTable.web_view_dialog01, false, gdResource.SCOPE.SCENE);
		var parent = UIDialogHolder.Instance.gameObject.transform;
		cmnUtilities.InitGameObject(go, parent);

		var tabDialog = go.AddComponent<UIWebViewTabDialog>();
	}

	void CreateLogin<T>(int index, bsNetSPLoginBonus bonus = null) where T : UILoginDialog
	{
		// One "LoginHolder" object under the dialog holder is reused across calls and created from
		// the prefab on first use. LoginBonus keeps the created object so CheckDialog can destroy
		// it.
		var holder = UIDialogHolder.GetHolder().transform;
		var lhdTran = holder.Find("LoginHolder");

		if (lhdTran == null)
		{
			LoginBonus = cmnUIUtility.CreatePrefab(eResourceTable.login_bonus_dialog, false, gdResource.SCOPE.SCENE);
			LoginBonus.name = "LoginHolder";
			lhdTran = LoginBonus.transform;
			cmnUtilities.InitGameObject(lhdTran.gameObject, holder);
		}

		var lh = lhdTran.GetComponent<UILoginDialogHolder>();

		if (lh == null)
		{
			lh = lhdTran.gameObject.AddComponent<UILoginDialogHolder>();
		}

		// The index is 0 for normal bonuses and 1 to 4 for comeback, special, continuity and
		// continuation, as passed by the callers.
		var lc = lh.AddLoginBonus<T>(index);

		// Closing this dialog moves the chain on to the next one.
		lc.SetCallback(() => {
				CheckDialog();
			});
		// Normal dialogs get the day count, and the other kinds get their bonus record.
		if (lc is UINormalLoginDialog)
		{
			lc.SetLoginBonusDay(LoginDay);
		}
		else
		{
			lc.SetLoginBonusData(bonus);
		}
	}


	// ユーザフレンド.
	public void CreateFriendPointNotice()
	{
		// Unlike DialogClosed, this does not zero SupportPoint.
		if (gdUserData.Parameter.SupportPoint <= 0) return;

		var param = new UIDialogHolder.DialogReplaceText();
		param.SetFormatParams(new List<string> { gdUserData.Parameter.SupportPoint.ToString() });
		var callback = new UIDialogHolder.DialogCallback((UIDialog.ButtonIdx idx) => {
			gdUserData.Parameter.DispFPNotice = false;
		}, null, null);
		UIDialogHolder.Open(Table.eDialogDataTable.FRIENDPOINT_NOTICE,
														param,
														callback, 252);
	}

	void CheckDialog()
	{
		// Priority is the normal bonus, then special entries one per call, then the campaign web
		// view once, then DialogClosed. For example, a normal bonus plus two special entries gives
		// four dialogs before the final close. SpecialLoginDay is created in Callback_LoginBonus
		// before this runs.
		if (isLoginBonus)
		{
			// 通常ログインボーナスダイアログ作成
			CreateLogin<UINormalLoginDialog>(0);
			isLoginBonus = false;
		}
		else if (SpecialLoginDay.Count != 0)
		{
			DispCheckLoginBonus();
		}
		else if (isNotice)
		{
			CreateWebView(Table.eWebViewTable.CAMPAIGN_WEB);
			if (LoginBonus != null)
			{
				Destroy(LoginBonus);
			}
			isNotice = false;
		}
		else
		{
			if (LoginBonus != null)
			{
				Destroy(LoginBonus);
			}
			DialogClosed();
		}
	}

	void DispCheckLoginBonus()
	{
		// Opens a dialog for the first entry in iteration order whose kind matches, then removes
		// the key last held in erasing.
		int erasing = -1;
		foreach (var pair in SpecialLoginDay)
		{
			erasing = pair.Key;
			if (pair.Value.bonus_kind == Table.eLoginBonusGroupTable_BonusType.COMEBACK)
			{
				CreateLogin<UIComebackLoginDialog>(1, pair.Value);
				break;
			}
			else if (pair.Value.bonus_kind == Table.eLoginBonusGroupTable_BonusType.SPECIAL)
			{
				CreateLogin<UISpecialLoginDialog>(2, pair.Value);
				break;
			}
			else if (pair.Value.bonus_kind == Table.eLoginBonusGroupTable_BonusType.CONTINUITY)
			{
				CreateLogin<UIContinuityLoginDilaog>(3, pair.Value);
				break;
			}
			else if (pair.Value.bonus_kind == Table.eLoginBonusGroupTable_BonusType.CONTINUATION)
			{
				CreateLogin<UIContinationLoginDialog>(4, pair.Value);
				break;
			}
		}
		if (erasing != -1)
		{
			SpecialLoginDay.Remove(erasing);
		}
	}

	public IEnumerator InitLeaderTexture()
	{
		// Waits one frame at a time until the texture field is bound.
		while (leaderCharaTex == null)
		{
			yield return null;
		}
		gdCharacter leader = bsSingleton<gdUserData>.Instance.DeckDisk.GetCharaData(0, -1);
		if (leader == null) yield break;

		Table.CharaTable.Param master = leader.Master;

		Table.CharaResourceSetTable.Param resourceSet = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(master.chara_resouce_set_id);
		if (resourceSet == null) yield break;

		Texture texture = null;
		IEnumerator loadRoutine = cmnUtilities.CreateResourceAsync<Texture>(resourceSet.tex2df_resource_id, false);
		// The load result is cast to Texture2D, so any other type counts as missing and ends the
		// coroutine.
		yield return StartCoroutine(cmnUtilities.WaitResourceAsync(loadRoutine,
			(tex) =>
			{
				texture = tex as Texture2D;
			}));
		if (texture == null) yield break;

		ImageOffsetTable.Param offset = null;
		// Uses the first offset row for this resource set with the home leader type. Without one,
		// the position is zero.
		var search = bsSingleton<gdTable>.Instance.ImageOffset.EnumerateNum()
			.Where(p => p.resource_set_id == master.chara_resouce_set_id && p.type == eImageOffsetTable_OffsetType.HOME_LEADER_CHARA)
			.ToList();
		if (search.Count > 0)
		{
			offset = search[0];
		}
		Vector3 posOffset = offset == null ? new Vector3(0.0f, 0.0f, 0.0f) : new Vector3(offset.ofs_x, offset.ofs_y, offset.ofs_z);
		Vector2 sizeOffset = offset == null ? new Vector2(1000.0f, 1000.0f) : new Vector2(offset.ofs_w, offset.ofs_h);

		// Offset sizes are in thousandths of the texture size; e.g. a 1024-wide texture with ofs_w
		// 500 gives width 512. With no offset row the texture keeps its own size.
		leaderCharaTex.width = (int)(texture.width * (sizeOffset.x / 1000f));
		leaderCharaTex.height = (int)(texture.height * (sizeOffset.y / 1000f));
		leaderCharaTex.mainTexture = texture;

		leaderCharaTex.transform.localPosition = posOffset;

		leaderCharaTex.transform.parent.GetComponent<UIButtonEx>().SoundSEID = eSoundSETable.SE_128;
	}

	/// <summary>
	/// Each request finishes before the next one starts. All result callbacks return true.
	/// </summary>
	IEnumerator CommunicationList()
	{
		// 各データ一覧取得.
		yield return StartCoroutine(new netSeqApprovalRequestList(Callback_ApprovalRequestList));
		// プレゼントデータ一覧取得.
		yield return StartCoroutine(new netSeqPresentList(Callback_PresentList, 0, true));
		
		yield return StartCoroutine(new netSeqAchievementList(Callback_AchivementList));
		yield return StartCoroutine(new netSeqBookList(Callback_BookList));
		yield return StartCoroutine(new netSeqUserInfo(Callback_UserInfo));
		if (gdUserData.Common.isReceivableBonus)
		{
			yield return StartCoroutine(GetLoginBonus());
		}
		else
		{
			DialogClosed();
		}
		// Callbacks and badges are set only after every request and the login bonus step have
		// finished.
		giftBtn.SetCallback(
			() =>
			{
				ViewHolder.ChangeView(eViewSettingsTable.UIPresentBoxView);
			}
		);
		achievementBtn.SetCallback(
			() =>
			{
				ViewHolder.ChangeView(eViewSettingsTable.UIAchievementView);
			}
		);

		giftBtn.NoticeCount = gdUserData.Present.PresentList.Count();
		// The badge counts achievements whose _clearFlg is 1.
		achievementBtn.NoticeCount = gdUserData.Achievement.AchievementList.ToList().FindAll(c => c._clearFlg == 1).Count();

		campaignBtn.SetCallback(
			() =>
			{
				CreateWebView(Table.eWebViewTable.CAMPAIGN_WEB);
			}
		);
		if (gdUserData.Common.IsExistNew(LatestViewInfo.Pages.Campaign))
		{
			campaignBtn.NoticeText = "！";
		}
		informationBtn.SetCallback(
			() =>
			{
				CreateWebView(Table.eWebViewTable.INFORMATION_WEB);
			}
		);
		if (gdUserData.Common.IsExistNew(LatestViewInfo.Pages.Information))
		{
			informationBtn.NoticeText = "！";
		}
	}

	// ユーザ情報.
	bool Callback_UserInfo(bsNetReqUserInfo.Result result)
	{
		return true;
	}

	// 許可申請一覧.
	bool Callback_ApprovalRequestList(bsNetReqApprovalRequestList.Result result)
	{
		return true;
	}

	// 実績一覧.
	bool Callback_AchivementList(bsNetReqAchievementList.Result result)
	{
		return true;
	}

	// 図鑑一覧.
	bool Callback_BookList(bsNetReqBookList.Result result)
	{
		return true;
	}
	
	// プレゼント一覧情報.
	bool Callback_PresentList(bsNetReqPresentList.Result result)
	{
		return true;
	}

	/// <summary>
	/// Presents are fetched again after the bonus request, before CommunicationList reads the gift
	/// count.
	/// </summary>
	IEnumerator GetLoginBonus()
	{
		yield return StartCoroutine(new netSeqLoginBonus(Callback_LoginBonus));
		yield return StartCoroutine(new netSeqPresentList(Callback_PresentList, 0, true));
	}
	/// <summary>
	/// Starts true and is cleared after the campaign web view opens once at the end of the login
	/// chain.
	/// </summary>
	bool isNotice = true;

	bool Callback_LoginBonus(bsNetReqLoginBonus.Result result)
	{
		// Both dictionaries are recreated for each result. CheckDialog runs right away, before
		// isReceivableBonus is cleared.
		SpecialLoginDays = new Dictionary<int, bsNetSPLoginBonus>();
		SpecialLoginDay = new Dictionary<int, bsNetSPLoginBonus>();
		
		isGetLoginBonuses(result);

		CheckDialog();

		gdUserData.Common.isReceivableBonus = false;

		return true;
	}

	/// <summary>
	/// A normal group sets the flag and day count. Special entries are keyed by group id, and later
	/// duplicates are ignored.
	/// </summary>
	void isGetLoginBonuses(bsNetReqLoginBonus.Result result)
	{
		if (result.data.login_bonus_group_no == eLoginBonusGroupTable.NORMAL)
		{
			isLoginBonus = true;
			LoginDay = result.data.login_bonus_count;
		}

		foreach (var SpLoginBonus in result.data.special_login_bonus)
		{
			if (!SpecialLoginDay.ContainsKey(SpLoginBonus.login_bonus_group_id))
			{
				SpecialLoginDay.Add(SpLoginBonus.login_bonus_group_id, SpLoginBonus);
			}
		}
	}

	void isGetLoginBonus(bsNetReqLoginBonus.Result result)
	{
		if (result.data.login_bonus_group_no == eLoginBonusGroupTable.NORMAL)
		{
			isLoginBonus = true;
			LoginDay = result.data.login_bonus_count;
		}

		foreach (var SpLoginBonus in result.data.special_login_bonus)
		{
			if (SpLoginBonus.bonus_kind == eLoginBonusGroupTable_BonusType.COMEBACK)
			{
				NativeLog.nPrintD("COMEBACK");
				if(!SpecialLoginDays.ContainsKey(1))
				{
					SpecialLoginDays.Add(1,SpLoginBonus);
					isComeback = true;
				}
			}
			else if (SpLoginBonus.bonus_kind == eLoginBonusGroupTable_BonusType.SPECIAL)
			{
				NativeLog.nPrintD("SPECIAL");
				if(!SpecialLoginDays.ContainsKey(2))
				{
					SpecialLoginDays.Add(2,SpLoginBonus);
					isSpecial = true;
				}
			}
			else if (SpLoginBonus.bonus_kind == eLoginBonusGroupTable_BonusType.CONTINUITY)
			{
				NativeLog.nPrintD("CONTINUITY");
				if(!SpecialLoginDays.ContainsKey(3))
				{
					SpecialLoginDays.Add(3,SpLoginBonus);
					isContinuty = true;
				}
			}
			else if (SpLoginBonus.bonus_kind == eLoginBonusGroupTable_BonusType.CONTINUATION)
			{
				NativeLog.nPrintD("CONTINUATION");
				if(!SpecialLoginDays.ContainsKey(4))
				{
					SpecialLoginDays.Add(4,SpLoginBonus);
					isContiation = true;
				}
			}
		}
	}

	#region Web関連

	/// <summary>
	/// JS呼び出しコールバック.
	/// </summary>
	public void OnJsMessage(string msg)
	{
		// Parses the JSON message and records the current server time as the latest view of the
		// named page.
		JsOpenPages pages = bsJsonMapper.ToObject<JsOpenPages>(msg);
		gdUserData.Common.LatestView[pages.page] = bsNetworkManager.ServerTimeNow;
	}


	#endregion
};
