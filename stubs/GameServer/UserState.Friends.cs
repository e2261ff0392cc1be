// Stand-in for the game's server (see GameServer.cs): friends. The other players are those of
// data/players.json (friend_id, player_id, friend_name, friend_level, friend_chara, last_login_date,
// deck_info, chat_word, friend_battle); friends.json holds the user's friends and friend_requests.json
// the requests sent and received ({ "sent": [...], "received": [...] } of bsNetFriendRequest).
// Limits: the user's max_friend_count, FRIEND_REQUEST_MAX_COUNT.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
	public sealed partial class UserState
	{
		JsonObject Player(long friendId) { return Players.OfType<JsonObject>().FirstOrDefault(p => L(p, "friend_id") == friendId); }

		bool IsFriend(long friendId) { return Friends.OfType<JsonObject>().Any(f => L(f, "friend_id") == friendId); }

		static JsonObject Request(JsonArray list, long friendId) { return list.OfType<JsonObject>().FirstOrDefault(p => L(p, "friend_id") == friendId); }

		int MaxFriends() { return I(User["friend"], "max_friend_count", 20); }

		/// <summary>A player as bsNetFriend.</summary>
		static JsonObject FriendEntry(JsonObject p)
		{
			return new JsonObject
			{
				["friend_id"] = L(p, "friend_id"), ["friend_name"] = (string)p["friend_name"] ?? string.Empty, ["friend_level"] = I(p, "friend_level", 1),
				["friend_chara"] = Copy(p["friend_chara"]) ?? new JsonObject(), ["last_login_date"] = (string)p["last_login_date"] ?? string.Empty,
			};
		}

		static JsonObject RequestEntry(JsonObject p, string date)
		{
			JsonObject r = FriendEntry(p);
			r["request_date"] = date;
			return r;
		}

		JsonNode FriendList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["friend_list"] = Copy(Friends), ["last_update_date"] = Now() };
		}

		/// <summary>Finds a player by player id; friend_flg 1 when already a friend.</summary>
		JsonNode FriendSearch(JsonObject body, out string error)
		{
			error = null;
			long playerId = L(body, "player_id");
			if (playerId == L(User, "player_id")) { error = "FriendSearch_Myself"; return new JsonObject(); }
			JsonObject p = Players.OfType<JsonObject>().FirstOrDefault(x => L(x, "player_id") == playerId);
			if (p == null) { error = "FriendSearch_NotExistTargetUser"; return new JsonObject(); }
			JsonObject r = FriendEntry(p);
			r["friend_flg"] = IsFriend(L(p, "friend_id")) ? 1 : 0;
			return r;
		}

		JsonNode FriendRequest(JsonObject body, out string error)
		{
			error = null;
			long id = L(body, "friend_id");
			JsonObject p = Player(id);
			if (p == null) { error = "FriendRequest_NotExistTargetUser"; return new JsonObject(); }
			if (IsFriend(id)) { error = "FriendRequest_AlreadyFriend"; return new JsonObject(); }
			if (Request(SentRequests, id) != null) { error = "FriendRequest_AlreadyRequest"; return new JsonObject(); }
			if (Friends.Count >= MaxFriends()) { error = "FriendRequest_LimitOver_Mine"; return new JsonObject(); }
			if (SentRequests.Count >= Const("FRIEND_REQUEST_MAX_COUNT", 20)) { error = "FriendRequest_RequestLimitOver"; return new JsonObject(); }
			SentRequests.Add(RequestEntry(p, NowText()));
			return new JsonObject();
		}

		JsonNode FriendRequestList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["request_list"] = Copy(SentRequests) };
		}

		JsonNode ApprovalRequestList(JsonObject body, out string error)
		{
			error = null;
			return new JsonObject { ["request_list"] = Copy(ReceivedRequests) };
		}

		/// <summary>Approves a received request: the player becomes a friend.</summary>
		JsonNode AllowApprovalRequest(JsonObject body, out string error)
		{
			error = null;
			long id = L(body, "friend_id");
			JsonObject req = Request(ReceivedRequests, id);
			if (req == null) { error = "FriendAllowRequest_NotExistRequest"; return new JsonObject(); }
			if (Friends.Count >= MaxFriends()) { error = "FriendAllowRequest_LimitOver_Mine"; return new JsonObject(); }
			ReceivedRequests.Remove(req);
			JsonObject sent = Request(SentRequests, id);
			if (sent != null) SentRequests.Remove(sent);
			if (!IsFriend(id)) Friends.Add(FriendEntry(Player(id) ?? req));
			return new JsonObject { ["request_list"] = Copy(ReceivedRequests) };
		}

		JsonNode DenyApprovalRequest(JsonObject body, out string error)
		{
			error = null;
			JsonObject req = Request(ReceivedRequests, L(body, "friend_id"));
			if (req == null) { error = "FriendDenyRequest_NotExistRequest"; return new JsonObject(); }
			ReceivedRequests.Remove(req);
			return new JsonObject { ["request_list"] = Copy(ReceivedRequests) };
		}

		JsonNode CancelFriendRequest(JsonObject body, out string error)
		{
			error = null;
			JsonObject req = Request(SentRequests, L(body, "friend_id"));
			if (req == null) { error = "FriendCancelRequest_NotExistRequest"; return new JsonObject(); }
			SentRequests.Remove(req);
			return new JsonObject { ["request_list"] = Copy(SentRequests) };
		}

		JsonNode DeleteFriend(JsonObject body, out string error)
		{
			error = null;
			JsonObject f = Friends.OfType<JsonObject>().FirstOrDefault(x => L(x, "friend_id") == L(body, "friend_id"));
			if (f == null) { error = "FriendDelete_NotFriendTarget"; return new JsonObject(); }
			Friends.Remove(f);
			return new JsonObject { ["friend_list"] = Copy(Friends), ["last_update_date"] = Now() };
		}

		/// <summary>A player's name, level, decks (deck_info) and chat words.</summary>
		JsonNode FriendDetail(JsonObject body, out string error)
		{
			error = null;
			JsonObject p = Player(L(body, "friend_id"));
			if (p == null) { error = "FriendDetail_NotExistTargetUser"; return new JsonObject(); }
			return new JsonObject
			{
				["friend_id"] = I(p, "friend_id"), ["friend_name"] = (string)p["friend_name"] ?? string.Empty, ["friend_level"] = I(p, "friend_level", 1),
				["deck_info"] = Copy(p["deck_info"]) ?? new JsonArray(), ["chat_word"] = Copy(p["chat_word"]) ?? new JsonObject(),
			};
		}
	}
}
