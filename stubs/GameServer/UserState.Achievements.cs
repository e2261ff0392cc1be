// Stand-in for the game's server (see GameServer.cs): achievements (data/achievements.json rows as
// bsNetAchievement; clear flag 0 not cleared, 1 cleared, 2 its reward received). A cleared achievement's reward is received once: its AchievementConditionTable row
// (achievement_id, level) names a reward_group of AchievementRewardTable rows, or the row's own
// "reward" list ({ item_kind, item_id, item_count }) stands in; rewards go to the present box, as the
// client's dialog says.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		JsonNode AchievementList(JsonObject body, out string error)
		{
			error = null;
			JsonArray list = new JsonArray();
			foreach (JsonObject a in Achievements.OfType<JsonObject>())
				list.Add(new JsonObject
				{
					["achievement_id"] = I(a, "achievement_id"), ["achievement_level"] = I(a, "achievement_level"),
					["achievement_clear_flg"] = I(a, "received") != 0 ? 2 : I(a, "achievement_clear_flg"), ["mission_progress_value"] = I(a, "mission_progress_value"),
				});
			return new JsonObject { ["achievement_list"] = list };
		}

		JsonNode AchievementReward(JsonObject body, out string error)
		{
			error = null;
			int id = I(body, "achievement_id");
			JsonObject a = Achievements.OfType<JsonObject>().FirstOrDefault(x => I(x, "achievement_id") == id);
			if (a == null) { error = "NotExistUserAchievementRecord"; return new JsonObject(); }
			if (I(a, "achievement_clear_flg") == 0) { error = "NotClearedAchievement"; return new JsonObject(); }
			if (I(a, "received") != 0) { error = "AlreadyCaughtAchievementReward"; return new JsonObject(); }
			a["received"] = 1;
			JsonArray rewards = new JsonArray();
			JsonObject cond = Master("AchievementConditionTable").FirstOrDefault(c => I(c, "achievement_id") == id && I(c, "level") == I(a, "achievement_level"));
			if (cond != null)
			{
				foreach (JsonObject r in Master("AchievementRewardTable").Where(r => I(r, "reward_group") == I(cond, "reward_group")))
				{
					AddPresent(I(r, "type"), I(r, "object_id"), I(r, "level"), I(r, "count"));
					rewards.Add(new JsonObject { ["item_kind"] = I(r, "type"), ["item_id"] = I(r, "object_id"), ["item_count"] = I(r, "count") });
				}
			}
			else
			{
				foreach (JsonObject r in List(a["reward"]).OfType<JsonObject>())
				{
					AddPresent(I(r, "item_kind"), I(r, "item_id"), I(r, "item_level"), I(r, "item_count"));
					rewards.Add(new JsonObject { ["item_kind"] = I(r, "item_kind"), ["item_id"] = I(r, "item_id"), ["item_count"] = I(r, "item_count") });
				}
			}
			return new JsonObject { ["achievement_reward"] = rewards };
		}
	}
}
