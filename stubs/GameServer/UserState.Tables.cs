// Stand-in for the game's server (see GameServer.cs): the rest of the user's state and the game's own
// rules the handlers share: resident tables from Resources/Table, master rows from data/master/
// (by the MasterInfoTable's master_id), constants from the ConstantPropertyTable, currency, new units
// and their level/stats by the client's growth formulas (cmnUtilities.GetLevelGrowthTable /
// GetParamGrowthTable). Where a table has no rows here, plain values stand in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		/// <summary>Other players the server holds (friend_id, player_id, friend_name, friend_level, friend_chara, deck_info, chat_word).</summary>
		public JsonArray Players;
		/// <summary>Friend requests: sent by this user / received from others (bsNetFriendRequest rows).</summary>
		public JsonArray SentRequests, ReceivedRequests;
		/// <summary>Accepted quests (bsNetOrderQuest) and each quest's progress (bsNetQuestProgress).</summary>
		public JsonArray Orders, QuestProgress, SpecialQuestProgress;
		/// <summary>Achievements (bsNetAchievement rows plus "received" once the reward is taken).</summary>
		public JsonArray Achievements;
		/// <summary>Event points by event id ({ today_point, total_point }); the book by chara id ({ step }).</summary>
		public JsonObject EventPoints, Books;
		/// <summary>The gacha's rows (category, gacha, rarity_group, cards) and draws made per gacha id.</summary>
		public JsonObject Gacha, GachaDraws;
		/// <summary>The issued device move key.</summary>
		public JsonObject MoveKey;
		readonly Random m_rand = new Random(1);
		string m_tableDir;

		void LoadMore()
		{
			Players = Arr("players.json");
			JsonObject requests = Load("friend_requests.json") as JsonObject ?? new JsonObject();
			SentRequests = requests["sent"] as JsonArray ?? new JsonArray();
			ReceivedRequests = requests["received"] as JsonArray ?? new JsonArray();
			JsonObject quests = Load("quests.json") as JsonObject ?? new JsonObject();
			Orders = quests["order_quest_list"] as JsonArray ?? new JsonArray();
			QuestProgress = quests["quest_progress_list"] as JsonArray ?? new JsonArray();
			SpecialQuestProgress = quests["special_quest_progress_list"] as JsonArray ?? new JsonArray();
			Achievements = Arr("achievements.json");
			EventPoints = Load("event_points.json") as JsonObject ?? new JsonObject();
			Books = Load("books.json") as JsonObject ?? new JsonObject();
			Gacha = Load("gacha.json") as JsonObject ?? new JsonObject();
			GachaDraws = new JsonObject();
			MoveKey = new JsonObject();
			foreach (JsonObject c in Charas.OfType<JsonObject>()) Book(I(c, "chara_id"));
		}

		// ---- reading JSON ----

		static int I(JsonNode o, string key, int fallback = 0)
		{
			JsonNode v = o == null ? null : o[key];
			if (v == null) return fallback;
			long l;
			return Num(v, out l) ? (int)l : fallback;
		}

		static long L(JsonNode o, string key, long fallback = 0)
		{
			JsonNode v = o == null ? null : o[key];
			if (v == null) return fallback;
			long l;
			return Num(v, out l) ? l : fallback;
		}

		/// <summary>A number, whether parsed from a file (a JSON element) or set here (int, long, double).</summary>
		static bool Num(JsonNode v, out long l)
		{
			l = 0;
			JsonValue jv = v as JsonValue;
			if (jv == null) return false;
			int i; double d; string s;
			if (jv.TryGetValue(out l)) return true;
			if (jv.TryGetValue(out i)) { l = i; return true; }
			if (jv.TryGetValue(out d)) { l = (long)d; return true; }
			if (jv.TryGetValue(out s) && long.TryParse(s, out l)) return true;
			return false;
		}

		static string NowText() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }

		static JsonArray List(JsonNode n) { return n as JsonArray ?? new JsonArray(); }

		// ---- the game's tables ----

		string TableDir
		{
			get
			{
				if (m_tableDir == null) m_tableDir = GameServer.FindTableDir(m_dataDir);
				return m_tableDir;
			}
		}

		/// <summary>Rows of a resident table (Resources/Table/name.json) that carry data.</summary>
		List<JsonObject> Table(string name)
		{
			string file = Path.Combine(TableDir, name + ".json");
			if (!File.Exists(file)) return new List<JsonObject>();
			return List(JsonNode.Parse(File.ReadAllText(file))["list"]).OfType<JsonObject>().Where(r => r.Count > 1).ToList();
		}

		/// <summary>Rows of a master table (data/master/&lt;master_id&gt;.json, the id from MasterInfoTable).</summary>
		List<JsonObject> Master(string name)
		{
			JsonObject info = Table("MasterInfoTable").FirstOrDefault(r => (string)r["KeyLabel"] == name);
			if (info == null) return new List<JsonObject>();
			JsonArray ids = List(info["master_id"]);
			int id = ids.Count > 0 ? (int)ids[0] : 0;
			return List(Load(Path.Combine("master", id + ".json"))).OfType<JsonObject>().ToList();
		}

		static int Id(JsonObject row) { return row["selfId"] != null ? I(row, "selfId") : I(row, "id"); }

		JsonObject MasterRow(string name, int id) { return Master(name).FirstOrDefault(r => Id(r) == id); }

		/// <summary>A ConstantPropertyTable value by its label; fallback when the row isn't there.</summary>
		int Const(string label, int fallback)
		{
			JsonObject row = Table("ConstantPropertyTable").FirstOrDefault(r => (string)r["KeyLabel"] == label);
			return row == null ? fallback : I(row, "value", fallback);
		}

		// ---- the user's parameters ----

		JsonObject Prop() { return User["property"] as JsonObject ?? (JsonObject)(User["property"] = new JsonObject()); }

		JsonObject Vitality() { return User["vitality"] as JsonObject ?? (JsonObject)(User["vitality"] = new JsonObject()); }

		int CurrencyHeld() { return I(Prop(), "pay_currency") + I(Prop(), "free_currency"); }

		/// <summary>Spends virtual currency, free first, then paid; false (nothing spent) when short.</summary>
		bool SpendCurrency(int need)
		{
			if (CurrencyHeld() < need) return false;
			JsonObject p = Prop();
			int free = I(p, "free_currency");
			int fromFree = Math.Min(free, need);
			p["free_currency"] = free - fromFree;
			p["pay_currency"] = I(p, "pay_currency") - (need - fromFree);
			return true;
		}

		void AddProp(string key, string maxKey, long add)
		{
			JsonObject p = Prop();
			long v = L(p, key) + add;
			long max = L(p, maxKey, long.MaxValue);
			p[key] = (int)Math.Max(0, Math.Min(v, max));
		}

		/// <summary>Adds a reward of a kind (ePresentTypeTable: 1 chara, 2 item, 3 gold, 4 friend point, 5 currency, 6 deck disk).</summary>
		void Give(int kind, int id, int level, int count, JsonArray gotCharas, JsonArray gotDisks, JsonArray gotItems)
		{
			switch (kind)
			{
			case 1:
				for (int i = 0; i < Math.Max(1, count); i++)
				{
					JsonObject c = NewChara(id, Math.Max(1, level));
					if (gotCharas != null) gotCharas.Add(Copy(c));
				}
				break;
			case 2:
				{
					JsonObject item = Items.OfType<JsonObject>().FirstOrDefault(x => I(x, "item_id") == id);
					if (item == null) { item = new JsonObject { ["item_id"] = id, ["item_count"] = 0 }; Items.Add(item); }
					item["item_count"] = I(item, "item_count") + count;
					if (gotItems != null) gotItems.Add(Copy(item));
				}
				break;
			case 3: AddProp("cp", "max_cp", count); break;
			case 4: AddProp("fp", "max_fp", count); break;
			case 5: Prop()["free_currency"] = I(Prop(), "free_currency") + count; break;
			case 6:
				{
					long uid = DeckDisks.OfType<JsonObject>().Select(d => L(d, "user_deck_disk_id")).DefaultIfEmpty(2000).Max() + 1;
					JsonObject disk = new JsonObject { ["user_deck_disk_id"] = uid, ["deck_disk_id"] = id, ["deck_no"] = 0, ["level"] = Math.Max(1, level), ["exp"] = 0, ["hp"] = I(MasterRow("DeckDiskTable", id), "min_hp", 100), ["skill_level1"] = 1, ["skill_level2"] = 1, ["skill_level3"] = 1, ["deck_set"] = new JsonArray() };
					DeckDisks.Add(disk);
					if (gotDisks != null) gotDisks.Add(Copy(disk));
				}
				break;
			}
		}

		// ---- units ----

		/// <summary>The client's level table: entry n is round(max_exp * (n/49)^2.5).</summary>
		static long[] LevelTable(long maxExp, int maxLevel)
		{
			long[] t = new long[Math.Max(1, maxLevel)];
			for (int level = 0; level < t.Length; ++level) t[level] = (long)Math.Round(maxExp * Math.Pow(level / 49.0, 2.5));
			return t;
		}

		/// <summary>The client's stat table: min..max over exMaxLevel levels, bent by coefficient/100.</summary>
		static int[] ParamTable(int coefficient, int exMaxLevel, int min, int max)
		{
			int[] t = new int[Math.Max(1, exMaxLevel)];
			for (int lv = 0; lv < t.Length; ++lv)
				t[lv] = (int)Math.Round(min + (max - min) * Math.Pow(t.Length > 1 ? lv / (double)(t.Length - 1) : 0.0, coefficient / 100.0));
			return t;
		}

		long GrowthMaxExp(int growthId) { JsonObject g = MasterRow("LevelGrowthTypeTable", growthId); return g == null ? 100000 : L(g, "max_exp", 100000); }

		int GrowthCoefficient(int growthId) { JsonObject g = MasterRow("ParamGrowthTypeTable", growthId); return g == null ? 100 : I(g, "coefficient", 100); }

		/// <summary>Level (capped at max_level) from exp; with the CharaTable row, hp/attack/defence/luck at that level.</summary>
		void Recalc(JsonObject c)
		{
			JsonObject m = MasterRow("CharaTable", I(c, "chara_id"));
			int maxLevel = I(c, "max_level", 40);
			long[] levels = LevelTable(m == null ? 100000 : GrowthMaxExp(I(m, "level_growth_type_id")), maxLevel);
			long exp = Math.Min(L(c, "exp"), levels[levels.Length - 1]);
			int level = 1;
			while (level < levels.Length && levels[level] <= exp) level++;
			c["exp"] = exp;
			c["level"] = level;
			if (m == null) return;
			int exLimit = Math.Max(I(m, "ex_level_limit"), maxLevel);
			c["hp"] = ParamTable(GrowthCoefficient(I(m, "hp_growth_curve")), exLimit, I(m, "min_hp"), I(m, "max_hp"))[Math.Min(exLimit - 1, level - 1)];
			c["attack"] = ParamTable(GrowthCoefficient(I(m, "atk_growth_curve")), exLimit, I(m, "min_atk"), I(m, "max_atk"))[Math.Min(exLimit - 1, level - 1)];
			c["defence"] = ParamTable(GrowthCoefficient(I(m, "def_growth_curve")), exLimit, I(m, "min_def"), I(m, "max_def"))[Math.Min(exLimit - 1, level - 1)];
			JsonObject rarity = MasterRow("RarityTable", I(m, "rarity_id"));
			int extend = Math.Min(I(c, "ex_count"), 5);
			c["luck"] = extend == 0 || rarity == null ? I(m, "init_luk", I(c, "luck")) : I(rarity, "ex_luck" + extend);
		}

		/// <summary>A new unit in the user's box, at the level given, from its CharaTable row (plain stats without one).</summary>
		JsonObject NewChara(int charaId, int level)
		{
			JsonObject m = MasterRow("CharaTable", charaId);
			long uid = Charas.OfType<JsonObject>().Select(c => L(c, "user_chara_id")).DefaultIfEmpty(1000).Max() + 1;
			JsonObject chara = new JsonObject
			{
				["user_chara_id"] = uid, ["chara_id"] = charaId, ["level"] = 1, ["max_level"] = m == null ? 40 : I(m, "level_limit", 40), ["exp"] = 0,
				["hp"] = m == null ? 100 : I(m, "min_hp"), ["attack"] = m == null ? 50 : I(m, "min_atk"), ["defence"] = m == null ? 50 : I(m, "min_def"),
				["luck"] = m == null ? 10 : I(m, "init_luk"), ["ex_count"] = 0, ["skill_level"] = 1, ["favorite_flg"] = 0,
			};
			if (level > 1)
			{
				long[] levels = LevelTable(m == null ? 100000 : GrowthMaxExp(I(m, "level_growth_type_id")), I(chara, "max_level"));
				chara["exp"] = levels[Math.Min(level, levels.Length) - 1];
			}
			Recalc(chara);
			Charas.Add(chara);
			Book(charaId);
			return chara;
		}

		/// <summary>The book marks a chara collected (step 1) once the user has had it.</summary>
		void Book(int charaId) { Books[charaId.ToString()] = new JsonObject { ["step"] = 1 }; }

		JsonObject UserChara(long id) { return Charas.OfType<JsonObject>().FirstOrDefault(c => L(c, "user_chara_id") == id); }

		/// <summary>A unit as a bsNetChangeParam (what a draw or a change reports).</summary>
		JsonObject ChangeParam(JsonObject c, bool isNew)
		{
			JsonObject p = (JsonObject)Copy(c);
			p.Remove("favorite_flg");
			p["new_chara_flg"] = isNew ? 1 : 0;
			return p;
		}
	}
}
