// Stand-in for the game's server (see GameServer.cs): the battle requests. A quest battle (BattleStartBegin/
// Commit, Continue, Retire, End) and an event battle's room (EvBattleStart*, EvBattleContinue/Retire/End/
// ReEnter, EvRoomChange*, EvBoostList), built from the master rows (data/master/<master_id>.json by the
// MasterInfoTable: BattleTable, BattleWaveTable, EnemyTable, EventBattleTable, PlayerRankTable,
// DeckDiskTable, CharaTable, LevelGrowthTypeTable, ParamGrowthTypeTable), constants from the
// ConstantPropertyTable, NPC users of event rooms from data/event_battle_npc.json. The room's socket is
// BattleSocket, at NodeUrl.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		/// <summary>The battle socket's URL (ws://127.0.0.1:port/node), set by GameServer from its own base URL.</summary>
		public string NodeUrl = string.Empty;
		/// <summary>The user's record per battle id: { clear_count, step } (step 1: played, 2: cleared).</summary>
		public readonly JsonObject BattleRecords = new JsonObject();
		/// <summary>Event points per event (event_set_id): { today_point, total_point }.</summary>
		public readonly JsonObject BattleEventPoints = new JsonObject();

		/// <summary>One battle begun: a quest battle by its token, or an event battle's room by its id.</summary>
		sealed class BtlRun
		{
			public long Token;
			public int BattleId, EventBattleId, RoomId, DeckNo;
			public long SupportUserId;
			public JsonObject Deck;
			public JsonArray Waves;
			public bool Committed, Ended;
			public int Status = 1, RecruitFlg;		// EvRoomChangeStatus: STATUS (1 before battle ... 4 recruit end), recruit_flg (0 open)
			public JsonArray Members = new JsonArray();
		}

		readonly Dictionary<long, BtlRun> m_btlRuns = new Dictionary<long, BtlRun>();
		readonly Dictionary<int, BtlRun> m_btlRooms = new Dictionary<int, BtlRun>();
		readonly Random m_btlRand = new Random(7);
		int m_btlRoomSeq = 100;
		Dictionary<string, List<JsonObject>> m_btlMasters;

		/// <summary>A room the socket may seat users in: begun, not ended, not closed to recruits.</summary>
		public bool IsBattleRoomOpen(int roomId)
		{
			lock (m_btlRooms)
			{
				BtlRun room;
				return m_btlRooms.TryGetValue(roomId, out room) && !room.Ended && room.Status != 4;
			}
		}

		// ---- quest battles ----

		JsonNode BattleList(JsonObject body, out string error)
		{
			error = null;
			HashSet<int> eventBattles = new HashSet<int>(BtlMaster("EventBattleTable").Select(r => BtlInt(r, "battle_id")));
			JsonArray normal = new JsonArray(), events = new JsonArray(), progress = new JsonArray();
			foreach (KeyValuePair<string, JsonNode> rec in BattleRecords)
			{
				int battleId = int.Parse(rec.Key);
				JsonObject row = BtlMasterRow("BattleTable", battleId);
				JsonObject info = new JsonObject { ["battle_id"] = battleId, ["area_id"] = BtlInt(row, "area_id"), ["clear_count"] = BtlInt(rec.Value, "clear_count"), ["step"] = BtlInt(rec.Value, "step") };
				(eventBattles.Contains(battleId) ? events : normal).Add(info);
			}
			foreach (KeyValuePair<string, JsonNode> ev in BattleEventPoints)
				progress.Add(new JsonObject { ["event_id"] = int.Parse(ev.Key), ["today_point"] = BtlInt(ev.Value, "today_point"), ["total_point"] = BtlInt(ev.Value, "total_point") });
			return new JsonObject { ["normal_battle_info"] = normal, ["event_battle_info"] = events, ["event_progress"] = progress, ["boost_effect"] = Copy(User["boost_effect"] ?? new JsonArray()), ["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()), ["last_update_date"] = Now() };
		}

		/// <summary>Spends the battle's stamina and issues its token, deck and waves; Commit confirms them (again on a resume).</summary>
		JsonNode BattleStartBegin(JsonObject body, out string error)
		{
			BtlRun run = BtlBegin(BtlInt(body, "battle_id"), BtlInt(body, "deck_no"), out error);
			if (run == null) return new JsonObject();
			run.SupportUserId = BtlLong(body, "support_user_id");
			run.Token = BtlNewToken();
			m_btlRuns[run.Token] = run;
			return BtlStartReply(run);
		}

		JsonNode BattleStartCommit(JsonObject body, out string error)
		{
			BtlRun run = BtlRunOf(body, out error);
			if (run == null) return new JsonObject();
			run.Committed = true;
			return BtlStartReply(run);
		}

		JsonNode BattleContinue(JsonObject body, out string error)
		{
			BtlRun run = BtlRunOf(body, out error);
			if (run == null) return new JsonObject();
			int type = BtlInt(body, "continue_type");
			if (type < 1 || type > 3 || !BtlSpendCurrency(BtlConst("CONTINUE_CURRENCY_PVE_" + type, 0))) { error = "RequestFailed"; return new JsonObject(); }
			return new JsonObject { ["property"] = Copy(User["property"]) };
		}

		JsonNode BattleRetire(JsonObject body, out string error)
		{
			BtlRun run = BtlRunOf(body, out error);
			if (run == null) return new JsonObject();
			run.Ended = true;
			m_btlRuns.Remove(run.Token);
			return BtlUserParams();
		}

		/// <summary>A won battle: exp and rank, gold of the enemies' coins, their drops, friend points for the support, deck disk exp; the battle is cleared.</summary>
		JsonNode BattleEnd(JsonObject body, out string error)
		{
			BtlRun run = BtlRunOf(body, out error);
			if (run == null) return new JsonObject();
			JsonObject r = BtlFinish(run, body);
			int fp = run.SupportUserId <= 0 ? 0 : BtlIsFriend(run.SupportUserId) ? BtlConst("FRIEND_FP_BONUS_SELF", 0) : BtlConst("SUPPORTER_FP_BONUS_SELF", 0);
			BtlAddProp("fp", "max_fp", fp);
			r["property"] = Copy(User["property"]);
			m_btlRuns.Remove(run.Token);
			return r;
		}

		// ---- event battles (a room) ----

		JsonNode EvBattleStartBegin(JsonObject body, out string error)
		{
			return BtlOpenRoom(body, false, out error);
		}

		/// <summary>A room of this event battle open to recruits is joined; with none (this server holds no other player's room) one is opened.</summary>
		JsonNode EvBattleStartRandom(JsonObject body, out string error)
		{
			return BtlOpenRoom(body, true, out error);
		}

		JsonNode EvBattleStartEnter(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null) { error = "E1402"; return new JsonObject(); }
			if (room.Ended || room.Status == 4 || room.RecruitFlg != 0) { error = "E1403"; return new JsonObject(); }
			JsonObject deck = BtlDeck(BtlInt(body, "deck_no"));
			if (deck == null) { error = "RequestFailed"; return new JsonObject(); }
			JsonObject r = BtlStartReply(room);
			r.Remove("battle_token"); r.Remove("boost_effect"); r.Remove("sys_battle_boost_effect");
			r["deck_info"] = deck;
			r["room_id"] = room.RoomId;
			r["node_url"] = NodeUrl;
			r["is_chat_block"] = 0;
			r["chat_word"] = BtlChatWords();
			return r;
		}

		JsonNode EvBattleStartCommit(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null || room.Ended) { error = "E1402"; return new JsonObject(); }
			room.Committed = true;
			return new JsonObject();
		}

		JsonNode EvBattleContinue(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null || room.Ended) { error = "E1402"; return new JsonObject(); }
			if (BtlInt(body, "continue_type") != 4 || !BtlSpendCurrency(BtlConst("CONTINUE_CURRENCY_GVE_1", 0))) { error = "RequestFailed"; return new JsonObject(); }
			return new JsonObject { ["property"] = Copy(User["property"]) };
		}

		JsonNode EvBattleRetire(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null) { error = "E1402"; return new JsonObject(); }
			lock (m_btlRooms) room.Ended = true;
			return BtlUserParams();
		}

		/// <summary>As BattleEnd, plus the event battle's points; check_param is the MD5 of the user's own result sum.</summary>
		JsonNode EvBattleEnd(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null || room.Ended) { error = "E1402"; return new JsonObject(); }
			long userId = BtlLong(User, "user_id");
			JsonObject own = BtlList(body["user_result"]).OfType<JsonObject>().FirstOrDefault(u => BtlLong(u, "user_id") == userId);
			long sum = 0;
			if (own != null)
				foreach (string k in new[] { "max_atk_damage", "total_atk_damage", "total_def_damage", "total_deel_count", "max_chain_count", "total_draw_count", "revolution_count", "total_hp_recover", "skill_break_count", "week_point_attack" })
					sum += BtlLong(own, k);
			string check = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(sum.ToString()))).ToLowerInvariant();
			if (own == null || (string)body["check_param"] != check) { error = "RequestFailed"; return new JsonObject(); }

			JsonObject r = BtlFinish(room, body);
			lock (m_btlRooms) room.Ended = true;
			JsonObject ev = BtlMasterRow("EventBattleTable", room.EventBattleId);
			string eventId = BtlInt(ev, "event_set_id").ToString();
			JsonObject points = BattleEventPoints[eventId] as JsonObject;
			if (points == null) BattleEventPoints[eventId] = points = new JsonObject { ["today_point"] = 0, ["total_point"] = 0 };
			int get = BtlInt(ev, "base_event_point");
			points["today_point"] = BtlInt(points, "today_point") + get;
			points["total_point"] = BtlInt(points, "total_point") + get;
			r["event_point"] = new JsonObject { ["get_point"] = get, ["today_point"] = BtlInt(points, "today_point"), ["total_point"] = BtlInt(points, "total_point") };
			r["event_result"] = new JsonArray();
			r["total_point_bonus"] = new JsonArray();
			r["today_point_bonus"] = new JsonArray();
			return r;
		}

		JsonNode EvBattleReEnter(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null || room.Ended) { error = "E1402"; return new JsonObject(); }
			return BtlUserParams();
		}

		JsonNode EvRoomChangeMember(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null) { error = "E1402"; return new JsonObject(); }
			room.Members = (JsonArray)Copy(BtlList(body["member"]));
			return new JsonObject();
		}

		JsonNode EvRoomChangeStatus(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null) { error = "E1402"; return new JsonObject(); }
			lock (m_btlRooms)
			{
				room.Status = BtlInt(body, "status");
				room.RecruitFlg = BtlInt(body, "recruit_flg");
			}
			return new JsonObject();
		}

		JsonNode EvBoostList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["boost_effect"] = Copy(User["boost_effect"] ?? new JsonArray()), ["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()) };
		}

		// ---- the rules ----

		JsonNode BtlOpenRoom(JsonObject body, bool random, out string error)
		{
			int eventBattleId = BtlInt(body, "event_battle_id");
			JsonObject ev = BtlMasterRow("EventBattleTable", eventBattleId);
			if (ev == null) { error = "E1401"; return new JsonObject(); }
			BtlRun room = BtlBegin(BtlInt(ev, "battle_id"), BtlInt(body, "deck_no"), out error);
			if (room == null) return new JsonObject();
			room.EventBattleId = eventBattleId;
			lock (m_btlRooms)
			{
				room.RoomId = ++m_btlRoomSeq;
				m_btlRooms[room.RoomId] = room;
			}
			JsonObject r = BtlStartReply(room);
			r.Remove("battle_token"); r.Remove("boost_effect"); r.Remove("sys_battle_boost_effect");
			r["room_id"] = room.RoomId;
			r["node_url"] = NodeUrl;
			r["is_chat_block"] = 0;
			if (random) r["is_guest"] = 0;
			r["chat_word"] = BtlChatWords();
			JsonArray dummies = new JsonArray();
			int group = BtlInt(ev, "npc_group_id");
			foreach (JsonObject npc in BtlList(Load("event_battle_npc.json")).OfType<JsonObject>().Where(n => group == 0 || BtlInt(n, "npc_group_id") == group))
				dummies.Add(new JsonObject { ["user_id"] = BtlLong(npc, "npc_user_id") });
			r["dummy_users"] = dummies;
			return r;
		}

		/// <summary>The battle's deck and waves; the battle's stamina is spent; its record becomes played.</summary>
		BtlRun BtlBegin(int battleId, int deckNo, out string error)
		{
			error = null;
			JsonObject battle = BtlMasterRow("BattleTable", battleId);
			JsonObject deck = BtlDeck(deckNo);
			JsonObject vit = User["vitality"] as JsonObject;
			int need = BtlInt(battle, "need_stamina");
			if (battle == null || deck == null || vit == null || BtlInt(vit, "sp") < need) { error = "RequestFailed"; return null; }
			if (BtlInt(vit, "sp") >= BtlInt(vit, "max_sp")) vit["sp_last_recover_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			vit["sp"] = BtlInt(vit, "sp") - need;
			JsonObject rec = BtlRecord(battleId);
			if (BtlInt(rec, "step") < 1) rec["step"] = 1;
			return new BtlRun { BattleId = battleId, DeckNo = deckNo, Deck = deck, Waves = BtlWaves(battleId) };
		}

		JsonObject BtlStartReply(BtlRun run)
		{
			return new JsonObject
			{
				["deck_info"] = Copy(run.Deck),
				["enemy_list"] = Copy(run.Waves),
				["clear_bonus"] = new JsonArray(),
				["luck_bonus"] = new JsonArray(),
				["boost_effect"] = Copy(User["boost_effect"] ?? new JsonArray()),
				["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()),
				["battle_token"] = run.Token,
			};
		}

		/// <summary>Each wave's enemies: per position one EnemyTable row of the wave by weight, its level in [min, max], a coin count
		/// in the wave's range, its master drop by its drop rate.</summary>
		JsonArray BtlWaves(int battleId)
		{
			JsonArray waves = new JsonArray();
			List<JsonObject> enemies = BtlMaster("EnemyTable");
			foreach (JsonObject w in BtlMaster("BattleWaveTable").Where(w => BtlInt(w, "battle_id") == battleId).OrderBy(w => BtlInt(w, "wave_no")))
			{
				JsonArray list = new JsonArray();
				int waveId = BtlInt(w, "selfId");
				foreach (IGrouping<int, JsonObject> pos in enemies.Where(e => BtlInt(e, "battle_wave_id") == waveId).GroupBy(e => BtlInt(e, "position_no")).OrderBy(g => g.Key))
				{
					List<JsonObject> rows = pos.ToList();
					int total = rows.Sum(e => Math.Max(0, BtlInt(e, "weight")));
					JsonObject pick = rows[0];
					int roll = total > 0 ? m_btlRand.Next(total) : 0;
					foreach (JsonObject row in rows)
					{
						int weight = Math.Max(0, BtlInt(row, "weight"));
						if (roll < weight) { pick = row; break; }
						roll -= weight;
					}
					int min = BtlInt(pick, "min_level"), max = Math.Max(min, BtlInt(pick, "max_level"));
					bool drop = BtlInt(pick, "drop_chara_id") != 0 && m_btlRand.Next(100) < BtlInt(pick, "drop_rate");
					int cmin = BtlInt(w, "min_coin_count"), cmax = Math.Max(cmin, BtlInt(w, "max_coin_count"));
					list.Add(new JsonObject
					{
						["position_no"] = pos.Key,
						["enemy_id"] = BtlInt(pick, "selfId"),
						["level"] = m_btlRand.Next(min, max + 1),
						["enemy_drop_flg"] = drop ? 1 : 0,
						["coin"] = m_btlRand.Next(cmin, cmax + 1),
						["drop_id"] = 0,
						["item_id"] = 0,
					});
				}
				waves.Add(new JsonObject { ["wave"] = BtlInt(w, "wave_no"), ["coin_rare_flg"] = 0, ["enemy"] = list });
			}
			return waves;
		}

		/// <summary>The end of a won battle: what the client reports defeated with a drop (and the server had issued) is given.</summary>
		JsonObject BtlFinish(BtlRun run, JsonObject body)
		{
			run.Ended = true;
			JsonObject battle = BtlMasterRow("BattleTable", run.BattleId);
			int coins = 0;
			JsonArray dropCharas = new JsonArray();
			foreach (JsonObject wave in run.Waves.OfType<JsonObject>())
			{
				JsonObject told = BtlList(body["battle_info"]).OfType<JsonObject>().FirstOrDefault(i => BtlInt(i, "wave") == BtlInt(wave, "wave"));
				foreach (JsonObject e in BtlList(wave["enemy"]).OfType<JsonObject>())
				{
					coins += BtlInt(e, "coin");
					bool dropped = told != null && BtlList(told["enemy"]).OfType<JsonObject>().Any(t => BtlInt(t, "position_no") == BtlInt(e, "position_no") && BtlInt(t, "enemy_id") == BtlInt(e, "enemy_id") && BtlInt(t, "enemy_drop_flg") == 1);
					JsonObject enemy = BtlMasterRow("EnemyTable", BtlInt(e, "enemy_id"));
					if (dropped && BtlInt(e, "enemy_drop_flg") == 1 && enemy != null)
						dropCharas.Add(BtlNewChara(BtlInt(enemy, "drop_chara_id"), Math.Max(1, BtlInt(enemy, "drop_chara_level"))));
				}
			}
			BtlAddProp("cp", "max_cp", coins);

			int oldLevel = BtlInt(User, "user_level", 1);
			int getExp = BtlInt(battle, "rank_exp");
			User["user_exp"] = BtlInt(User, "user_exp") + getExp;
			List<JsonObject> ranks = BtlMaster("PlayerRankTable").OrderBy(r => BtlInt(r, "level")).ToList();
			JsonObject rank = ranks.LastOrDefault(r => BtlInt(r, "exp") <= BtlInt(User, "user_exp"));
			if (rank != null && BtlInt(rank, "level") > oldLevel)
			{
				User["user_level"] = BtlInt(rank, "level");
				if (User["vitality"] is JsonObject vit) vit["max_sp"] = BtlInt(rank, "sp_max");
				if (User["chara"] is JsonObject chara) chara["max_chara_count"] = BtlInt(rank, "chara_max");
				if (User["friend"] is JsonObject friend) friend["max_friend_count"] = BtlInt(rank, "friend_max");
			}

			JsonObject rec = BtlRecord(run.BattleId);
			rec["clear_count"] = BtlInt(rec, "clear_count") + 1;
			rec["step"] = 2;

			JsonObject r = BtlUserParams();
			r["get_exp"] = getExp;
			r["levelup_flg"] = BtlInt(User, "user_level", 1) > oldLevel ? 1 : 0;
			r["deck_disk"] = BtlDeckExp(run.DeckNo, BtlInt(battle, "deck_exp"));
			r["drop_chara"] = dropCharas;
			r["drop_item"] = new JsonArray();
			r["clear_bonus"] = new JsonArray();
			return r;
		}

		/// <summary>The deck's disk gains exp; its level follows the client's growth table (max_exp * ((lv-1)*50/49)^2.5), its hp the param growth.</summary>
		JsonObject BtlDeckExp(int deckNo, int exp)
		{
			JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(d => BtlInt(d, "deck_no") == deckNo);
			long id = BtlLong(deck, "user_deck_disk_id");
			JsonObject disk = DeckDisks.OfType<JsonObject>().FirstOrDefault(d => BtlLong(d, "user_deck_disk_id") == id) ?? deck ?? new JsonObject();
			JsonObject master = BtlMasterRow("DeckDiskTable", BtlInt(disk, "deck_disk_id"));
			int oldLevel = BtlInt(disk, "level", 1);
			long total = BtlLong(disk, "exp") + exp;
			int level = oldLevel;
			if (master != null)
			{
				int maxLevel = Math.Max(1, BtlInt(master, "max_level", 1));
				long maxExp = BtlLong(BtlMasterRow("LevelGrowthTypeTable", BtlInt(master, "level_growth_type")), "max_exp", 100000);
				while (level < maxLevel && total >= (long)Math.Round(maxExp * Math.Pow(level * 50.0 / 49.0, 2.5))) level++;
				if (level == maxLevel) total = Math.Min(total, (long)Math.Round(maxExp * Math.Pow((maxLevel - 1) * 50.0 / 49.0, 2.5)));
				if (level > oldLevel) disk["hp"] = BtlGrowth(BtlInt(master, "hp_growth_type"), maxLevel, BtlInt(master, "min_hp"), BtlInt(master, "max_hp"), level);
			}
			disk["exp"] = total;
			disk["level"] = level;
			if (deck != null && deck != disk) { deck["exp"] = total; deck["level"] = level; deck["hp"] = Copy(disk["hp"]); }
			return new JsonObject
			{
				["user_deck_disk_id"] = id, ["deck_disk_id"] = BtlInt(disk, "deck_disk_id"), ["level"] = level, ["exp"] = total, ["hp"] = BtlInt(disk, "hp"),
				["skill_level1"] = BtlInt(disk, "skill_level1"), ["skill_level2"] = BtlInt(disk, "skill_level2"), ["skill_level3"] = BtlInt(disk, "skill_level3"),
				["get_exp"] = exp, ["levelup_flg"] = level > oldLevel ? 1 : 0,
			};
		}

		/// <summary>cmnUtilities.GetParamGrowthTable's value at a level: min + (max - min) * ((lv-1)/(maxLv-1))^(coefficient/100).</summary>
		int BtlGrowth(int growthId, int maxLevel, int min, int max, int level)
		{
			int coefficient = BtlInt(BtlMasterRow("ParamGrowthTypeTable", growthId), "coefficient", 100);
			double t = maxLevel > 1 ? (level - 1) / (double)(maxLevel - 1) : 0.0;
			return (int)Math.Round(min + (max - min) * Math.Pow(t, coefficient / 100.0));
		}

		/// <summary>A dropped character joins the user's characters; answered as a change param (new_chara_flg 1).</summary>
		JsonObject BtlNewChara(int charaId, int level)
		{
			JsonObject m = BtlMasterRow("CharaTable", charaId);
			int exMax = Math.Max(1, BtlInt(m, "ex_level_limit", BtlInt(m, "level_limit", 1)));
			long id = Charas.OfType<JsonObject>().Select(c => BtlLong(c, "user_chara_id")).DefaultIfEmpty(1000).Max() + 1;
			JsonObject c = new JsonObject
			{
				["user_chara_id"] = id, ["chara_id"] = charaId, ["level"] = level, ["max_level"] = BtlInt(m, "level_limit", level), ["exp"] = 0,
				["hp"] = BtlGrowth(BtlInt(m, "hp_growth_curve"), exMax, BtlInt(m, "min_hp"), BtlInt(m, "max_hp"), level),
				["attack"] = BtlGrowth(BtlInt(m, "atk_growth_curve"), exMax, BtlInt(m, "min_atk"), BtlInt(m, "max_atk"), level),
				["defence"] = BtlGrowth(BtlInt(m, "def_growth_curve"), exMax, BtlInt(m, "min_def"), BtlInt(m, "max_def"), level),
				["luck"] = BtlInt(m, "init_luk"), ["ex_count"] = 0, ["skill_level"] = 1, ["favorite_flg"] = 0,
			};
			Charas.Add(c);
			JsonObject p = (JsonObject)Copy(c);
			p.Remove("favorite_flg");
			p["new_chara_flg"] = 1;
			return p;
		}

		/// <summary>The deck of this deck_no as a battle deck (bsNetDeck): the disk and its characters' stats.</summary>
		JsonObject BtlDeck(int deckNo)
		{
			JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(d => BtlInt(d, "deck_no") == deckNo);
			if (deck == null) return null;
			long diskId = BtlLong(deck, "user_deck_disk_id");
			JsonObject disk = DeckDisks.OfType<JsonObject>().FirstOrDefault(d => BtlLong(d, "user_deck_disk_id") == diskId) ?? deck;
			JsonArray set = new JsonArray();
			foreach (JsonObject s in BtlList(deck["deck_set"]).OfType<JsonObject>())
			{
				JsonObject c = Charas.OfType<JsonObject>().FirstOrDefault(x => BtlLong(x, "user_chara_id") == BtlLong(s, "user_chara_id"));
				if (c == null) continue;
				set.Add(new JsonObject
				{
					["disk_no"] = BtlInt(s, "disk_no"), ["chara_id"] = BtlInt(c, "chara_id"), ["level"] = BtlInt(c, "level"), ["ex_count"] = BtlInt(c, "ex_count"),
					["hp"] = BtlInt(c, "hp"), ["attack"] = BtlInt(c, "attack"), ["defence"] = BtlInt(c, "defence"), ["luck"] = BtlInt(c, "luck"), ["skill_level"] = BtlInt(c, "skill_level"),
				});
			}
			return new JsonObject
			{
				["deck_disk_id"] = BtlInt(disk, "deck_disk_id"), ["level"] = BtlInt(disk, "level"), ["hp"] = BtlInt(disk, "hp"),
				["skill_level1"] = BtlInt(disk, "skill_level1"), ["skill_level2"] = BtlInt(disk, "skill_level2"), ["skill_level3"] = BtlInt(disk, "skill_level3"),
				["deck_set"] = set,
			};
		}

		JsonObject BtlUserParams()
		{
			return new JsonObject
			{
				["user_level"] = BtlInt(User, "user_level", 1), ["user_exp"] = BtlInt(User, "user_exp"),
				["vitality"] = Copy(User["vitality"]), ["property"] = Copy(User["property"]),
				["boost_effect"] = Copy(User["boost_effect"] ?? new JsonArray()), ["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()),
			};
		}

		/// <summary>Free currency is spent first, then paid; a shortage spends nothing.</summary>
		bool BtlSpendCurrency(int cost)
		{
			JsonObject prop = User["property"] as JsonObject;
			if (prop == null || cost <= 0) return prop != null;
			int free = BtlInt(prop, "free_currency"), pay = BtlInt(prop, "pay_currency");
			if (free + pay < cost) return false;
			int fromFree = Math.Min(free, cost);
			prop["free_currency"] = free - fromFree;
			prop["pay_currency"] = pay - (cost - fromFree);
			return true;
		}

		void BtlAddProp(string key, string maxKey, int add)
		{
			JsonObject prop = User["property"] as JsonObject;
			if (prop == null || add == 0) return;
			int max = BtlInt(prop, maxKey, int.MaxValue);
			prop[key] = (int)Math.Min(max, (long)BtlInt(prop, key) + add);
		}

		bool BtlIsFriend(long userId)
		{
			return Friends.OfType<JsonObject>().Any(f => BtlLong(f, "friend_id") == userId || BtlLong(f, "user_id") == userId);
		}

		JsonObject BtlChatWords()
		{
			JsonObject words = new JsonObject();
			foreach (KeyValuePair<string, JsonNode> w in User["chat_word"] as JsonObject ?? new JsonObject()) words[w.Key] = (string)w.Value;
			return words;
		}

		JsonObject BtlRecord(int battleId)
		{
			string key = battleId.ToString();
			JsonObject rec = BattleRecords[key] as JsonObject;
			if (rec == null) BattleRecords[key] = rec = new JsonObject { ["clear_count"] = 0, ["step"] = 0 };
			return rec;
		}

		BtlRun BtlRunOf(JsonObject body, out string error)
		{
			error = null;
			BtlRun run;
			if (m_btlRuns.TryGetValue(BtlLong(body, "battle_token"), out run) && !run.Ended) return run;
			error = "RequestFailed";
			return null;
		}

		BtlRun BtlRoomOf(JsonObject body)
		{
			BtlRun room;
			lock (m_btlRooms) return m_btlRooms.TryGetValue(BtlInt(body, "room_id"), out room) ? room : null;
		}

		long BtlNewToken()
		{
			long token;
			do token = m_btlRand.NextInt64(1000000000L, 9000000000000000L); while (m_btlRuns.ContainsKey(token));
			return token;
		}

		int BtlConst(string label, int fallback)
		{
			JsonObject row = BtlTable("ConstantPropertyTable").FirstOrDefault(r => (string)r["KeyLabel"] == label);
			return row == null ? fallback : BtlInt(row, "value", fallback);
		}

		// ---- tables ----

		List<JsonObject> BtlTable(string name)
		{
			string file = Path.Combine(GameServer.FindTableDir(m_dataDir), name + ".json");
			return File.Exists(file) ? BtlList(JsonNode.Parse(File.ReadAllText(file))["list"]).OfType<JsonObject>().ToList() : new List<JsonObject>();
		}

		/// <summary>A master table's rows: data/master/&lt;master_id&gt;.json, the id from the MasterInfoTable row of that name (read once).</summary>
		List<JsonObject> BtlMaster(string name)
		{
			if (m_btlMasters == null) m_btlMasters = new Dictionary<string, List<JsonObject>>();
			List<JsonObject> rows;
			if (m_btlMasters.TryGetValue(name, out rows)) return rows;
			JsonObject info = BtlTable("MasterInfoTable").FirstOrDefault(r => (string)r["KeyLabel"] == name);
			JsonArray ids = info == null ? null : info["master_id"] as JsonArray;
			rows = ids == null || ids.Count == 0 ? new List<JsonObject>() : BtlList(Load(Path.Combine("master", (int)ids[0] + ".json"))).OfType<JsonObject>().ToList();
			m_btlMasters[name] = rows;
			return rows;
		}

		JsonObject BtlMasterRow(string name, int id) { return BtlMaster(name).FirstOrDefault(r => BtlInt(r, "selfId") == id); }

		static JsonArray BtlList(JsonNode n) { return n as JsonArray ?? new JsonArray(); }

		static int BtlInt(JsonNode o, string key, int fallback = 0) { return (int)BtlLong(o, key, fallback); }

		static long BtlLong(JsonNode o, string key, long fallback = 0)
		{
			JsonValue v = o == null ? null : o[key] as JsonValue;
			int i; long l; double d; string s; bool b;
			if (v == null) return fallback;
			if (v.TryGetValue(out i)) return i;
			if (v.TryGetValue(out l)) return l;
			if (v.TryGetValue(out d)) return (long)d;
			if (v.TryGetValue(out b)) return b ? 1 : 0;
			if (v.TryGetValue(out s) && long.TryParse(s, out l)) return l;
			return fallback;
		}
	}
}
