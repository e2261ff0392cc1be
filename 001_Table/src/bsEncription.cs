using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Hashes used for local file names.
/// </summary>
public class bsEncription
{
	/// <summary>
	/// MD5 of salt + text, hashed again stretch times; lower-case hex.
	/// </summary>
	public static string HashMD5( string text, string salt, int stretch ) {
		string hash = salt + text;
		using( MD5 md5 = MD5.Create() ) {
			for( int i = 0; i < stretch || i == 0; ++i ) {
				byte[] bytes = md5.ComputeHash( Encoding.UTF8.GetBytes( hash ) );
				StringBuilder sb = new StringBuilder();
				foreach( byte b in bytes ) {
					sb.Append( b.ToString( "x2" ) );
				}
				hash = sb.ToString();
			}
		}
		return hash;
	}
}
