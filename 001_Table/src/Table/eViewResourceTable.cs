// TABLE
namespace Table
{
/// <summary>
/// Resource ids as static get-only int properties, not an enum or const fields: each read calls a
/// getter, values need no cast, and none can appear in a switch case label, an attribute argument
/// or a default parameter value.
/// </summary>
public sealed class eViewResourceTable
{
	/// <summary>
	/// NULL is 0, which is also the default of an unset int field, so such a field compares equal
	/// to it.
	/// </summary>
	public static int NULL { get { return 0;} }
	/// <summary>
	/// Ids run from 1 without gaps, each written as a literal; inserting one in the middle means
	/// renumbering every later entry by hand.
	/// </summary>
	public static int DebugHomeMain { get { return 1;} }
	public static int ResidentResource_Dock { get { return 2;} }
	public static int ResidentResource_Title { get { return 3;} }
	public static int ResidentResource_BG { get { return 4;} }
	public static int HomeParts001 { get { return 5;} }
	public static int UnitTopList { get { return 6;} } // ユニットトップ画面
	public static int MenuTopList { get { return 7;} } // メニュートップ画面
	public static int DeckEdit { get { return 8;} }
	public static int DeckBoardSelect { get { return 9;} }
	public static int PresentBox { get { return 10;} }
	public static int PresentBoxSubtitle { get { return 11;} }
	public static int PresentBoxPageMenu { get { return 12;} }
	public static int BattleResult { get { return 13;} } // バトルリザルト
	public static int UnitEnhanceTarget { get { return 14;} } // ユニット強化ターゲット選択
	public static int UnitEnhance { get { return 15;} } // ユニット強化レシピ選択
	public static int UnitEnhanceElement { get { return 16;} } // ユニット強化素材選択
	public static int UnitEnhanceAnim { get { return 17;} } // ユニット強化
	public static int UnitEvolutionTarget { get { return 18;} } // ユニット進化ターゲット選択
	public static int UnitEvolution { get { return 19;} } // ユニット進化素材選択
	public static int UnitEvolutionAnim { get { return 20;} } // ユニット進化
	public static int UnitDetail { get { return 21;} } // ユニット詳細
	public static int DeckEditUnitList { get { return 22;} }
	public static int DeckEditUnitListSubtitle { get { return 23;} }
	public static int Achievement { get { return 24;} }
	public static int AchievementSubTitle { get { return 25;} }
	public static int AchievementPageWindow { get { return 26;} }
	public static int FriendTopList { get { return 27;} }
	public static int FriendList { get { return 28;} }
	public static int FriendListSuttitle { get { return 29;} }
	public static int FriendListBottomMenu { get { return 30;} }
	public static int FriendApp { get { return 31;} }
	public static int FriendAppPagetWindow { get { return 32;} }
	public static int FriendWait { get { return 33;} }
	public static int FriendWaitPageWindow { get { return 34;} }
	public static int FriendSearch { get { return 35;} }
	public static int FriendSearchResult { get { return 36;} }
	public static int FriendSearchResultWindow { get { return 37;} }
	public static int MaterialList { get { return 38;} }
	public static int MaterialListSubtitle { get { return 39;} }
	public static int MateralListBottomWindow { get { return 40;} }
	public static int UnitSaleList { get { return 41;} }
	public static int UnitSaleListSubttile { get { return 42;} }
	public static int UnitSaleBottomMenu { get { return 43;} }
	public static int UnitDictionary { get { return 44;} }
	public static int UnitDictionarySubtitle { get { return 45;} }
	public static int UITermList { get { return 46;} } // 用語集
	public static int GachaTop { get { return 47;} }
	public static int GachaResult { get { return 48;} } // ガチャ結果オブジェクト
	public static int ShopTopList { get { return 49;} }
	public static int ShopList { get { return 50;} }
	public static int Story { get { return 51;} }
	public static int Scenaria { get { return 52;} }
	public static int PlayerInfo { get { return 53;} } // プレイヤー情報
	public static int NameChange { get { return 54;} } // 名前変更
	public static int DeviceChagne { get { return 55;} }
	public static int PurchaseInfo { get { return 56;} }
	public static int QuestMap { get { return 57;} }
	public static int QuestList { get { return 58;} }
	public static int QuestItemList { get { return 59;} }
	public static int QuestEvent { get { return 60;} }
	public static int QuestEventReward { get { return 61;} }
	public static int QuestEventRaid { get { return 62;} }
	public static int QuestFriendSelect { get { return 63;} }
	public static int QuestDeckSelect { get { return 64;} }
	public static int ChatWordEdit { get { return 65;} } // チャット定型文編集オブジェクト
	public static int DownloadPage { get { return 66;} } // リソースダウンロード
	public static int MenuGameSettingsList { get { return 67;} } // メニューゲーム設定オブジェクト
	public static int MenuHelpList { get { return 68;} } // メニューヘルプオブジェクト
	/// <summary>
	/// One past the last id, 68, so a loop over every id runs i from 1 while i &lt; MAX, skipping
	/// NULL, and an array sized MAX can be indexed directly by any id.
	/// </summary>
	public static int MAX { get { return 69;} }
}
}
