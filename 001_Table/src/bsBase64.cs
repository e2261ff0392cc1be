using System;

/// <summary>
/// Base64 text from the server to bytes.
/// </summary>
public class bsBase64
{
	public static byte[] Decode( string text ) {
		return Convert.FromBase64String( text );
	}
}
