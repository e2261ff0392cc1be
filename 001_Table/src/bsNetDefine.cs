using System;

/// <summary>
/// Where the game's servers are. No address is held here: GAME_WEB_ROOT names the game server,
/// GAME_RESOURCE_ROOT the download server (both ending with "/"), GAME_REVIEW_WEB_ROOT the server a
/// review build is sent to, and GAME_ENV the environment (dev, stg or prd; dev when unset).
/// </summary>
public class bsNetDefine
{
	public enum eEnv
	{
		DEVELOP,
		STAGING,
		RELEASE,
	}

	/// <summary>
	/// Requests are sent as plain JSON.
	/// </summary>
	public static readonly bool IS_ENCRYPT = false;

	static string s_redirectServer = string.Empty;

	public static eEnv __ENV {
		get {
			switch( ENV ) {
			case "prd":	return eEnv.RELEASE;
			case "stg":	return eEnv.STAGING;
			default:	return eEnv.DEVELOP;
			}
		}
	}

	public static string ENV {
		get {
			string env = Environment.GetEnvironmentVariable( "GAME_ENV" );
			return string.IsNullOrEmpty( env ) ? "dev" : env;
		}
	}

	/// <summary>
	/// The review server, once login has said this client is under review; empty otherwise.
	/// </summary>
	public static string REDIRECT_SERVER {
		get { return s_redirectServer; }
	}

	public static string WEB_ROOT {
		get {
			if( !string.IsNullOrEmpty( s_redirectServer ) ) {
				return s_redirectServer;
			}
			return Setting( "GAME_WEB_ROOT" );
		}
	}

	public static string RESOURCE_ROOT {
		get { return Setting( "GAME_RESOURCE_ROOT" ); }
	}

	/// <summary>
	/// Login's review_environment_flg: 1 sends later requests to the review server.
	/// </summary>
	public static void SetReviewRedirect( int reviewFlg ) {
		s_redirectServer = reviewFlg == 1 ? Setting( "GAME_REVIEW_WEB_ROOT" ) : string.Empty;
	}

	static string Setting( string name ) {
		string value = Environment.GetEnvironmentVariable( name );
		return value ?? string.Empty;
	}
}
