//----------------------------------------------------------------------------
// 
// 
// 
// タイトル画面制御
//
//
//----------------------------------------------------------------------------

using System.Collections;
using System.Collections.Generic;
using Table;
using UnityEngine;

public class titleMain : MonoBehaviour
{
	private GameObject  _title = null;

	//--------------------------------------
	// Awake
	//--------------------------------------
	private void Awake()
	{
		// Builds the title prefab and parents it to the 2D UI camera; UITitleMain is added only
		// when creation returned an object.
		_title = cmnUIUtility.CreatePrefab(eResourceTable.title, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(_title, cmnUIManager.Cam2d.transform);

		// MonoBehaviour関係なく操作するためのもの.
		if (_title != null)
		{
			_title.AddComponent<UITitleMain>();
		}
	}


	//--------------------------------------
	// Start
	//--------------------------------------
	private void Start()
	{
		// Fades in over one second, loads locally stored options, starts the title intro BGM,
		// clears the network manager and initializes the scene.
		bsSingleton<bsFadeManager>.Instance.Play( bIn: true, fadeTime: 1.0f );

		if ( gdUserData.Common == null )
		{
			NativeLog.nPrintE( "Option not init" );
		}
		gdUserData.Common.Option.LoadLocalOption();

		bsSingleton<bsAudioManager>.Instance.BGM_LoadPlay( eSoundBGMTable.TITLE_INTRO, false );

		// 通信モジュールのクリア
		bsSingleton<bsNetworkManager>.Instance.Clear();

		//シーンの初期化.
		cmnUIUtility.SceneInitialize();
	}


	//--------------------------------------
	// Update
	//--------------------------------------
	private void Update()
	{
		
	}

	/// <summary>
	/// 著作権表示初期化処理
	/// </summary>
	private void InitCopyrightLabel()
	{
		StringTable st = bsSingleton<gdTable>.Instance.String;
		if(null != st)
		{
			StringTable.Param param = st.Item( eStringTable.TITLECopyright );
		}
	}

	//--------------------------------------
	// 角ボタン非表示タイマーコールバック
	//--------------------------------------
	private void CallbackEtc(){
		// Starts NextScene, which only fades out and waits for the fade to finish.
		StartCoroutine( NextScene() );
	}

	//--------------------------------------
	// 次のシーンへ
	//--------------------------------------
	private IEnumerator NextScene()
	{
		// Polls once per frame until the fade manager reports finished; no scene change follows
		// here.
		bsSingleton<bsFadeManager>.Instance.Play( bIn: false );
		while (true)
		{
			// フェードが終わったら次に向かう
			if ( bsSingleton<bsFadeManager>.Instance.IsFinish() == true ) break;

			yield return null;
		}
	}

	//--------------------------------------
	// 角ボタン非表示タイマーコールバック
	//--------------------------------------
	void CallbackBackTitle(){
	}

	//==============================================================================
	// sceneステート
	//==============================================================================

	//------------------------------------------------------------------------------
	// [内部クラス定義] Loader
	//------------------------------------------------------------------------------
	public sealed class Loader : scnLoader
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Loader()
		{
		}

		/// <summary>
		/// この段階では何も読み込まない
		/// </summary>
		public override IEnumerator Routine()
		{
			// UIのSEは常駐カテゴリに所属するので、ここで読み込む.
			List<int> listUiSE = new List<int>();
			// The resident SE group's IDs are collected into the list and then loaded into the UI
			// SE mixer group.
			bsSingleton<bsAudioManager>.Instance.SE_GetDataList( listUiSE, eSoundSETable_GroupID.RESIDENT );
			bsAudioRoot.LoadSeData( bsAudioMixerController.eMixierGroup.UiSE, listUiSE );

			// 通信モジュールの初期化を行う
			if ( bsSingleton<bsNetworkManager>.Instance != null ){
				// The network manager is cleared here and again in Start.
				bsSingleton<bsNetworkManager>.Instance.Clear();
			}

			// Pre-login data is requested only when the server is not closed, and its callback
			// accepts any result.
			if (!cmnUtilities.IsServerClose())
			{
				yield return bsCoroutine.StartCoroutine(new netSeqPreLoginData(callback: (res) => { return true; }));
			}
		}
	}
}
