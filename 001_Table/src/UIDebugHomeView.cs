/*
 * Runs the home screen. OnStart clears the view history, activates the home resource and puts its
 * panel at depth 1. Load and Unload first run the base coroutine, then swap the texture in the
 * resident ui_bg panel: home_bg00 on load and bg_00 on unload, with that panel put at depth 0. A
 * 3D path builds the chosen background's ground prefab under _cam3D, sets fog from the tables and
 * adds a slow looping spin. The objects it creates are kept in the static bgResources, which
 * OnViewChange and OnDestroy destroy. Leaving the view also strips bloom and vignette components
 * from the camera.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
//-------------------------------------
//	処理Viewのひな型
//-------------------------------------
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Table;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIDebugHomeView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIDebugHomeView; } }

	public class ViewRestoreData : RestoreData
	{
		public int bannerIdx;
	}

	//-------------------------------------
	// 3Dに関わったクラスと変数
	//-------------------------------------
	private GameObject _cam3d;
	private UIHomeMain _homeMain;

	private static GameObject bg3d = null;
	/// <summary>
	/// Static, so the created background objects outlive this view instance. LoadBackground fills
	/// the list, UnloadBackground destroys and empties it, and SetBgEnabled toggles its members.
	/// </summary>
	private static List< GameObject > bgResources = new List< GameObject >( );
	/// <summary>
	/// Holds the selfId of the background last built by LoadBackground, after any fallback has been
	/// applied.
	/// </summary>
	private static int			_previousBgId = 0;

	/// <summary>
	/// Keys the load routines in LoadBackground. ToString also becomes the created object's name;
	/// for example, Ground names the object "Ground".
	/// </summary>
	private enum BgIndex
	{
		Ground,
		Mid,
		Sky,
	};

	//-------------------------------------
	// 生成時呼ばれます
	// ゲームオブジェクト取得と変数初期化
	//-------------------------------------
	protected override void OnAwake()
	{
		// GameObject.Find returns null when no object has this name. LoadBackground and
		// RemoveImageEffect dereference _cam3d without a check.
		_cam3d = GameObject.Find( "_cam3D" );
	}

	//-------------------------------------
	// ホーム背景画像読み込み完了後呼ばれます
	//-------------------------------------
	protected override void OnStart()
	{
		// ビュー以前の記録は全解放
		Holder.ClearViewHistory();
		
		// UIカメラにホーム画像を設定
		loadedStore[ Table.eResourceTable.home ].SetActive( true );
		// The home panel gets depth 1 here, while LoadBgTexture puts the ui_bg panel at depth 0,
		// so the home UI draws above the background.
		_homeMain = loadedStore[ Table.eResourceTable.home ].GetComponent<UIHomeMain>();
		
		// HomeViewはサイドバーがなくて、ビュー切り替え直後からタップ可能だからのけぞり防止
		loadedStore[ Table.eResourceTable.home ].GetComponent<UIPanel>().depth = 1;
	}

	protected override void OnUpdate()
	{
		
	}

	//-------------------------------
	// リソースロードの最後で呼ばれる
	//-------------------------------
	protected override void OnLoadEnd()
	{
	}

	//-------------------------------
	// リソースアンロードの最後で呼ばれる
	//-------------------------------
	protected override void OnUnloadEnd()
	{
	}

	//-------------------------------
	// オブジェクト破棄で呼ばれます
	//-------------------------------
	protected override void OnDestroy()
	{
		// The static background objects are destroyed here as well as on a view change, so neither
		// path leaves them behind.
		UnloadBackground();
	}

	//次ビュー遷移時に呼ばれる設定
	protected override void OnViewChange(int nextViewId)
	{
		// Unlike the other views, this override does not call base.OnViewChange.
		UnloadBackground();
		RemoveImageEffect();
	}

	//-------------------------------
	// ビューの復元
	//-------------------------------
	protected override void RestoreView(RestoreData data)
	{
		var homeData = data as ViewRestoreData;
	}

	//-------------------------------
	// ビューの保存データを取得
	//-------------------------------
	protected override RestoreData GetSaveData()
	{
		var ret = new ViewRestoreData();
		return ret;
	}

	private void UnloadBackground()
	{
		// Every entry is passed to Destroy and the list is then cleared. IsBgEnabled therefore
		// returns false afterwards, and the next Init3dBackground reloads.
		for( int i = bgResources.Count() - 1; i >= 0; --i )
		{
			GameObject.Destroy( bgResources[i] );
		}
		bgResources.Clear();
	}

	private IEnumerator Init3dBackground()
	{
		// IsBgEnabled is true when any entry is still alive. In that case the existing objects are
		// reactivated and their tweens restarted; otherwise a full load runs.
		if( !IsBgEnabled() )
		{
			yield return bsCoroutine.StartCoroutine( LoadBackground() );
		}
		else
		{
			SetBgEnabled( true );
		}
	}

	private IEnumerator Init2dBackground()
	{
		// The enumerator is yielded directly, so the texture swap finishes before Init2dBackground
		// does; Load then waits for it.
		yield return LoadBgTexture( eResourceTable.home_bg00 );
	}

	private IEnumerator Reset2dBackground()
	{
		yield return LoadBgTexture( eResourceTable.bg_00 );
	}

	private void SetBgEnabled( bool enabled )
	{
		foreach( var bg in bgResources )
		{
			// Entries whose objects were destroyed compare equal to null under Unity's operator
			// and are skipped.
			if( bg == null )
				continue;

			bg.SetActive( enabled );
			if( enabled )
			{
				// This relies on the TweenRotation that LoadBackground adds to each object it
				// creates.
				bg.GetComponent< TweenRotation >().Play();
			}
		}
	}

	private bool IsBgEnabled()
	{
		foreach( var bg in bgResources )
		{
			if( bg != null )
				return true;
		}
		return false;
	}

	private IEnumerator LoadBackground()
	{
		UnloadBackground();

		// The user's home background id is tried first. A missing row, a nonzero delete_flg or a
		// NULL selfId each fall back to BATTLE_BG000.
		var bg = bsSingleton<gdTable>.Instance.BattleBackGround.Item( gdUserData.Common.HomeBackgroundId );
		if( bg == null
		||  bg.delete_flg != 0 || bg.selfId == eBattleBackGroundTable.NULL )
		{
			bg = bsSingleton<gdTable>.Instance.BattleBackGround.Item( eBattleBackGroundTable.BATTLE_BG000 );
		}

		// home_background_table の位置、スケール補正情報を取得
		var homeBg = bsSingleton<gdTable>.Instance.HomeBG.Item( bg.selfId );
		var bgOffset = Vector3.zero;
		var bgScale = Vector3.one;
		if( homeBg != null )
		{
			// The table stores positions and scales in thousandths. For example, pos_y 500 gives
			// 0.5 and scale_x 1000 gives 1.0. With no HomeBG row the offset stays zero and the
			// scale stays one.
			bgOffset = new Vector3( homeBg.pos_x / 1000.0f, homeBg.pos_y / 1000.0f, homeBg.pos_z / 1000.0f );
			bgScale = new Vector3( homeBg.scale_x / 1000.0f, homeBg.scale_y / 1000.0f, homeBg.scale_z / 1000.0f );
		}

		_previousBgId = bg.selfId;

		// Fog is applied from the chosen background before its prefab starts loading.
		SetImageEffect( bg );

		var routines = new KeyValuePair< BgIndex, IEnumerator >[ ]{
			new KeyValuePair< BgIndex, IEnumerator >( BgIndex.Ground, cmnUIUtility.CreatePrefabAsync( bg.res_ground, false, true, gdResource.SCOPE.SCENE ) )
	    };

		// The loader is pumped by hand. Each pass rebuilds state with Ground set to true, calls
		// MoveNext on every routine once, and yields a frame. The loop ends on the first pass
		// where every MoveNext returns false.
		bool isLoading = true;
		while( isLoading )
		{
	        Dictionary< BgIndex, bool > state = new Dictionary< BgIndex, bool >( )
			{
				{ BgIndex.Ground, true }
			};

			foreach( var routine in routines )
			{
				if( state[ routine.Key ] == false )
					continue;

				bool bNext = routine.Value.MoveNext();
				state[ routine.Key ] = bNext;
			}

			isLoading = false;
			foreach( var st in state )
			{
				isLoading |= st.Value;
			}
			yield return null;
		}

		foreach( var routine in routines )
		{
			// The finished routine's Current is taken as the loaded prefab. A copy is instantiated
			// under _cam3D, and the source is destroyed after the copy has been set up.
			GameObject obj = GameObject.Instantiate( routine.Value.Current as GameObject ) as GameObject;
			cmnUtilities.InitGameObject( obj, _cam3d.transform );
			obj.name = routine.Key.ToString();

			// The base position is (0, -1.5, 20) plus the table offset. For example, an offset of
			// (0, 0.5, 0) gives (0, -1, 20). The object is then tilted -15 degrees about x.
			obj.transform.localPosition = new Vector3( 0 + bgOffset.x, -1.5f + bgOffset.y, 20 + bgOffset.z) ;
			obj.transform.localScale = bgScale;
	        obj.transform.eulerAngles = new Vector3( -15.0f, 0.0f, 0.0f );
			obj.SetActive( true );
			TweenRotation tweenRot = obj.AddComponent<TweenRotation>();
			// The object loops a full 360 degree turn about y with a duration of 300, which NGUI
			// tweens count in seconds: one turn every five minutes.
			tweenRot.to = new Vector3( 0.0f, 360.0f, 0.0f );
			tweenRot.style = UITweener.Style.Loop;
			tweenRot.duration = 300;
			tweenRot.Play();

			bgResources.Add( obj );
			GameObject.Destroy( routine.Value.Current as GameObject );
		}
	}
	
	private IEnumerator LoadBgTexture( int resId )
	{
		GameObject goBg = null;
		// Without a Resident store the coroutine logs an error and ends, leaving the texture
		// unchanged.
		if (Holder.Resident == null)
		{
			NativeLog.nPrintE("Holder.Resident :null");
			yield break;
		}
		// Resident is polled once per frame until ui_bg appears. If it never appears, the
		// coroutine keeps waiting.
		while( goBg == null )
		{
			Holder.Resident.TryGetValue( Table.eResourceTable.ui_bg, out goBg );
			yield return null;
		}
		UITexture uiTex = goBg.GetComponentInChildren< UITexture >();
		Texture2D texture = null;
		var loadRoutine = cmnUtilities.CreateResourceAsync< Texture >( resId, false );
		// The callback stores the loaded asset. The as-cast leaves texture null when the asset is
		// not a Texture2D, and that null is then assigned to mainTexture.
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync( loadRoutine, ( UnityEngine.Object tex ) => { texture = tex as Texture2D; } ) );
		goBg.GetComponent< UIPanel >().depth = 0;
		uiTex.mainTexture = texture;
		yield return null;
	}

	public override IEnumerator Load()
	{
		// The base load runs to completion before the 2D background is set; Unload keeps the same
		// order, base first, then the reset to bg_00.
		yield return Holder.StartCoroutine( base.Load() );
		yield return Holder.StartCoroutine( Init2dBackground() );
	}

	public override IEnumerator Unload()
	{
		yield return Holder.StartCoroutine( base.Unload() );
		yield return Holder.StartCoroutine( Reset2dBackground() );
	}

	private void SetImageEffect( Table.BattleBackGroundTable.Param battleBG  )
	{
		gdUserDataOption.GRAPHIC graphic = bsSingleton<gdUserData>.Instance.Option.Graphic;

		// The fog row is chosen by the background's fog_g column and applied right away.
		var fogParam = bsSingleton<gdTable>.Instance.Fog.Item( battleBG.fog_g );
		SetFogParam( fogParam );
	}

	private void RemoveImageEffect()
	{
		// Each effect is disabled and then destroyed. When a component is absent, GetComponent
		// returns null and that step is skipped.
		var vignetEffect = _cam3d.GetComponent< VignetteAndChromaticAberration >();
		if( vignetEffect != null )
		{
			vignetEffect.enabled = false;
			GameObject.Destroy( vignetEffect );
			vignetEffect = null;
		}

		var bloomEffect = _cam3d.GetComponent< BloomOptimized >();
		if( bloomEffect != null )
		{
			bloomEffect.enabled = false;
			GameObject.Destroy( bloomEffect );
			bloomEffect = null;
		}
	}

	public void SetBloomParam( Table.BloomTable.Param bloomParam, BloomOptimized bloom )
	{
		if( bloom == null )
			return;
		
		// Values are stored in thousandths. For example, threshold 500 gives 0.5 and intensity
		// 1200 gives 1.2. blur_iterations is used as is, and blur_type is cast straight to
		// BloomOptimized.BlurType.
		float threshold = (float)bloomParam.threshold * 0.001f;
		float intensity = (float)bloomParam.intensity * 0.001f;
		float blurSize = (float)bloomParam.blur_size * 0.001f;
		int blurIterations = bloomParam.blur_iterations;

		// Any nonzero enable value turns the effect on; the parameters are written either way.
		bloom.enabled = (bloomParam.enable != 0);
		bloom.threshold    = threshold;
		bloom.intensity    = intensity;
		bloom.blurSize     = blurSize;
		bloom.blurIterations = blurIterations;
		bloom.blurType = (BloomOptimized.BlurType)bloomParam.blur_type;
		// Shader.Find fetches the shader by name, so it must be available in the build.
		bloom.fastBloomShader = Shader.Find("Hidden/FastBloom");
	}
	
	public void SetVignettingParam( Table.VignettingTable.Param vignetParam, VignetteAndChromaticAberration vignette )
	{
		if( vignette == null )
			return;

		// Every scale here is 0.001. For example, a vignetting value of 300 gives intensity 0.3.
		// The aberration column is cast directly to AberrationMode.
		float INTENSITY_SALE = 0.001f;
		float BLUR_SALE = 0.001f;
		float BLUR_SPREAD_SALE = 0.001f;
		float BRIGHTNESS_SALE = 0.001f;
		float CHROMATIC_ABERRATION_SALE = 0.001f;

		vignette.enabled = (vignetParam.vignetting_enable != 0);
		vignette.intensity = vignetParam.vignetting * INTENSITY_SALE;
		vignette.blur= vignetParam.blurred_corners * BLUR_SALE;
		vignette.blurSpread = vignetParam.blur_distance * BLUR_SPREAD_SALE;
		vignette.mode= (VignetteAndChromaticAberration.AberrationMode)vignetParam.aberration;
		vignette.chromaticAberration = vignetParam.chromatic_aberration * CHROMATIC_ABERRATION_SALE;
		
		vignette.vignetteShader = Shader.Find("Hidden/Vignetting");
		vignette.separableBlurShader = Shader.Find ("Hidden/SeparableBlur");
		vignette.chromAberrationShader = Shader.Find ("Hidden/ChromaticAberration");
	}

	private void SetFogParam( Table.FogTable.Param fog )
	{
		// ExponentialSquared uses only density, in thousandths: 20 gives 0.02. Every other mode,
		// Exponential included, sets the start and end distances in hundredths instead. For
		// example, near 500 gives 5 and far 3000 gives 30; multiplying by colorMax 1.0 leaves the
		// end distance unchanged.
		float INTENSITY_SALE = 0.01f;
		float DENSITY_SALE = 0.001f;

		RenderSettings.fogMode = (FogMode)fog.mode;
		if(RenderSettings.fogMode == FogMode.ExponentialSquared){
			RenderSettings.fogDensity = fog.density * DENSITY_SALE;
		}else{
			RenderSettings.fogStartDistance = fog.near * INTENSITY_SALE;
			float colorRate = fog.far * INTENSITY_SALE;
			float colorMax = 1.0f;
			RenderSettings.fogEndDistance = colorRate * colorMax;
		}
	}
}
