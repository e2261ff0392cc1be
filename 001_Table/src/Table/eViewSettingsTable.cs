// TABLE
namespace Table
{
/// <summary>
/// View ids as static int properties with getters only; they read like enum members but are
/// evaluated at run time, so they cannot serve as compile-time constants in case labels or
/// attributes.
/// </summary>
public sealed class eViewSettingsTable
{
	/// <summary>
	/// NULL is 0, which is also the value of a freshly created int field.
	/// </summary>
	public static int NULL { get { return 0;} }
	/// <summary>
	/// Numbering starts at 1 and rises by one per entry up to 67, with no gaps or repeats.
	/// </summary>
	public static int UIDebugHomeView { get { return 1;} } // デバッグView
	public static int UICutinTestView { get { return 2;} }
	public static int UIResident { get { return 3;} } // 常駐View
	public static int UIConnectingView { get { return 4;} } // 通信中View
	public static int UIHomeView { get { return 5;} }
	public static int UIPresentBoxView { get { return 6;} }
	public static int UIAchievementView { get { return 7;} }
	public static int UIDeckEditView { get { return 8;} }
	public static int UIDeckBoardSelectView { get { return 9;} }
	public static int UIUnitTopView { get { return 10;} } // ユニットトップView
	public static int UIUnitListView { get { return 11;} } // ユニットリストView
	public static int UIUnitEnhanceTargetView { get { return 12;} } // ユニット強化ターゲット選択View
	public static int UIUnitEnhanceView { get { return 13;} } // ユニット強化レシピ選択View
	public static int UIUnitEnhanceElementView { get { return 14;} } // ユニット強化素材選択View
	public static int UIUnitEnhanceAnimView { get { return 15;} } // ユニット強化View
	public static int UIUnitEvolutionTargetView { get { return 16;} } // ユニット進化ターゲット選択View
	public static int UIUnitEvolutionView { get { return 17;} } // ユニット進化素材選択View
	public static int UIUnitEvolutionAnimView { get { return 18;} } // ユニット進化View
	public static int UIMaterialListView { get { return 19;} }
	public static int UIUnitDetailView { get { return 20;} } // ユニット詳細View
	public static int UIDeckEditUnitListView { get { return 21;} }
	public static int UIGachaTopView { get { return 22;} }
	public static int UIGachaResultView { get { return 23;} } // ガチャ結果View
	public static int UIGachaAnimSingleView { get { return 24;} } // ガチャAnim単発View
	public static int UIGachaAnimChanceView { get { return 25;} } // ガチャAnim装備ガチャ用15連チャンスView
	public static int UIGachaAnimMultipleView { get { return 26;} } // ガチャAnim複数View
	public static int UIShopTopView { get { return 27;} }
	public static int UIShopListView { get { return 28;} }
	public static int UIMenuTopView { get { return 29;} }
	public static int UINoticeView { get { return 30;} } // お知らせView
	public static int UIGameSettingView { get { return 31;} } // ゲーム設定View
	public static int UIFriendView { get { return 32;} } // フレンドView
	public static int UIUnitDictionaryView { get { return 33;} }
	public static int UIInviteView { get { return 34;} } // 招待コードView
	public static int UISerialCodeView { get { return 35;} } // 固有招待コードView
	public static int UIPlayerInfoView { get { return 36;} } // プレイヤー情報View
	public static int UINameChangeView { get { return 37;} } // 名前変更View
	public static int UIChangeDeviceView { get { return 38;} } // 機種変更View
	public static int UIOfficialWebView { get { return 39;} } // 公式サイトView
	public static int UIHelpView { get { return 40;} } // ヘルプView
	public static int UIInquireView { get { return 41;} } // 問い合わせView
	public static int UITermsOfUseView { get { return 42;} } // 利用規約View
	public static int UICreditView { get { return 43;} } // クレジットView
	public static int UICopyrightView { get { return 44;} } // 著作権表記View
	public static int UIStoryView { get { return 45;} } // ストーリー
	public static int UIChatWordEditView { get { return 46;} } // チャット定型文編集View
	public static int UIPurchaseInfoView { get { return 47;} } // 購入情報View
	public static int UiScenarioView { get { return 48;} } // シナリオ会話View
	public static int UIBattleResultView { get { return 49;} } // バトルリザルトView
	public static int UIQuestMapView { get { return 50;} }
	public static int UIQuestListView { get { return 51;} } // クエストリストView
	public static int UIQuestItemListView { get { return 52;} }
	public static int UIQuestEventView { get { return 53;} } // クエストイベントView
	public static int UIQuestEventRewardView { get { return 54;} } // クエストイベント報酬受取View
	public static int UIQuestEventRaidView { get { return 55;} } // クエストイベントレイドView
	public static int UIQuestFriendSelectView { get { return 56;} } // クエストフレンド選択View
	public static int UIQuestDeckSelectView { get { return 57;} }
	public static int UIFriendListView { get { return 58;} }
	public static int UIFriendAppView { get { return 59;} }
	public static int UIFriendWaitView { get { return 60;} }
	public static int UIFriendSearchView { get { return 61;} }
	public static int UIFriendSearchResultView { get { return 62;} }
	public static int UIDownLoadPageView { get { return 63;} } // リソースダウンロードView
	public static int UIMenuGameSettingsView { get { return 64;} } // メニューゲーム設定View
	public static int UIMenuHelpView { get { return 65;} } // メニューヘルプView
	public static int UICombinationCutinTestView { get { return 66;} }
	public static int UIGachaTestView { get { return 67;} }
	/// <summary>
	/// 68 is one past the last id, so it can size an array indexed by view id with slot 0 left for
	/// NULL; a new view needs its own literal and a raised MAX.
	/// </summary>
	public static int MAX { get { return 68;} }
}
}
