// Stand-in for the game's server (see GameServer.cs): the battle requests. A quest battle (BattleStartBegin/
// Commit, Continue, Retire, End) and an event battle's room (EvBattleStart*, EvBattleContinue/Retire/End/
// ReEnter, EvRoomChange*), built from the master rows (data/master/<master_id>.json by the
// MasterInfoTable: BattleTable, BattleWaveTable, EnemyTable, EventBattleTable, PlayerRankTable,
// DeckDiskTable and the growth tables), constants from the ConstantPropertyTable, NPC users of event
// rooms from data/event_battle_npc.json (players.json holds them for FriendDetail). The room's socket is
// BattleSocket, at NodeUrl.
using System;
using System.Collections.Generic;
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
			HashSet<int> eventBattles = new HashSet<int>(Master("EventBattleTable").Select(r => I(r, "battle_id")));
			JsonArray normal = new JsonArray(), events = new JsonArray(), progress = new JsonArray();
			foreach (KeyValuePair<string, JsonNode> rec in BattleRecords)
			{
				int battleId = int.Parse(rec.Key);
				JsonObject row = MasterRow("BattleTable", battleId);
				JsonObject info = new JsonObject { ["battle_id"] = battleId, ["area_id"] = I(row, "area_id"), ["clear_count"] = I(rec.Value, "clear_count"), ["step"] = I(rec.Value, "step") };
				(eventBattles.Contains(battleId) ? events : normal).Add(info);
			}
			foreach (KeyValuePair<string, JsonNode> ev in EventPoints)
				progress.Add(new JsonObject { ["event_id"] = int.Parse(ev.Key), ["today_point"] = I(ev.Value, "today_point"), ["total_point"] = I(ev.Value, "total_point") });
			return new JsonObject { ["normal_battle_info"] = normal, ["event_battle_info"] = events, ["event_progress"] = progress, ["boost_effect"] = Copy(Boosts()), ["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()), ["last_update_date"] = Now() };
		}

		/// <summary>Spends the battle's stamina and issues its token, deck and waves; Commit confirms them (again on a resume).</summary>
		JsonNode BattleStartBegin(JsonObject body, out string error)
		{
			BtlRun run = BtlBegin(I(body, "battle_id"), I(body, "deck_no"), out error);
			if (run == null) return new JsonObject();
			run.SupportUserId = L(body, "support_user_id");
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
			int type = I(body, "continue_type");
			if (type < 1 || type > 3 || !SpendCurrency(Const("CONTINUE_CURRENCY_PVE_" + type, 0))) { error = "RequestFailed"; return new JsonObject(); }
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
			int fp = run.SupportUserId <= 0 ? 0 : IsFriend(run.SupportUserId) ? Const("FRIEND_FP_BONUS_SELF", 0) : Const("SUPPORTER_FP_BONUS_SELF", 0);
			AddProp("fp", "max_fp", fp);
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
			JsonObject deck = BtlDeck(I(body, "deck_no"));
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
			if (I(body, "continue_type") != 4 || !SpendCurrency(Const("CONTINUE_CURRENCY_GVE_1", 0))) { error = "RequestFailed"; return new JsonObject(); }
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
			long userId = L(User, "user_id");
			JsonObject own = List(body["user_result"]).OfType<JsonObject>().FirstOrDefault(u => L(u, "user_id") == userId);
			long sum = 0;
			if (own != null)
				foreach (string k in new[] { "max_atk_damage", "total_atk_damage", "total_def_damage", "total_deel_count", "max_chain_count", "total_draw_count", "revolution_count", "total_hp_recover", "skill_break_count", "week_point_attack" })
					sum += L(own, k);
			string check = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(sum.ToString()))).ToLowerInvariant();
			if (own == null || (string)body["check_param"] != check) { error = "RequestFailed"; return new JsonObject(); }

			JsonObject r = BtlFinish(room, body);
			lock (m_btlRooms) room.Ended = true;
			JsonObject ev = MasterRow("EventBattleTable", room.EventBattleId);
			string eventId = I(ev, "event_set_id").ToString();
			JsonObject points = EventPoints[eventId] as JsonObject;
			if (points == null) EventPoints[eventId] = points = new JsonObject { ["today_point"] = 0, ["total_point"] = 0 };
			int get = I(ev, "base_event_point");
			points["today_point"] = I(points, "today_point") + get;
			points["total_point"] = I(points, "total_point") + get;
			r["event_point"] = new JsonObject { ["get_point"] = get, ["today_point"] = I(points, "today_point"), ["total_point"] = I(points, "total_point") };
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
			room.Members = (JsonArray)Copy(List(body["member"]));
			return new JsonObject();
		}

		JsonNode EvRoomChangeStatus(JsonObject body, out string error)
		{
			error = null;
			BtlRun room = BtlRoomOf(body);
			if (room == null) { error = "E1402"; return new JsonObject(); }
			lock (m_btlRooms)
			{
				room.Status = I(body, "status");
				room.RecruitFlg = I(body, "recruit_flg");
			}
			return new JsonObject();
		}

		// ---- the rules ----

		JsonNode BtlOpenRoom(JsonObject body, bool random, out string error)
		{
			int eventBattleId = I(body, "event_battle_id");
			JsonObject ev = MasterRow("EventBattleTable", eventBattleId);
			if (ev == null) { error = "E1401"; return new JsonObject(); }
			BtlRun room = BtlBegin(I(ev, "battle_id"), I(body, "deck_no"), out error);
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
			int group = I(ev, "npc_group_id");
			foreach (JsonObject npc in List(Load("event_battle_npc.json")).OfType<JsonObject>().Where(n => group == 0 || I(n, "npc_group_id") == group))
				dummies.Add(new JsonObject { ["user_id"] = L(npc, "npc_user_id") });
			r["dummy_users"] = dummies;
			return r;
		}

		/// <summary>The battle's deck and waves; the battle's stamina is spent; its record becomes played.</summary>
		BtlRun BtlBegin(int battleId, int deckNo, out string error)
		{
			error = null;
			JsonObject battle = MasterRow("BattleTable", battleId);
			JsonObject deck = BtlDeck(deckNo);
			JsonObject vit = User["vitality"] as JsonObject;
			int need = I(battle, "need_stamina");
			if (battle == null || deck == null || vit == null || I(vit, "sp") < need) { error = "RequestFailed"; return null; }
			if (I(vit, "sp") >= I(vit, "max_sp")) vit["sp_last_recover_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			vit["sp"] = I(vit, "sp") - need;
			JsonObject rec = BtlRecord(battleId);
			if (I(rec, "step") < 1) rec["step"] = 1;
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
				["boost_effect"] = Copy(Boosts()),
				["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()),
				["battle_token"] = run.Token,
			};
		}

		/// <summary>Each wave's enemies: per position one EnemyTable row of the wave by weight, its level in [min, max], a coin count
		/// in the wave's range, its master drop by its drop rate.</summary>
		JsonArray BtlWaves(int battleId)
		{
			JsonArray waves = new JsonArray();
			List<JsonObject> enemies = Master("EnemyTable");
			foreach (JsonObject w in Master("BattleWaveTable").Where(w => I(w, "battle_id") == battleId).OrderBy(w => I(w, "wave_no")))
			{
				JsonArray list = new JsonArray();
				int waveId = I(w, "selfId");
				foreach (IGrouping<int, JsonObject> pos in enemies.Where(e => I(e, "battle_wave_id") == waveId).GroupBy(e => I(e, "position_no")).OrderBy(g => g.Key))
				{
					List<JsonObject> rows = pos.ToList();
					int total = rows.Sum(e => Math.Max(0, I(e, "weight")));
					JsonObject pick = rows[0];
					int roll = total > 0 ? m_btlRand.Next(total) : 0;
					foreach (JsonObject row in rows)
					{
						int weight = Math.Max(0, I(row, "weight"));
						if (roll < weight) { pick = row; break; }
						roll -= weight;
					}
					int min = I(pick, "min_level"), max = Math.Max(min, I(pick, "max_level"));
					bool drop = I(pick, "drop_chara_id") != 0 && m_btlRand.Next(100) < I(pick, "drop_rate");
					int cmin = I(w, "min_coin_count"), cmax = Math.Max(cmin, I(w, "max_coin_count"));
					list.Add(new JsonObject
					{
						["position_no"] = pos.Key,
						["enemy_id"] = I(pick, "selfId"),
						["level"] = m_btlRand.Next(min, max + 1),
						["enemy_drop_flg"] = drop ? 1 : 0,
						["coin"] = m_btlRand.Next(cmin, cmax + 1),
						["drop_id"] = 0,
						["item_id"] = 0,
					});
				}
				waves.Add(new JsonObject { ["wave"] = I(w, "wave_no"), ["coin_rare_flg"] = 0, ["enemy"] = list });
			}
			return waves;
		}

		/// <summary>The end of a won battle: what the client reports defeated with a drop (and the server had issued) is given.</summary>
		JsonObject BtlFinish(BtlRun run, JsonObject body)
		{
			run.Ended = true;
			JsonObject battle = MasterRow("BattleTable", run.BattleId);
			int coins = 0;
			JsonArray dropCharas = new JsonArray();
			foreach (JsonObject wave in run.Waves.OfType<JsonObject>())
			{
				JsonObject told = List(body["battle_info"]).OfType<JsonObject>().FirstOrDefault(i => I(i, "wave") == I(wave, "wave"));
				foreach (JsonObject e in List(wave["enemy"]).OfType<JsonObject>())
				{
					coins += I(e, "coin");
					bool dropped = told != null && List(told["enemy"]).OfType<JsonObject>().Any(t => I(t, "position_no") == I(e, "position_no") && I(t, "enemy_id") == I(e, "enemy_id") && I(t, "enemy_drop_flg") == 1);
					JsonObject enemy = MasterRow("EnemyTable", I(e, "enemy_id"));
					if (dropped && I(e, "enemy_drop_flg") == 1 && enemy != null)
						dropCharas.Add(ChangeParam(NewChara(I(enemy, "drop_chara_id"), Math.Max(1, I(enemy, "drop_chara_level"))), true));
				}
			}
			AddProp("cp", "max_cp", coins);

			int oldLevel = I(User, "user_level", 1);
			int getExp = I(battle, "rank_exp");
			User["user_exp"] = I(User, "user_exp") + getExp;
			List<JsonObject> ranks = Master("PlayerRankTable").OrderBy(r => I(r, "level")).ToList();
			JsonObject rank = ranks.LastOrDefault(r => I(r, "exp") <= I(User, "user_exp"));
			if (rank != null && I(rank, "level") > oldLevel)
			{
				User["user_level"] = I(rank, "level");
				if (User["vitality"] is JsonObject vit) vit["max_sp"] = I(rank, "sp_max");
				if (User["chara"] is JsonObject chara) chara["max_chara_count"] = I(rank, "chara_max");
				if (User["friend"] is JsonObject friend) friend["max_friend_count"] = I(rank, "friend_max");
			}

			JsonObject rec = BtlRecord(run.BattleId);
			rec["clear_count"] = I(rec, "clear_count") + 1;
			rec["step"] = 2;

			JsonObject r = BtlUserParams();
			r["get_exp"] = getExp;
			r["levelup_flg"] = I(User, "user_level", 1) > oldLevel ? 1 : 0;
			r["deck_disk"] = BtlDeckExp(run.DeckNo, I(battle, "deck_exp"));
			r["drop_chara"] = dropCharas;
			r["drop_item"] = new JsonArray();
			r["clear_bonus"] = new JsonArray();
			return r;
		}

		/// <summary>The deck's disk gains exp; its level follows the client's level growth table, its hp the param growth.</summary>
		JsonObject BtlDeckExp(int deckNo, int exp)
		{
			JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(d => I(d, "deck_no") == deckNo);
			long id = L(deck, "user_deck_disk_id");
			JsonObject disk = DeckDisks.OfType<JsonObject>().FirstOrDefault(d => L(d, "user_deck_disk_id") == id) ?? deck ?? new JsonObject();
			JsonObject master = MasterRow("DeckDiskTable", I(disk, "deck_disk_id"));
			int oldLevel = I(disk, "level", 1);
			long total = L(disk, "exp") + exp;
			int level = oldLevel;
			if (master != null)
			{
				int maxLevel = Math.Max(1, I(master, "max_level", 1));
				long[] levels = LevelTable(GrowthMaxExp(I(master, "level_growth_type")), maxLevel);
				total = Math.Min(total, levels[maxLevel - 1]);
				while (level < maxLevel && total >= levels[level]) level++;
				if (level > oldLevel) disk["hp"] = ParamTable(GrowthCoefficient(I(master, "hp_growth_type")), maxLevel, I(master, "min_hp"), I(master, "max_hp"))[level - 1];
			}
			disk["exp"] = total;
			disk["level"] = level;
			if (deck != null && deck != disk) { deck["exp"] = total; deck["level"] = level; deck["hp"] = Copy(disk["hp"]); }
			return new JsonObject
			{
				["user_deck_disk_id"] = id, ["deck_disk_id"] = I(disk, "deck_disk_id"), ["level"] = level, ["exp"] = total, ["hp"] = I(disk, "hp"),
				["skill_level1"] = I(disk, "skill_level1"), ["skill_level2"] = I(disk, "skill_level2"), ["skill_level3"] = I(disk, "skill_level3"),
				["get_exp"] = exp, ["levelup_flg"] = level > oldLevel ? 1 : 0,
			};
		}

		/// <summary>The deck of this deck_no as a battle deck (bsNetDeck): the disk and its characters' stats.</summary>
		JsonObject BtlDeck(int deckNo)
		{
			JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(d => I(d, "deck_no") == deckNo);
			if (deck == null) return null;
			long diskId = L(deck, "user_deck_disk_id");
			JsonObject disk = DeckDisks.OfType<JsonObject>().FirstOrDefault(d => L(d, "user_deck_disk_id") == diskId) ?? deck;
			JsonArray set = new JsonArray();
			foreach (JsonObject s in List(deck["deck_set"]).OfType<JsonObject>())
			{
				JsonObject c = Charas.OfType<JsonObject>().FirstOrDefault(x => L(x, "user_chara_id") == L(s, "user_chara_id"));
				if (c == null) continue;
				set.Add(new JsonObject
				{
					["disk_no"] = I(s, "disk_no"), ["chara_id"] = I(c, "chara_id"), ["level"] = I(c, "level"), ["ex_count"] = I(c, "ex_count"),
					["hp"] = I(c, "hp"), ["attack"] = I(c, "attack"), ["defence"] = I(c, "defence"), ["luck"] = I(c, "luck"), ["skill_level"] = I(c, "skill_level"),
				});
			}
			return new JsonObject
			{
				["deck_disk_id"] = I(disk, "deck_disk_id"), ["level"] = I(disk, "level"), ["hp"] = I(disk, "hp"),
				["skill_level1"] = I(disk, "skill_level1"), ["skill_level2"] = I(disk, "skill_level2"), ["skill_level3"] = I(disk, "skill_level3"),
				["deck_set"] = set,
			};
		}

		JsonObject BtlUserParams()
		{
			return new JsonObject
			{
				["user_level"] = I(User, "user_level", 1), ["user_exp"] = I(User, "user_exp"),
				["vitality"] = Copy(User["vitality"]), ["property"] = Copy(User["property"]),
				["boost_effect"] = Copy(Boosts()), ["sys_battle_boost_effect"] = Copy(User["sys_battle_boost_effect"] ?? new JsonArray()),
			};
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
			if (m_btlRuns.TryGetValue(L(body, "battle_token"), out run) && !run.Ended) return run;
			error = "RequestFailed";
			return null;
		}

		BtlRun BtlRoomOf(JsonObject body)
		{
			BtlRun room;
			lock (m_btlRooms) return m_btlRooms.TryGetValue(I(body, "room_id"), out room) ? room : null;
		}

		long BtlNewToken()
		{
			long token;
			do token = m_btlRand.NextInt64(1000000000L, 9000000000000000L); while (m_btlRuns.ContainsKey(token));
			return token;
		}
	}
}
