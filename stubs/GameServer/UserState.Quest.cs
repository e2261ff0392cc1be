// Stand-in for the game's server (see GameServer.cs): quests (list, accept, report, cancel), the event
// home, friends in battle, support candidates, stories and tutorial steps. Quest rules come from the
// QuestTable / QuestConditionTable / QuestStepRewardTable / PlayerRankTable master rows when present
// (without a QuestTable row any quest id is accepted and a report needs no progress).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		JsonObject QuestLists(JsonObject r = null)
		{
			r = r ?? new JsonObject();
			r["order_quest_list"] = Copy(Orders);
			r["quest_progress_list"] = Copy(QuestProgress);
			r["special_quest_progress_list"] = Copy(SpecialQuestProgress);
			return r;
		}

		JsonObject Order(int questId) { return Orders.OfType<JsonObject>().FirstOrDefault(o => I(o, "quest_id") == questId); }

		JsonObject Progress(int questId)
		{
			JsonObject p = QuestProgress.OfType<JsonObject>().FirstOrDefault(o => I(o, "quest_id") == questId);
			if (p == null)
			{
				p = new JsonObject { ["quest_id"] = questId, ["step"] = 0, ["clear_count"] = 0, ["last_order_date"] = string.Empty };
				QuestProgress.Add(p);
			}
			return p;
		}

		JsonNode QuestList(JsonObject body, out string error)
		{
			error = null;
			return QuestLists();
		}

		JsonNode AcceptQuest(JsonObject body, out string error)
		{
			error = null;
			int id = I(body, "quest_id");
			List<JsonObject> quests = Master("QuestTable");
			JsonObject quest = quests.FirstOrDefault(q => Id(q) == id);
			if (quests.Count > 0 && quest == null) { error = "QuestAccept_NotExistQuest"; return new JsonObject(); }
			if (Order(id) != null) { error = "QuestAccept_AlreadyOrder"; return new JsonObject(); }
			if (Orders.Count >= Const("LIMIT_QUEST_ORDER_NUM", 5)) { error = "QuestAccept_OrderLimit"; return new JsonObject(); }
			for (int i = 1; i <= 5 && quest != null; i++)
			{
				int need = I(quest, "need_clear_quest_id" + i);
				if (need != 0 && I(Progress(need), "clear_count") == 0) { error = "QuestAccept_ConditionNotAchieved"; return new JsonObject(); }
			}
			int hours = quest == null ? 0 : I(quest, "expire_time");
			long expire = hours > 0 ? long.Parse(DateTime.Now.AddHours(hours).ToString("yyyyMMddHHmmss")) : 0;
			Orders.Add(new JsonObject { ["quest_id"] = id, ["quest_progress"] = 0, ["quest_expire_date"] = expire });
			Progress(id)["last_order_date"] = NowText();
			return QuestLists();
		}

		/// <summary>
		/// A report needs the quest ordered and its conditions' counts reached (quest_progress, which
		/// battles raise); it gives rank exp and deck exp (first_* on the first clear) and the step reward.
		/// </summary>
		JsonNode ReportQuest(JsonObject body, out string error)
		{
			error = null;
			int id = I(body, "quest_id");
			JsonObject order = Order(id);
			if (order == null) { error = "QuestReport_NotOrderedQuest"; return new JsonObject(); }
			long expire = L(order, "quest_expire_date");
			if (expire != 0 && expire < Now()) { error = "QuestReport_Expired"; return new JsonObject(); }
			int need = Master("QuestConditionTable").Where(c => I(c, "quest_id") == id).Select(c => I(c, "count")).DefaultIfEmpty(0).Max();
			if (I(order, "quest_progress") < need) { error = "QuestReport_ConditionNotAchieved"; return new JsonObject(); }
			JsonObject quest = MasterRow("QuestTable", id);
			JsonObject progress = Progress(id);
			bool first = I(progress, "clear_count") == 0;
			Orders.Remove(order);
			progress["clear_count"] = I(progress, "clear_count") + 1;
			progress["step"] = I(progress, "step") + 1;

			// Rank exp raises the user's level by the PlayerRankTable's exp column.
			User["user_exp"] = L(User, "user_exp") + (quest == null ? 0 : I(quest, first ? "first_rank_exp" : "rank_exp"));
			foreach (JsonObject rank in Master("PlayerRankTable").Where(r => I(r, "level") > 0).OrderBy(r => I(r, "level")))
			{
				if (L(rank, "exp") > L(User, "user_exp")) break;
				if (I(rank, "level") > I(User, "user_level"))
				{
					User["user_level"] = I(rank, "level");
					if (I(rank, "sp_max") > 0) { Vitality()["max_sp"] = I(rank, "sp_max"); Vitality()["sp"] = Math.Max(I(Vitality(), "sp"), I(rank, "sp_max")); }
				}
			}

			// Deck exp goes to the disk of the current deck.
			JsonObject deck = CurrentDeck();
			JsonObject disk = deck == null ? null : DeckDisks.OfType<JsonObject>().FirstOrDefault(d => L(d, "user_deck_disk_id") == L(deck, "user_deck_disk_id"));
			if (disk != null && quest != null)
			{
				disk["exp"] = L(disk, "exp") + I(quest, first ? "first_deck_exp" : "deck_exp");
				JsonObject dm = MasterRow("DeckDiskTable", I(disk, "deck_disk_id"));
				if (dm != null)
				{
					long[] levels = LevelTable(GrowthMaxExp(I(dm, "level_growth_type")), Math.Max(1, I(dm, "max_level", 1)));
					int level = 1;
					while (level < levels.Length && levels[level] <= L(disk, "exp")) level++;
					disk["level"] = level;
				}
				deck["exp"] = Copy(disk["exp"]);
				deck["level"] = Copy(disk["level"]);
			}

			// The step reward for this clear count goes to the present box.
			if (quest != null)
			{
				foreach (JsonObject reward in Master("QuestStepRewardTable").Where(r => I(r, "group_no") == I(quest, "step_reward_group") && I(r, "clear_count") == I(progress, "clear_count")))
					AddPresent(I(reward, "type"), I(reward, "object_id"), I(reward, "level"), I(reward, "count"));
			}

			JsonObject r = QuestLists(new JsonObject { ["user_level"] = I(User, "user_level", 1), ["user_exp"] = L(User, "user_exp"), ["vitality"] = Copy(Vitality()), ["property"] = Copy(Prop()) });
			r["deck_disk"] = disk == null ? new JsonObject() : DiskOnly(disk);
			return r;
		}

		JsonNode CancelQuest(JsonObject body, out string error)
		{
			error = null;
			JsonObject order = Order(I(body, "quest_id"));
			if (order == null) { error = "QuestCancel_NotOrderdQuest"; return new JsonObject(); }
			Orders.Remove(order);
			return QuestLists();
		}

		/// <summary>The event's points (event_points.json, raised by event battles); friend_battle_flg 1 when a friend is in a battle of this event (FriendBattleList's set).</summary>
		JsonNode EventHome(JsonObject body, out string error)
		{
			error = null;
			JsonObject points = EventPoints[I(body, "event_id").ToString()] as JsonObject;
			return new JsonObject
			{
				["event_point"] = new JsonObject { ["today_point"] = I(points, "today_point"), ["total_point"] = I(points, "total_point") },
				["friend_battle_flg"] = ((JsonArray)FriendBattleList(body, out error)["friend_battle_list"]).Count > 0 ? 1 : 0,
			};
		}

		/// <summary>Friends who are in a battle of this event (a player's "friend_battle" in players.json).</summary>
		JsonNode FriendBattleList(JsonObject body, out string error)
		{
			error = null;
			int eventId = I(body, "event_id");
			JsonArray list = new JsonArray();
			foreach (JsonObject f in Friends.OfType<JsonObject>())
			{
				JsonObject p = Player(L(f, "friend_id"));
				JsonObject battle = p == null ? null : p["friend_battle"] as JsonObject;
				if (battle == null || (battle["event_id"] != null && I(battle, "event_id") != eventId)) continue;
				JsonObject e = FriendEntry(p);
				e["friend_battle"] = new JsonObject { ["event_battle_id"] = I(battle, "event_battle_id"), ["room_id"] = I(battle, "room_id"), ["recruit_flg"] = I(battle, "recruit_flg") };
				list.Add(e);
			}
			return new JsonObject { ["friend_battle_list"] = list };
		}

		/// <summary>Support candidates: friends first (friend_flg 1), then the other players the server holds (not its NPCs, "npc": 1).</summary>
		JsonNode SupportList(JsonObject body, out string error)
		{
			error = null;
			JsonArray list = new JsonArray();
			foreach (JsonObject f in Friends.OfType<JsonObject>())
			{
				JsonObject e = FriendEntry(Player(L(f, "friend_id")) ?? f);
				e["friend_flg"] = 1;
				list.Add(e);
			}
			foreach (JsonObject p in Players.OfType<JsonObject>().Where(p => !IsFriend(L(p, "friend_id")) && I(p, "npc") == 0))
			{
				JsonObject e = FriendEntry(p);
				e["friend_flg"] = 0;
				list.Add(e);
			}
			return new JsonObject { ["support_list"] = list };
		}

		JsonNode StoryList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["story_list"] = Copy(Stories) };
		}

		JsonNode StoryUpdate(JsonObject body, out string error)
		{
			error = null;
			JsonArray stories = body["story_list"] as JsonArray;
			if (stories == null || stories.Count == 0) { error = "StoryUpdate_NotExistStoryArray"; return new JsonObject(); }
			foreach (JsonNode s in stories)
				Stories[I(s, "story_id").ToString()] = new JsonObject { ["step"] = 1 };
			return new JsonObject();
		}

		/// <summary>
		/// Marks the steps done. The gacha step (gdTutorialStep CONST_GACHA, 25) draws from the tutorial
		/// gacha (TUTORIAL_GACHA_ID); the deck edit step (DECK_EDIT, 10), which the enhancement step follows,
		/// hands out two material units for it.
		/// </summary>
		JsonNode TutorialStep(JsonObject body, out string error)
		{
			error = null;
			JsonObject steps = User["tutorial_step"] as JsonObject ?? new JsonObject();
			User["tutorial_step"] = steps;
			JsonArray gacha = new JsonArray(), materials = new JsonArray();
			foreach (JsonNode s in List(body["tutorial_list"]))
			{
				int id = I(s, "tutorial_id");
				bool done = I(steps[id.ToString()], "step") == 1;
				steps[id.ToString()] = new JsonObject { ["step"] = 1 };
				if (done) continue;
				if (id == 25)
				{
					foreach (JsonObject c in Draw(Const("TUTORIAL_GACHA_ID", 1))) gacha.Add(c);
				}
				else if (id == 10)
				{
					int charaId = Charas.OfType<JsonObject>().Select(c => I(c, "chara_id")).DefaultIfEmpty(1).First();
					for (int i = 0; i < 2; i++) materials.Add(ChangeParam(NewChara(charaId, 1), true));
				}
			}
			return new JsonObject { ["gacha_result"] = gacha, ["material_result"] = materials };
		}
	}
}
