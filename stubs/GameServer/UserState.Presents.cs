// Stand-in for the game's server (see GameServer.cs): the present box. Receiving moves each present
// into the user's units, items, deck disks, gold, friend points or currency (ePresentTypeTable kinds);
// a unit present with the unit box full is skipped (bsNetPresentReceive.SKIPPED) and stays in the box.
// Pages hold PRESENT_PAGE_SIZE presents, numbered from 1. Comment type 2 is a plain present's comment (the
// client takes 0 and 1 as the multi-battle ranking reward's, whose replace string names the reward).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		const int PRESENT_PAGE_SIZE = 100;

		/// <summary>Puts a present in the box (quest step rewards, achievement rewards, login bonuses).</summary>
		void AddPresent(int kind, int id, int level, int count, int commentType = 2)
		{
			long pid = Presents.OfType<JsonObject>().Select(p => L(p, "present_id")).DefaultIfEmpty(3000).Max() + 1;
			Presents.Add(new JsonObject
			{
				["present_id"] = pid, ["item_kind"] = kind, ["item_id"] = id, ["item_level"] = level, ["item_count"] = count,
				["comment_type"] = commentType, ["comment_replace_str"] = string.Empty, ["remain_days"] = 30,
			});
		}

		JsonNode PresentList(JsonObject body, out string error)
		{
			error = null;
			int total = Math.Max(1, (Presents.Count + PRESENT_PAGE_SIZE - 1) / PRESENT_PAGE_SIZE);
			int page = Math.Min(Math.Max(1, I(body, "disp_page", 1)), total);
			JsonArray list = new JsonArray();
			foreach (JsonNode p in Presents.Skip((page - 1) * PRESENT_PAGE_SIZE).Take(PRESENT_PAGE_SIZE)) list.Add(Copy(p));
			return new JsonObject { ["present_list"] = list, ["current_page"] = page, ["total_page"] = total, ["present_count"] = Presents.Count };
		}

		JsonNode GetPresent(JsonObject body, out string error)
		{
			error = null;
			List<long> ids = List(body["present_list"]).Select(p => L(p, "present_id")).ToList();
			if (ids.Count == 0) { error = "NotSpecifiedPresent"; return new JsonObject(); }
			if (ids.Any(id => !Presents.OfType<JsonObject>().Any(p => L(p, "present_id") == id))) { error = "InvalidPresent"; return new JsonObject(); }
			JsonArray received = new JsonArray(), charas = new JsonArray(), disks = new JsonArray(), items = new JsonArray();
			int maxCharas = I(User["chara"], "max_chara_count", 100);
			foreach (long id in ids)
			{
				JsonObject p = Presents.OfType<JsonObject>().First(x => L(x, "present_id") == id);
				int kind = I(p, "item_kind");
				if (kind == 1 && Charas.Count + Math.Max(1, I(p, "item_count")) > maxCharas)
				{
					received.Add(new JsonObject { ["present_id"] = id, ["skipped"] = 1 });
					continue;
				}
				Presents.Remove(p);
				Give(kind, I(p, "item_id"), I(p, "item_level"), I(p, "item_count"), charas, disks, items);
				received.Add(new JsonObject { ["present_id"] = id, ["skipped"] = 0 });
			}
			return new JsonObject { ["present_list"] = received, ["property"] = Copy(Prop()), ["get_chara"] = charas, ["get_deck_disk"] = disks, ["get_items"] = items };
		}
	}
}
