/*
 * Numbers each server API request kind with a fixed integer, from NULL at 0 through
 * EvBattleReEnter at 79. MAX, at 80, is one past the last id, so valid request ids satisfy 0 < id
 * < MAX. The values are fixed in code and do not depend on loaded data.
 */
using UnityEngine;

namespace Table
{
	public sealed class eAPIDataTable
	{
		/// <summary>
		/// Each id is a get-only property, not a const field, so it cannot appear as a switch case
		/// label and must be compared with if chains or through variables.
		/// </summary>
		public static int NULL											{ get { return 0; } }
		/// <summary>
		/// Ids 1 to 9 are named for login, user profile, tutorial, option and chat requests.
		/// </summary>
		public static int General										{ get { return 1; } }
		public static int Login											{ get { return 2; } }
		public static int UserInfo										{ get { return 3; } }
		public static int LoginBonus									{ get { return 4; } }
		public static int UpdateUserProfile								{ get { return 5; } }
		public static int RegistBirthday								{ get { return 6; } }
		public static int TutorialStep									{ get { return 7; } }
		public static int UpdateOption									{ get { return 8; } }
		public static int ChatWord										{ get { return 9; } }
		/// <summary>
		/// Ids 10 to 13 are named for present and achievement requests.
		/// </summary>
		public static int PresentList									{ get { return 10; } }
		public static int GetPresent									{ get { return 11; } }
		public static int AchievementList								{ get { return 12; } }
		public static int AchievementReward								{ get { return 13; } }
		/// <summary>
		/// Ids 14 to 23 are named for friend list, approval and request handling.
		/// </summary>
		public static int FriendList									{ get { return 14; } }
		public static int FriendDetail									{ get { return 15; } }
		public static int DeleteFriend									{ get { return 16; } }
		public static int ApprovalRequestList							{ get { return 17; } }
		public static int AllowApprovalRequest							{ get { return 18; } }
		public static int DenyApprovalRequest							{ get { return 19; } }
		public static int FriendRequestList								{ get { return 20; } }
		public static int FriendRequest									{ get { return 21; } }
		public static int CancelFriendRequest							{ get { return 22; } }
		public static int FriendSearch									{ get { return 23; } }
		/// <summary>
		/// Ids 24 to 30 are named for the normal battle requests; the Begin and Commit pair takes
		/// two consecutive ids, 26 and 27.
		/// </summary>
		public static int BattleList									{ get { return 24; } }
		public static int SupportList									{ get { return 25; } }
		public static int BattleStartBegin								{ get { return 26; } }
		public static int BattleStartCommit								{ get { return 27; } }
		public static int BattleEnd										{ get { return 28; } }
		public static int BattleContinue								{ get { return 29; } }
		public static int BattleRetire									{ get { return 30; } }
		/// <summary>
		/// Ids 31 to 36 are named for quest and story requests.
		/// </summary>
		public static int QuestList										{ get { return 31; } }
		public static int AcceptQuest									{ get { return 32; } }
		public static int ReportQuest									{ get { return 33; } }
		public static int CancelQuest									{ get { return 34; } }
		public static int StoryList										{ get { return 35; } }
		public static int StoryUpdate									{ get { return 36; } }
		/// <summary>
		/// Ids 37 to 47 are named for deck, character and book requests.
		/// </summary>
		public static int DeckDiskList									{ get { return 37; } }
		public static int DeckList										{ get { return 38; } }
		public static int EditDeck										{ get { return 39; } }
		public static int EditDeckChara									{ get { return 40; } }
		public static int UnlockSlot									{ get { return 41; } }
		public static int CharaList										{ get { return 42; } }
		public static int StrengthenChara								{ get { return 43; } }
		public static int EvolveChara									{ get { return 44; } }
		public static int CharaSell										{ get { return 45; } }
		public static int Favorite										{ get { return 46; } }
		public static int BookList										{ get { return 47; } }
		/// <summary>
		/// Ids 48 to 60 are named for gacha, currency purchase and item requests.
		/// </summary>
		public static int GachaList										{ get { return 48; } }
		public static int GachaContentList								{ get { return 49; } }
		public static int GachaPlay										{ get { return 50; } }
		public static int GachaReset									{ get { return 51; } }
		public static int CurrencyList									{ get { return 52; } }
		public static int Payload										{ get { return 53; } }
		public static int CurrencyBuy									{ get { return 54; } }
		public static int StaminaRecover								{ get { return 55; } }
		public static int CharaSpaceBuy									{ get { return 56; } }
		public static int BoostBuy										{ get { return 57; } }
		public static int FriendSpaceBuy								{ get { return 58; } }
		public static int ItemList										{ get { return 59; } }
		public static int ItemSell										{ get { return 60; } }
		public static int EventHome										{ get { return 61; } }
		public static int FriendBattleList								{ get { return 62; } }
		/// <summary>
		/// Ids 63 to 72 carry the Ev prefix, while EvBattleReEnter sits apart at 79, so a range
		/// check on 63 to 72 would miss it.
		/// </summary>
		public static int EvBattleStartBegin							{ get { return 63; } }
		public static int EvBattleStartEnter							{ get { return 64; } }
		public static int EvBattleStartRandom							{ get { return 65; } }
		public static int EvBattleStartCommit							{ get { return 66; } }
		public static int EvBoostList									{ get { return 67; } }
		public static int EvBattleRetire								{ get { return 68; } }
		public static int EvBattleEnd									{ get { return 69; } }
		public static int EvBattleContinue								{ get { return 70; } }
		public static int EvRoomChangeMember							{ get { return 71; } }
		public static int EvRoomChangeStatus							{ get { return 72; } }
		/// <summary>
		/// Ids 73 to 78 are named for master data, resource list, move key and pre-login requests.
		/// </summary>
		public static int MasterList									{ get { return 73; } }
		public static int GetMasterData									{ get { return 74; } }
		public static int ResourceList									{ get { return 75; } }
		public static int SetMoveKey									{ get { return 76; } }
		public static int InputMoveKey									{ get { return 77; } }
		public static int PreLoginData									{ get { return 78; } }
		public static int EvBattleReEnter								{ get { return 79; } }
		/// <summary>
		/// Must stay one past the highest id; with EvBattleReEnter at 79 that gives 80, so adding
		/// an id 80 would need MAX raised to 81.
		/// </summary>
		public static int MAX											{ get { return 80; } }
	}
}
