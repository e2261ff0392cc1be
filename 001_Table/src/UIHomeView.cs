/*
 * Shows the home screen and swaps the shared 2D background image while the screen is open. It can
 * also build a rotating 3D background whose fog comes from the tables. Load runs the base load and
 * then puts the home texture on the resident ui_bg panel; Unload runs the base unload and then
 * puts back bg_00. bg3d, bgResources and _previousBgId are static, so background objects outlive
 * any one instance. Leaving the view or destroying it removes them. The only saved state is
 * UIHomeMain's banner index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;
using UnityStandardAssets.ImageEffects;

//---------------------------------------------------------
// HOME画面
//---------------------------------------------------------
public class UIHomeView : UIView {
	public override int ViewId { get { return Table.eViewSettingsTable.UIHomeView; } }
	/// <summary>
	/// Static fields are shared by every UIHomeView instance, so objects added by one instance can
	/// be destroyed by another.
	/// </summary>
	static GameObject	bg3d		= null;
	static List<GameObject> bgResources	= new List<GameObject>();

	// 直前のバトルの背景と同じだったら背景を読み込まないための対策
	static int _previousBgId = 0;

	GameObject		_cam3d;
	UIHomeMain		_homeMain;
	private enum BgIndex {
		Ground,
		Mid,
		Sky
	}

	/// <summary>
	/// GameObject.Find returns null when no active object is named _cam3D. LoadBackground and
	/// RemoveImageEffect both depend on this object.
	/// </summary>
	protected override void OnAwake() {
		_cam3d = GameObject.Find( "_cam3D" );
	}

	// 開始
	protected override void OnStart() {

		// 戻れないようにする
		Holder.ClearViewHistory();

		// The home prefab stays inactive until OnStart turns it on.
		loadedStore[Table.eResourceTable.home].SetActive( true );

		// UIMainカメラ用
		_homeMain = loadedStore[Table.eResourceTable.home].GetComponent<UIHomeMain>();
		// Depth 1 draws the home panel above ui_bg, which LoadBgTexture sets to depth 0.
		loadedStore[Table.eResourceTable.home].GetComponent<UIPanel>().depth = 1;

	}

	// 更新
	protected override void OnUpdate() {
	}

	protected override void OnLoadEnd() {
	}

	protected override void OnUnloadEnd() {
	}

	protected override void OnDestroy() {
		UnloadBackground();
	}

	// ビューが切り替わる時に呼ばれる
	protected override void OnViewChange( int nextViewId ) {
		// Clears the 3D background and camera effects before the next view starts.
		UnloadBackground();
		RemoveImageEffect();
	}

	/// <summary>
	/// Relies on _homeMain, which is set in OnStart. A record of the wrong type only logs a
	/// warning, and the banner index stays as it was.
	/// </summary>
	protected override void RestoreView( UIView.RestoreData data ) {
		UIHomeView.ViewRestoreData restoreData = data as UIHomeView.ViewRestoreData;
		if( restoreData == null ) {
			NativeLog.nPrintW( "[#CLASS#] RestoreData not found." );
			return;
		}

		// 現在の状態にRestoreDataを書き戻す
		_homeMain.bannerIdx = restoreData.bannerIdx;

	}

	// RestoreDataを返して下さい
	protected override UIView.RestoreData GetSaveData() {
		// Writes the banner index into the record so RestoreView can set it again later.
		UIHomeView.ViewRestoreData data = new UIHomeView.ViewRestoreData();

		// 現在の状態をRestoreDataに書き込んで返してください
		data.bannerIdx = _homeMain.bannerIdx;

		return data;
	}

	private void UnloadBackground() {
		// Unity's Destroy takes effect at the end of the frame, and the list is then emptied in
		// one step.
		for( int i = bgResources.Count() - 1; i >= 0; i-- ) {
			GameObject.Destroy( bgResources[i] );
		}
		bgResources.Clear();
	}

	private IEnumerator Init3dBackground() {
		// If no live background object remains it loads a new one; otherwise it reactivates the
		// existing objects and restarts their rotation.
		if( !IsBgEnabled() ) {
			// バックグラウンドの読み込み
			yield return bsCoroutine.StartCoroutine( LoadBackground() );
		} else {
			SetBgEnabled( true );
		}
		yield break;
	}

	private IEnumerator Init2dBackground() {
		yield return LoadBgTexture( Table.eResourceTable.home_bg00 );
	}

	private IEnumerator Reset2dBackground() {
		yield return LoadBgTexture( Table.eResourceTable.bg_00 );
	}

	/// <summary>
	/// Destroyed entries are skipped. Rotation restarts only when enabling, and it uses the
	/// TweenRotation that LoadBackground added.
	/// </summary>
	private void SetBgEnabled( bool enabled ) {
		foreach( var v in bgResources ) {
			var obj = v;
			if( obj == null ) {
				continue;
			}
			obj.SetActive( enabled );
			// 表示設定の場合のみ回す
			if( enabled ) {
				obj.GetComponent<TweenRotation>().Play();
			}
		}

	}

	/// <summary>
	/// True when any entry is still alive, whether or not it is active.
	/// </summary>
	private bool IsBgEnabled() {
		foreach( var v in bgResources ) {
			var obj = v;
			if( obj != null ) {
				return true;
			}
		}
		return false;
	}

	private IEnumerator LoadBackground() {

		UnloadBackground();

		//	背景データ
		Table.BattleBackGroundTable.Param bg = bsSingleton<gdTable>.Instance.BattleBackGround.Item( gdUserData.Common.HomeBackgroundId );

		// 無いのはNULLなので回避
		if( bg == null || bg.delete_flg != 0 || bg.selfId == Table.eBattleBackGroundTable.NULL ) {
			// A missing, deleted or NULL background id falls back to BATTLE_BG000.
			bg = bsSingleton<gdTable>.Instance.BattleBackGround.Item( Table.eBattleBackGroundTable.BATTLE_BG000 );
		}

		Table.HomeBackgroundTable.Param homeBg = bsSingleton<gdTable>.Instance.HomeBG.Item( bg.selfId );
		Vector3 bgOffset = Vector3.zero;
		Vector3 bgScale = Vector3.one;
		// Table values are thousandths: pos_y 500 gives a 0.5 offset, and scale_x 1000 gives scale
		// 1. With no home row the offset stays zero and the scale stays one.
		if( homeBg != null ) {
			bgOffset = new Vector3( ( float )homeBg.pos_x / 1000, ( float )homeBg.pos_y / 1000, ( float )homeBg.pos_z / 1000 );
			bgScale = new Vector3( ( float )homeBg.scale_x / 1000, ( float )homeBg.scale_y / 1000, ( float )homeBg.scale_z / 1000 );
		}
		
		_previousBgId = bg.selfId;

		// イメージエフェクトの設定
		SetImageEffect( bg );

		// Only the ground layer is loaded; the Mid and Sky values go unused here.
		var routines = new KeyValuePair<BgIndex, IEnumerator>[]
		{
			new KeyValuePair<BgIndex, IEnumerator>( BgIndex.Ground		, cmnUIUtility.CreatePrefabAsync( bg.res_ground	, false, true, gdResource.SCOPE.SCENE	) ),
		};

		bool isLoading = true;
		// Steps each routine by hand with MoveNext, one step per frame, and stops after a pass in
		// which every routine reports done. Current then holds the loaded object.
		while( isLoading ) {
			var state = new Dictionary<BgIndex, bool>() {
				{ BgIndex.Ground		, true },
			};
			foreach( var routine in routines ) {
				if( !state[routine.Key] ) {
					continue;
				}
				bool bNext = routine.Value.MoveNext();
				state[routine.Key] = bNext;
			}

			isLoading = false;
			foreach( var st in state ) {
				isLoading |= st.Value;
			}
			yield return null;
		}

		foreach( var routine in routines ) {
			// ルーチンを回しきったのでインスタンスを生成
			var obj = GameObject.Instantiate( routine.Value.Current as GameObject ) as GameObject;
			cmnUtilities.InitGameObject( obj, _cam3d.transform );
			obj.name = routine.Key.ToString();
			obj.transform.localPosition = new Vector3( 0 + bgOffset.x, -1.5f + bgOffset.y, 20 + bgOffset.z );
			obj.transform.localScale = bgScale;
			obj.transform.eulerAngles = new Vector3( -15, 0, 0 );
			obj.SetActive( true );
			TweenRotation tweenRot = obj.AddComponent<TweenRotation>();
			tweenRot.to = new Vector3( 0, 360, 0 );
			tweenRot.style = UITweener.Style.Loop;
			tweenRot.duration = 300f;
			tweenRot.Play();

			bgResources.Add( obj );

			// Once the copy exists, the routine's own result is destroyed, and only the copy is
			// kept in bgResources.
			GameObject.Destroy( routine.Value.Current as GameObject );
		}
	}

	/// <summary>
	/// With no resident store it logs an error and leaves the texture unchanged.
	/// </summary>
	private IEnumerator LoadBgTexture( int resId ) {

		// バナー画像
		GameObject goBg = null;
		if( Holder.Resident == null ) {
			NativeLog.nPrintE( "Holder.Resident :null" );
			yield break;
		}


		// Polls once per frame, with no limit, until ui_bg is present in the resident store.
		while( goBg == null ) {
			Holder.Resident.TryGetValue( Table.eResourceTable.ui_bg, out goBg );
			yield return null;
		}


		// テクスチャ読み込み
		UITexture uiTex = goBg.GetComponentInChildren<UITexture>();
		Texture2D texture = null;
		var loadRoutine = cmnUtilities.CreateResourceAsync<Texture>( resId, false );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync( loadRoutine, ( UnityEngine.Object tex ) => {
			// The "as Texture2D" cast gives null for any other kind of texture, and that null is
			// then set as the image.
			texture = tex as Texture2D;
		} ) );

		// 背景の表示順を変更し
		goBg.GetComponent<UIPanel>().depth = 0;

		// 新しいテクスチャに差し替え
		uiTex.mainTexture = texture;

		yield return null;
	}

	// 画面を開き始めて完全に開ききるまで
	public override IEnumerator Load() {
		// The 2D background is swapped only after the base load finishes.
		yield return Holder.StartCoroutine( base.Load() );

		// 2D背景のロード
		yield return Holder.StartCoroutine( Init2dBackground() );
	}


	/// <summary>
	/// The default background is restored after the base unload.
	/// </summary>
	public override IEnumerator Unload() {
		yield return Holder.StartCoroutine( base.Unload() );

		// 2D背景の戻し
		yield return Holder.StartCoroutine( Reset2dBackground() );
	}

	// イメージエフェクトON
	private void SetImageEffect( Table.BattleBackGroundTable.Param battleBG ) {
		gdUserDataOption.GRAPHIC graphicOption = bsSingleton<gdUserData>.Instance.Option.Graphic;

		// フォグ
		Table.FogTable.Param fogParam = bsSingleton<gdTable>.Instance.Fog.Item( battleBG.fog_g );

		SetFogParam( fogParam );
	}
	// イメージエフェクトOFF
	private void RemoveImageEffect() {
		// 破壊
		VignetteAndChromaticAberration vignette = _cam3d.GetComponent<VignetteAndChromaticAberration>();
		// Each effect is disabled before it is destroyed. The effects may be absent, so both
		// checks allow for null.
		if( vignette != null ) {
			vignette.enabled = false;
			GameObject.Destroy( vignette );
			vignette = null;
		}
		// 破壊
		BloomOptimized bloom = _cam3d.GetComponent<BloomOptimized>();
		if( bloom != null ) {
			bloom.enabled = false;
			GameObject.Destroy( bloom );
			bloom = null;
		}
	}

	/// <summary>
	/// Table values are thousandths, so threshold 500 becomes 0.5. Enable 0 turns the effect off.
	/// Blur iterations and blur type are used as they are.
	/// </summary>
	public void SetBloomParam( Table.BloomTable.Param bloomParam , BloomOptimized bloom ) {
		if( bloom == null ) {
			return;
		}

		//定数
		float PS = 0.001f;//パーセンテージ

		bloom.enabled = !( bloomParam.enable == 0 );

		bloom.threshold = bloomParam.threshold * PS;
		bloom.intensity = bloomParam.intensity * PS;
		bloom.blurSize = bloomParam.blur_size * PS;
		bloom.blurIterations = bloomParam.blur_iterations;
		bloom.blurType = ( BloomOptimized.BlurType )bloomParam.blur_type;
		bloom.fastBloomShader = Shader.Find( "Hidden/FastBloom" );
	}

	/// <summary>
	/// Same thousandths scale: vignetting 250 becomes 0.25. The aberration value is cast directly
	/// to the mode.
	/// </summary>
	public void SetVignettingParam( Table.VignettingTable.Param vignetParam , VignetteAndChromaticAberration vignette) {
		if( vignette == null ) {
			return;
		}

		//定数
		float PS = 0.001f;//パーセンテージ

		vignette.enabled = !( vignetParam.vignetting_enable == 0 );

		vignette.intensity = vignetParam.vignetting * PS;
		vignette.blur = vignetParam.blurred_corners * PS;
		vignette.blurSpread = vignetParam.blur_distance * PS;
		vignette.mode = ( VignetteAndChromaticAberration.AberrationMode )vignetParam.aberration;
		vignette.chromaticAberration = vignetParam.chromatic_aberration * PS;
		vignette.vignetteShader = Shader.Find( "Hidden/Vignetting" );
		vignette.separableBlurShader = Shader.Find( "Hidden/SeparableBlur" );
		vignette.chromAberrationShader = Shader.Find( "Hidden/ChromaticAberration" );
	}

	/// <summary>
	/// Only ExponentialSquared sets a density, in thousandths (20 gives 0.02). Every other mode
	/// sets near and far in hundredths, so near 1000 gives a start of 10.
	/// </summary>
	private void SetFogParam( Table.FogTable.Param fog ) {
		const float PS = 0.01f;//パーセンテージ
		const float PS2 = 0.001f;//パーセンテージ
		RenderSettings.fogMode = ( FogMode )( int )fog.mode;
		if( RenderSettings.fogMode == FogMode.ExponentialSquared ) {
			RenderSettings.fogDensity = fog.density * PS2;
		} else {
			RenderSettings.fogStartDistance = fog.near * PS;
			float dist = fog.far * PS;
			RenderSettings.fogEndDistance = dist * 1.0f;
		}
	}

	/// <summary>
	/// Carries the home banner index across view changes.
	/// </summary>
	public class ViewRestoreData : RestoreData {
		// バナー情報の復帰に使う
		public int bannerIdx;
	}
}
