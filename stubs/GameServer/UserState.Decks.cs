// Stand-in for the game's server (see GameServer.cs): decks and their boards (deck disks): lists, which
// disk a deck uses, the units set on each deck, and unsealing a disk's slot (status 0 = OPEN,
// eDeckSetTable_LockState). The current deck (current_deck_no of the last edit) is the one quests
// give deck exp to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		JsonObject Deck(int no) { return Decks.OfType<JsonObject>().FirstOrDefault(d => I(d, "deck_no") == no); }

		JsonObject Disk(long id) { return DeckDisks.OfType<JsonObject>().FirstOrDefault(d => L(d, "user_deck_disk_id") == id); }

		JsonObject CurrentDeck() { return Deck(I(User, "current_deck_no", 1)) ?? Decks.OfType<JsonObject>().FirstOrDefault(); }

		/// <summary>A disk as bsNetDeckDisk (no deck fields).</summary>
		static JsonObject DiskOnly(JsonObject d)
		{
			JsonObject r = new JsonObject();
			foreach (string k in new[] { "user_deck_disk_id", "level", "exp", "hp", "skill_level1", "skill_level2", "skill_level3" }) r[k] = Copy(d[k]) ?? 0;
			return r;
		}

		/// <summary>The disks as bsNetDeckData: each with the deck that uses it (deck_no 0 when none) and its slots.</summary>
		JsonArray DiskList()
		{
			JsonArray list = new JsonArray();
			foreach (JsonObject d in DeckDisks.OfType<JsonObject>())
			{
				JsonObject r = (JsonObject)Copy(d);
				JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(x => L(x, "user_deck_disk_id") == L(d, "user_deck_disk_id"));
				r["deck_no"] = deck == null ? 0 : I(deck, "deck_no");
				r["deck_set"] = DiskSlots(d, deck);
				list.Add(r);
			}
			return list;
		}

		/// <summary>A disk's slots as the client reads them: one for each DeckSet row of the disk's group (disk_no =
		/// deck_set_no), as the disk holds it, else as the deck that uses it does, else empty in the row's first state.</summary>
		JsonArray DiskSlots(JsonObject disk, JsonObject deck)
		{
			JsonArray set = new JsonArray();
			int group = I(MasterRow("DeckDiskTable", I(disk, "deck_disk_id")), "deck_set_group_id");
			foreach (JsonObject row in Master("DeckSetTable").Where(r => I(r, "deck_set_group_id") == group).OrderBy(r => I(r, "deck_set_no")))
			{
				int no = I(row, "deck_set_no");
				JsonNode held = List(disk["deck_set"]).Concat(List(deck?["deck_set"])).FirstOrDefault(x => I(x, "disk_no") == no);
				set.Add(Copy(held) ?? new JsonObject { ["user_chara_id"] = -1, ["disk_no"] = no, ["status"] = I(row, "init_slot_status") });
			}
			return set;
		}

		JsonNode DeckList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["set_deck_list"] = Copy(Decks), ["last_update_date"] = Now() };
		}

		JsonNode DeckDiskList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["deck_disk_list"] = DiskList(), ["last_update_date"] = Now() };
		}

		/// <summary>Puts a disk under a deck number; the deck keeps its units.</summary>
		JsonNode EditDeck(JsonObject body, out string error)
		{
			error = null;
			int no = I(body, "deck_no");
			JsonObject disk = Disk(L(body, "user_deck_disk_id"));
			if (disk == null) { error = "EditDeck_DontHaveDisk"; return new JsonObject(); }
			if (no <= 0) { error = "EditDeck_DeckNoOutOfRange"; return new JsonObject(); }
			JsonObject deck = Deck(no);
			JsonArray set = deck != null ? (JsonArray)Copy(deck["deck_set"] ?? new JsonArray()) : new JsonArray();
			if (deck != null) Decks.Remove(deck);
			JsonObject nd = (JsonObject)Copy(disk);
			nd["deck_no"] = no;
			nd["deck_set"] = set;
			Decks.Add(nd);
			return new JsonObject { ["set_deck_list"] = Copy(Decks) };
		}

		/// <summary>Sets the units of each deck listed; every unit must be the user's (-1 = empty slot).</summary>
		JsonNode EditDeckChara(JsonObject body, out string error)
		{
			error = null;
			JsonArray decks = List(body["set_deck_list"]);
			foreach (JsonNode d in decks)
			{
				if (Deck(I(d, "deck_no")) == null) { error = "EditChara_DeckNoOutOfRange"; return new JsonObject(); }
				List<long> ids = List(d["deck_set"]).Select(s => L(s, "user_chara_id")).Where(id => id > 0).ToList();
				if (ids.Any(id => UserChara(id) == null)) { error = "EditChara_InvalidUserChara"; return new JsonObject(); }
				if (ids.Distinct().Count() != ids.Count) { error = "EditChara_DuplicateReferenceChara"; return new JsonObject(); }
			}
			foreach (JsonNode d in decks)
			{
				JsonObject deck = Deck(I(d, "deck_no"));
				JsonArray set = (JsonArray)Copy(d["deck_set"]);
				// A slot keeps the status it has on the server; the client's status is not trusted.
				foreach (JsonObject s in set.OfType<JsonObject>())
				{
					JsonObject old = List(deck["deck_set"]).OfType<JsonObject>().FirstOrDefault(o => I(o, "disk_no") == I(s, "disk_no"));
					if (old != null) s["status"] = I(old, "status");
				}
				deck["deck_set"] = set;
			}
			if (body["current_deck_no"] != null) User["current_deck_no"] = I(body, "current_deck_no");
			return new JsonObject { ["set_deck_list"] = Copy(Decks) };
		}

		/// <summary>Unseals one slot (disk_no) of a disk, on the disk and on the decks that use it.</summary>
		JsonNode UnlockSlot(JsonObject body, out string error)
		{
			error = null;
			long diskId = L(body, "user_deck_disk_id");
			int slot = I(body, "disk_no");
			JsonObject disk = Disk(diskId);
			if (disk == null) { error = "UnsealSlot_DontHaveDisk"; return new JsonObject(); }
			if (disk["deck_set"] == null)
			{
				JsonObject deck = Decks.OfType<JsonObject>().FirstOrDefault(x => L(x, "user_deck_disk_id") == diskId);
				disk["deck_set"] = deck == null ? new JsonArray() : Copy(deck["deck_set"]);
			}
			JsonObject s = List(disk["deck_set"]).OfType<JsonObject>().FirstOrDefault(x => I(x, "disk_no") == slot);
			if (s == null)
			{
				s = new JsonObject { ["user_chara_id"] = -1, ["disk_no"] = slot, ["status"] = 1 };
				((JsonArray)disk["deck_set"]).Add(s);
			}
			if (I(s, "status") == 0) { error = "UnsealSlot_AlreadyUndealed"; return new JsonObject(); }
			s["status"] = 0;
			foreach (JsonObject d in Decks.OfType<JsonObject>().Where(x => L(x, "user_deck_disk_id") == diskId))
			{
				JsonObject ds = List(d["deck_set"]).OfType<JsonObject>().FirstOrDefault(x => I(x, "disk_no") == slot);
				if (ds != null) ds["status"] = 0;
				else List(d["deck_set"]).Add(new JsonObject { ["user_chara_id"] = -1, ["disk_no"] = slot, ["status"] = 0 });
			}
			return new JsonObject { ["deck_disk_list"] = DiskList(), ["property"] = Copy(Prop()), ["item_list"] = Copy(Items) };
		}
	}
}
