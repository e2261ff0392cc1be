using UnityEngine;

/// <summary>
/// This install's identifier: made once and kept in PlayerPrefs.
/// </summary>
public class UUID
{
	const string KEY = "UUID";

	public static string Identifier() {
		string id = PlayerPrefs.GetString( KEY, string.Empty );
		if( string.IsNullOrEmpty( id ) ) {
			id = System.Guid.NewGuid().ToString();
			PlayerPrefs.SetString( KEY, id );
			PlayerPrefs.Save();
		}
		return id;
	}
}
