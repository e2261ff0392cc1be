using System.Collections.Generic;
using Table;

/// <summary>
/// Maps a reply's result_code to its ResponseCodeTable row. A row whose api_action is the request's
/// (its APIDataTable row's api_action) wins over a common row (api_action 0) with the same code.
/// </summary>
public class cmnResultCode
{
	static Dictionary<int, Dictionary<string, ResponseCodeTable.Param>> s_rows = null;

	/// <summary>
	/// Rebuilds the lookup from the current ResponseCodeTable (after a master download).
	/// </summary>
	public static void Update() {
		s_rows = new Dictionary<int, Dictionary<string, ResponseCodeTable.Param>>();
		ResponseCodeTable table = bsSingleton<gdTable>.Instance.ResponseCode;
		if( table == null ) {
			return;
		}
		foreach( ResponseCodeTable.Param p in table.GetList() ) {
			if( p.delete_flg != 0 || string.IsNullOrEmpty( p.code ) ) {
				continue;
			}
			Dictionary<string, ResponseCodeTable.Param> byCode;
			if( !s_rows.TryGetValue( p.api_action, out byCode ) ) {
				byCode = new Dictionary<string, ResponseCodeTable.Param>();
				s_rows.Add( p.api_action, byCode );
			}
			if( !byCode.ContainsKey( p.code ) ) {
				byCode.Add( p.code, p );
			}
		}
	}

	/// <summary>
	/// The code string of a ResponseCodeTable row.
	/// </summary>
	public static string GetCode( int responseCodeId ) {
		ResponseCodeTable.Param p = bsSingleton<gdTable>.Instance.ResponseCode.Item( responseCodeId );
		return p == null ? string.Empty : p.code;
	}

	public static ResponseCodeTable.Param GetParam( int apiDataId, string code ) {
		if( s_rows == null ) {
			Update();
		}
		if( code == null ) {
			return null;
		}
		ResponseCodeTable.Param p;
		Dictionary<string, ResponseCodeTable.Param> byCode;
		APIDataTable.Param api = bsSingleton<gdTable>.Instance.APIData.Item( apiDataId );
		int action = api == null ? 0 : api.api_action;
		if( action != 0 && s_rows.TryGetValue( action, out byCode ) && byCode.TryGetValue( code, out p ) ) {
			return p;
		}
		if( s_rows.TryGetValue( 0, out byCode ) && byCode.TryGetValue( code, out p ) ) {
			return p;
		}
		return null;
	}

	/// <summary>
	/// The row id (eResponseCodeTable) of a code; UnknownErrorCode when no row has it.
	/// </summary>
	public static int GetId( int apiDataId, string code ) {
		ResponseCodeTable.Param p = GetParam( apiDataId, code );
		return p == null ? eResponseCodeTable.UnknownErrorCode : p.selfId;
	}

	public static bool IsSuccess( int apiDataId, string code ) {
		return GetId( apiDataId, code ) == eResponseCodeTable.Success;
	}
}
