using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using LitJson;

/// <summary>
/// Sends the game's requests one at a time. Each request goes through WWW to its APIPath (the web
/// root plus the api_path of its APIDataTable row) with its fields as a JSON body; the reply is one
/// JSON object { "header": {...}, "result": {...} }. A reply whose result_code the
/// ResponseCodeTable names success goes to the request's Recv, any other to its Err, then the
/// request's callback runs. A failed request stays at the head of the queue and the queue waits:
/// ResumeRequestQueue sends it again (retry), ClearRequestQueue drops it and everything after it.
/// </summary>
public sealed class bsNetworkManager : bsSingleton<bsNetworkManager>
{
	/// <summary>
	/// What the queue needs of a request; bsNetReqBase implements it.
	/// </summary>
	public interface IRequest
	{
		int APIDataId { get; }
		string APIPath { get; }
		MethodWWW Method { get; }
		bool UseCommonHeader { get; }
		bool isIgnoreSession { get; }
		bool AddParam( bsJsonForm form );
		void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header );
		void Err( BaseResultProtocol.HEADER header );
		void Callback();
	}

	/// <summary>
	/// The server's clock as of the last reply, moved on by the game time since.
	/// </summary>
	public sealed class Clock
	{
		DateTime m_serverTime = DateTime.Now;
		float m_receivedAt = 0.0f;

		public void Set( DateTime serverTime ) {
			m_serverTime = serverTime;
			m_receivedAt = Time.realtimeSinceStartup;
		}

		public DateTime GetDateTimeNow() {
			return m_serverTime.AddSeconds( Time.realtimeSinceStartup - m_receivedAt );
		}
	}

	const float TIMEOUT_SEC = 30.0f;
	const string CLIENT_VERSION = "1.1.11";

	LinkedList<IRequest> m_queue = new LinkedList<IRequest>();
	List<IRequest> m_suspended = new List<IRequest>();
	bool m_sending = false;
	bool m_stopped = false;			// a request failed; waits for Resume or Clear
	float m_sendWait = 0.0f;
	string m_sessionId = string.Empty;
	Clock m_serverTime = new Clock();
	int m_generation = 0;

	public bsNetworkManager() {
	}

	public Clock ServerTime {
		get { return m_serverTime; }
	}

	/// <summary>
	/// Server time now; the device clock while there is no manager.
	/// </summary>
	public static DateTime ServerTimeNow {
		get {
			if( Instance == null ) {
				return DateTime.Now;
			}
			return Instance.m_serverTime.GetDateTimeNow();
		}
	}

	public string GetSessionId() {
		return m_sessionId;
	}

	/// <summary>
	/// Puts a request at the end of the queue. While the master list is being renewed, other
	/// requests are held back until ResumeSuspendedRequest.
	/// </summary>
	public void Request( IRequest req ) {
		if( IsMasterRenewing() && !IsMasterRequest( req ) ) {
			m_suspended.Add( req );
			return;
		}
		m_queue.AddLast( req );
		Kick();
	}

	/// <summary>
	/// Back to the start: no session, nothing queued or held.
	/// </summary>
	public void Clear() {
		ClearRequestQueue();
		m_suspended.Clear();
		m_sessionId = string.Empty;
		m_sendWait = 0.0f;
	}

	/// <summary>
	/// Waits this many seconds before the next send.
	/// </summary>
	public void SetSendWait( float sec ) {
		m_sendWait = sec;
	}

	/// <summary>
	/// Drops every queued request, the failed one included.
	/// </summary>
	public void ClearRequestQueue() {
		m_queue.Clear();
		m_stopped = false;
		m_sending = false;
		m_generation++;
	}

	/// <summary>
	/// Sends the request that failed again, then the rest of the queue.
	/// </summary>
	public void ResumeRequestQueue() {
		m_stopped = false;
		Kick();
	}

	/// <summary>
	/// Puts back the requests held while the master tables were renewed.
	/// </summary>
	public void ResumeSuspendedRequest() {
		m_renewingMaster = false;
		foreach( IRequest req in m_suspended ) {
			m_queue.AddLast( req );
		}
		m_suspended.Clear();
		Kick();
	}

	bool m_renewingMaster = false;

	bool IsMasterRenewing() {
		return m_renewingMaster;
	}

	static bool IsMasterRequest( IRequest req ) {
		return req.APIDataId == Table.eAPIDataTable.MasterList || req.APIDataId == Table.eAPIDataTable.GetMasterData;
	}

	void Kick() {
		if( m_sending || m_stopped || m_queue.Count == 0 ) {
			return;
		}
		m_sending = true;
		bsCoroutine.StartCoroutine( SendRoutine( m_generation ) );
	}

	IEnumerator SendRoutine( int generation ) {
		while( generation == m_generation && !m_stopped && m_queue.Count > 0 ) {
			if( m_sendWait > 0.0f ) {
				float wait = m_sendWait;
				m_sendWait = 0.0f;
				yield return new WaitForSeconds( wait );
				if( generation != m_generation ) yield break;
			}

			IRequest req = m_queue.First.Value;
			BaseResultProtocol.HEADER header = null;
			string text = null;
			WWW www = null;

			bsJsonForm form = new bsJsonForm();
			bool made;
			try {
				made = req.AddParam( form );
			} catch( Exception e ) {
				NativeLog.nPrintE( "AddParam failed: " + e.Message );
				made = false;
			}
			string url = req.APIPath;
			if( !made ) {
				header = ErrorHeader( Table.eResponseCodeTable.CreateParamsFailed );
			} else if( string.IsNullOrEmpty( url ) ) {
				header = ErrorHeader( Table.eResponseCodeTable.WWWSendFailed );
			} else {
				if( IsMasterRequest( req ) && req.APIDataId == Table.eAPIDataTable.MasterList ) {
					m_renewingMaster = true;
				}
				NativeLog.nPrintI( "Send " + req.GetType().Name + " " + url );
				www = Send( req, form, url );
				float start = Time.realtimeSinceStartup;
				while( !www.isDone && Time.realtimeSinceStartup - start < TIMEOUT_SEC ) {
					yield return null;
				}
				if( generation != m_generation ) yield break;

				if( !www.isDone ) {
					header = ErrorHeader( Table.eResponseCodeTable.RequestTimeOut );
				} else if( !string.IsNullOrEmpty( www.error ) ) {
					NativeLog.nPrintW( "WWW error: " + www.error );
					header = ErrorHeader( Table.eResponseCodeTable.WWWError );
				} else {
					text = www.text;
					header = ReadHeader( text );
					if( header == null ) {
						header = ErrorHeader( Table.eResponseCodeTable.JsonParseFailed );
						text = null;
					}
				}
			}

			bool success = text != null && cmnResultCode.IsSuccess( req.APIDataId, header.result_code );
			if( success ) {
				try {
					req.Recv( www, m_version, text, 0, header );
				} catch( Exception e ) {
					NativeLog.nPrintE( "Recv failed: " + e );
					header = ErrorHeader( Table.eResponseCodeTable.JsonParseFailed );
					success = false;
				}
			}
			if( success ) {
				m_queue.RemoveFirst();
			} else {
				// The failed request stays at the head until ResumeRequestQueue or ClearRequestQueue.
				if( req.APIDataId == Table.eAPIDataTable.MasterList ) {
					m_renewingMaster = false;
				}
				m_stopped = true;
				req.Err( header );
			}
			req.Callback();
		}
		if( generation == m_generation ) {
			m_sending = false;
		}
	}

	WWW Send( IRequest req, bsJsonForm form, string url ) {
		if( req.Method == MethodWWW.GET ) {
			return new WWW( url );
		}
		JsonData body = new JsonData();
		body.SetJsonType( JsonType.Object );
		if( req.UseCommonHeader ) {
			body["header"] = JsonMapper.ToObject( bsJsonMapper.ToJson( CommonHeader( req ) ) );
		}
		body["body"] = JsonMapper.ToObject( form.ToJson() );
		Dictionary<string, string> headers = new Dictionary<string, string>();
		headers["Content-Type"] = "application/json";
		return new WWW( url, Encoding.UTF8.GetBytes( body.ToJson() ), headers );
	}

	Dictionary<string, object> CommonHeader( IRequest req ) {
		Dictionary<string, object> h = new Dictionary<string, object>();
		h["api_data_id"] = req.APIDataId;
		h["client_version"] = CLIENT_VERSION;
		h["device_type"] = "android";	// the build is the Android one (bsAssetBundle.PlatformPath)
		h["uuid"] = bsNetUtil.GetUUID();
		h["user_key"] = bsUserKey.Key;
		h["session_id"] = req.isIgnoreSession ? string.Empty : m_sessionId;
		return h;
	}

	int m_version = 0;

	/// <summary>
	/// Reads the reply's header: result_code and the maintenance texts for the caller, the session
	/// id and server time for the manager. Null when the reply is not such JSON.
	/// </summary>
	BaseResultProtocol.HEADER ReadHeader( string text ) {
		JsonData h;
		try {
			JsonData root = JsonMapper.ToObject( text );
			if( !root.IsObject || !root.ContainsKey( "header" ) ) {
				return null;
			}
			if( root.ContainsKey( "version" ) ) {
				m_version = (int)root["version"];
			}
			h = root["header"];
		} catch( Exception e ) {
			NativeLog.nPrintE( "Reply parse failed: " + e.Message );
			return null;
		}
		BaseResultProtocol.HEADER header = new BaseResultProtocol.HEADER();
		header.result_code = Str( h, "result_code" );
		header.mainte_title = Str( h, "mainte_title" );
		header.mainte_message = Str( h, "mainte_message" );
		string session = Str( h, "session_id" );
		if( !string.IsNullOrEmpty( session ) ) {
			m_sessionId = session;
		}
		string time = Str( h, "server_time" );
		if( !string.IsNullOrEmpty( time ) ) {
			m_serverTime.Set( bsTimeUtil.Parse( time ) );
		}
		return header;
	}

	static string Str( JsonData h, string key ) {
		if( !h.ContainsKey( key ) || h[key] == null ) {
			return string.Empty;
		}
		return h[key].IsString ? (string)h[key] : h[key].ToString();
	}

	static BaseResultProtocol.HEADER ErrorHeader( int responseCodeId ) {
		BaseResultProtocol.HEADER header = new BaseResultProtocol.HEADER();
		header.result_code = cmnResultCode.GetCode( responseCodeId );
		return header;
	}
}
