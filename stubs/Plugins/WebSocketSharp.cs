// Stand-in for websocket-sharp's message event data (WebSocketSharp.MessageEventArgs): the game's own
// bsWebSocket (over System.Net.WebSockets) raises it for each text message; btlSocketManager reads it.
namespace WebSocketSharp
{
	public class MessageEventArgs : System.EventArgs
	{
		public MessageEventArgs(string data)
		{
			Data = data;
		}

		/// <summary>The message's text.</summary>
		public string Data { get; private set; }

		/// <summary>bsWebSocket raises text messages only.</summary>
		public bool IsText
		{
			get { return true; }
		}
	}
}
