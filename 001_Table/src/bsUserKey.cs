/*
 * Holds one user key string in a static container. It is loaded lazily on first read from a
 * per-environment file under persistent data, and saved on every set.
 */
using UnityEngine;
using System.IO;

public class bsUserKey {
	class KeyContainer {
		public string	_key;
	}
	static KeyContainer container = null;
	static string FilePath {
		get { return Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/.userKey"; }
	}
	
	public static string Key {
		get {
			if( ( container == null ) || ( container._key == null ) )
				LoadKey();
			return container._key;
		}
		set {
			if( container == null )
				container = new KeyContainer();
			NativeLog.nPrintI( " Save user_key. previous:[" + (container._key!=null?"(set)":"(null)") + "] current:[" + (value!=null?"(set)":"(null)")+ "]" );
			container._key = value;
			SaveKey();
		}
	}

	static void LoadKey()
	{
		if( container == null )
			container = new KeyContainer();
		// A missing or unreadable file gives an empty key; since it is not null, later reads do
		// not retry loading.
		if( !File.Exists( FilePath ) || !bsSaveLoad.Load<KeyContainer>( out container, FilePath ) )
		{
			if( container == null )
				container = new KeyContainer();
			container._key = string.Empty;
		}
	}

	static void SaveKey()
	{
		bsSaveLoad.Save<KeyContainer>( container, FilePath );
	}
}
