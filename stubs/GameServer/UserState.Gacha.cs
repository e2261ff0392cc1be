// Stand-in for the game's server (see GameServer.cs): the gacha. Its rows are the GachaTable and
// GachaCategoryTable rows (Resources/Table) together with data/gacha.json ("category" rows as the
// client's bsNetGachaCategory, "gacha" rows in the GachaTable's columns with selfId = gacha_id,
// "rarity_group" rows as GachaRarityGroupTable, "cards": rarity_id/chara_id/weight where the CharaTable
// master has no rows of that rarity). A draw picks each card's rarity by the rarity group's weights,
// then a chara of that rarity, with one seeded random for the run; it spends the cost first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		// eGachaTable_CostType
		const int COST_VIRTUAL_MONEY = 0, COST_ITEM = 1, COST_FRIEND_POINT = 2;

		List<JsonObject> GachaRows()
		{
			List<JsonObject> rows = List(Gacha["gacha"]).OfType<JsonObject>().ToList();
			foreach (JsonObject r in Table("GachaTable"))
				if (!rows.Any(x => Id(x) == Id(r))) rows.Add(r);
			return rows;
		}

		JsonObject GachaRow(int gachaId) { return GachaRows().FirstOrDefault(r => Id(r) == gachaId); }

		int Draws(int gachaId) { return I(GachaDraws, gachaId.ToString()); }

		JsonNode GachaList(JsonObject body, out string error)
		{
			error = null;
			JsonArray list = new JsonArray();
			foreach (JsonObject cat in List(Gacha["category"]).OfType<JsonObject>())
			{
				JsonObject c = (JsonObject)Copy(cat);
				int catId = I(cat, "gacha_category_id");
				JsonArray gachas = new JsonArray();
				int boxSet = -1, boxGet = -1;
				foreach (JsonObject g in GachaRows().Where(g => I(g, "gacha_category_id") == catId))
				{
					gachas.Add(new JsonObject
					{
						["gacha_id"] = Id(g), ["consume_type"] = I(g, "consume_type"), ["consume_item_id"] = I(g, "consume_item_id"),
						["consume_price"] = I(g, "consume_price"), ["get_count"] = I(g, "primary_get_card_count") + I(g, "secondary_get_card_count") + I(g, "box_get_card_count"),
						["description_id"] = I(g, "description_id"), ["button_texture_type"] = I(g, "button_texture_type"), ["stepup_type"] = I(g, "stepup_type"),
						["current_stepup_count"] = -1, ["max_stepup_count"] = -1,
					});
					if (I(g, "box_group_no") != 0) { boxSet = I(g, "box_set_count"); boxGet = Draws(Id(g)); }
				}
				c["gacha"] = gachas;
				if (c["box_get_count"] == null) c["box_get_count"] = boxGet;
				if (c["box_set_count"] == null) c["box_set_count"] = boxSet;
				if (c["banner_resource"] == null) c["banner_resource"] = new JsonArray();
				if (c["banner_web_texture"] == null) c["banner_web_texture"] = new JsonArray();
				list.Add(c);
			}
			return new JsonObject { ["gacha_list"] = list };
		}

		/// <summary>The gacha's contents: each chara it can give, with its rarity.</summary>
		JsonNode GachaContentList(JsonObject body, out string error)
		{
			error = null;
			JsonObject g = GachaRow(I(body, "gacha_id"));
			if (g == null) { error = "GachaContentList_NotExistGacha"; return new JsonObject(); }
			JsonArray list = new JsonArray();
			foreach (int group in new[] { I(g, "primary_rarity_group_no"), I(g, "secondary_rarity_group_no") }.Distinct())
				foreach (JsonObject rg in RarityGroup(group))
					foreach (JsonObject card in Cards(I(rg, "rarity_id")))
						list.Add(new JsonObject { ["chara_id"] = I(card, "chara_id"), ["rarity_id"] = I(rg, "rarity_id") });
			return new JsonObject { ["content_result"] = list };
		}

		JsonNode GachaPlay(JsonObject body, out string error)
		{
			error = null;
			int id = I(body, "gacha_id");
			JsonObject g = GachaRow(id);
			if (g == null) { error = "GachaPlay_NoｔExistGacha"; return new JsonObject(); }
			int price = I(g, "consume_price");
			int count = I(g, "primary_get_card_count") + I(g, "secondary_get_card_count") + I(g, "box_get_card_count");
			if (I(g, "box_group_no") != 0 && I(g, "box_set_count") > 0 && Draws(id) + count > I(g, "box_set_count")) { error = "GachaPlay_NotEnoughRemainingCard"; return new JsonObject(); }
			switch (I(g, "consume_type"))
			{
			case COST_VIRTUAL_MONEY:
				if (!SpendCurrency(price)) { error = "GachaPlay_NotEnoughCurrency"; return new JsonObject(); }
				break;
			case COST_FRIEND_POINT:
				if (I(Prop(), "fp") < price) { error = "GachaPlay_NotEnoughFriendPoint"; return new JsonObject(); }
				Prop()["fp"] = I(Prop(), "fp") - price;
				break;
			case COST_ITEM:
				{
					JsonObject item = Items.OfType<JsonObject>().FirstOrDefault(x => I(x, "item_id") == I(g, "consume_item_id"));
					if (item == null || I(item, "item_count") < price) { error = "GachaPlay_NotEnoughItem"; return new JsonObject(); }
					item["item_count"] = I(item, "item_count") - price;
				}
				break;
			}
			JsonArray result = new JsonArray();
			foreach (JsonObject c in Draw(id)) result.Add(c);
			return new JsonObject { ["gacha_result"] = result, ["extra_reward"] = new JsonArray(), ["property"] = Copy(Prop()) };
		}

		JsonNode GachaReset(JsonObject body, out string error)
		{
			error = null;
			int id = I(body, "gacha_id");
			JsonObject g = GachaRow(id);
			if (g == null) { error = "GachaReset_NotExistGacha"; return new JsonObject(); }
			if (I(g, "box_group_no") == 0) { error = "GachaReset_NotBoxGacha"; return new JsonObject(); }
			GachaDraws.Remove(id.ToString());
			return new JsonObject();
		}

		IEnumerable<JsonObject> RarityGroup(int group)
		{
			return List(Gacha["rarity_group"]).OfType<JsonObject>().Where(r => I(r, "rarity_group_no") == group);
		}

		/// <summary>Charas of a rarity: the CharaTable master's, else gacha.json's "cards".</summary>
		List<JsonObject> Cards(int rarityId)
		{
			List<JsonObject> cards = Master("CharaTable").Where(c => I(c, "rarity_id") == rarityId && Id(c) != 0)
				.Select(c => new JsonObject { ["chara_id"] = Id(c), ["weight"] = 1 }).ToList();
			if (cards.Count == 0) cards = List(Gacha["cards"]).OfType<JsonObject>().Where(c => I(c, "rarity_id") == rarityId).ToList();
			return cards;
		}

		JsonObject Pick(IList<JsonObject> rows)
		{
			int total = rows.Sum(r => Math.Max(0, I(r, "weight", 1)));
			if (rows.Count == 0 || total <= 0) return null;
			int roll = m_rand.Next(total);
			foreach (JsonObject r in rows)
			{
				roll -= Math.Max(0, I(r, "weight", 1));
				if (roll < 0) return r;
			}
			return rows[rows.Count - 1];
		}

		/// <summary>Draws the gacha's cards (primary then secondary group) into the user's box; no cost.</summary>
		List<JsonObject> Draw(int gachaId)
		{
			List<JsonObject> got = new List<JsonObject>();
			JsonObject g = GachaRow(gachaId);
			if (g == null) return got;
			foreach (string part in new[] { "primary", "secondary", "box" })
			{
				int group = I(g, part == "box" ? "primary_rarity_group_no" : part + "_rarity_group_no");
				int n = I(g, part + "_get_card_count");
				for (int i = 0; i < n; i++)
				{
					JsonObject rarity = Pick(RarityGroup(group).ToList());
					JsonObject card = rarity == null ? null : Pick(Cards(I(rarity, "rarity_id")));
					if (card == null) card = Pick(List(Gacha["cards"]).OfType<JsonObject>().ToList());
					if (card == null) continue;
					int charaId = I(card, "chara_id");
					bool isNew = !Charas.OfType<JsonObject>().Any(c => I(c, "chara_id") == charaId);
					got.Add(ChangeParam(NewChara(charaId, 1), isNew));
				}
			}
			GachaDraws[gachaId.ToString()] = Draws(gachaId) + got.Count;
			return got;
		}
	}
}
