// Stand-in for the game's server: the one user's state for a run, seeded from the data folder
// (user.json, charas.json, deck_disks.json, decks.json, items.json, friends.json, presents.json,
// currency.json, prelogin.json, master_list.json, master/<master_id>.json, resource/<file list>,
// event_battle_npc.json); the battle requests are in UserState.Battle.cs.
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
		}

		JsonNode Load(string name)
		{
			string file = Path.Combine(m_dataDir, name);
			return File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)) : null;
		}

		JsonArray Arr(string name) { return Load(name) as JsonArray ?? new JsonArray(); }

		static JsonNode Copy(JsonNode n) { return n == null ? null : JsonNode.Parse(n.ToJsonString()); }

		JsonObject U(params string[] keys)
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
					// Login makes the user: a client without a key gets one; one with a key is this user.
					string key = (string)body["user_key"];
					if (string.IsNullOrEmpty(key)) key = Guid.NewGuid().ToString("N");
					User["user_key"] = key;
					Created = true;
					SessionId = Guid.NewGuid().ToString("N");
					JsonObject r = U("user_key", "user_id", "player_id", "user_name", "user_level", "user_exp", "birthday", "vitality", "property", "tutorial_step", "option");
					r["review_environment_flg"] = 0;
					return r;
				}
			case "UserInfo":
				{
					JsonObject r = U("user_key", "user_id", "player_id", "user_name", "birthday", "user_level", "user_exp", "vitality", "property", "support_point", "chara", "friend", "boost_effect", "sys_battle_boost_effect", "sys_unit_boost_effect", "tutorial_step", "option", "information_list", "chat_word");
					r["_login_bonus_recept"] = false;
					return r;
				}
			case "UpdateUserProfile":
				User["user_name"] = (string)body["user_name"];
				return new JsonObject();
			case "RegistBirthday":
				User["birthday"] = Copy(body["birthday"]);
				return new JsonObject();
			case "TutorialStep":
				{
					JsonObject steps = User["tutorial_step"] as JsonObject ?? new JsonObject();
					User["tutorial_step"] = steps;
					foreach (JsonNode s in body["tutorial_list"] as JsonArray ?? new JsonArray())
						steps[((int)s["tutorial_id"]).ToString()] = new JsonObject { ["step"] = 1 };
					return new JsonObject { ["gacha_result"] = new JsonArray(), ["material_result"] = new JsonArray() };
				}
			case "UpdateOption":
				{
					JsonObject options = User["option"] as JsonObject ?? new JsonObject();
					User["option"] = options;
					foreach (KeyValuePair<string, JsonNode> o in body["option_list"] as JsonObject ?? new JsonObject())
						options[o.Key] = new JsonObject { ["set_flg"] = Copy(o.Value["option_value"]) };
					return new JsonObject();
				}
			case "ChatWord":
				{
					JsonObject words = User["chat_word"] as JsonObject ?? new JsonObject();
					User["chat_word"] = words;
					words[((int)body["word_no"]).ToString()] = (string)body["word"];
					return new JsonArray();
				}
			case "CharaList":
				return new JsonObject { ["chara_list"] = Copy(Charas), ["last_update_date"] = Now() };
			case "ItemList":
				return new JsonObject { ["item_list"] = Copy(Items), ["last_update_date"] = Now() };
			case "DeckDiskList":
				return new JsonObject { ["deck_disk_list"] = Copy(DeckDisks), ["last_update_date"] = Now() };
			case "DeckList":
				return new JsonObject { ["set_deck_list"] = Copy(Decks), ["last_update_date"] = Now() };
			case "EditDeck":
				{
					int no = (int)body["deck_no"];
					long diskId = (long)body["user_deck_disk_id"];
					JsonObject disk = DeckDisks.OfType<JsonObject>().FirstOrDefault(d => (long)d["user_deck_disk_id"] == diskId);
					JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(d => (int)d["deck_no"] == no);
					if (disk == null) { error = "EditDeck_DontHaveDisk"; return new JsonObject(); }
					JsonArray set = deck != null ? (JsonArray)Copy(deck["deck_set"] ?? new JsonArray()) : new JsonArray();
					if (deck != null) Decks.Remove(deck);
					JsonObject nd = (JsonObject)Copy(disk);
					nd["deck_no"] = no;
					nd["deck_set"] = set;
					Decks.Add(nd);
					return new JsonObject { ["set_deck_list"] = Copy(Decks) };
				}
			case "EditDeckChara":
				foreach (JsonNode d in body["set_deck_list"] as JsonArray ?? new JsonArray())
				{
					int no = (int)d["deck_no"];
					JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(x => (int)x["deck_no"] == no);
					if (deck != null) deck["deck_set"] = Copy(d["deck_set"]);
				}
				return new JsonObject { ["set_deck_list"] = Copy(Decks) };
			case "FriendList":
				return new JsonObject { ["friend_list"] = Copy(Friends), ["last_update_date"] = Now() };
			case "ApprovalRequestList":
			case "FriendRequestList":
				return new JsonObject { ["request_list"] = new JsonArray() };
			case "SupportList":
				return new JsonObject { ["support_list"] = Copy(Friends) };
			case "PresentList":
				return new JsonObject { ["present_list"] = Copy(Presents), ["current_page"] = 1, ["total_page"] = 1, ["present_count"] = Presents.Count };
			case "GetPresent":
				{
					HashSet<long> ids = new HashSet<long>((body["present_list"] as JsonArray ?? new JsonArray()).Select(p => (long)p["present_id"]));
					JsonArray received = new JsonArray();
					foreach (JsonObject p in Presents.OfType<JsonObject>().Where(p => ids.Contains((long)p["present_id"])).ToList())
					{
						Presents.Remove(p);
						received.Add(new JsonObject { ["present_id"] = Copy(p["present_id"]), ["skipped"] = 0 });
					}
					return new JsonObject { ["present_list"] = received, ["property"] = Copy(User["property"]), ["get_chara"] = new JsonArray(), ["get_deck_disk"] = new JsonArray(), ["get_items"] = new JsonArray() };
				}
			case "CurrencyList":
				return new JsonObject { ["currency_list"] = Copy(Currency), ["month_purchase_yen"] = 0 };
			case "Payload":
				return new JsonObject { ["payload"] = 0 };
			case "CurrencyBuy":
				// Purchases answer unpaid: no store receipt is ever verified here.
				error = "CurrencyBuy_VerifyError";
				return new JsonObject();
			case "StoryList":
				return new JsonObject { ["story_list"] = Copy(Stories) };
			case "StoryUpdate":
				foreach (JsonNode s in body["story_list"] as JsonArray ?? new JsonArray())
					Stories[((int)s["story_id"]).ToString()] = new JsonObject { ["step"] = 1 };
				return new JsonObject();
			case "AchievementList":
				return new JsonObject { ["achievement_list"] = new JsonArray() };
			case "QuestList":
				return new JsonObject { ["order_quest_list"] = new JsonArray(), ["quest_progress_list"] = new JsonArray(), ["special_quest_progress_list"] = new JsonArray() };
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
			case "EvBoostList": return EvBoostList(body, out error);
			case "LoginBonus":
				return new JsonObject { ["login_bonus_group_no"] = 0, ["login_bonus_count"] = 0, ["login_bonus"] = new JsonArray(), ["special_login_bonus"] = new JsonArray() };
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
				return U("vitality", "property");
			}
		}

		/// <summary>The file list of one download group: its bytes, base64, from data/resource/.</summary>
		public JsonObject ResourceList(string path)
		{
			string file = Path.Combine(m_dataDir, "resource", path.Replace('/', Path.DirectorySeparatorChar));
			string list = File.Exists(file) ? Convert.ToBase64String(File.ReadAllBytes(file)) : string.Empty;
			return new JsonObject { ["asset_list"] = list };
		}

		static long Now() { return long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss")); }
	}
}
