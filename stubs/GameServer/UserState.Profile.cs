// Stand-in for the game's server (see GameServer.cs): the player's own settings and account: name,
// birthday (age bracket 1..3, the last one registered), options, chat words, the daily login bonus (LoginBonusTable rows of
// the NORMAL group, 1; the day's bonus goes to the present box, the user's "login_bonus" keeps the days
// received and the last date) and the device move: SetMoveKey issues a password for the player id, and
// InputMoveKey with that player id and password moves the account: it answers a new user key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		const int NAME_LENGTH_MAX = 12;

		JsonNode UpdateUserProfile(JsonObject body, out string error)
		{
			error = null;
			string name = (string)body["user_name"];
			if (string.IsNullOrWhiteSpace(name) || name.Length > NAME_LENGTH_MAX) { error = "InvalidUserNameFormat"; return new JsonObject(); }
			User["user_name"] = name;
			return new JsonObject();
		}

		JsonNode RegistBirthday(JsonObject body, out string error)
		{
			error = null;
			int birthday = I(body, "birthday");
			if (birthday < 1 || birthday > 3) { error = "InvalidBirthday"; return new JsonObject(); }
			User["birthday"] = birthday;
			return new JsonArray();
		}

		JsonNode UpdateOption(JsonObject body, out string error)
		{
			error = null;
			JsonObject options = User["option"] as JsonObject ?? new JsonObject();
			User["option"] = options;
			foreach (KeyValuePair<string, JsonNode> o in body["option_list"] as JsonObject ?? new JsonObject())
				options[o.Key] = new JsonObject { ["set_flg"] = I(o.Value, "option_value") };
			return new JsonObject();
		}

		JsonNode ChatWord(JsonObject body, out string error)
		{
			error = null;
			JsonObject words = User["chat_word"] as JsonObject ?? new JsonObject();
			User["chat_word"] = words;
			int no = I(body, "word_no");
			if (no <= 0) { error = "InvaidChatWordNum"; return new JsonObject(); }
			words[no.ToString()] = (string)body["word"] ?? string.Empty;
			return new JsonArray();
		}

		/// <summary>Due when the user has not yet received today's bonus.</summary>
		bool LoginBonusDue() { return (string)User["login_bonus"]?["last_date"] != DateTime.Now.ToString("yyyy-MM-dd"); }

		/// <summary>Once a day: the next day's bonus of the NORMAL group goes to the present box.</summary>
		JsonNode LoginBonus(JsonObject body, out string error)
		{
			error = null;
			JsonObject state = User["login_bonus"] as JsonObject ?? (JsonObject)(User["login_bonus"] = new JsonObject());
			JsonArray got = new JsonArray();
			int count = I(state, "login_count");
			if (LoginBonusDue())
			{
				state["last_date"] = DateTime.Now.ToString("yyyy-MM-dd");
				count++;
				state["login_count"] = count;
				List<JsonObject> rows = Master("LoginBonusTable").Where(r => I(r, "login_bonus_group_id") == 1).ToList();
				if (rows.Count > 0)
				{
					int days = rows.Max(r => I(r, "login_count"));
					foreach (JsonObject r in rows.Where(r => I(r, "login_count") == (count - 1) % days + 1))
						got.Add(new JsonObject { ["item_kind"] = I(r, "type"), ["item_id"] = I(r, "object_id"), ["item_count"] = I(r, "count"), ["item_level"] = I(r, "level") });
				}
				foreach (JsonObject r in got.OfType<JsonObject>())
				{
					AddPresent(I(r, "item_kind"), I(r, "item_id"), I(r, "item_level"), I(r, "item_count"));
					r.Remove("item_level");
				}
			}
			return new JsonObject { ["login_bonus_group_no"] = got.Count > 0 ? 1 : 0, ["login_bonus_count"] = count, ["login_bonus"] = got, ["special_login_bonus"] = new JsonArray() };
		}

		JsonNode SetMoveKey(JsonObject body, out string error)
		{
			error = null;
			const string letters = "abcdefghjkmnpqrstuvwxyz23456789";
			char[] pw = new char[8];
			for (int i = 0; i < pw.Length; i++) pw[i] = letters[m_rand.Next(letters.Length)];
			MoveKey["password"] = new string(pw);
			MoveKey["moved"] = 0;
			return new JsonObject { ["player_id"] = I(User, "player_id"), ["password"] = (string)MoveKey["password"] };
		}

		JsonNode InputMoveKey(JsonObject body, out string error)
		{
			error = null;
			if (MoveKey["password"] == null) { error = "InpuｔMoveKey_UnissuedMoveKey"; return new JsonObject(); }
			if (L(body, "player_id") != L(User, "player_id")) { error = "InputMoveKey_NotExistAccount"; return new JsonObject(); }
			if (I(MoveKey, "moved") != 0) { error = "InputMoveKey_AlreadyMoved"; return new JsonObject(); }
			if ((string)body["password"] != (string)MoveKey["password"]) { error = "InputMoveKey_PasswordTypingError"; return new JsonObject(); }
			MoveKey["moved"] = 1;
			User["user_key"] = Guid.NewGuid().ToString("N");
			return new JsonObject { ["user_key"] = (string)User["user_key"] };
		}
	}
}
