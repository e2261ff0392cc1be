/*
 * A set of named integer codes for API actions, numbered from 0 (NULL) up to MAX (80). Each code
 * is a static read-only property that returns a fixed int, and nothing here links to any other
 * table at run time. The values are plain ints, the same type as the api_action field kept by
 * APIDataTable rows, so they are compared against such fields by value.
 */
namespace Table
{
	/// <summary>
	/// Holds only static members, so any instance would carry no data. Since they are properties
	/// and not const fields, these values cannot be used as case labels in a switch; compare them
	/// with if or equality instead.
	/// </summary>
	public sealed class eAPIDataTable_APIAction
	{
		/// <summary>
		/// 0 serves as the empty value. Calls from 1 up are grouped by the prefix in their
		/// comments, with some groups using one number each.
		/// </summary>
		public static int NULL { get { return  0; } }		//0: null
		public static int General { get { return  1; } }		//1: 共通
		public static int Login { get { return  2; } }		//2: ログイン
		/// <summary>
		/// Values 3 to 9 are the profile calls, 10 to 11 present, 12 to 13 achievement, 14 to 23
		/// friend, 24 to 30 battle, 31 to 36 quest and 37 to 41 deck. Each group takes a contiguous
		/// run in this part of the list.
		/// </summary>
		public static int UserInfo { get { return  3; } }		//3: profile/get_userinfo
		public static int LoginBonus { get { return  4; } }		//4: profile/get_login_bonus
		public static int UpdateUserProfile { get { return  5; } }		//5: profile/update_user_profile
		public static int RegistBirthday { get { return  6; } }		//6: profile/regist_birthday
		public static int TutorialStep { get { return  7; } }		//7: profile/update_tutorial_step
		public static int UpdateOption { get { return  8; } }		//8: profile/update_option
		public static int ChatWord { get { return  9; } }		//9: profile/get_chat_word
		public static int PresentList { get { return  10; } }		//10: present/get_present_list
		public static int GetPresent { get { return  11; } }		//11: present/get_present
		public static int AchievementList { get { return  12; } }		//12: achievement/get_achievement_list
		public static int AchievementReward { get { return  13; } }		//13: achievement/get_achievement_reward
		public static int FriendList { get { return  14; } }		//14: friend/get_friend_list
		public static int FriendDetail { get { return  15; } }		//15: friend/get_friend_detail
		public static int DeleteFriend { get { return  16; } }		//16: friend/delete_friend
		public static int ApprovalRequestList { get { return  17; } }		//17: friend/get_approval_request_list
		public static int AllowApprovalRequest { get { return  18; } }		//18: friend/allow_approval_request
		public static int DenyApprovalRequest { get { return  19; } }		//19: friend/deny_approval_request
		public static int FriendRequestList { get { return  20; } }		//20: friend/get_friend_request_list
		public static int FriendRequest { get { return  21; } }		//21: friend/friend_request
		public static int CancelFriendRequest { get { return  22; } }		//22: friend/cancel_friend_request
		public static int FriendSearch { get { return  23; } }		//23: friend/friend_search
		public static int BattleList { get { return  24; } }		//24: battle/get_battle_list
		public static int SupportList { get { return  25; } }		//25: battle/get_support_list
		public static int BattleStartBegin { get { return  26; } }		//26: battle/battle_start_begin
		public static int BattleStartCommit { get { return  27; } }		//27: battle/battle_start_commit
		public static int BattleEnd { get { return  28; } }		//28: battle/battle_end
		public static int BattleContinue { get { return  29; } }		//29: battle/battle_continue
		public static int BattleRetire { get { return  30; } }		//30: battle/battle_retire
		public static int QuestList { get { return  31; } }		//31: quest/get_quest_list
		public static int AcceptQuest { get { return  32; } }		//32: quest/accept
		public static int ReportQuest { get { return  33; } }		//33: quest/report
		public static int CancelQuest { get { return  34; } }		//34: quest/cancel
		public static int StoryList { get { return  35; } }		//35: quest/get_story_list
		public static int StoryUpdate { get { return  36; } }		//36: quest/story_update
		public static int DeckDiskList { get { return  37; } }		//37: deck/get_deck_disk_list
		public static int DeckList { get { return  38; } }		//38: deck/get_deck_list
		public static int EditDeck { get { return  39; } }		//39: deck/edit_deck_disk
		public static int EditDeckChara { get { return  40; } }		//40: deck/edit_deck_chara
		public static int UnlockSlot { get { return  41; } }		//41: deck/unlock_slot
		/// <summary>
		/// 42 to 47 are chara calls, 48 to 51 gacha, 52 to 58 shop and 59 to 60 item.
		/// </summary>
		public static int CharaList { get { return  42; } }		//42: chara/get_chara_list
		public static int StrengthenChara { get { return  43; } }		//43: chara/strengthen_chara
		public static int EvolveChara { get { return  44; } }		//44: chara/evolve_chara
		public static int CharaSell { get { return  45; } }		//45: chara/chara_sell
		public static int Favorite { get { return  46; } }		//46: chara/favorite
		public static int BookList { get { return  47; } }		//47: chara/get_booklist
		public static int GachaList { get { return  48; } }		//48: gacha/get_gacha_list
		public static int GachaContentList { get { return  49; } }		//49: gacha/get_gacha_content_list
		public static int GachaPlay { get { return  50; } }		//50: gacha/gacha_play
		public static int GachaReset { get { return  51; } }		//51: gacha/gacha_reset
		public static int CurrencyList { get { return  52; } }		//52: shop/currency_list
		public static int Payload { get { return  53; } }		//53: shop/get_payload
		public static int CurrencyBuy { get { return  54; } }		//54: shop/currency_buy
		public static int StaminaRecover { get { return  55; } }		//55: shop/stamina_recover
		public static int CharaSpaceBuy { get { return  56; } }		//56: shop/chara_space_buy
		public static int BoostBuy { get { return  57; } }		//57: shop/boost_buy
		public static int FriendSpaceBuy { get { return  58; } }		//58: shop/friend_space_buy
		public static int ItemList { get { return  59; } }		//59: item/get_item_list
		public static int ItemSell { get { return  60; } }		//60: item/item_sell
		/// <summary>
		/// 61 to 72 hold the event calls, but the event range is not complete there, because 79 is
		/// also an event call.
		/// </summary>
		public static int EventHome { get { return  61; } }		//61: event/home
		public static int FriendBattleList { get { return  62; } }		//62: event/friend_battle_list
		public static int EvBattleStartBegin { get { return  63; } }		//63: event/battle_start_begin
		public static int EvBattleStartEnter { get { return  64; } }		//64: event/battle_start_enter
		public static int EvBattleStartRandom { get { return  65; } }		//65: event/battle_start_random
		public static int EvBattleStartCommit { get { return  66; } }		//66: event/battle_start_commit
		public static int EvBoostList { get { return  67; } }		//67: event/boost
		public static int EvBattleRetire { get { return  68; } }		//68: event/battle_retire
		public static int EvBattleEnd { get { return  69; } }		//69: event/battle_end
		public static int EvBattleContinue { get { return  70; } }		//70: event/battle_continue
		public static int EvRoomChangeMember { get { return  71; } }		//71: event/room_change_member
		public static int EvRoomChangeStatus { get { return  72; } }		//72: event/room_change_status
		/// <summary>
		/// 73 to 78 are the other calls. Code that selects the event calls by the range 61 to 72
		/// would miss EvBattleReEnter at 79.
		/// </summary>
		public static int MasterList { get { return  73; } }		//73: other/master_list
		public static int GetMasterData { get { return  74; } }		//74: other/get_master_data
		public static int ResourceList { get { return  75; } }		//75: other/resource_list
		public static int SetMoveKey { get { return  76; } }		//76: other/set_movekey
		public static int InputMoveKey { get { return  77; } }		//77: other/input_movekey
		public static int PreLoginData { get { return  78; } }		//78: other/prelogin_data
		/// <summary>
		/// Comes after the other group even though it belongs with the event calls, so numeric
		/// order does not follow grouping.
		/// </summary>
		public static int EvBattleReEnter { get { return  79; } }		//79: event/battle_reenter
		/// <summary>
		/// One past the largest code (79), so a loop `i &lt; MAX` starting at 0 visits all 80
		/// values, including NULL.
		/// </summary>
		public static int MAX { get { return  80; } }
	}
}
