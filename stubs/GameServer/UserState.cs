// Stand-in for the game's server: the one user's state for a run, seeded from the data folder
// (user.json, charas.json, deck_disks.json, decks.json, items.json, friends.json, presents.json,
// currency.json, prelogin.json, master_list.json, master/<master_id>.json,
// players.json, quests.json, gacha.json, achievements.json, books.json, event_battle_npc.json).
// This file holds the state and the one dispatch; each domain's handlers are in UserState.<Domain>.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		readonly string m_dataDir;
		public JsonObject User;			// profile, parameters, tutorial steps, options ...
		public JsonArray Charas, DeckDisks, Decks, Items, Friends, Presents, Currency, MasterList;
		public JsonObject PreLogin, Stories;
		public string SessionId = string.Empty;
		public bool Created;

		public UserState(string dataDir)
		{
			m_dataDir = dataDir;
			User = Load("user.json") as JsonObject ?? new JsonObject();
			Charas = Arr("charas.json"); DeckDisks = Arr("deck_disks.json"); Decks = Arr("decks.json");
			Items = Arr("items.json"); Friends = Arr("friends.json"); Presents = Arr("presents.json");
			Currency = Arr("currency.json"); MasterList = Arr("master_list.json");
			PreLogin = Load("prelogin.json") as JsonObject ?? new JsonObject();
			Stories = new JsonObject();
			LoadMore();
		}

		JsonNode Load(string name)
		{
			string file = Path.Combine(m_dataDir, name);
			return File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)) : null;
		}

		JsonArray Arr(string name) { return Load(name) as JsonArray ?? new JsonArray(); }

		static JsonNode Copy(JsonNode n) { return n == null ? null : JsonNode.Parse(n.ToJsonString()); }

		JsonObject UserFields(params string[] keys)
		{
			JsonObject o = new JsonObject();
			foreach (string k in keys) o[k] = Copy(User[k]);
			return o;
		}

		/// <summary>The reply's result for one API; error names a ResponseCodeTable row when it fails.</summary>
		public JsonNode Handle(string api, JsonObject body, out string error)
		{
			error = null;
			switch (api)
			{
			case "PreLoginData":
				return Copy(PreLogin);
			case "Login":
				{
					// Login makes the user: a client without a key is a new account (a new key, no name, no
					// tutorial step done, no login bonus received); one with a key (the seed's, data/user.json) is this user.
					string key = (string)body["user_key"];
					if (string.IsNullOrEmpty(key))
					{
						key = Guid.NewGuid().ToString("N");
						User["user_name"] = string.Empty;
						User["tutorial_step"] = new JsonObject();
						User.Remove("login_bonus");
					}
					User["user_key"] = key;
					Created = true;
					SessionId = Guid.NewGuid().ToString("N");
					JsonObject r = UserFields("user_key", "user_id", "player_id", "user_name", "user_level", "user_exp", "birthday", "vitality", "property", "tutorial_step", "option");
					r["review_environment_flg"] = 0;
					return r;
				}
			case "UserInfo":
				{
					JsonObject r = UserFields("user_key", "user_id", "player_id", "user_name", "birthday", "user_level", "user_exp", "vitality", "property", "support_point", "chara", "friend", "boost_effect", "sys_battle_boost_effect", "sys_unit_boost_effect", "tutorial_step", "option", "information_list", "chat_word");
					r["_login_bonus_recept"] = LoginBonusDue();
					return r;
				}
			case "UpdateUserProfile": return UpdateUserProfile(body, out error);
			case "RegistBirthday": return RegistBirthday(body, out error);
			case "TutorialStep": return TutorialStep(body, out error);
			case "UpdateOption": return UpdateOption(body, out error);
			case "ChatWord": return ChatWord(body, out error);
			case "LoginBonus": return LoginBonus(body, out error);
			case "SetMoveKey": return SetMoveKey(body, out error);
			case "InputMoveKey": return InputMoveKey(body, out error);
			case "ItemList":
				return new JsonObject { ["item_list"] = Copy(Items), ["last_update_date"] = Now() };
			case "CharaList": return CharaList(body, out error);
			case "StrengthenChara": return StrengthenChara(body, out error);
			case "EvolveChara": return EvolveChara(body, out error);
			case "CharaSell": return CharaSell(body, out error);
			case "Favorite": return Favorite(body, out error);
			case "BookList": return BookList(body, out error);
			case "DeckList": return DeckList(body, out error);
			case "DeckDiskList": return DeckDiskList(body, out error);
			case "EditDeck": return EditDeck(body, out error);
			case "EditDeckChara": return EditDeckChara(body, out error);
			case "UnlockSlot": return UnlockSlot(body, out error);
			case "GachaList": return GachaList(body, out error);
			case "GachaContentList": return GachaContentList(body, out error);
			case "GachaPlay": return GachaPlay(body, out error);
			case "GachaReset": return GachaReset(body, out error);
			case "FriendList": return FriendList(body, out error);
			case "FriendSearch": return FriendSearch(body, out error);
			case "FriendRequest": return FriendRequest(body, out error);
			case "FriendRequestList": return FriendRequestList(body, out error);
			case "ApprovalRequestList": return ApprovalRequestList(body, out error);
			case "AllowApprovalRequest": return AllowApprovalRequest(body, out error);
			case "DenyApprovalRequest": return DenyApprovalRequest(body, out error);
			case "CancelFriendRequest": return CancelFriendRequest(body, out error);
			case "DeleteFriend": return DeleteFriend(body, out error);
			case "FriendDetail": return FriendDetail(body, out error);
			case "CurrencyList": return CurrencyList(body, out error);
			case "Payload": return Payload(body, out error);
			case "CurrencyBuy": return CurrencyBuy(body, out error);
			case "StaminaRecover": return StaminaRecover(body, out error);
			case "CharaSpaceBuy": return CharaSpaceBuy(body, out error);
			case "FriendSpaceBuy": return FriendSpaceBuy(body, out error);
			case "BoostBuy": return BoostBuy(body, out error);
			case "EvBoostList": return EvBoostList(body, out error);
			case "PresentList": return PresentList(body, out error);
			case "GetPresent": return GetPresent(body, out error);
			case "AchievementList": return AchievementList(body, out error);
			case "AchievementReward": return AchievementReward(body, out error);
			case "QuestList": return QuestList(body, out error);
			case "AcceptQuest": return AcceptQuest(body, out error);
			case "ReportQuest": return ReportQuest(body, out error);
			case "CancelQuest": return CancelQuest(body, out error);
			case "EventHome": return EventHome(body, out error);
			case "FriendBattleList": return FriendBattleList(body, out error);
			case "SupportList": return SupportList(body, out error);
			case "StoryList": return StoryList(body, out error);
			case "StoryUpdate": return StoryUpdate(body, out error);
			case "BattleList": return BattleList(body, out error);
			case "BattleStartBegin": return BattleStartBegin(body, out error);
			case "BattleStartCommit": return BattleStartCommit(body, out error);
			case "BattleContinue": return BattleContinue(body, out error);
			case "BattleRetire": return BattleRetire(body, out error);
			case "BattleEnd": return BattleEnd(body, out error);
			case "EvBattleStartBegin": return EvBattleStartBegin(body, out error);
			case "EvBattleStartEnter": return EvBattleStartEnter(body, out error);
			case "EvBattleStartRandom": return EvBattleStartRandom(body, out error);
			case "EvBattleStartCommit": return EvBattleStartCommit(body, out error);
			case "EvBattleContinue": return EvBattleContinue(body, out error);
			case "EvBattleRetire": return EvBattleRetire(body, out error);
			case "EvBattleEnd": return EvBattleEnd(body, out error);
			case "EvBattleReEnter": return EvBattleReEnter(body, out error);
			case "EvRoomChangeMember": return EvRoomChangeMember(body, out error);
			case "EvRoomChangeStatus": return EvRoomChangeStatus(body, out error);
			case "MasterList":
				return new JsonObject { ["table_list"] = Copy(MasterList) };
			case "GetMasterData":
				{
					long id = (long)body["master_id"];
					JsonNode rows = Load(Path.Combine("master", id + ".json"));
					JsonObject info = MasterList.OfType<JsonObject>().FirstOrDefault(t => (long)t["master_id"] == id);
					if (info == null) { error = "GetMasterData_NotExistMasterId"; return new JsonObject(); }
					return new JsonObject { ["data_list"] = rows ?? new JsonArray(), ["last_update_date"] = Copy(info["last_update_date"]), ["master_id"] = id };
				}
			default:
				// Anything else is answered with the player's current parameters.
				return UserFields("vitality", "property");
			}
		}

		static long Now() { return long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss")); }
	}
}
