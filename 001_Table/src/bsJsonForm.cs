using System.Collections.Generic;

/// <summary>
/// The fields of one request, sent as one JSON object: { "name": value, ... }.
/// </summary>
public class bsJsonForm
{
	Dictionary<string, object> m_fields = new Dictionary<string, object>();

	public void AddField( string name, object value ) {
		m_fields[name] = value;
	}

	/// <summary>
	/// A list of request elements (bsReq*), sent as a JSON array.
	/// </summary>
	public void AddField<_T>( string name, List<_T> value ) {
		m_fields[name] = value;
	}

	public Dictionary<string, object> Fields {
		get { return m_fields; }
	}

	public string ToJson() {
		return bsJsonMapper.ToJson( m_fields );
	}
}
