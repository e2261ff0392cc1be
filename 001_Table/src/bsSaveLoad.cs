using System;
using System.Diagnostics;
using System.IO;
using MessagePack;
using MessagePack.Resolvers;
using UnityEngine;

/// <summary>
/// Saves and loads local files under persistentDataPath: JSON for settings and caches, MessagePack for
/// the master data. Every call returns false instead of throwing when the file cannot be written or
/// read; Load leaves the out value at its default then.
/// </summary>
public static class bsSaveLoad
{
	/// <summary>
	/// Seconds spent reading master files and unpacking them; the master loader resets and logs them.
	/// </summary>
	public static double freadElapsed = 0.0;
	public static double unpackElapsed = 0.0;

	/// <summary>
	/// Master rows are plain classes without MessagePack attributes, so members are written by name.
	/// </summary>
	private static readonly MessagePackSerializerOptions MsgPackOptions = ContractlessStandardResolver.Options;

	/// <summary>
	/// The user's save folder of the current server environment, without a trailing slash.
	/// </summary>
	public static string GetRootDirectory()
	{
		return Application.persistentDataPath + "/save/" + bsNetDefine.ENV;
	}

	/// <summary>
	/// The downloaded data folder of the current server environment, with a trailing slash.
	/// </summary>
	public static string GetMasterDirectory()
	{
		return Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/";
	}

	public static bool Save<T>( T data, string path )
	{
		try
		{
			CreateDirectory( path );
			File.WriteAllText( path, bsJsonMapper.ToJson( data ) );
			return true;
		}
		catch( Exception e )
		{
			NativeLog.nPrintE( "bsSaveLoad Save failed. path=" + path + " " + e.Message );
			return false;
		}
	}

	public static bool Load<T>( out T data, string path )
	{
		data = default(T);
		if( !File.Exists( path ) )
		{
			return false;
		}

		try
		{
			data = bsJsonMapper.ToObject<T>( File.ReadAllText( path ) );
			return data != null;
		}
		catch( Exception e )
		{
			NativeLog.nPrintE( "bsSaveLoad Load failed. path=" + path + " " + e.Message );
			data = default(T);
			return false;
		}
	}

	public static bool SaveMsgPack<T>( T data, string path )
	{
		try
		{
			CreateDirectory( path );
			File.WriteAllBytes( path, MessagePackSerializer.Serialize<T>( data, MsgPackOptions ) );
			return true;
		}
		catch( Exception e )
		{
			NativeLog.nPrintE( "bsSaveLoad SaveMsgPack failed. path=" + path + " " + e.Message );
			return false;
		}
	}

	public static bool LoadMsgPack<T>( out T data, string path )
	{
		data = default(T);
		if( !File.Exists( path ) )
		{
			return false;
		}

		try
		{
			Stopwatch sw = Stopwatch.StartNew();
			byte[] bytes = File.ReadAllBytes( path );
			freadElapsed += sw.Elapsed.TotalSeconds;

			sw.Restart();
			data = MessagePackSerializer.Deserialize<T>( bytes, MsgPackOptions );
			unpackElapsed += sw.Elapsed.TotalSeconds;
			return data != null;
		}
		catch( Exception e )
		{
			NativeLog.nPrintE( "bsSaveLoad LoadMsgPack failed. path=" + path + " " + e.Message );
			data = default(T);
			return false;
		}
	}

	private static void CreateDirectory( string path )
	{
		string dir = Path.GetDirectoryName( path );
		if( !string.IsNullOrEmpty( dir ) && !Directory.Exists( dir ) )
		{
			Directory.CreateDirectory( dir );
		}
	}
}
