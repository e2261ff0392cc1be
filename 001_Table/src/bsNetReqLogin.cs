using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Logs in with this install's user key (empty on the first run, when the server makes the user) and device id. It needs no session: the reply's header brings one.
/// </summary>
public class bsNetReqLogin : bsNetReqBase<bsNetReqLogin.Result> {
	public bsNetReqLogin( System.Action<bsNetReqLogin.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.Login; } }
	/// <summary>
	/// Sent before there is a session.
	/// </summary>
	public override bool isIgnoreSession { get { return true; } }

	public static void Request( System.Action<bsNetReqLogin.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqLogin( callback ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		form.AddField( "user_key", bsUserKey.Key );
		form.AddField( "uuid", bsNetUtil.GetUUID() );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqLogin.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " ログイン成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ログイン失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.Login; } }

		public bsNetReqLogin.Result.BODY body { get; set; }
		public bsNetReqLogin.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqLogin.Result.Data result;
		}

		public class Data {
			public string user_key;
			public long user_id;
			public int player_id;
			public string user_name;
			public int user_level;
			public long user_exp;
			public int birthday;
			public bsNetVitality vitality;
			public bsNetProperty property;
			public Dictionary<string, bsNetTutorialStep> tutorial_step;
			public Dictionary<string, bsNetOption> option;
			public int review_environment_flg;
		}
	}
}
