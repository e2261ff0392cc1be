// Stand-in for the game's server (see GameServer.cs): the shop. Store purchases answer unpaid (no
// receipt is ever verified here); what is bought with virtual currency spends it: stamina refill
// (STAMINA_ALL_RECOVERY_COST), unit space (CHARA_SPACE_BUY_COST / _ADD_COUNT), friend space
// (FRIEND_SPACE_BUY_COST / _ADD_COUNT), boosts (BoostProductTable price, BoostTable effect, its
// effect_time in minutes). Space has a plain cap (1000 units, 100 friends).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		const int CHARA_SPACE_CAP = 1000, FRIEND_SPACE_CAP = 100;
		int m_payload;

		JsonNode CurrencyList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["currency_list"] = Copy(Currency), ["month_purchase_yen"] = I(User, "month_purchase_yen") };
		}

		JsonNode Payload(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["payload"] = ++m_payload };
		}

		/// <summary>Purchases answer unpaid: no store receipt is ever verified here.</summary>
		JsonNode CurrencyBuy(JsonObject body, out string error)
		{
			error = "CurrencyBuy_VerifyError";
			return new JsonObject();
		}

		JsonNode StaminaRecover(JsonObject body, out string error)
		{
			error = null;
			JsonObject v = Vitality();
			if (I(v, "sp") >= I(v, "max_sp")) { error = "StaminaRecover_AlreadyFull"; return new JsonObject(); }
			if (!SpendCurrency(Const("STAMINA_ALL_RECOVERY_COST", 5))) { error = "StaminaRecover_NotEnoughCurrency"; return new JsonObject(); }
			v["sp"] = I(v, "max_sp");
			v["sp_last_recover_time"] = NowText();
			return new JsonObject { ["vitality"] = Copy(v), ["property"] = Copy(Prop()) };
		}

		JsonNode CharaSpaceBuy(JsonObject body, out string error)
		{
			error = null;
			JsonObject chara = User["chara"] as JsonObject ?? (JsonObject)(User["chara"] = new JsonObject { ["max_chara_count"] = 100 });
			if (I(chara, "max_chara_count") >= CHARA_SPACE_CAP) { error = "CharaSpaceBuy_AlreadyFull"; return new JsonObject(); }
			if (!SpendCurrency(Const("CHARA_SPACE_BUY_COST", 5))) { error = "CharaSpaceBuy_NotEnoughCurrency"; return new JsonObject(); }
			chara["max_chara_count"] = Math.Min(CHARA_SPACE_CAP, I(chara, "max_chara_count") + Const("CHARA_SPACE_BUY_ADD_COUNT", 5));
			return new JsonObject { ["chara"] = Copy(chara), ["property"] = Copy(Prop()) };
		}

		JsonNode FriendSpaceBuy(JsonObject body, out string error)
		{
			error = null;
			JsonObject friend = User["friend"] as JsonObject ?? (JsonObject)(User["friend"] = new JsonObject { ["max_friend_count"] = 20 });
			if (I(friend, "max_friend_count") >= FRIEND_SPACE_CAP) { error = "FriendSpaceBuy_AlreadyFull"; return new JsonObject(); }
			if (!SpendCurrency(Const("FRIEND_SPACE_BUY_COST", 5))) { error = "FriendSpaceBuy_NotEnoughCurrency"; return new JsonObject(); }
			friend["max_friend_count"] = Math.Min(FRIEND_SPACE_CAP, I(friend, "max_friend_count") + Const("FRIEND_SPACE_BUY_ADD_COUNT", 5));
			return new JsonObject { ["friend"] = Copy(friend), ["property"] = Copy(Prop()) };
		}

		/// <summary>The user's boosts still running.</summary>
		JsonArray Boosts()
		{
			JsonArray boosts = User["boost_effect"] as JsonArray ?? (JsonArray)(User["boost_effect"] = new JsonArray());
			string now = NowText();
			foreach (JsonObject b in boosts.OfType<JsonObject>().Where(b => string.CompareOrdinal((string)b["boost_end_date"] ?? string.Empty, now) <= 0).ToList())
				boosts.Remove(b);
			return boosts;
		}

		JsonNode BoostBuy(JsonObject body, out string error)
		{
			error = null;
			JsonObject product = MasterRow("BoostProductTable", I(body, "boost_product_id"));
			JsonObject boost = product == null ? null : MasterRow("BoostTable", I(product, "boost_id"));
			if (boost == null) { error = "BoostBuy_NotExistBoost"; return new JsonObject(); }
			JsonArray boosts = Boosts();
			if (boosts.OfType<JsonObject>().Any(b => I(b, "effect_type") == I(boost, "effect_type"))) { error = "BoostBuy_AlreadyUsed"; return new JsonObject(); }
			if (!SpendCurrency(I(product, "price"))) { error = "BoostBuy_NotEnoughCurrency"; return new JsonObject(); }
			boosts.Add(new JsonObject
			{
				["effect_type"] = I(boost, "effect_type"), ["effect_value"] = I(boost, "efect_value"),
				["boost_end_date"] = DateTime.Now.AddMinutes(I(boost, "effect_time")).ToString("yyyy-MM-dd HH:mm:ss"),
			});
			return new JsonObject { ["boost_effect"] = Copy(boosts), ["property"] = Copy(Prop()) };
		}

		JsonNode EvBoostList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["boost_effect"] = Copy(Boosts()), ["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"]) ?? new JsonArray() };
		}
	}
}
