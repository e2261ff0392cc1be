/*
 * Fetches pre-login settings with an empty request. isIgnoreSession is true, so the manager's
 * common header carries an empty session_id. This request can therefore go out before any login.
 * On success the reply is mapped into Result, and Result.data exposes the URLs, messages and
 * flags. A failure stops the queue until the manager is resumed or cleared.
 */
using UnityEngine;

/// <summary>
/// Fetches what the title needs before login: contact, store and terms addresses, messages and whether the service has ended.
/// </summary>
public class bsNetReqPreLoginData : bsNetReqBase<bsNetReqPreLoginData.Result> {
	public bsNetReqPreLoginData( System.Action<bsNetReqPreLoginData.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.PreLoginData; } }
	/// <summary>
	/// Sent before login, so without a session.
	/// </summary>
	public override bool isIgnoreSession { get { return true; } }

	public static void Request( System.Action<bsNetReqPreLoginData.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqPreLoginData( callback ) );
	}

	/// <summary>
	/// No fields; returning true lets the send go ahead.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The manager keeps any session_id and server_time found in the reply header, even though
		// no session was sent.
		m_result.body = bsJsonMapper.ToObject<bsNetReqPreLoginData.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " ログイン前データ取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ログイン前データ取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.PreLoginData; } }

		public bsNetReqPreLoginData.Result.BODY body { get; set; }
		/// <summary>
		/// Throws while body is unset, which is the case before or without a successful Recv.
		/// </summary>
		public bsNetReqPreLoginData.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqPreLoginData.Result.Data result;
		}

		public class Data {
			public string inquiry_mail_address;
			public string mail_subject;
			public string mail_body;
			public string maintenance_web_url;
			public string ios_store_url;
			public string android_store_url;
			public string need_update_message;
			public string terms_dialog_message;
			public string terms_of_use_url;
			/// <summary>
			/// Kept as an int, so a caller can compare it with a locally stored version to decide
			/// whether the terms dialog must be shown again.
			/// </summary>
			public int terms_of_use_version;
			/// <summary>
			/// An int rather than a bool, so callers test it against a number.
			/// </summary>
			public int service_end;
			public string repayment_url;
		}
	}
}
