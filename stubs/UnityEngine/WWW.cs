// Stand-in for the Unity engine: WWW and WWWForm. Real HTTP through HttpClient on a background task, polled:
// isDone turns true when the answer is in; a coroutine that yields the WWW waits until then. The next frame
// starts only when the answer is in (or after StandIn.NetWaitSeconds of real time), so an answer takes one
// frame of game time however slow the machine is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient s_client = new HttpClient();

		readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
		readonly Task m_task;
		byte[] m_bytes = new byte[0];
		string m_error;
		Dictionary<string, string> m_headers = new Dictionary<string, string>();

		public WWW(string url) : this(url, (byte[])null, null) { }
		public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		/// <summary>GET when postData is null, else POST of postData with the given headers.</summary>
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			m_task = Task.Run(() => Fetch(url, postData, headers));
			StandIn.InFlight(m_task);
		}

		public string url { get; private set; }
		public bool isDone { get { return m_task.IsCompleted; } }
		/// <summary>
		/// Progress is only ever 0 or 1 in this stub, jumping to 1 when the request task completes,
		/// whereas Unity's WWW reports fractional download progress while the request is under way.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
		public override bool keepWaiting { get { return !isDone; } }
		public string error { get { return isDone ? m_error : null; } }
		public byte[] bytes { get { return isDone ? m_bytes : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		/// <summary>The answer as a texture. Images are not decoded (nothing is drawn): a new blank 8x8 texture.</summary>
		public Texture2D texture { get { return new Texture2D(8, 8); } }
		/// <summary>Response headers, names upper-cased; "STATUS" holds the status line.</summary>
		public Dictionary<string, string> responseHeaders { get { return isDone ? m_headers : new Dictionary<string, string>(); } }

		public void Dispose() { m_cancel.Cancel(); }

		public static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? "").Replace("%20", "+"); }
		public static string UnEscapeURL(string s) { return Uri.UnescapeDataString((s ?? "").Replace("+", " ")); }

		async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
				{
					m_bytes = File.ReadAllBytes(new Uri(url).LocalPath);
					return;
				}
				using var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
				if (postData != null) req.Content = new ByteArrayContent(postData);
				if (headers != null)
					foreach (var kv in headers)
						if (!req.Headers.TryAddWithoutValidation(kv.Key, kv.Value) && req.Content != null)
						{
							req.Content.Headers.Remove(kv.Key);
							req.Content.Headers.TryAddWithoutValidation(kv.Key, kv.Value);
						}
				using var res = await s_client.SendAsync(req, m_cancel.Token).ConfigureAwait(false);
				var h = new Dictionary<string, string>();
				h["STATUS"] = "HTTP/" + res.Version + " " + (int)res.StatusCode + " " + res.ReasonPhrase;
				foreach (var kv in res.Headers) h[kv.Key.ToUpperInvariant()] = string.Join(", ", kv.Value);
				foreach (var kv in res.Content.Headers) h[kv.Key.ToUpperInvariant()] = string.Join(", ", kv.Value);
				m_bytes = await res.Content.ReadAsByteArrayAsync(m_cancel.Token).ConfigureAwait(false);
				m_headers = h;
				if (!res.IsSuccessStatusCode) m_error = (int)res.StatusCode + " " + res.ReasonPhrase;
			}
			catch (Exception e)
			{
				m_error = e is OperationCanceledException ? "Request aborted" : e.Message;
			}
		}
	}

	/// <summary>Form fields, sent url-encoded, or as multipart/form-data once binary data is added.</summary>
	public sealed class WWWForm
	{
		readonly List<KeyValuePair<string, byte[]>> m_fields = new List<KeyValuePair<string, byte[]>>();
		readonly List<string> m_fileNames = new List<string>();
		readonly List<string> m_types = new List<string>();
		readonly string m_boundary = "standin-" + Guid.NewGuid().ToString("N");
		bool m_multipart;

		public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }
		public void AddField(string fieldName, string value, Encoding e) { Add(fieldName, e.GetBytes(value ?? ""), null, null); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
		public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, null, null); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, null); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			m_multipart = true;
			Add(fieldName, contents, fileName ?? fieldName + ".dat", mimeType ?? "application/octet-stream");
		}
		void Add(string name, byte[] value, string fileName, string type) { m_fields.Add(new KeyValuePair<string, byte[]>(name, value)); m_fileNames.Add(fileName); m_types.Add(type); }

		public Dictionary<string, string> headers
		{
			get
			{
				return new Dictionary<string, string> { { "Content-Type", m_multipart ? "multipart/form-data; boundary=\"" + m_boundary + "\"" : "application/x-www-form-urlencoded" } };
			}
		}

		public byte[] data
		{
			get
			{
				var ms = new MemoryStream();
				if (!m_multipart)
				{
					var sb = new StringBuilder();
					foreach (var f in m_fields)
					{
						if (sb.Length > 0) sb.Append('&');
						sb.Append(WWW.EscapeURL(f.Key)).Append('=').Append(WWW.EscapeURL(Encoding.UTF8.GetString(f.Value)));
					}
					return Encoding.UTF8.GetBytes(sb.ToString());
				}
				for (int i = 0; i < m_fields.Count; i++)
				{
					var head = "--" + m_boundary + "\r\nContent-Disposition: form-data; name=\"" + m_fields[i].Key + "\""
						+ (m_fileNames[i] != null ? "; filename=\"" + m_fileNames[i] + "\"\r\nContent-Type: " + m_types[i] : "\r\nContent-Type: text/plain; charset=\"utf-8\"") + "\r\n\r\n";
					var hb = Encoding.UTF8.GetBytes(head);
					ms.Write(hb, 0, hb.Length);
					ms.Write(m_fields[i].Value, 0, m_fields[i].Value.Length);
					ms.Write(Encoding.UTF8.GetBytes("\r\n"), 0, 2);
				}
				var end = Encoding.UTF8.GetBytes("--" + m_boundary + "--\r\n");
				ms.Write(end, 0, end.Length);
				return ms.ToArray();
			}
		}
	}
}
