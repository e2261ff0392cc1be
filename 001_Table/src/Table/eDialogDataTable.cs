#region eDialogDataTable
namespace Table
{
	/// <summary>
	/// A holder for fixed dialog IDs. Every member is a static read-only property that returns an
	/// int literal. The values are dense and ascending from 0 to 383, one per line, and MAX's
	/// fallback depends on that. Because these are properties and not const fields, they cannot be
	/// used as switch case labels or attribute arguments; compare them with if/else or a dictionary
	/// instead. Two names must never return the same number, or their dialogs can no longer be told
	/// apart.
	/// </summary>
	public sealed class eDialogDataTable
	{
		/// <summary>
		/// Zero is the first ID and counts toward MAX. A default-initialised int field therefore
		/// already equals NULL.
		/// </summary>
		public static int NULL { get { return 0; } }
		/// <summary>
		/// ダイアログ表示(タイトル有り)
		/// </summary>
		public static int TITLE_ON { get { return 1; } }
		/// <summary>
		/// ダイアログ表示(タイトル無し)
		/// </summary>
		public static int TITLE_OFF { get { return 2; } }
		/// <summary>
		/// 単ボタンダイアログ
		/// </summary>
		public static int ONE_BUTTON { get { return 3; } }
		/// <summary>
		/// 青単ボタンダイアログ
		/// </summary>
		public static int BLUE_ONE_BUTTON { get { return 4; } }
		/// <summary>
		/// 二択ラベル
		/// </summary>
		public static int TWO_BUTTON_LABEL { get { return 5; } }
		/// <summary>
		/// ボタンなし
		/// </summary>
		public static int NONE_BUTTON { get { return 6; } }
		/// <summary>
		/// ボタン無しダイアログ
		/// </summary>
		public static int NOTICE_WIP { get { return 7; } }
		/// <summary>
		/// GACHA_00 through GACHA_04 take the five consecutive IDs 8 to 12. The suffix plus 8 gives
		/// the value, e.g. GACHA_03 is 11.
		/// </summary>
		public static int GACHA_00 { get { return 8; } }
		/// <summary>
		/// Value 9, the second of the five GACHA slots.
		/// </summary>
		public static int GACHA_01 { get { return 9; } }
		/// <summary>
		/// Value 10, the third of the five GACHA slots.
		/// </summary>
		public static int GACHA_02 { get { return 10; } }
		/// <summary>
		/// Value 11, the fourth of the five GACHA slots.
		/// </summary>
		public static int GACHA_03 { get { return 11; } }
		/// <summary>
		/// Value 12, the last GACHA slot. TITLE_BACK continues at 13.
		/// </summary>
		public static int GACHA_04 { get { return 12; } }
		/// <summary>
		/// タイトルへ戻るか
		/// </summary>
		public static int TITLE_BACK { get { return 13; } }
		/// <summary>
		/// フレンドポイント受け取りの確認
		/// </summary>
		public static int FRIENDPOINT_NOTICE { get { return 14; } }
		/// <summary>
		/// メンテナンス時
		/// </summary>
		public static int MAINTENANCE_DIALOG { get { return 15; } }
		/// <summary>
		/// プレゼントを受け取りました
		/// </summary>
		public static int PRESENT_00 { get { return 16; } }
		/// <summary>
		/// プレゼントを受け取りました
		/// </summary>
		public static int PRESENT_01 { get { return 17; } }
		/// <summary>
		/// プレゼントを受け取りました
		/// </summary>
		public static int PRESENT_02 { get { return 18; } }
		/// <summary>
		/// プレゼントを受け取りました
		/// </summary>
		public static int PRESENT_03 { get { return 19; } }
		/// <summary>
		/// プレゼントを受け取りました
		/// </summary>
		public static int PRESENT_04 { get { return 20; } }
		/// <summary>
		/// プレゼントを受け取りました
		/// </summary>
		public static int PRESENT_05 { get { return 21; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int PRESENT_06 { get { return 22; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int PRESENT_07 { get { return 23; } }
		/// <summary>
		/// コンフィグ・キャッシュ状況画面
		/// </summary>
		public static int CONFIRM_CACHE_CLEAR { get { return 24; } }
		/// <summary>
		/// コンフィグ・キャッシュ状況画面
		/// </summary>
		public static int COMPLETE_CACHE_CLEAR { get { return 25; } }
		/// <summary>
		/// This entry has no summary. It holds ID 26 between the cache-clear pair (24, 25) and
		/// DUMMY_DIALOG_004 (27).
		/// </summary>
		public static int CONFIRM_RESTORE_BATTLE { get { return 26; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_004 { get { return 27; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_005 { get { return 28; } }
		/// <summary>
		/// 元に戻しますか？
		/// </summary>
		public static int DECKEDIT_REVERT_CONFIRM { get { return 29; } }
		/// <summary>
		/// 完了
		/// </summary>
		public static int DECKEDIT_REVERT_COMPLETE { get { return 30; } }
		/// <summary>
		/// パーティー設定を保存
		/// </summary>
		public static int DECKEDIT_SAVE_CONFIRM { get { return 31; } }
		/// <summary>
		/// 完了
		/// </summary>
		public static int DECKEDIT_SAVE { get { return 32; } }
		/// <summary>
		/// コストオーバー
		/// </summary>
		public static int DECKEDIT_COST_OVER { get { return 33; } }
		/// <summary>
		/// リーダー未設定
		/// </summary>
		public static int DECKEDIT_EMPTY_LEADER { get { return 34; } }
		/// <summary>
		/// パーティー最大コストが変更されます
		/// </summary>
		public static int DECKEDIT_BOARDCHANGE_CONFIRM { get { return 35; } }
		/// <summary>
		/// 封印解放に失敗しました
		/// </summary>
		public static int DECKEDIT_UNSEAL_COMMENT { get { return 36; } }
		/// <summary>
		/// 編成できるキャラクター数は{0}以下です
		/// </summary>
		public static int DECKEDIT_UNIT_OVER { get { return 37; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_008 { get { return 38; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_009 { get { return 39; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_010 { get { return 40; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_011 { get { return 41; } }
		/// <summary>
		/// ランクアップ
		/// </summary>
		public static int BATTLERESULT_RANKUP { get { return 42; } }
		/// <summary>
		/// レベルアップ
		/// </summary>
		public static int BATTLERESULT_LEVELUP { get { return 43; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_012 { get { return 44; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_013 { get { return 45; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_014 { get { return 46; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_015 { get { return 47; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_016 { get { return 48; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_017 { get { return 49; } }
		/// <summary>
		/// 強化実行できません
		/// </summary>
		public static int ENHANCE_SHORTOFGOLD { get { return 50; } }
		/// <summary>
		/// 合成強化実行できません
		/// </summary>
		public static int ENHANCE_USERARE { get { return 51; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_018 { get { return 52; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_019 { get { return 53; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_020 { get { return 54; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_021 { get { return 55; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_022 { get { return 56; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_023 { get { return 57; } }
		/// <summary>
		/// 実績報酬受け取り確認
		/// </summary>
		public static int ACHIEVEMENT_GET_CONFIRM { get { return 58; } }
		/// <summary>
		/// 実績報酬受取完了
		/// </summary>
		public static int ACHIEVEMENT_GET_COMPLETE { get { return 59; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_024 { get { return 60; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_025 { get { return 61; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_026 { get { return 62; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_027 { get { return 63; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_028 { get { return 64; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_029 { get { return 65; } }
		/// <summary>
		/// フレンド削除確認
		/// </summary>
		public static int FRIEND_DELETE_CONFIRM { get { return 66; } }
		/// <summary>
		/// フレンド削除完了
		/// </summary>
		public static int FRIEND_DELETE_COMPLETE { get { return 67; } }
		/// <summary>
		/// フレンドリク取消確認
		/// </summary>
		public static int FRIEND_CANCEL_CONFIRM { get { return 68; } }
		/// <summary>
		/// フレンドリク取消完了
		/// </summary>
		public static int FRIEND_CANCEL_COMPLETE { get { return 69; } }
		/// <summary>
		/// フレンド承認確認
		/// </summary>
		public static int FRIEND_APP_CONFIRM { get { return 70; } }
		/// <summary>
		/// フレンド承認完了
		/// </summary>
		public static int FRIEND_APP_COMPLETE { get { return 71; } }
		/// <summary>
		/// フレンド承認失敗：相手が満枠
		/// </summary>
		public static int FRIEND_APP_ERROR_FULL { get { return 72; } }
		/// <summary>
		/// フレンド承認失敗：相手都合による失敗
		/// </summary>
		public static int FRIEND_APP_ERROR_OPPONENT { get { return 73; } }
		/// <summary>
		/// フレンドリク確認
		/// </summary>
		public static int FRIEND_APPLY_CONFIRM { get { return 74; } }
		/// <summary>
		/// フレンドリク完了
		/// </summary>
		public static int FRIEND_APPLY_COMPLETE { get { return 75; } }
		/// <summary>
		/// フレンドリク失敗：自身満枠
		/// </summary>
		public static int FRIEND_APPLY_ERROR_FULL { get { return 76; } }
		/// <summary>
		/// フレンドリク失敗：相手都合
		/// </summary>
		public static int FRIEND_APPLY_ERROR_OPPONENT { get { return 77; } }
		/// <summary>
		/// フレンド承認リストが空の場合に表示
		/// </summary>
		public static int FRIEND_NO_APP { get { return 78; } }
		/// <summary>
		/// フレンド番号で、空の場合表示
		/// </summary>
		public static int FRIEND_SEARCH_EMPTY { get { return 79; } }
		/// <summary>
		/// フレンド番号で、「該当数なし」の場合に表示
		/// </summary>
		public static int FRIEND_SEARCH_MISMATCH { get { return 80; } }
		/// <summary>
		/// フレンド承認画面：拒否確認
		/// </summary>
		public static int FRIEND_APP_DENY_CONFIRM { get { return 81; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_031 { get { return 82; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_032 { get { return 83; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_033 { get { return 84; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_034 { get { return 85; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_035 { get { return 86; } }
		/// <summary>
		/// 条件にあったキャラクターが一つもありません。
		/// </summary>
		public static int UNIT_LIST_ZERO_FILTER { get { return 87; } }
		/// <summary>
		/// 売却しますか？
		/// </summary>
		public static int UNIT_LIST_SALE_CONFIRM { get { return 88; } }
		/// <summary>
		/// レアリティN以外が含まれているため、売却できません。
		/// </summary>
		public static int UNIT_LIST_SALE_RARE_CONFIRM { get { return 89; } }
		/// <summary>
		/// 売却完了
		/// </summary>
		public static int UNIT_LIST_SALE_COMPLETE { get { return 90; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_036 { get { return 91; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_037 { get { return 92; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_038 { get { return 93; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_039 { get { return 94; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_040 { get { return 95; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_041 { get { return 96; } }
		/// <summary>
		/// スタミナ回復確認
		/// </summary>
		public static int SHOP_STAMINA_HEAL_CONFIRM { get { return 97; } }
		/// <summary>
		/// スタミナ回復完了
		/// </summary>
		public static int SHOP_STAMINA_HEAL_COMPLETE { get { return 98; } }
		/// <summary>
		/// キャラクター拡張確認
		/// </summary>
		public static int SHOP_UNIT_EXTENSION_CONFIRM { get { return 99; } }
		/// <summary>
		/// キャラクター拡張完了
		/// </summary>
		public static int SHOP_UNIT_EXTENSION_COMPLETE { get { return 100; } }
		/// <summary>
		/// アイテム不足エラー
		/// </summary>
		public static int SHOP_ITEM_SHORTAGE { get { return 101; } }
		/// <summary>
		/// 19歳以下確認
		/// </summary>
		public static int SHOP_UNDER_NINETEEN_CONFIRM { get { return 102; } }
		/// <summary>
		/// 20歳以上確認
		/// </summary>
		public static int SHOP_UPPER_TWENTY_CONFIRM { get { return 103; } }
		/// <summary>
		/// 年齢確認取消確認
		/// </summary>
		public static int SHOP_CANCEL_CHECK_AGE { get { return 104; } }
		/// <summary>
		/// 月内購入できる額をオーバー
		/// </summary>
		public static int SHOP_MONTH_PURCHASE_OVER { get { return 105; } }
		/// <summary>
		/// 保護者の承認が必要な購入
		/// </summary>
		public static int SHOP_IAP_ASK_TO_BUY_DEFERRED { get { return 106; } }
		/// <summary>
		/// フレンド拡張
		/// </summary>
		public static int SHOP_FRIEND_EXTENSION_CONFIRM { get { return 107; } }
		/// <summary>
		/// フレンド拡張完了
		/// </summary>
		public static int SHOP_FRIEND_EXTENSION_COMPLETE { get { return 108; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_045 { get { return 109; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_046 { get { return 110; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_047 { get { return 111; } }
		/// <summary>
		/// ユーザー情報画面　名前編集
		/// </summary>
		public static int NAME_CHANGE_CONFIRM { get { return 112; } }
		/// <summary>
		/// ユーザー情報画面　名前変更完了
		/// </summary>
		public static int NAME_CHANGE_COMPLETE { get { return 113; } }
		/// <summary>
		/// 名前にNGワード使用
		/// </summary>
		public static int NAME_CHANGE_NG_WORAS { get { return 114; } }
		/// <summary>
		/// 名前空白エラー
		/// </summary>
		public static int NAME_CHANGE_EMPTY { get { return 115; } }
		/// <summary>
		/// フレンドコード保存
		/// </summary>
		public static int FRIENDCODE_SAVE { get { return 116; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_048 { get { return 117; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_049 { get { return 118; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_050 { get { return 119; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_051 { get { return 120; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_052 { get { return 121; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_053 { get { return 122; } }
		/// <summary>
		/// シリアルコードなしの場合
		/// </summary>
		public static int DEVICE_CHANGE_EMPTY { get { return 123; } }
		/// <summary>
		/// シリアルコード認識失敗
		/// </summary>
		public static int DEVICE_CHANGE_NG { get { return 124; } }
		/// <summary>
		/// データ引継ぎ完了
		/// </summary>
		public static int DEVICE_CHANGE_COMPLETE { get { return 125; } }
		/// <summary>
		/// データ引継ぎ確認
		/// </summary>
		public static int DEVICE_CHANGE_CONFIRM { get { return 126; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_054 { get { return 127; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_055 { get { return 128; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_056 { get { return 129; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_057 { get { return 130; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_058 { get { return 131; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_059 { get { return 132; } }
		/// <summary>
		/// クエストブーストのチケットかBOを消費してよいか
		/// </summary>
		public static int QUEST_BOOST_CHECK { get { return 133; } }
		/// <summary>
		/// クエストブーストの完了
		/// </summary>
		public static int QUEST_BOOST_COMPLETE { get { return 134; } }
		/// <summary>
		/// クエスト受注数制限にかかってるか確認
		/// </summary>
		public static int QUEST_QUEST_ORDER { get { return 135; } }
		/// <summary>
		/// クエストのオーダーができない時を表示(クールタイムなどなど)
		/// </summary>
		public static int QUEST_QUEST_ORDER_DISABLE { get { return 136; } }
		/// <summary>
		/// クエスト受注済みで時間切れ
		/// </summary>
		public static int QUEST_QUEST_TIMEOVER { get { return 137; } }
		/// <summary>
		/// クエスト自動報告を行うか
		/// </summary>
		public static int QUEST_QUEST_AUTO_REPORT { get { return 138; } }
		/// <summary>
		/// クエスト店主への実施
		/// </summary>
		public static int QUEST_QUEST_REVOCATION_CHECK { get { return 139; } }
		/// <summary>
		/// クエスト受注できてないためスタミナ不足
		/// </summary>
		public static int QUEST_STAMINA_SHORTAGE { get { return 140; } }
		/// <summary>
		/// クエスト受注できてないためスタミナMAX不足
		/// </summary>
		public static int QUEST_STAMINA_MAX_SHOTAGE { get { return 141; } }
		/// <summary>
		/// クエスト クエスト画面のイベント開催中警告
		/// </summary>
		public static int QUEST_EVENT_WARNING { get { return 142; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_062 { get { return 143; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_063 { get { return 144; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_064 { get { return 145; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_065 { get { return 146; } }
		/// <summary>
		/// ガチャの確認
		/// </summary>
		public static int GACHA_CHECK { get { return 147; } }
		/// <summary>
		/// ガチャの不足
		/// </summary>
		public static int GACHA_SHOTAGE { get { return 148; } }
		/// <summary>
		/// ボックスガチャ購入確認
		/// </summary>
		public static int GACHA_BOXRESET_CHECK { get { return 149; } }
		/// <summary>
		/// ボックスガチャ再購入完了
		/// </summary>
		public static int GACHA_BOXRESET_SUCCESS { get { return 150; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_068 { get { return 151; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_069 { get { return 152; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_070 { get { return 153; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_071 { get { return 154; } }
		/// <summary>
		/// 戦闘をやめますか？
		/// </summary>
		public static int BATTLE_RETIRE { get { return 155; } }
		/// <summary>
		/// IDs 156 to 160 continue straight on from BATTLE_RETIRE (155), with no reserved entries
		/// between them.
		/// </summary>
		public static int BATTLE_CONTINUE { get { return 156; } }
		/// <summary>
		/// Value 157.
		/// </summary>
		public static int BATTLE_CONTINUE_SHORTAGE { get { return 157; } }
		/// <summary>
		/// Value 158.
		/// </summary>
		public static int BATTLE_COMMON_ERROR { get { return 158; } }
		/// <summary>
		/// Value 159.
		/// </summary>
		public static int BATTLE_SOCKET_ERROR { get { return 159; } }
		/// <summary>
		/// The next number, 161, belongs to BATTLE_TUTORIAL_COMMON. Inserting a new ID here would
		/// need the following values shifted, or a duplicate would result.
		/// </summary>
		public static int BATTLE_MULTIPLAY_SYNC_ERROR { get { return 160; } }
		/// <summary>
		/// チュートリアル戦闘共通
		/// </summary>
		public static int BATTLE_TUTORIAL_COMMON { get { return 161; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_072 { get { return 162; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_073 { get { return 163; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_074 { get { return 164; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_075 { get { return 165; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_076 { get { return 166; } }
		/// <summary>
		/// データのみ使用してください。桁数が多くとれないため
		/// </summary>
		public static int DUMMY_DIALOG_077 { get { return 167; } }
		/// <summary>
		/// ネットワークエラー
		/// </summary>
		public static int COMMON_NETWORK_ERROR { get { return 168; } }
		/// <summary>
		/// ユーザー名の書式エラー
		/// </summary>
		public static int INVALID_NAME { get { return 169; } }
		/// <summary>
		/// 誕生日の書式エラー
		/// </summary>
		public static int INVALID_BIRTHDAY { get { return 170; } }
		/// <summary>
		/// ひとことの書式エラー
		/// </summary>
		public static int INVALID_CHATWORD { get { return 171; } }
		/// <summary>
		/// 実績が未達成
		/// </summary>
		public static int ACHIEVEMENT_NOT_CLEARED { get { return 172; } }
		/// <summary>
		/// 既に受け取り済みの報酬
		/// </summary>
		public static int ACHIEVEMENT_ALREADY_CAUGHT_REWARD { get { return 173; } }
		/// <summary>
		/// フレンドリク失敗：自身満枠
		/// </summary>
		public static int FRIEND_LIMIT_OVER_MINE { get { return 174; } }
		/// <summary>
		/// フレンドリク失敗：相手満枠
		/// </summary>
		public static int FRIEND_LIMIT_OVER_TARGET { get { return 175; } }
		/// <summary>
		/// フレンドリク失敗：相手存在せず
		/// </summary>
		public static int FRIEND_NOT_EXIST_USER { get { return 176; } }
		/// <summary>
		/// フレンド番号がないため
		/// </summary>
		public static int FRIEND_SEARCH_NOT_FOUND { get { return 177; } }
		/// <summary>
		/// フレンドリク失敗：のルームの未フレンド
		/// </summary>
		public static int NOT_FRIEND { get { return 178; } }
		/// <summary>
		/// フレンド承認失敗：相手不在いない
		/// </summary>
		public static int NOT_EXIST_REQUEST_TARGET { get { return 179; } }
		/// <summary>
		/// フレンド承認失敗：自身の申請リストに不在
		/// </summary>
		public static int NOT_EXIST_REQUEST_MINE { get { return 180; } }
		/// <summary>
		/// 未承認なのに既にフレンド
		/// </summary>
		public static int ALREADY_FRIEND { get { return 181; } }
		/// <summary>
		/// フレンド番号押したら「自分ですよ」
		/// </summary>
		public static int SEARCH_MYSELF { get { return 182; } }
		/// <summary>
		/// クエスト受注の数制限到達
		/// </summary>
		public static int QUEST_ORDER_LIMIT { get { return 183; } }
		/// <summary>
		/// クエスト既に受注済み
		/// </summary>
		public static int QUEST_ALREADY_ORDER { get { return 184; } }
		/// <summary>
		/// クエスト既に完了済み
		/// </summary>
		public static int QUEST_ALREADY_CLEARED { get { return 185; } }
		/// <summary>
		/// クエスト対象のものが存在しない
		/// </summary>
		public static int QUEST_NOT_EXIST { get { return 186; } }
		/// <summary>
		/// クエスト対象外の期間
		/// </summary>
		public static int QUEST_OUT_OF_PERIOD { get { return 187; } }
		/// <summary>
		/// クエスト条件を満たしていない
		/// </summary>
		public static int QUEST_CONDITION_NOT_ACHIEVED { get { return 188; } }
		/// <summary>
		/// クエスト受注不可　クールタイム中
		/// </summary>
		public static int QUEST_IN_COOLDOWN { get { return 189; } }
		/// <summary>
		/// クエスト報告確認　未受注
		/// </summary>
		public static int QUEST_NOT_ORDERED { get { return 190; } }
		/// <summary>
		/// クエスト報告確認　未クリア
		/// </summary>
		public static int QUEST_NOT_CLEARED { get { return 191; } }
		/// <summary>
		/// クエスト報告確認　受注期間外
		/// </summary>
		public static int QUEST_EXPIRED { get { return 192; } }
		/// <summary>
		/// セッションの有効期限切れ
		/// </summary>
		public static int SESSION_TIMEOUT { get { return 193; } }
		/// <summary>
		/// PURCHASE_MAINTENANCE and PAYMENT_MAINTENANCE are distinct IDs, 194 and 195, even though
		/// the names are close. Do not merge them or swap their numbers.
		/// </summary>
		public static int PURCHASE_MAINTENANCE { get { return 194; } }
		/// <summary>
		/// Value 195. PRESENT_OUT_OF_PERIOD continues at 196.
		/// </summary>
		public static int PAYMENT_MAINTENANCE { get { return 195; } }
		/// <summary>
		/// プレゼント受け取れず「プレゼント一覧から受け取ってください」
		/// </summary>
		public static int PRESENT_OUT_OF_PERIOD { get { return 196; } }
		/// <summary>
		/// IDs 197 and 198 sit between PRESENT_OUT_OF_PERIOD (196) and UNEXPECTED_DECK_DATA (199).
		/// </summary>
		public static int INSUFFICIENT_STAMINA { get { return 197; } }
		/// <summary>
		/// Value 198. The ID is separate from any count or limit the name refers to.
		/// </summary>
		public static int UNIT_LIMITEXCEEDED { get { return 198; } }
		/// <summary>
		/// デッキ情報が不正です
		/// </summary>
		public static int UNEXPECTED_DECK_DATA { get { return 199; } }
		/// <summary>
		/// プレイヤーランクが足りない
		/// </summary>
		public static int INSUFFICIENT_PLAYER_RANK { get { return 200; } }
		/// <summary>
		/// 開放に必要なディスクのレベルが足りない
		/// </summary>
		public static int INSUFFICIENT_DISK_LEVEL { get { return 201; } }
		/// <summary>
		/// 無効な枠を指定した
		/// </summary>
		public static int INVALID_SLOT { get { return 202; } }
		/// <summary>
		/// 既に開放されている枠を更に開放しようとした
		/// </summary>
		public static int ALREADY_UNSEALED { get { return 203; } }
		/// <summary>
		/// 素材不足エラー
		/// </summary>
		public static int INSUFFICIENT_MATERIAL { get { return 204; } }
		/// <summary>
		/// ゴールド不足エラー
		/// </summary>
		public static int INSUFFICIENT_GOLD { get { return 205; } }
		/// <summary>
		/// 開放前の枠を重複して指定
		/// </summary>
		public static int UNAVAILABLE_SLOT { get { return 206; } }
		/// <summary>
		/// キャラクター情報が不正です
		/// </summary>
		public static int UNEXPECTED_CHARA_DATA { get { return 207; } }
		/// <summary>
		/// リーダー情報が設定されていない
		/// </summary>
		public static int EMPTY_LEADER_SLOT { get { return 208; } }
		/// <summary>
		/// 同じキャラが重複
		/// </summary>
		public static int DUPLICATE_REFERENCE_CHARA { get { return 209; } }
		/// <summary>
		/// コスト上限超えている
		/// </summary>
		public static int COST_LIMIT_EXCEEDED { get { return 210; } }
		/// <summary>
		/// お気に入り
		/// </summary>
		public static int FAVORITE_CHARA { get { return 211; } }
		/// <summary>
		/// 元レベルが足りない(キャラに対する処理)
		/// </summary>
		public static int INSUFFICIENT_BASE_LEVEL { get { return 212; } }
		/// <summary>
		/// 所持キャラではない場合のエラー
		/// </summary>
		public static int INSUFFICIENT_REMAINING_CARD { get { return 213; } }
		/// <summary>
		/// 主に課金通貨が足りない場合のエラー
		/// </summary>
		public static int INSUFFICIENT_CURRENCY { get { return 214; } }
		/// <summary>
		/// フレンド通貨が足りない場合
		/// </summary>
		public static int INSUFFICIENT_FRIENDPOINT { get { return 215; } }
		/// <summary>
		/// ガチャチケットが足りない
		/// </summary>
		public static int INSUFFICIENT_TICKET { get { return 216; } }
		/// <summary>
		/// ガチャ情報が不正です
		/// </summary>
		public static int UNEXPECTED_GACHA_DATA { get { return 217; } }
		/// <summary>
		/// ガチャ対象外の期間
		/// </summary>
		public static int OUT_OF_BUY_PERIOD { get { return 218; } }
		/// <summary>
		/// 購入数を超過
		/// </summary>
		public static int BUY_LIMIT_OVER { get { return 219; } }
		/// <summary>
		/// ボックスガチャだけ表示
		/// </summary>
		public static int NO_BOX_GACHA { get { return 220; } }
		/// <summary>
		/// スタミナドリンク購入不可
		/// </summary>
		public static int ALREADY_FULL_RECOVER { get { return 221; } }
		/// <summary>
		/// キャラクターストレージ拡張不可
		/// </summary>
		public static int ALREADY_FULL_EXPAND { get { return 222; } }
		/// <summary>
		/// クエストブーストがまだ使えない
		/// </summary>
		public static int ALREADY_USER_BOOST { get { return 223 ; } }
		/// <summary>
		/// クエストブーストの情報が正しくない
		/// </summary>
		public static int UNEXPECTED_BOOST_DATA { get { return 224; } }
		/// <summary>
		/// マスターデータの情報が正しくない
		/// </summary>
		public static int UNEXPECTED_MASTER_DATA { get { return 225; } }
		/// <summary>
		/// データ引き継ぎが失敗
		/// </summary>
		public static int UNISSUED_MOVE_KEY { get { return 226 ; } }
		/// <summary>
		/// 既にデータ引き継ぎが失敗
		/// </summary>
		public static int ALREADY_MOVED { get { return 227 ; } }
		/// <summary>
		/// データ引き継ぎの試行制限
		/// </summary>
		public static int TRY_LIMIT_OVER { get { return 228 ; } }
		/// <summary>
		/// データ引き継ぎに失敗：ユーザーデータ不存在
		/// </summary>
		public static int NOT_EXIST_ACCOUNT { get { return 229 ; } }
		/// <summary>
		/// データ引き継ぎに失敗：誕生日が違う
		/// </summary>
		public static int PASS_TYPING_ERROR { get { return 230 ; } }
		/// <summary>
		/// データ引き継ぎに失敗：利用規約違反
		/// </summary>
		public static int BAN_USER { get { return 231 ; } }
		/// <summary>
		/// データ引き継ぎに失敗：引き継ぎ禁止者
		/// </summary>
		public static int MOVE_RESTRICTED { get { return 232 ; } }
		/// <summary>
		/// ディスク未所持なのに編成しようとしてくる
		/// </summary>
		public static int ALREADY_HAVE_DISK { get { return 233 ; } }
		/// <summary>
		/// フレンド申請の制限にかかっている場合
		/// </summary>
		public static int FRIEND_REQUEST_LIMIT_OVER { get { return 234; } }
		/// <summary>
		/// フレンド申請承認の制限にかかっている場合(自分が上限に達した時など)
		/// </summary>
		public static int FRIEND_APP_LIMIT_OVER { get { return 235; } }
		/// <summary>
		/// ID 236 sits between the friend-limit pair (234, 235) and the event-room entries starting
		/// at 237.
		/// </summary>
		public static int INVALID_USER_KEY { get { return 236; } }
		/// <summary>
		/// イベント部屋が満室でルーム出来ない
		/// </summary>
		public static int EVENT_ROOM_CREATE_FAILED { get { return 237; } }
		/// <summary>
		/// イベント部屋情報が閲覧できない
		/// </summary>
		public static int EVENT_ROOM_INFO_DISABLED { get { return 238; } }
		/// <summary>
		/// イベント部屋に入れないのでメニュー画面へ
		/// </summary>
		public static int EVENT_ROOM_ENTER_FAILED { get { return 239; } }
		/// <summary>
		/// サーバ証明書の検証に失敗
		/// </summary>
		public static int VALIDATE_SERVER_CERTIFICATE_FAILED { get { return 240; } }
		/// <summary>
		/// イベント部屋に入れないのでイベント画面へ
		/// </summary>
		public static int EVENT_ROOM_ENTER_FAILED2 { get { return 241; } }
		/// <summary>
		/// ネットワークエラーです
		/// </summary>
		public static int WWW_ERROR { get { return 242; } }
		/// <summary>
		/// 不明なエラー
		/// </summary>
		public static int UNKNOWN_ERROR { get { return 243; } }
		/// <summary>
		/// ダウンロード失敗
		/// </summary>
		public static int DOWNLOAD_FAILED { get { return 244; } }
		/// <summary>
		/// バトルスタート時に対象外の期間の場合
		/// </summary>
		public static int BATTLE_OUT_OF_PERIOD { get { return 245; } }
		/// <summary>
		/// The number in these names is not the ID. NETWORK_ERROR_n returns n + 234. For example,
		/// _012 gives 246 and _095 gives 329, so the 84 names fill 246 to 329 with no gaps. Names
		/// 001 to 011 are not declared here.
		/// </summary>
		public static int NETWORK_ERROR_012 { get { return 246; } }
		public static int NETWORK_ERROR_013 { get { return 247; } }
		public static int NETWORK_ERROR_014 { get { return 248; } }
		public static int NETWORK_ERROR_015 { get { return 249; } }
		public static int NETWORK_ERROR_016 { get { return 250; } }
		public static int NETWORK_ERROR_017 { get { return 251; } }
		public static int NETWORK_ERROR_018 { get { return 252; } }
		public static int NETWORK_ERROR_019 { get { return 253; } }
		public static int NETWORK_ERROR_020 { get { return 254; } }
		public static int NETWORK_ERROR_021 { get { return 255; } }
		public static int NETWORK_ERROR_022 { get { return 256; } }
		public static int NETWORK_ERROR_023 { get { return 257; } }
		public static int NETWORK_ERROR_024 { get { return 258; } }
		public static int NETWORK_ERROR_025 { get { return 259; } }
		public static int NETWORK_ERROR_026 { get { return 260; } }
		public static int NETWORK_ERROR_027 { get { return 261; } }
		public static int NETWORK_ERROR_028 { get { return 262; } }
		public static int NETWORK_ERROR_029 { get { return 263; } }
		public static int NETWORK_ERROR_030 { get { return 264; } }
		public static int NETWORK_ERROR_031 { get { return 265; } }
		public static int NETWORK_ERROR_032 { get { return 266; } }
		public static int NETWORK_ERROR_033 { get { return 267; } }
		public static int NETWORK_ERROR_034 { get { return 268; } }
		public static int NETWORK_ERROR_035 { get { return 269; } }
		public static int NETWORK_ERROR_036 { get { return 270; } }
		public static int NETWORK_ERROR_037 { get { return 271; } }
		public static int NETWORK_ERROR_038 { get { return 272; } }
		public static int NETWORK_ERROR_039 { get { return 273; } }
		public static int NETWORK_ERROR_040 { get { return 274; } }
		public static int NETWORK_ERROR_041 { get { return 275; } }
		public static int NETWORK_ERROR_042 { get { return 276; } }
		public static int NETWORK_ERROR_043 { get { return 277; } }
		public static int NETWORK_ERROR_044 { get { return 278; } }
		public static int NETWORK_ERROR_045 { get { return 279; } }
		public static int NETWORK_ERROR_046 { get { return 280; } }
		public static int NETWORK_ERROR_047 { get { return 281; } }
		public static int NETWORK_ERROR_048 { get { return 282; } }
		public static int NETWORK_ERROR_049 { get { return 283; } }
		public static int NETWORK_ERROR_050 { get { return 284; } }
		public static int NETWORK_ERROR_051 { get { return 285; } }
		public static int NETWORK_ERROR_052 { get { return 286; } }
		public static int NETWORK_ERROR_053 { get { return 287; } }
		public static int NETWORK_ERROR_054 { get { return 288; } }
		public static int NETWORK_ERROR_055 { get { return 289; } }
		public static int NETWORK_ERROR_056 { get { return 290; } }
		public static int NETWORK_ERROR_057 { get { return 291; } }
		public static int NETWORK_ERROR_058 { get { return 292; } }
		public static int NETWORK_ERROR_059 { get { return 293; } }
		public static int NETWORK_ERROR_060 { get { return 294; } }
		public static int NETWORK_ERROR_061 { get { return 295; } }
		public static int NETWORK_ERROR_062 { get { return 296; } }
		public static int NETWORK_ERROR_063 { get { return 297; } }
		public static int NETWORK_ERROR_064 { get { return 298; } }
		public static int NETWORK_ERROR_065 { get { return 299; } }
		public static int NETWORK_ERROR_066 { get { return 300; } }
		public static int NETWORK_ERROR_067 { get { return 301; } }
		public static int NETWORK_ERROR_068 { get { return 302; } }
		public static int NETWORK_ERROR_069 { get { return 303; } }
		public static int NETWORK_ERROR_070 { get { return 304; } }
		public static int NETWORK_ERROR_071 { get { return 305; } }
		public static int NETWORK_ERROR_072 { get { return 306; } }
		public static int NETWORK_ERROR_073 { get { return 307; } }
		public static int NETWORK_ERROR_074 { get { return 308; } }
		public static int NETWORK_ERROR_075 { get { return 309; } }
		public static int NETWORK_ERROR_076 { get { return 310; } }
		public static int NETWORK_ERROR_077 { get { return 311; } }
		public static int NETWORK_ERROR_078 { get { return 312; } }
		public static int NETWORK_ERROR_079 { get { return 313; } }
		public static int NETWORK_ERROR_080 { get { return 314; } }
		public static int NETWORK_ERROR_081 { get { return 315; } }
		public static int NETWORK_ERROR_082 { get { return 316; } }
		public static int NETWORK_ERROR_083 { get { return 317; } }
		public static int NETWORK_ERROR_084 { get { return 318; } }
		public static int NETWORK_ERROR_085 { get { return 319; } }
		public static int NETWORK_ERROR_086 { get { return 320; } }
		public static int NETWORK_ERROR_087 { get { return 321; } }
		public static int NETWORK_ERROR_088 { get { return 322; } }
		public static int NETWORK_ERROR_089 { get { return 323; } }
		public static int NETWORK_ERROR_090 { get { return 324; } }
		public static int NETWORK_ERROR_091 { get { return 325; } }
		public static int NETWORK_ERROR_092 { get { return 326; } }
		public static int NETWORK_ERROR_093 { get { return 327; } }
		public static int NETWORK_ERROR_094 { get { return 328; } }
		public static int NETWORK_ERROR_095 { get { return 329; } }
		/// <summary>
		/// The battle error suffixes jump by group (1000s, 2000s, 3000s), but the IDs do not.
		/// BATTLE_ERROR_1000 to _1009 give 330 to 339, and the 2000 group follows directly at 340.
		/// </summary>
		public static int BATTLE_ERROR_1000 { get { return 330; } }
		public static int BATTLE_ERROR_1001 { get { return 331; } }
		public static int BATTLE_ERROR_1002 { get { return 332; } }
		public static int BATTLE_ERROR_1003 { get { return 333; } }
		public static int BATTLE_ERROR_1004 { get { return 334; } }
		public static int BATTLE_ERROR_1005 { get { return 335; } }
		public static int BATTLE_ERROR_1006 { get { return 336; } }
		public static int BATTLE_ERROR_1007 { get { return 337; } }
		public static int BATTLE_ERROR_1008 { get { return 338; } }
		public static int BATTLE_ERROR_1009 { get { return 339; } }
		/// <summary>
		/// BATTLE_ERROR_2000 to _2029 give 340 to 369, i.e. suffix − 2000 + 340. For example, _2015
		/// gives 355.
		/// </summary>
		public static int BATTLE_ERROR_2000 { get { return 340; } }
		public static int BATTLE_ERROR_2001 { get { return 341; } }
		public static int BATTLE_ERROR_2002 { get { return 342; } }
		public static int BATTLE_ERROR_2003 { get { return 343; } }
		public static int BATTLE_ERROR_2004 { get { return 344; } }
		public static int BATTLE_ERROR_2005 { get { return 345; } }
		public static int BATTLE_ERROR_2006 { get { return 346; } }
		public static int BATTLE_ERROR_2007 { get { return 347; } }
		public static int BATTLE_ERROR_2008 { get { return 348; } }
		public static int BATTLE_ERROR_2009 { get { return 349; } }
		public static int BATTLE_ERROR_2010 { get { return 350; } }
		public static int BATTLE_ERROR_2011 { get { return 351; } }
		public static int BATTLE_ERROR_2012 { get { return 352; } }
		public static int BATTLE_ERROR_2013 { get { return 353; } }
		public static int BATTLE_ERROR_2014 { get { return 354; } }
		public static int BATTLE_ERROR_2015 { get { return 355; } }
		public static int BATTLE_ERROR_2016 { get { return 356; } }
		public static int BATTLE_ERROR_2017 { get { return 357; } }
		public static int BATTLE_ERROR_2018 { get { return 358; } }
		public static int BATTLE_ERROR_2019 { get { return 359; } }
		public static int BATTLE_ERROR_2020 { get { return 360; } }
		public static int BATTLE_ERROR_2021 { get { return 361; } }
		public static int BATTLE_ERROR_2022 { get { return 362; } }
		public static int BATTLE_ERROR_2023 { get { return 363; } }
		public static int BATTLE_ERROR_2024 { get { return 364; } }
		public static int BATTLE_ERROR_2025 { get { return 365; } }
		public static int BATTLE_ERROR_2026 { get { return 366; } }
		public static int BATTLE_ERROR_2027 { get { return 367; } }
		public static int BATTLE_ERROR_2028 { get { return 368; } }
		public static int BATTLE_ERROR_2029 { get { return 369; } }
		/// <summary>
		/// BATTLE_ERROR_3000 to _3009 give 370 to 379, i.e. suffix − 3000 + 370. For example, _3009
		/// gives 379, and the next ID, 380, is TUTORIAL_POPUP_000.
		/// </summary>
		public static int BATTLE_ERROR_3000 { get { return 370; } }
		public static int BATTLE_ERROR_3001 { get { return 371; } }
		public static int BATTLE_ERROR_3002 { get { return 372; } }
		public static int BATTLE_ERROR_3003 { get { return 373; } }
		public static int BATTLE_ERROR_3004 { get { return 374; } }
		public static int BATTLE_ERROR_3005 { get { return 375; } }
		public static int BATTLE_ERROR_3006 { get { return 376; } }
		public static int BATTLE_ERROR_3007 { get { return 377; } }
		public static int BATTLE_ERROR_3008 { get { return 378; } }
		/// <summary>
		/// The last of the battle error block. Any new battle error ID has to go after 383, and the
		/// MAX fallback has to be raised with it, unless every later value is shifted together.
		/// </summary>
		public static int BATTLE_ERROR_3009 { get { return 379; } }
		/// <summary>
		/// チュートリアル:一枚絵を見ますか？
		/// </summary>
		public static int TUTORIAL_POPUP_000 { get { return 380; } }
		/// <summary>
		/// パーティーコストオーバー
		/// </summary>
		public static int BATTLE_START_COSTOVER { get { return 381; } }
		/// <summary>
		/// 新規登録完了
		/// </summary>
		public static int NEW_REGISTRATION_END { get { return 382; } }
		/// <summary>
		/// サーバエラー詳細メッセージ表示
		/// </summary>
		public static int SERVER_CLOSE_MESSAGE { get { return 383; } }

		/// <summary>
		/// マスターデータポインタの数
		/// </summary>
		public static int MAX
		{
			// This getter does a master-data lookup, not a constant read, so it costs more than
			// the other members of this class.
			get
			{
				// The 0 is always overwritten by one of the two branches below.
				int result = 0;
				// The count comes from the loaded master data for DialogDataTable.Data. It is
				// looked up again on every read of MAX and never cached, so the result can change
				// once master data has been loaded or reloaded. Callers looping to MAX should read
				// it once.
				gdMasterParamList paramList = gdMasterData.GetParamList<DialogDataTable.Data>();
				// A null list means master data for this table is not available. In that case the
				// built-in total is used, so callers still get a usable bound instead of an
				// exception.
				if (paramList == null)
				{
					// The built-in total is the highest ID plus one. IDs run from 0 (NULL) to 383
					// (SERVER_CLOSE_MESSAGE) with no gaps, so 383 + 1 = 384. Adding an entry after
					// 383 means raising this number too, or the fallback bound will leave out the
					// new ID.
					result = 384;
				}
				else
				{
					// When master data is present, its count is returned as is. It is not checked
					// against 384, so it can be smaller or larger than the number of IDs declared
					// in this class.
					result = paramList.VirtualCount();
				}
				// The result is never negative on the fallback path. On the loaded path it is
				// whatever VirtualCount reports.
				return result;
			}
		}
	}
}
#endregion
