using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the id of the current scene and changes scenes. The facade of the new scene reads Current
/// to choose the scene's loader.
/// </summary>
public sealed class bsSceneManager : bsSingleton<bsSceneManager>
{
	/// <summary>
	/// The scene the player started in is taken from the loaded scene's name; an unknown name is NULL.
	/// </summary>
	public bsSceneManager()
	{
		bsScene.ID id;
		if( Enum.TryParse<bsScene.ID>( SceneManager.GetActiveScene().name, out id ) == false )
		{
			id = bsScene.ID.NULL;
		}
		Current = id;
	}

	public bsScene.ID Current
	{
		get;
		private set;
	}

	/// <summary>
	/// Current changes before the load, so the new scene's facade already sees the requested id. The
	/// application resets its per-scene state first.
	/// </summary>
	public void Request( bsScene.ID id )
	{
		NativeLog.nPrint( "bsSceneManager Request " + Current + " -> " + id );

		Current = id;

		if( bs.App != null )
		{
			bs.App.OnSceneChagne( id );
		}

		SceneManager.LoadScene( id.ToString() );
	}
}
