using UnityEngine;

/// <summary>
/// The system object of every scene ("_sys"). It holds the names of the scene's root objects, creates
/// the managers that live for the whole run and steps them once per frame. The first one stays across
/// scene loads; one that comes in with a later scene removes itself.
/// </summary>
public class bs : MonoBehaviour
{
	public const string exe		= "_exe";		// シーン実行オブジェクト
	public const string sys		= "_sys";		// システムオブジェクト
	public const string gui2D	= "_gui2D";		// 2D UIルート
	public const string cam2D	= "Camera2D";	// 2D UIカメラ (gui2D の子)
	public const string fade	= "Fade";		// フェード (gui2D の子)

	private static bs			_instance = null;
	private static bsApplication	_app = null;

	/// <summary>
	/// The application component on the system object, found on first use.
	/// </summary>
	public static bsApplication App
	{
		get
		{
			if( _app == null )
			{
				GameObject go = GameObject.Find( "/" + sys );
				if( go != null )
				{
					_app = go.GetComponent<bsApplication>();
				}
			}
			return _app;
		}
	}

	void Awake()
	{
		if( _instance != null && _instance != this )
		{
			Destroy( gameObject );
			return;
		}
		_instance = this;
		DontDestroyOnLoad( gameObject );

		bsSingleton<bsCoroutine>.CreateInstance();
		bsSingleton<bsCoroutine>.Instance.Create( this );

		bsSingleton<bsSceneManager>.CreateInstance();
		bsSingleton<bsInputTouch>.CreateInstance();

		bsSingleton<bsAudioManager>.CreateInstance();
		bsSingleton<bsAudioManager>.Instance.Create();

		bsSingleton<bsAppPlugins>.CreateInstance();
		bsSingleton<bsAppPlugins>.Instance.Create();

		bsSingleton<bsAssetBundle>.CreateInstance();
		bsSingleton<bsAssetBundle>.Instance.Create();

		bsSingleton<bsNetworkManager>.CreateInstance();
		bsSingleton<bsEffectUiManager>.CreateInstance();
	}

	void Update()
	{
		if( _instance != this )
		{
			return;
		}

		bsSingleton<bsInputTouch>.Instance.Update();
		bsSingleton<bsCoroutine>.Instance.Update();
		bsSingleton<bsAudioManager>.Instance.Update();
		bsSingleton<bsAssetBundle>.Instance.Update();
		bsSingleton<bsEffectUiManager>.Instance.Update();
	}

	void OnDestroy()
	{
		if( _instance != this )
		{
			return;
		}
		_instance = null;
		_app = null;

		bsSingleton<bsAssetBundle>.Instance.Destroy();
		bsSingleton<bsAppPlugins>.Instance.Destroy();
		bsSingleton<bsAudioManager>.Instance.Destroy();
	}
}
