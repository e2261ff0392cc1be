/*
 * Holds the loading and teardown shared by the draw animation views, and builds their scene. Load
 * waits on each resource in turn: first the two prefabs that the subclass names by id, then the
 * shared effects, meshes, material and character textures, and finally the base load. OnStart in
 * the generic subclass instantiates both prefabs, attaches T and UIGachaAnimUI, and hands this
 * view to each Init. OnUnloadEnd destroys both instances and trims the view history back to the
 * gacha top view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class UIGachaAnimViewBaseBase : UIView {

	// 最低限持っていたい共通ガチャ演出リソース群
	public UnityEngine.GameObject _openN;
	public UnityEngine.GameObject _openR;
	public UnityEngine.GameObject _openSR;
	public UnityEngine.GameObject _openSSR;
	public UnityEngine.Material _friendCrystal;
	public UnityEngine.Mesh _crystalN;
	public UnityEngine.Mesh _crystalR;
	public UnityEngine.Mesh _crystalSR;
	public UnityEngine.Mesh _crystalSSR;

	/// <summary>
	/// _animObj and _uiObj are scene instances that OnStart creates from _animPrefab and _uiPrefab.
	/// OnUnloadEnd destroys them, but it leaves the loaded prefabs alone.
	/// </summary>
	protected GameObject _animObj;
	protected GameObject _uiObj;
	
	public override bool isUseHeaderAndFooter { get { return false; } }	// ヘッダー・フッターは使用しない

	/// <summary>
	/// Reads the singleton on every access instead of caching it.
	/// </summary>
	public gdOutGameGacha gacha { get { return gdOutGame.Instance.Gacha; } }	// gdOutGameGachaはインスタンス生成され次第変更されないのでそこそこ使うので特別に
	
	protected GameObject _animPrefab;
	protected GameObject _uiPrefab;

	public abstract int AnimPrefabResId { get; }
	public abstract int UIPrefabResId { get; }

	/// <summary>
	/// Load clears this list before filling it, so loading the view again does not keep textures
	/// from an earlier draw.
	/// </summary>
	public List<UnityEngine.Texture> _openUnitTex = new List<Texture>();

	/// <summary>
	/// Loads what the draw shows before the view starts: the 3D animation and its 2D UI, the open
	/// effect of each rarity, the gem meshes, the friend gem material, and the front image of each
	/// character that gets the open effect, in openEffectChara order.
	/// </summary>
	public override IEnumerator Load()
	{
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<GameObject>( AnimPrefabResId, v => _animPrefab = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<GameObject>( UIPrefabResId, v => _uiPrefab = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<GameObject>( Table.eResourceTable.gacha_anim_open_N, v => _openN = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<GameObject>( Table.eResourceTable.gacha_anim_open_R, v => _openR = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<GameObject>( Table.eResourceTable.gacha_anim_open_SR, v => _openSR = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<GameObject>( Table.eResourceTable.gacha_anim_open_SSR, v => _openSSR = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Mesh>( Table.eResourceTable.gacha_anim_crystal_s, v => _crystalN = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Mesh>( Table.eResourceTable.gacha_anim_crystal_s_silver, v => _crystalR = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Mesh>( Table.eResourceTable.gacha_anim_crystal_s_gold, v => _crystalSR = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Mesh>( Table.eResourceTable.gacha_anim_crystal_s_rainbow, v => _crystalSSR = v ) );
		yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Material>( Table.eResourceTable.gacha_anim_crystal_friend, v => _friendCrystal = v ) );

		_openUnitTex.Clear();
		foreach ( var chara in gacha.openEffectChara )
		{
			// Each character's front texture id is found through its master's resource set row.
			int resId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item( chara.master.chara_resouce_set_id ).tex2df_resource_id;
			yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Texture>( resId, tex => _openUnitTex.Add( tex ) ) );
		}

		// The base load runs only after every gacha resource has arrived.
		yield return Holder.StartCoroutine( base.Load() );
	}

	protected override void OnUnloadEnd() {
		GameObject.Destroy( _animObj );
		GameObject.Destroy( _uiObj );

		// 復帰点を指定する
		while( Holder.PeekViewHistory() as UIGachaTopView == null ) {
			Holder.PopViewHistory();
		}
	}

	protected override void RestoreView( UIView.RestoreData data ) { }
	protected override UIView.RestoreData GetSaveData() {
		RestoreData data = new UIGachaAnimViewBaseBase.ViewRestoreData();
		return data;
	}

	public class ViewRestoreData : RestoreData {

	}
}

// ガチャ演出表示View
public abstract class UIGachaAnimViewBase<T> : UIGachaAnimViewBaseBase where T : UIGachaAnimBase {
	

	/// <summary>
	/// Needs Load to have set both prefabs. Only the UI instance is placed under the 2D UI camera.
	/// T is added to the animation instance, so each subclass chooses the animation behaviour
	/// through its type argument.
	/// </summary>
	protected override void OnStart() {
		NativeLog.nPrintD( "GachaAnimView instantiate直前" );
		_animObj = GameObject.Instantiate( _animPrefab ) as GameObject;
		NativeLog.nPrintD( "GachaAnimView instantiate成功" );

		NativeLog.nPrintD( "GachaUI instantiate直前" );
		_uiObj = GameObject.Instantiate( _uiPrefab ) as GameObject;
		cmnUtilities.InitGameObject( _uiObj, cmnUIManager.Cam2d.transform );
		NativeLog.nPrintD( "GachaUI instantiate成功" );

		T animBase = _animObj.AddComponent<T>();
		NativeLog.nPrintD( "GachaAnim AddCompornent成功" );
		animBase.name = "gacha_anim";
		animBase.Init ( this );
		NativeLog.nPrintD( "GachaAnim Init成功" );

		UIGachaAnimUI gachaAnimUI = _uiObj.AddComponent<UIGachaAnimUI>();
		NativeLog.nPrintD( "GachaAnimUI AddCompornent成功" );
		gachaAnimUI.name = "gacha_anim_ui";
		gachaAnimUI.Init ( this );
		NativeLog.nPrintD( "GachaAnimUI Init成功" );
	}

}
