using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Banner and event images downloaded from the web. A web texture group of the WebTexture table has
/// one row per period; the row whose period holds the server time is shown. Downloaded textures are
/// kept by URL for the run.
/// </summary>
public static class bsWebTex
{
	private static Dictionary<string, Texture2D>	_cache = new Dictionary<string, Texture2D>();
	private static Texture2D						_loadingTex = null;

	/// <summary>
	/// A blank texture shown until the image has arrived. The size is that of the widget it fills.
	/// </summary>
	public static Texture LoadingTex( Vector2 size )
	{
		if( _loadingTex == null )
		{
			_loadingTex = new Texture2D( Mathf.Max( 1, (int)size.x ), Mathf.Max( 1, (int)size.y ) );
		}
		return _loadingTex;
	}

	/// <summary>
	/// Gives the group's current image to callback; when no row is current or the download fails the
	/// callback is not called and the loading texture stays.
	/// </summary>
	public static IEnumerator GetWebTexture( int group, Action<Texture2D> callback, Vector2 size )
	{
		string url = GetUrl( group );
		if( string.IsNullOrEmpty( url ) )
		{
			NativeLog.nPrintW( "bsWebTex no texture for group " + group );
			yield break;
		}

		Texture2D tex = null;
		if( !_cache.TryGetValue( url, out tex ) || tex == null )
		{
			WWW www = new WWW( url );
			yield return www;

			if( !string.IsNullOrEmpty( www.error ) )
			{
				NativeLog.nPrintW( "bsWebTex download failed. " + url + " " + www.error );
				yield break;
			}
			tex = www.texture;
			_cache[url] = tex;
		}

		if( callback != null )
		{
			callback( tex );
		}
	}

	/// <summary>
	/// Called after the master data download: the table may name other images now, so the kept ones
	/// are dropped.
	/// </summary>
	public static void UpdateConst()
	{
		_cache.Clear();
	}

	/// <summary>
	/// A path without a scheme is under the web root.
	/// </summary>
	private static string GetUrl( int group )
	{
		if( bsSingleton<gdTable>.Instance.WebTexture == null )
		{
			return null;
		}

		DateTime now = bsNetworkManager.ServerTimeNow;
		foreach( Table.WebTextureTable.Param p in bsSingleton<gdTable>.Instance.WebTexture.EnumerateNum() )
		{
			if( p.group_no != group ) continue;
			if( !InPeriod( now, p.start_date, p.end_date ) ) continue;

			if( p.path.StartsWith( "http://" ) || p.path.StartsWith( "https://" ) )
			{
				return p.path;
			}
			return bsNetDefine.WEB_ROOT + p.path;
		}
		return null;
	}

	/// <summary>
	/// An empty or unreadable date leaves that side of the period open.
	/// </summary>
	private static bool InPeriod( DateTime now, string start, string end )
	{
		DateTime date;
		if( DateTime.TryParse( start, out date ) && now < date ) return false;
		if( DateTime.TryParse( end, out date ) && date < now ) return false;
		return true;
	}
}
