// Stand-in for the game's server (see GameServer.cs): the user's units (list, enhancement, evolution,
// sale, favourite, book). The client computes no result it sends, so the server applies the client's
// own rules: enhancement exp = each material's union_exp + union_ex_exp * (level - 1), times 1 +
// ATTRIBUTE_CORRECTION% for the same attribute and + ATK_ATTRIBUTE_CORRECTION% for the same attack
// attribute (gdOutGameEnhance.AddExpValue); its gold = target level * union_price (UseGoldValue);
// a material of the same evolve group (or the general group) adds an extension (ExtendCheck);
// sale price = sell_price + sell_ex_exp * (level - 1), rounded up (UIUnitListSaleBottomMenu).
// Without a CharaTable row a unit counts as union_exp 100, union_price 10, sell_price 100.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		JsonNode CharaList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["chara_list"] = Copy(Charas), ["last_update_date"] = Now() };
		}

		/// <summary>The user_chara_ids of a list of { user_chara_id } (material_list, sell_list).</summary>
		static List<long> Ids(JsonNode list) { return List(list).Select(x => L(x, "user_chara_id")).ToList(); }

		void RemoveCharas(IEnumerable<long> ids)
		{
			foreach (long id in ids.ToList())
			{
				JsonObject c = UserChara(id);
				if (c != null) Charas.Remove(c);
				foreach (JsonObject d in Decks.OfType<JsonObject>().Concat(DeckDisks.OfType<JsonObject>()))
					foreach (JsonObject s in List(d["deck_set"]).OfType<JsonObject>().Where(s => L(s, "user_chara_id") == id))
						s["user_chara_id"] = -1;
			}
		}

		JsonNode StrengthenChara(JsonObject body, out string error)
		{
			error = null;
			JsonObject target = UserChara(L(body, "user_chara_id"));
			if (target == null) { error = "StrengthenChara_DontHaveUserChara_Base"; return new JsonObject(); }
			List<long> ids = Ids(body["material_list"]);
			List<JsonObject> materials = ids.Select(UserChara).ToList();
			if (materials.Any(m => m == null) || ids.Contains(L(target, "user_chara_id"))) { error = "StrengthenChara_DontHaveUserChara_Material"; return new JsonObject(); }
			if (materials.Any(m => I(m, "favorite_flg") != 0)) { error = "StrengthenChara_FavoriteChara"; return new JsonObject(); }
			JsonObject tm = MasterRow("CharaTable", I(target, "chara_id"));
			int gold = I(target, "level", 1) * (tm == null ? 10 : I(tm, "union_price"));
			if (I(Prop(), "cp") < gold) { error = "StrengthenChara_NotEnoughGold"; return new JsonObject(); }
			Prop()["cp"] = I(Prop(), "cp") - gold;

			long addExp = 0;
			int addExtend = 0;
			int extendLimit = tm == null || I(tm, "ex_add_level") == 0 ? 0 : (I(tm, "ex_level_limit") - I(tm, "level_limit")) / I(tm, "ex_add_level");
			foreach (JsonObject m in materials)
			{
				JsonObject mm = MasterRow("CharaTable", I(m, "chara_id"));
				int grow = mm == null ? 100 : I(mm, "union_exp") + I(mm, "union_ex_exp") * (I(m, "level", 1) - 1);
				double corr = 1.0;
				if (tm != null && mm != null && I(mm, "attribute_id") == I(tm, "attribute_id")) corr += Const("ATTRIBUTE_CORRECTION", 0) / 100.0;
				if (tm != null && mm != null && I(mm, "attack_attribute_id") == I(tm, "attack_attribute_id")) corr += Const("ATK_ATTRIBUTE_CORRECTION", 0) / 100.0;
				addExp += (long)Math.Round(grow * corr, MidpointRounding.ToEven);
				if (tm != null && mm != null && I(tm, "ex_evolve_group") > 0 && I(target, "ex_count") + addExtend < extendLimit)
				{
					bool same = I(tm, "ex_evolve_group") == I(mm, "ex_evolve_group");
					bool general = I(mm, "ex_evolve_group") == Const("GENERAL_EXTEND_MATERIAL_GROUP", 99)
						&& I(MasterRow("RarityTable", I(tm, "rarity_id")), "category") <= I(MasterRow("RarityTable", I(mm, "rarity_id")), "category");
					if (same || general) addExtend++;
				}
			}
			RemoveCharas(ids);
			int before = I(target, "level", 1);
			if (addExtend > 0)
			{
				target["ex_count"] = I(target, "ex_count") + addExtend;
				target["max_level"] = I(target, "max_level") + I(tm, "ex_add_level") * addExtend;
			}
			target["exp"] = L(target, "exp") + addExp;
			Recalc(target);
			return new JsonObject { ["chara_list"] = Copy(Charas), ["property"] = Copy(Prop()), ["strengthen_exp"] = addExp, ["levelup_flg"] = I(target, "level") > before ? 1 : 0 };
		}

		/// <summary>
		/// Evolution by a CharaEvolutionTable row: the base must be its chara_id; price gold and the
		/// materials (type 0 item, 1 unit of that chara id) are spent; the unit becomes evolution_chara_id,
		/// keeping its level and the level cap it gained by extension.
		/// </summary>
		JsonNode EvolveChara(JsonObject body, out string error)
		{
			error = null;
			JsonObject target = UserChara(L(body, "user_chara_id"));
			if (target == null) { error = "EvolveChara_DontHaveUserChara_Base"; return new JsonObject(); }
			JsonObject evo = MasterRow("CharaEvolutionTable", I(body, "chara_evolution_id"));
			if (evo == null || I(evo, "chara_id") != I(target, "chara_id")) { error = "EvolveChara_NotEnoughMaterial"; return new JsonObject(); }
			int price = I(evo, "price");
			if (I(Prop(), "cp") < price) { error = "EvolveChara_NotEnoughGold"; return new JsonObject(); }
			List<long> useCharas = new List<long>();
			List<KeyValuePair<JsonObject, int>> useItems = new List<KeyValuePair<JsonObject, int>>();
			for (int i = 0; i <= 5; i++)
			{
				int id = I(evo, "material_item_id" + i), num = I(evo, "material_item_num" + i);
				if (num <= 0) continue;
				if (I(evo, "material_type" + i) == 1)
				{
					List<long> have = Charas.OfType<JsonObject>().Where(c => I(c, "chara_id") == id && c != target && I(c, "favorite_flg") == 0 && !useCharas.Contains(L(c, "user_chara_id")))
						.OrderBy(c => I(c, "level")).Select(c => L(c, "user_chara_id")).Take(num).ToList();
					if (have.Count < num) { error = "EvolveChara_NotEnoughMaterial"; return new JsonObject(); }
					useCharas.AddRange(have);
				}
				else
				{
					JsonObject item = Items.OfType<JsonObject>().FirstOrDefault(x => I(x, "item_id") == id);
					if (item == null || I(item, "item_count") < num) { error = "EvolveChara_NotEnoughMaterial"; return new JsonObject(); }
					useItems.Add(new KeyValuePair<JsonObject, int>(item, num));
				}
			}
			Prop()["cp"] = I(Prop(), "cp") - price;
			foreach (KeyValuePair<JsonObject, int> u in useItems) u.Key["item_count"] = I(u.Key, "item_count") - u.Value;
			RemoveCharas(useCharas);

			JsonObject from = MasterRow("CharaTable", I(target, "chara_id"));
			JsonObject to = MasterRow("CharaTable", I(evo, "evolution_chara_id"));
			int level = I(target, "level", 1);
			target["chara_id"] = I(evo, "evolution_chara_id");
			if (to != null) target["max_level"] = I(to, "level_limit") + (I(target, "max_level") - (from == null ? I(target, "max_level") : I(from, "level_limit")));
			long[] levels = LevelTable(to == null ? 100000 : GrowthMaxExp(I(to, "level_growth_type_id")), I(target, "max_level", 40));
			target["exp"] = levels[Math.Min(level, levels.Length) - 1];
			Recalc(target);
			Book(I(target, "chara_id"));
			return new JsonObject
			{
				["consume_cp"] = price, ["change_param"] = ChangeParam(target, true), ["chara_list"] = Copy(Charas),
				["property"] = Copy(Prop()), ["item_list"] = Copy(Items),
			};
		}

		JsonNode CharaSell(JsonObject body, out string error)
		{
			error = null;
			List<long> ids = Ids(body["sell_list"]);
			List<JsonObject> sold = ids.Select(UserChara).ToList();
			if (sold.Any(c => c == null)) { error = "CharaSell_DontHaveUserChara_Material"; return new JsonObject(); }
			if (sold.Any(c => I(c, "favorite_flg") != 0)) { error = "CharaSell_FavoriteChara"; return new JsonObject(); }
			long gold = 0;
			foreach (JsonObject c in sold)
			{
				JsonObject m = MasterRow("CharaTable", I(c, "chara_id"));
				gold += (long)Math.Ceiling(m == null ? 100.0 : I(m, "sell_price") + I(m, "sell_ex_exp") * (double)(I(c, "level", 1) - 1));
			}
			RemoveCharas(ids);
			AddProp("cp", "max_cp", gold);
			return new JsonObject { ["chara_list"] = Copy(Charas), ["property"] = Copy(Prop()) };
		}

		JsonNode Favorite(JsonObject body, out string error)
		{
			error = null;
			JsonObject c = UserChara(L(body, "user_chara_id"));
			if (c == null) { error = "Favorite_DontHaveUserChara_Base"; return new JsonObject(); }
			c["favorite_flg"] = I(body, "favorite_flg") != 0 ? 1 : 0;
			return new JsonObject();
		}

		/// <summary>The book: chara id -> { step: 1 } for every chara the user has had.</summary>
		JsonNode BookList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["book_list"] = Copy(Books) };
		}
	}
}
