/// <summary>
/// A number from the server that may come as a JSON number or as a numeric string.
/// </summary>
public class bsNumerical
{
	long m_value;

	public bsNumerical( long value ) {
		m_value = value;
	}

	public long Value {
		get { return m_value; }
	}

	public static implicit operator bsNumerical( int value ) {
		return new bsNumerical( value );
	}

	public static implicit operator bsNumerical( long value ) {
		return new bsNumerical( value );
	}

	public static implicit operator bsNumerical( string value ) {
		long v;
		// An empty, null or non-numeric string makes TryParse fail and leaves v at 0, so "abc" and
		// "" both become 0 instead of throwing.
		long.TryParse( value, out v );
		return new bsNumerical( v );
	}

	public static implicit operator long( bsNumerical n ) {
		// A null instance reads as 0, the same value a failed string parse gives.
		return ReferenceEquals( n, null ) ? 0 : n.m_value;
	}

	public static bool operator ==( bsNumerical a, int b ) {
		// A null left side is unequal to every int, 0 included, even though converting that null
		// to long gives 0.
		return !ReferenceEquals( a, null ) && a.m_value == b;
	}

	public static bool operator !=( bsNumerical a, int b ) {
		return !( a == b );
	}

	public override bool Equals( object obj ) {
		bsNumerical n = obj as bsNumerical;
		return !ReferenceEquals( n, null ) && n.m_value == m_value;
	}

	public override int GetHashCode() {
		return m_value.GetHashCode();
	}

	public override string ToString() {
		return m_value.ToString();
	}
}
