// Stand-in for the game's server: an HttpListener on 127.0.0.1 that answers the client's API paths
// (the api_path of each row of Resources/Table/APIDataTable.json) with JSON replies
// { "header": { result_code, session_id, server_time }, "result": { ... } }, keeping one user's state
// for the run, seeded from the data folder. Result codes are the ResponseCodeTable's (read from
// Resources/Table/ResponseCodeTable.json when present). Purchases answer unpaid. As the download server it
// answers GET resource/<path> from ResourceDir: a download group's file list (a filelist_path of
// Resources/Table/AssetGroupTable.json) as the reply { asset_list: its bytes in base64 }, any other file
// (an asset bundle) as its bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace GameServer
{
	public static class GameServer
	{
		static HttpListener s_listener;
		static Thread s_thread;
		static UserState s_state;
		static Dictionary<string, string> s_routes;		// api_path -> API name (KeyLabel)
		static Dictionary<string, string> s_codes;		// ResponseCodeTable KeyLabel -> code
		static string[] s_fileLists;					// the download groups' filelist_path
		static readonly object s_lock = new object();

		/// <summary>Every request seen, as "API name" and its body; for tests.</summary>
		public static List<KeyValuePair<string, JsonObject>> Received { get { lock (s_lock) return new List<KeyValuePair<string, JsonObject>>(s_received); } }
		static readonly List<KeyValuePair<string, JsonObject>> s_received = new List<KeyValuePair<string, JsonObject>>();

		/// <summary>When set, the next request of this API answers with this ResponseCodeTable KeyLabel.</summary>
		public static readonly Dictionary<string, string> ForcedResult = new Dictionary<string, string>();

		public static UserState State { get { return s_state; } }

		/// <summary>The folder the download server serves (Start sets it to the data folder's resource/; a test may point it elsewhere).</summary>
		public static string ResourceDir;

		/// <summary>Starts on 127.0.0.1:port (0 = any free port); returns the base URL, ending with "/".</summary>
		public static string Start(int port, string dataDir)
		{
			Stop();
			if (port == 0)
			{
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
			}
			string tableDir = FindTableDir(dataDir);
			s_routes = LoadRoutes(tableDir);
			s_codes = LoadCodes(tableDir);
			s_fileLists = LoadFileLists(tableDir);
			ResourceDir = Path.Combine(dataDir, "resource");
			s_state = new UserState(dataDir);
			s_state.NodeUrl = "ws://127.0.0.1:" + port + "/" + BattleSocket.Path;
			lock (s_lock) { s_received.Clear(); ForcedResult.Clear(); }
			string root = "http://127.0.0.1:" + port + "/";
			s_listener = new HttpListener();
			s_listener.Prefixes.Add(root);
			s_listener.Start();
			HttpListener listener = s_listener;
			s_thread = new Thread(() => Serve(listener)) { IsBackground = true, Name = "GameServer" };
			s_thread.Start();
			return root;
		}

		public static void Stop()
		{
			if (s_listener == null) return;
			BattleSocket.CloseAll();
			try { s_listener.Stop(); s_listener.Close(); } catch (Exception) { }
			s_listener = null;
			s_thread = null;
		}

		static void Serve(HttpListener listener)
		{
			while (listener.IsListening)
			{
				HttpListenerContext ctx;
				try { ctx = listener.GetContext(); } catch (Exception) { return; }
				try { Answer(ctx); }
				catch (Exception e)
				{
					Console.Out.WriteLine("GameServer: " + e);
					try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
				}
			}
		}

		static void Answer(HttpListenerContext ctx)
		{
			string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
			if (ctx.Request.IsWebSocketRequest && path == BattleSocket.Path)
			{
				BattleSocket.Accept(ctx, s_state);
				return;
			}
			string text;
			using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) text = r.ReadToEnd();
			JsonObject reply;
			lock (s_lock)
			{
				if (ctx.Request.HttpMethod == "GET" && path.StartsWith("resource/"))
				{
					string file = Path.Combine(ResourceDir, path.Substring("resource/".Length).Replace('/', Path.DirectorySeparatorChar));
					if (!s_fileLists.Any(l => path.EndsWith("/" + l)))
					{
						ctx.Response.StatusCode = File.Exists(file) ? 200 : 404;
						if (File.Exists(file)) ctx.Response.OutputStream.Write(File.ReadAllBytes(file));
						ctx.Response.Close();
						return;
					}
					reply = Reply("Success", new JsonObject { ["asset_list"] = File.Exists(file) ? Convert.ToBase64String(File.ReadAllBytes(file)) : string.Empty });
				}
				else
				{
					string api;
					if (!s_routes.TryGetValue(path, out api))
					{
						ctx.Response.StatusCode = 404;
						ctx.Response.Close();
						return;
					}
					JsonObject req = string.IsNullOrEmpty(text) ? new JsonObject() : (JsonNode.Parse(text) as JsonObject ?? new JsonObject());
					JsonObject header = req["header"] as JsonObject ?? new JsonObject();
					JsonObject body = req["body"] as JsonObject ?? new JsonObject();
					s_received.Add(new KeyValuePair<string, JsonObject>(api, body));
					reply = Handle(api, header, body);
				}
			}
			byte[] bytes = Encoding.UTF8.GetBytes(reply.ToJsonString());
			ctx.Response.ContentType = "application/json";
			ctx.Response.ContentLength64 = bytes.Length;
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
			ctx.Response.Close();
		}

		static JsonObject Handle(string api, JsonObject header, JsonObject body)
		{
			string forced;
			if (ForcedResult.TryGetValue(api, out forced))
			{
				ForcedResult.Remove(api);
				return Reply(forced, new JsonObject());
			}
			bool noSession = api == "Login" || api == "PreLoginData" || api == "InputMoveKey";
			if (!noSession && (string)header["session_id"] != s_state.SessionId)
			{
				return Reply("SessionTimeOut", new JsonObject());
			}
			string error;
			JsonNode result = s_state.Handle(api, body, out error);
			return Reply(error ?? "Success", result, api == "Login" && error == null ? s_state.SessionId : string.Empty);
		}

		/// <summary>session_id is sent once, with the login that opens the session.</summary>
		static JsonObject Reply(string codeLabel, JsonNode result, string sessionId = "")
		{
			JsonObject header = new JsonObject
			{
				["result_code"] = Code(codeLabel),
				["session_id"] = sessionId,
				["server_time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
				["mainte_title"] = string.Empty,
				["mainte_message"] = string.Empty,
			};
			return new JsonObject { ["header"] = header, ["result"] = result };
		}

		static string Code(string label)
		{
			string code;
			return s_codes.TryGetValue(label, out code) ? code : label;
		}

		internal static string FindTableDir(string dataDir)
		{
			string[] starts = { AppContext.BaseDirectory, Path.GetFullPath(dataDir), Directory.GetCurrentDirectory() };
			foreach (string start in starts)
			{
				for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
				{
					string dir = Path.Combine(d.FullName, "Resources", "Table");
					if (File.Exists(Path.Combine(dir, "APIDataTable.json"))) return dir;
				}
			}
			throw new FileNotFoundException("Resources/Table/APIDataTable.json not found from " + dataDir);
		}

		static Dictionary<string, string> LoadRoutes(string tableDir)
		{
			Dictionary<string, string> routes = new Dictionary<string, string>();
			foreach (JsonNode row in Rows(Path.Combine(tableDir, "APIDataTable.json")))
			{
				string p = (string)row["api_path"];
				if (!string.IsNullOrEmpty(p)) routes[p.TrimStart('/')] = (string)row["KeyLabel"];
			}
			return routes;
		}

		/// <summary>KeyLabel -> code of every row (common rows have api_action 0, an API's own rows its api_action); with no table, the label itself.</summary>
		static Dictionary<string, string> LoadCodes(string tableDir)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			string file = Path.Combine(tableDir, "ResponseCodeTable.json");
			if (!File.Exists(file)) return codes;
			foreach (JsonNode row in Rows(file))
			{
				string label = (string)row["KeyLabel"];
				if (!string.IsNullOrEmpty(label) && !codes.ContainsKey(label)) codes[label] = (string)row["code"];
			}
			return codes;
		}

		static string[] LoadFileLists(string tableDir)
		{
			string file = Path.Combine(tableDir, "AssetGroupTable.json");
			if (!File.Exists(file)) return new string[0];
			return Rows(file).Select(r => (string)r["filelist_path"]).Where(p => !string.IsNullOrEmpty(p)).ToArray();
		}

		static IEnumerable<JsonNode> Rows(string file)
		{
			JsonNode root = JsonNode.Parse(File.ReadAllText(file));
			JsonArray list = root["list"] as JsonArray;
			return list == null ? Enumerable.Empty<JsonNode>() : list.Where(r => r != null);
		}
	}
}
