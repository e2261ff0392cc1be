using UnityEngine;

/// <summary>
/// Base of every server request. A subclass names its API (APIDataId), adds its fields in AddParam
/// and maps the reply in Recv; bsNetworkManager sends it and calls Recv or Err, then hands m_result
/// to the callback given at construction.
/// </summary>
public abstract class bsNetReqBase<_T_RESULT> : bsNetworkManager.IRequest where _T_RESULT : BaseResultProtocol, new()
{
	protected _T_RESULT m_result;
	System.Action<_T_RESULT> m_callback;

	public bsNetReqBase( System.Action<_T_RESULT> callback ) {
		m_callback = callback;
		m_result = new _T_RESULT();
	}

	/// <summary>
	/// Row of APIDataTable that names this request's path.
	/// </summary>
	public abstract int APIDataId { get; }

	/// <summary>
	/// Full address of the request: the web root followed by the api_path of the APIDataTable row.
	/// </summary>
	public virtual string APIPath {
		get {
			Table.APIDataTable.Param param = bsSingleton<gdTable>.Instance.APIData.Item( APIDataId );
			if( param == null ) {
				return string.Empty;
			}
			return bsNetDefine.WEB_ROOT + param.api_path;
		}
	}

	public virtual MethodWWW Method { get { return MethodWWW.POST; } }

	/// <summary>
	/// The common header (session, user key, device, client version) goes with every request to
	/// the game server; a plain GET to the download server leaves it off.
	/// </summary>
	public virtual bool UseCommonHeader { get { return true; } }

	/// <summary>
	/// True for requests sent before there is a session (the session id is then left off).
	/// </summary>
	public virtual bool isIgnoreSession { get { return false; } }

	/// <summary>
	/// Adds the request fields; false means the parameters could not be made and nothing is sent.
	/// </summary>
	public abstract bool AddParam( bsJsonForm form );

	public abstract void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header );

	public virtual void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		NativeLog.nPrintW( GetType().Name + " result_code=" + header.result_code );
	}

	/// <summary>
	/// Hands the result to the caller once Recv or Err has filled it.
	/// </summary>
	public void Callback() {
		if( m_callback != null ) {
			m_callback( m_result );
		}
	}
}
