/*
 * Keeps a static handle to the banner component and hides the banner GameObject as soon as Start
 * runs. Dispose, also called from the finalizer, only raises a flag. OnDestroy releases the
 * texture only when that flag is set, then clears the static handle.
 */
using Table;
using UnityEngine;

public class titleUIBanner : MonoBehaviour
{
	private static titleUIBanner _instance = null;

	private float _delta = 1.0f;                    // デルタ

	private int _banner_count = 0;                  // バナー数
	private int _banner_id = 0;                     // 表示バナーID

	private bool DoDispose = false;

	private bool _is_load_texture = false;  // txtがロードされているか

	private readonly int COUNT_MAX = 300;			//バナー切り替え時間

	private UITexture _texture = null;

		
	//--------------------------------------
	// インスタンス
	//--------------------------------------
	public static titleUIBanner GetInstance()
	{
		return _instance;
	}

	~titleUIBanner()
	{
		Dispose();
	}

	//--------------------------------------
	// Awake
	//--------------------------------------
	private void Awake()
	{
		_instance = this.gameObject.GetComponent<titleUIBanner>();
	}


	//--------------------------------------
	// Start
	//--------------------------------------
	private void Start()
	{
		InitBanner();
	}

	public void Dispose()
	{
		DoDispose = true;
	}

	void OnDestroy()
	{
		if( DoDispose ){
			TextureRelease();
		}
		_instance = null;
	}

	private void TextureRelease()
	{
		// The texture is destroyed only when one is assigned and this component has marked it as
		// loaded.
		if(!ReferenceEquals(_texture.mainTexture,null) && _is_load_texture)
		{
			UnityEngine.Object.Destroy(_texture.mainTexture);
			_texture.mainTexture =null;
		}
	}

	//--------------------------------------
	// Update
	//--------------------------------------
	private void Update()
	{
		
	}

	//--------------------------------------
	// バナー初期化
	//--------------------------------------
	private void InitBanner()
	{
		gameObject.SetActive( false );
	}
}
