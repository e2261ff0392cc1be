using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebSocketSharp;

/// <summary>
/// Battle room socket (text messages) over System.Net.WebSockets. Connect starts connecting in the
/// background and returns; IsConnected turns true once the socket is open. Received text is raised
/// through OnMessage on the receiving thread, so a handler only queues it for the main thread
/// (btlSocketManager does). Send blocks until the frame is written.
/// </summary>
public class bsWebSocket
{
	private const int RECV_BUFFER_SIZE = 8192;
	private const int CLOSE_WAIT_MS = 1000;

	private readonly Uri m_uri;
	private ClientWebSocket m_ws;
	private CancellationTokenSource m_cts;

	public event EventHandler<MessageEventArgs> OnMessage;

	public bsWebSocket(string url)
	{
		m_uri = new Uri(url);
	}

	public bool IsConnected
	{
		get { ClientWebSocket ws = m_ws; return ws != null && ws.State == WebSocketState.Open; }
	}

	/// <summary>
	/// The socket is open and its receive loop is still running.
	/// </summary>
	public bool IsAlive
	{
		get { return IsConnected && m_cts != null && !m_cts.IsCancellationRequested; }
	}

	public void Connect()
	{
		Close();

		ClientWebSocket ws = new ClientWebSocket();
		CancellationTokenSource cts = new CancellationTokenSource();
		m_ws = ws;
		m_cts = cts;

		Task.Run(async () =>
		{
			try
			{
				await ws.ConnectAsync(m_uri, cts.Token);
				await ReceiveLoop(ws, cts.Token);
			}
			catch (Exception ex)
			{
				if (!cts.IsCancellationRequested)
				{
					NativeLog.nPrintE("bsWebSocket " + ex.Message);
				}
			}
			finally
			{
				cts.Cancel();
			}
		});
	}

	private async Task ReceiveLoop(ClientWebSocket ws, CancellationToken ct)
	{
		byte[] buffer = new byte[RECV_BUFFER_SIZE];
		StringBuilder text = new StringBuilder();
		while (ws.State == WebSocketState.Open && !ct.IsCancellationRequested)
		{
			WebSocketReceiveResult result = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), ct);
			if (result.MessageType == WebSocketMessageType.Close)
			{
				return;
			}
			if (result.MessageType != WebSocketMessageType.Text)
			{
				continue;
			}
			text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
			if (!result.EndOfMessage)
			{
				continue;
			}
			string message = text.ToString();
			text.Clear();

			EventHandler<MessageEventArgs> handler = OnMessage;
			if (handler != null)
			{
				handler(this, new MessageEventArgs(message));
			}
		}
	}

	public bool Send(string data)
	{
		ClientWebSocket ws = m_ws;
		if (ws == null || ws.State != WebSocketState.Open)
		{
			return false;
		}
		try
		{
			byte[] bytes = Encoding.UTF8.GetBytes(data);
			ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, m_cts.Token).Wait();
			return true;
		}
		catch (Exception ex)
		{
			NativeLog.nPrintE("bsWebSocket Send " + ex.Message);
			return false;
		}
	}

	public void Close()
	{
		ClientWebSocket ws = m_ws;
		if (ws == null)
		{
			return;
		}
		m_ws = null;
		try
		{
			if (ws.State == WebSocketState.Open)
			{
				ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None).Wait(CLOSE_WAIT_MS);
			}
		}
		catch (Exception)
		{
		}
		m_cts.Cancel();
		ws.Dispose();
	}

	public void Destroy()
	{
		Close();
		OnMessage = null;
	}
}
