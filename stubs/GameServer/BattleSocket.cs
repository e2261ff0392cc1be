// Stand-in for the game's battle socket server (the node an event battle's room talks through), on the
// GameServer's own HttpListener at ws://127.0.0.1:port/node (UserState.NodeUrl). Text messages are the
// client's btlSktDataSend as JSON: { SendUserId, SendCount, Version, Type, Data (Base64 of the typed
// message's JSON), ErrorCode, SysMsg }. The host client runs the room (room info, players, NPCs, the
// battle's sync); this node only seats sockets in rooms and relays:
// - ENTER_ROOM (3) / REENTER_ROOM (18): the socket joins room Data.RoomId as Data.UserId (a room begun by
//   EvBattleStart* and still open), and the message goes to every member, the sender too (its echo is
//   what tells the client it has entered). A room not open answers the sender with ErrorCode WSE0001.
// - any other type from a seated socket goes to the room's other members, ErrorCode WSS0000; from a socket
//   not seated it comes back to the sender with ErrorCode WSE0004 (the client then sends its enter again).
// - a seated socket that closes is announced to the rest of its room as PLAYER_EXIT_NODE_SERVER (8),
//   { UserId }, sent in that user's name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace GameServer
{
	public static class BattleSocket
	{
		public const string Path = "node";

		const int TYPE_ENTER_ROOM = 3;
		const int TYPE_PLAYER_EXIT_NODE_SERVER = 8;
		const int TYPE_REENTER_ROOM = 18;

		sealed class Member
		{
			public WebSocket Socket;
			public readonly SemaphoreSlim SendLock = new SemaphoreSlim(1, 1);
			public long UserId;
			public int RoomId;
			public int Version;
		}

		static readonly object s_lock = new object();
		static readonly Dictionary<int, List<Member>> s_rooms = new Dictionary<int, List<Member>>();
		static readonly List<Member> s_sockets = new List<Member>();

		/// <summary>Every message relayed, as room id and the message; for tests.</summary>
		public static readonly List<KeyValuePair<int, JsonObject>> Relayed = new List<KeyValuePair<int, JsonObject>>();

		/// <summary>The user ids seated in a room now.</summary>
		public static long[] Members(int roomId)
		{
			lock (s_lock)
			{
				List<Member> list;
				return s_rooms.TryGetValue(roomId, out list) ? list.Select(m => m.UserId).ToArray() : new long[0];
			}
		}

		public static void Accept(HttpListenerContext ctx, UserState state)
		{
			Task.Run(async () =>
			{
				WebSocket ws;
				try { ws = (await ctx.AcceptWebSocketAsync(null)).WebSocket; }
				catch (Exception e) { Console.Out.WriteLine("BattleSocket: " + e.Message); return; }
				Member me = new Member { Socket = ws };
				lock (s_lock) s_sockets.Add(me);
				try { await Session(me, state); }
				catch (Exception) { }
				finally { await Leave(me); }
			});
		}

		public static void CloseAll()
		{
			Member[] all;
			lock (s_lock) { all = s_sockets.ToArray(); s_sockets.Clear(); s_rooms.Clear(); Relayed.Clear(); }
			foreach (Member m in all) { try { m.Socket.Abort(); } catch (Exception) { } }
		}

		static async Task Session(Member me, UserState state)
		{
			byte[] buffer = new byte[8192];
			StringBuilder text = new StringBuilder();
			while (me.Socket.State == WebSocketState.Open)
			{
				WebSocketReceiveResult r = await me.Socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
				if (r.MessageType == WebSocketMessageType.Close) return;
				if (r.MessageType != WebSocketMessageType.Text) continue;
				text.Append(Encoding.UTF8.GetString(buffer, 0, r.Count));
				if (!r.EndOfMessage) continue;
				string message = text.ToString();
				text.Clear();
				JsonObject msg;
				try { msg = JsonNode.Parse(message) as JsonObject; } catch (Exception) { continue; }
				if (msg == null) continue;
				await Receive(me, msg, state);
			}
		}

		static async Task Receive(Member me, JsonObject msg, UserState state)
		{
			int type = Int(msg["Type"]);
			me.Version = Int(msg["Version"]);
			Member[] to;
			if (type == TYPE_ENTER_ROOM || type == TYPE_REENTER_ROOM)
			{
				JsonObject data = Decode(msg);
				int roomId = Int(data == null ? null : data["RoomId"]);
				long userId = Long(data == null ? null : data["UserId"]);
				if (!state.IsBattleRoomOpen(roomId))
				{
					msg["ErrorCode"] = "WSE0001";
					msg["SysMsg"] = "room " + roomId + " is not open";
					await Send(me, msg);
					return;
				}
				Member replaced = null;
				lock (s_lock)
				{
					if (me.RoomId != 0 && me.RoomId != roomId) Remove(me);
					List<Member> room;
					if (!s_rooms.TryGetValue(roomId, out room)) s_rooms[roomId] = room = new List<Member>();
					replaced = room.FirstOrDefault(m => m.UserId == userId && m != me);
					if (replaced != null) { room.Remove(replaced); replaced.RoomId = 0; }
					if (!room.Contains(me)) room.Add(me);
					me.RoomId = roomId;
					me.UserId = userId;
					to = room.ToArray();
				}
				if (replaced != null) { try { replaced.Socket.Abort(); } catch (Exception) { } }
			}
			else
			{
				lock (s_lock)
				{
					List<Member> room;
					to = me.RoomId != 0 && s_rooms.TryGetValue(me.RoomId, out room) ? room.Where(m => m != me).ToArray() : null;
				}
				if (to == null)
				{
					msg["ErrorCode"] = "WSE0004";
					msg["SysMsg"] = "not in a room";
					await Send(me, msg);
					return;
				}
			}
			msg["ErrorCode"] = "WSS0000";
			msg["SysMsg"] = string.Empty;
			lock (s_lock) Relayed.Add(new KeyValuePair<int, JsonObject>(me.RoomId, (JsonObject)JsonNode.Parse(msg.ToJsonString())));
			foreach (Member m in to) await Send(m, msg);
		}

		/// <summary>A seated socket gone: the rest of its room hears PLAYER_EXIT_NODE_SERVER in its user's name.</summary>
		static async Task Leave(Member me)
		{
			Member[] to;
			lock (s_lock)
			{
				s_sockets.Remove(me);
				to = me.RoomId != 0 ? Remove(me) : new Member[0];
			}
			if (to.Length > 0)
			{
				JsonObject exit = new JsonObject { ["UserId"] = me.UserId, ["SendUserId"] = me.UserId, ["SendCount"] = 0 };
				JsonObject msg = new JsonObject
				{
					["SendUserId"] = me.UserId, ["SendCount"] = 0, ["Version"] = me.Version, ["Type"] = TYPE_PLAYER_EXIT_NODE_SERVER,
					["Data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(exit.ToJsonString())), ["ErrorCode"] = "WSS0000", ["SysMsg"] = string.Empty,
				};
				lock (s_lock) Relayed.Add(new KeyValuePair<int, JsonObject>(me.RoomId, (JsonObject)JsonNode.Parse(msg.ToJsonString())));
				foreach (Member m in to) await Send(m, msg);
			}
			try { me.Socket.Dispose(); } catch (Exception) { }
		}

		/// <summary>Takes a member out of its room (under s_lock); returns who is left.</summary>
		static Member[] Remove(Member me)
		{
			List<Member> room;
			if (!s_rooms.TryGetValue(me.RoomId, out room) || !room.Remove(me)) return new Member[0];
			if (room.Count == 0) s_rooms.Remove(me.RoomId);
			return room.ToArray();
		}

		static async Task Send(Member m, JsonObject msg)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(msg.ToJsonString());
			await m.SendLock.WaitAsync();
			try
			{
				if (m.Socket.State == WebSocketState.Open)
					await m.Socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
			}
			catch (Exception) { }
			finally { m.SendLock.Release(); }
		}

		static JsonObject Decode(JsonObject msg)
		{
			try { return JsonNode.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)msg["Data"]))) as JsonObject; }
			catch (Exception) { return null; }
		}

		static int Int(JsonNode n) { return (int)Long(n); }

		static long Long(JsonNode n)
		{
			JsonValue v = n as JsonValue;
			long l; string s;
			if (v == null) return 0;
			if (v.TryGetValue(out l)) return l;
			if (v.TryGetValue(out s) && long.TryParse(s, out l)) return l;
			return 0;
		}
	}
}
