/*
 * Loads and holds the assets a battle needs: unit prefabs for each size, up to three map layers,
 * resident effects, camera, map flash, emission material, bullet, marker texture, and character
 * textures for players and enemies. LoadResource is a coroutine run on battleMain; a constant
 * property chooses whether handles load asynchronously, one after another, or synchronously spread
 * over frames. Callers poll IsLoadEnd, then call CreateResource so the effects added during
 * loading get their prefabs, and then read assets through the getters. GetEffPrefab and
 * GetTexChara also load on demand into the same caches, and DestroyResource drops all held
 * handles.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class btlResourceManager{
	/*==================================================================================================*/
	//列挙.

	/// <summary>
	/// アバター: CHARA.
	/// </summary>
	public enum AVATAR_CHARA{
		PLAYER,
		ENEMY,
		MAX
	}

	/// <summary>
	/// マップ.
	/// </summary>
	public enum MAP_RES{
		GROUND,
		MID,
		SKY,
		MAX,
	}


	/*==========================================================================================*/
	class EffData{
		/// <summary>
		/// Always set when an entry is added.
		/// </summary>
		public bsLoadHandler handle;
		/// <summary>
		/// Set right away by GetEffPrefab; entries added by AddEff stay null until CreateResource
		/// runs.
		/// </summary>
		public UnityEngine.GameObject prefab;
	}



	/*==========================================================================================*/
	//プロパティ.

	private bool m_isLoadResource;

    private bsLoadHandler m_handleCamera;			//カメラ.
    private bsLoadHandler m_handleBattleMapFlash = null;    //点灯　点滅.
	private bsLoadHandler m_handleCharaEmissionMat = null;	//emission有効なマテリアル.
	private bsLoadHandler m_handleBullet;			//その他で使用する弾.
	private bsLoadHandler m_handleTexMaker;			//マーカー.

	/// <summary>
	/// These three flags are overwritten by InitSetting and read through the two properties below,
	/// so which of them has any effect depends on m_isLoadAsync.
	/// </summary>
	private bool m_isLoadAsync			= true;		//false:Sync true:Async.
	private bool m_isLoadSequential		= true;		//false:何もしない true:WaitLoadHandler()
	private bool m_isLoadSyncMultiFrame	= true;		//false:同一フレーム true:フレーム毎.

	/// <summary>
	/// Indexed by character size; entry i holds the unit mesh for size i.
	/// </summary>
	private bsLoadHandler[] m_handleCharaPrefab = new bsLoadHandler[ Table.eCharaTable_Size.MAX ];
	private bsLoadHandler[] m_handleMap = new bsLoadHandler[ (int)btlResourceManager.MAP_RES.MAX ];

	/// <summary>
	/// Keyed by character resource set id, so characters that share a set share one texture load.
	/// </summary>
	private Dictionary<int, bsLoadHandler> m_dicTexChara = new Dictionary<int, bsLoadHandler>();
	/// <summary>
	/// Keyed by battle effect id; filled both during LoadResource and on demand by GetEffPrefab.
	/// </summary>
	private Dictionary<int, EffData> m_dicEff = new Dictionary<int, EffData>();


    #region プロパティ.
	/// <summary>
	/// Waiting on each handle only makes sense for asynchronous loads, so this is always false in
	/// synchronous mode.
	/// </summary>
	private bool IsLoadSequential
	{
		get{
			if( m_isLoadAsync == false )
			{
				return false;
			}

			return m_isLoadSequential;
		}
	}

	/// <summary>
	/// Only applies to synchronous loads; in asynchronous mode this is always false.
	/// </summary>
	private bool IsLoadSyncMultiFrame
	{
		get{
			if( m_isLoadAsync == true )
			{
				return false;
			}

			return m_isLoadSyncMultiFrame;
		}
	}
    #endregion //プロパティ.

	/*==========================================================================================*/
	//メソッド.

	/// <summary>
	/// 引数
	/// サイズ
	/// </summary>
	public UnityEngine.GameObject GetCharaPrefab( int size )
	{
		// An out-of-range size logs an error and gives null instead of throwing.
		if( size < 0 || size >= m_handleCharaPrefab.Length )
		{
			NativeLog.nPrintE( string.Empty );
			return null;
		}

		return m_handleCharaPrefab[ size ].GetAsset<UnityEngine.GameObject>();
	}


	/// <summary>
	/// マップ用アセットを返す.
	/// </summary>
	public UnityEngine.GameObject GetMapPrefab( btlResourceManager.MAP_RES eRes )
    {
		// A layer is null when its resource id was NULL, when the battle or background row was
		// missing or deleted, or after DestroyResource.
		if( m_handleMap[ (int)eRes ] == null )
		{
			return null;
		}

		return m_handleMap[ (int)eRes ].GetAsset<UnityEngine.GameObject>();
	}


	/// <summary>
	/// .
	/// </summary>
	public UnityEngine.GameObject GetEffPrefab( int effId, int size )
	{
		// A hit returns the cached prefab, which is still null for entries added by AddEff until
		// CreateResource runs. A miss loads the effect with the synchronous handler and caches it
		// with its prefab filled in.
		if( effId < 0 || effId >= Table.eBattleEffectTable.MAX )
		{
			return null;
		}


		if( m_dicEff.ContainsKey( effId ) == true )
		{
			return m_dicEff[ effId ].prefab;
		}


		Table.BattleEffectTable.Param eff = bsSingleton<gdTable>.Instance.BattleEffect.Item( effId );
		if( eff == null )
		{
			return null;
		}


		bsLoadHandler handle = cmnUtilities.CreateResourceHandler<UnityEngine.GameObject>( eff.resource );	//主人公画像はBaseが解放する
		if( handle == null )
		{
			return null;
		}


		EffData effData = new EffData();
		effData.handle = handle;
		effData.prefab = handle.GetAsset<UnityEngine.GameObject>();
		m_dicEff.Add( effId, effData );


		NativeLog.nPrintI( "<color=cyan>btlRes CreateEff effId="
		 + effId
		 + "</color>" );


		return effData.prefab;
	}


	/// <summary>
	/// .
	/// </summary>
	public UnityEngine.GameObject GetCameraPrefab(){
		return m_handleCamera.GetAsset<UnityEngine.GameObject>();
	}


	/// <summary>
	/// .
	/// </summary>
	public UnityEngine.GameObject GetBattleMapFlashPrefab(){
		return m_handleBattleMapFlash.GetAsset<UnityEngine.GameObject>();
	}


	/// <summary>
	/// .
	/// </summary>
	public UnityEngine.Material GetCharaEmissionMat()
	{
		if( m_handleCharaEmissionMat == null )
		{
			return null;
		}

		return m_handleCharaEmissionMat.GetAsset<UnityEngine.Material>();
	}


	/// <summary>
	/// .
	/// </summary>
	public UnityEngine.GameObject GetBulletPrefab()
	{
		return m_handleBullet.GetAsset<UnityEngine.GameObject>();
	}


	/// <summary>
	/// .
	/// </summary>
	public UnityEngine.Texture2D GetTexMaker()
	{
		return m_handleTexMaker.GetAsset<UnityEngine.Texture2D>();
	}


	/// <summary>
	/// ロード済み.キャラテクスチャを返す.
	/// </summary>
	public UnityEngine.Texture2D GetTexChara( int charaResSetID )
	{
		// A set that is already cached reuses its handle. Otherwise the texture is loaded through
		// the synchronous handler and cached under the resource set id.
		if( m_dicTexChara.ContainsKey( charaResSetID ) == true )
		{
			return m_dicTexChara[ charaResSetID ].GetAsset<UnityEngine.Texture2D>();
		}


		Table.CharaResourceSetTable.Param ceh = bsSingleton<gdTable>.Instance.CharaResourceSet.Item( charaResSetID );
		if( ceh == null )
		{
			return null;
		}


		bsLoadHandler handle = cmnUtilities.CreateResourceHandler<UnityEngine.Texture2D>( ceh.tex3d_resource_id );	//主人公画像はBaseが解放する
		if( handle == null )
		{
			return null;
		}


		m_dicTexChara.Add( charaResSetID, handle );


		NativeLog.nPrintI( "<color=lime>btlRes CreateCharaTex charaResSetID="
		 + charaResSetID
		 + "</color>" );


		return handle.GetAsset<UnityEngine.Texture2D>();
	}


	/// <summary>
	/// バトルで使用するリソースのロード.
	/// </summary>
	public IEnumerator LoadResource(){
		/*==========*/
		//プレイヤー以外. 
		m_isLoadResource = true;

		// Used to run the nested coroutines that wait on each handle.
		battleMain btl = battleMain.Instance;

		// Must run first, because every loop below reads the load-mode flags it sets.
		InitSetting();


		//------------------------------
		//キャラ一体用のプレハブ.
		{
			int[] res_id_array =
			{
				Table.eResourceTable.btl_mesh_unit_s,	//小. S.
				Table.eResourceTable.btl_mesh_unit_m,	//中. M.
				Table.eResourceTable.btl_mesh_unit_l,	//大. L.
				Table.eResourceTable.btl_mesh_unit_xl,	//特大. XL.
			};

			for( int i = 0; i < Table.eCharaTable_Size.MAX; i ++ )
			{
				m_handleCharaPrefab[ i ] = this.LoadResourcesCommon<UnityEngine.GameObject>( res_id_array[i] );

				// After each request: sequential mode waits until this handle finishes;
				// synchronous multi-frame mode waits one frame; otherwise the next request is made
				// in the same frame.
				if( this.IsLoadSequential == true )
				{
					yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleCharaPrefab[ i ] ) );
				}
				else if( this.IsLoadSyncMultiFrame == true )
				{
					yield return null;
				}
			}
		}


		//------------------------------
		//Map.
		//	GROUND,	//天地.
		//	MID,	//ミッド.
		//	SKY,	//空.

		Table.BattleTable.Param battle = bsSingleton<gdTable>.Instance.Battle.Item( gdUserData.Battle.BattleId );
		// Map layers are only loaded when both the battle row and its background row exist and are
		// not flagged as deleted.
		if( battle != null && battle.delete_flg == (int)Table.eDeleteFlg.FLAG0 )
		{
			Table.BattleBackGroundTable.Param battleBG = bsSingleton<gdTable>.Instance.BattleBackGround.Item( battle.battle_bg_id );
			if( battleBG != null && battleBG.delete_flg == (int)Table.eDeleteFlg.FLAG0 )
			{
				int[] res_id_array =
				{
					battleBG.res_ground,	//天地.
					battleBG.res_mid,		//中.
					battleBG.res_sky,		//空.
				};
				for( int i = 0; i < (int)btlResourceManager.MAP_RES.MAX; i ++ )
				{
					// Cleared first so that a layer skipped below returns null from GetMapPrefab.
					m_handleMap[ i ] = null;

					if( res_id_array[ i ] == Table.eResourceTable.NULL )
					{
						NativeLog.nPrintE( "i:" + i
						 + ", res_id=" + res_id_array[ i ]
						 + ", battle_bg_id=" + battle.battle_bg_id
						 + ", BattleId=" + gdUserData.Battle.BattleId );
						continue;
					}


					m_handleMap[ i ] = this.LoadResourcesCommon<UnityEngine.GameObject>( res_id_array[ i ] );

					if( this.IsLoadSequential == true )
					{
						yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleMap[ i ] ) );
					}
					else if( this.IsLoadSyncMultiFrame == true )
					{
						yield return null;
					}
				}
			}
		}


		//------------------------------
		//常駐エフェクト.
		for( int i = 0; i < Table.eBattleEffectTable.MAX; i ++ )
		{
			Table.BattleEffectTable.Param btlEff = bsSingleton<gdTable>.Instance.BattleEffect.Item( i );
			// Only resident effects that are not deleted and have a resource are loaded here;
			// other effects load on demand through GetEffPrefab.
			if( btlEff == null || btlEff.delete_flg != (int)Table.eDeleteFlg.FLAG0 || btlEff.resource == Table.eResourceTable.NULL ||
				btlEff.data_type != (int)Table.eBattleEffectTable_DataType.RESIDENT )
			{
				continue;
			}


			// AddEff returns null for an effect that is already cached; WaitLoadHandler treats
			// null as finished, so no wait happens.
			bsLoadHandler handle = this.AddEff( i );


			if( this.IsLoadSequential == true )
			{
				yield return btl.StartCoroutine( this.WaitLoadHandler( handle ) );
			}
			else if( this.IsLoadSyncMultiFrame == true )
			{
				yield return null;
			}
		}


		//------------------------------
		int resId = Table.eResourceTable.btl_cam_group_pve;
		// The camera group depends on the battle mode; any other mode logs an error and keeps the
		// PvE camera.
		switch( gdUserData.Battle.Mode )
		{
		case gdUserBattle.MODE.PvE:
			resId = Table.eResourceTable.btl_cam_group_pve;
			break;
		case gdUserBattle.MODE.GvE:
			resId = Table.eResourceTable.btl_cam_group_gve;
			break;
		default:
			NativeLog.nPrintE( "res camera battleMain.Instance.BattleMode="
			 + gdUserData.Battle.Mode );
			break;
		}
		m_handleCamera = this.LoadResourcesCommon<UnityEngine.GameObject>( resId );

		if( this.IsLoadSequential == true )
		{
			yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleCamera ) );
		}
		else if( this.IsLoadSyncMultiFrame == true )
		{
			yield return null;
		}


		//------------------------------
		m_handleBattleMapFlash = this.LoadResourcesCommon<UnityEngine.GameObject>( Table.eResourceTable.battle_map_flash );

		if( this.IsLoadSequential == true )
		{
			yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleBattleMapFlash ) );
		}
		else if( this.IsLoadSyncMultiFrame == true )
		{
			yield return null;
		}


		//------------------------------
		m_handleCharaEmissionMat = this.LoadResourcesCommon<UnityEngine.Material>( Table.eResourceTable.chara_emission_mat );

		if( this.IsLoadSequential == true )
		{
			yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleCharaEmissionMat ) );
		}
		else if( this.IsLoadSyncMultiFrame == true )
		{
			yield return null;
		}


		//------------------------------
		m_handleBullet = this.LoadResourcesCommon<UnityEngine.GameObject>( Table.eResourceTable.btl_eff_bullet );

		if( this.IsLoadSequential == true )
		{
			yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleBullet ) );
		}
		else if( this.IsLoadSyncMultiFrame == true )
		{
			yield return null;
		}


		//------------------------------
		m_handleTexMaker = this.LoadResourcesCommon<UnityEngine.Texture2D>( Table.eResourceTable.btl_tex_marker );

		if( this.IsLoadSequential == true )
		{
			yield return btl.StartCoroutine( this.WaitLoadHandler( m_handleTexMaker ) );
		}
		else if( this.IsLoadSyncMultiFrame == true )
		{
			yield return null;
		}


		/*==========*/
		//プレイヤー.
		yield return btl.StartCoroutine( this.LoadResourcePlayer() );


		//------------------------------
		//敵.enemyId.
		{
			List<int> listEnemyId = btlUtil.GetEnemyIdList();

			foreach( int enemyId in listEnemyId )
			{
				Table.EnemyTable.Param enemy = bsSingleton<gdTable>.Instance.Enemy.Item( enemyId );
				if( enemy == null )
				{
					continue;
				}


				// AddTexChara returns null for a set that is already cached or cannot be loaded,
				// and the wait below is then skipped.
				bsLoadHandler handle = this.AddTexChara( enemy.chara_id );


				if( this.IsLoadSequential == true && handle != null )
				{
					yield return btl.StartCoroutine( this.WaitLoadHandler( handle ) );
				}
				else if( this.IsLoadSyncMultiFrame == true )
				{
					yield return null;
				}
			}
		}


		// Cleared only after every request has been made, so IsLoadEnd cannot report done while
		// handles are still being added.
		m_isLoadResource = false;


		/*==========*/
		yield break;
	}


	void InitSetting()
	{
		// 0 is asynchronous and sequential, 1 is asynchronous without waits, 2 is synchronous with
		// a frame per request, and 3 is synchronous all in one frame. Any other value leaves the
		// flags as they were, which for a new instance is asynchronous and sequential.
		int resLoadType = cmnConstProperty.Value( Table.eConstantPropertyTable.BTL_RES_LOAD_TYPE );
		switch( resLoadType )
		{
			case 0:
				//Async, Sequential.
				m_isLoadAsync = true;
				m_isLoadSequential = true;
				break;
			case 1:
				//Async.
				m_isLoadAsync = true;
				m_isLoadSequential = false;
				break;
			case 2:
				//Sync, MultiFrame
				m_isLoadAsync = false;
				m_isLoadSyncMultiFrame = true;
				break;
			case 3:
				//Sync, SimultaneousFrame
				m_isLoadAsync = false;
				m_isLoadSyncMultiFrame = false;
				break;
		}

		NativeLog.nPrintI( "<color=cyan>btlResLoad"
		 + " LoadAsync=" + m_isLoadAsync
		 + ", LoadSequential=" + m_isLoadSequential
		 + ", LoadSyncMultiFrame=" + m_isLoadSyncMultiFrame
		 + "</color>" );
	}


	IEnumerator WaitLoadHandler( bsLoadHandler loadHandler )
	{
		// A null handle ends the wait at once.
		while( loadHandler != null && loadHandler.IsFinish() == false )
		{
			yield return null;
		}

		yield break;
	}


	/// <summary>
	/// プレイヤー用のロード.
	/// </summary>
	public IEnumerator LoadResourcePlayer(){
		battleMain btl = battleMain.Instance;

		foreach( gdBtlPlayer player in gdUserData.Battle.PlayerList ){
			foreach( gdBtlDeckSet gdDeckSet in player.DeckInfo._deckSet ){
				// Deck slots with an invalid character id are skipped.
				if( battleCommon.IsCharaIdValid( gdDeckSet._charaId ) == false ){
					continue;
				}

				bsLoadHandler handle = this.AddTexChara( gdDeckSet._charaId );

				if( this.IsLoadSequential == true && handle != null )
				{
					yield return btl.StartCoroutine( this.WaitLoadHandler( handle ) );
				}
				else if( this.IsLoadSyncMultiFrame == true )
				{
					yield return null;
				}
			}
		}

		yield break;
	}


	/// <summary>
	/// バトルリソースのロード確認.
	/// </summary>
	public bool IsLoadEnd(){
		// False while LoadResource is still running. After that, every non-null handle held in the
		// arrays, fields and both caches must report finished; null handles count as done.
		if( m_isLoadResource == true ){
			return false;
		}


		List<bsLoadHandler> listAll = new List<bsLoadHandler>();
		listAll.AddRange( m_handleCharaPrefab );
		listAll.AddRange( m_handleMap );

		foreach( bsLoadHandler handler in listAll ){
			if( handler == null ){
				continue;
			}

			if( handler.IsFinish() == false )
			{
				return false;
			}
		}


		//------------------------------
		if( m_handleCamera != null && m_handleCamera.IsFinish() == false ){
			return false;
		}


		//------------------------------
		if( m_handleBattleMapFlash != null && m_handleBattleMapFlash.IsFinish() == false ){
			return false;
		}


		//------------------------------
		if( m_handleCharaEmissionMat != null && m_handleCharaEmissionMat.IsFinish() == false ){
			return false;
		}


		//------------------------------
		if( m_handleBullet != null && m_handleBullet.IsFinish() == false ){
			return false;
		}


		//------------------------------
		if( m_handleTexMaker != null && m_handleTexMaker.IsFinish() == false ){
			return false;
		}


		//------------------------------
		foreach( KeyValuePair<int, bsLoadHandler> pair in m_dicTexChara )
		{
			if( pair.Value == null )
			{
				continue;
			}

			if( pair.Value.IsFinish() == false )
			{
				return false;
			}
		}


		//------------------------------
		foreach( KeyValuePair<int, EffData> pair in m_dicEff )
		{
			if( pair.Value == null || pair.Value.handle == null )
			{
				continue;
			}

			if( pair.Value.handle.IsFinish() == false )
			{
				return false;
			}
		}


		return true;
	}


	/// <summary>
	/// エフェクト等、インスタンス作成系のアセットのPrefab化.
	/// </summary>
	public void CreateResource()
	{
		// Run after IsLoadEnd is true, so that each effect's prefab is read from a finished
		// handle; this fills the prefabs left null by AddEff.
		foreach( KeyValuePair<int, EffData> pair in m_dicEff )
		{
			if( pair.Value == null || pair.Value.handle == null )
			{
				continue;
			}

			pair.Value.prefab = pair.Value.handle.GetAsset<UnityEngine.GameObject>();
		}


		return;
	}


	/// <summary>
	/// アセットの破棄.
	/// </summary>
	public void DestroyResource(){
		// Drops the references only; nothing is called on the handles.
		for( int i = 0; i < m_handleCharaPrefab.Length; i ++ ){
			m_handleCharaPrefab[i] = null;
		}

		for( int i = 0; i < m_handleMap.Length; i ++ ){
			m_handleMap[i] = null;
		}

		m_handleCamera = null;
		m_handleBattleMapFlash = null;
		m_handleCharaEmissionMat = null;
		m_handleBullet = null;
		m_handleTexMaker = null;

		m_dicTexChara.Clear();

		m_dicEff.Clear();
	}


	/// <summary>
	/// .
	/// </summary>
	/// <returns>The resources.</returns>
	/// <param name="res_id">Res identifier.</param>
	private bsLoadHandler LoadResourcesCommon<T_>( int res_id ) where T_ : UnityEngine.Object
	{
		// Fails with a warning and null when the resource row is missing or has an empty path.
		// Otherwise it returns an asynchronous or synchronous handle for the same id, depending on
		// m_isLoadAsync.
		Table.ResourceTable.Param res = bsSingleton<gdTable>.Instance.Resource.Item( res_id );
		if( res == null ){
			NativeLog.nPrintW( "btlRes LoadResourcesAsync res null. res_id=" + res_id );
			return null;
		}
		if( string.IsNullOrEmpty( res.path ) == true ){
			NativeLog.nPrintW( "btlRes LoadResourcesAsync res.path invalid. res_id=" + res_id );
			return null;
		}


		bsLoadHandler loadHandle = null;
        if (this.m_isLoadAsync == true)
        {
			loadHandle = cmnUtilities.CreateResourceAsyncHandler<T_>( res_id );
		}
		else
        {
			loadHandle = cmnUtilities.CreateResourceHandler<T_>( res_id );	//モデルアセット.
		}


		return loadHandle;
	}


	/// <summary>
	/// .
	/// </summary>
	private bsLoadHandler AddTexChara( int charaId ){
		//プレイヤーでもrequestAssetIdAssetBundle()でロードしてrequestAssetLoad()ではロードしない.
		if( battleCommon.IsCharaIdValid( charaId ) == false ){
			return null;
		}


		Table.CharaTable.Param chara = bsSingleton<gdTable>.Instance.Chara.Item( charaId );
		if( chara == null ){
			return null;
		}


		int charaResSetID = chara.chara_resouce_set_id;
		// Null for a set that is already cached, so each texture is requested once however many
		// characters use it.
		if( m_dicTexChara.ContainsKey( charaResSetID ) == true )
		{
			return null;
		}


		Table.CharaResourceSetTable.Param ceh = bsSingleton<gdTable>.Instance.CharaResourceSet.Item( charaResSetID );
		if( ceh == null )
		{
			NativeLog.nPrintE( string.Empty );
			return null;
		}


		bsLoadHandler handle = this.LoadResourcesCommon<UnityEngine.Texture2D>( ceh.tex3d_resource_id );
		if( handle == null )
		{
			NativeLog.nPrintE( string.Empty );
			return null;
		}


		m_dicTexChara.Add( charaResSetID, handle );


		return handle;
	}


	/// <summary>
	/// .
	/// </summary>
	private bsLoadHandler AddEff( int effId ){
		// Rejects negative ids, ids above MAX and the NULL effect id.
		if( effId < 0 || effId > Table.eBattleEffectTable.MAX || effId == Table.eBattleEffectTable.NULL ){
			return null;
		}

		// An effect that is already cached is not loaded again.
		if( m_dicEff.ContainsKey( effId ) == true ){
			return null;
		}

		Table.BattleEffectTable.Param eff = bsSingleton<gdTable>.Instance.BattleEffect.Item(effId);
		if( eff == null ){
			return null;
		}

		bsLoadHandler handle = LoadResourcesCommon<UnityEngine.GameObject>( eff.resource );
		if( handle == null ){
			NativeLog.nPrintE( string.Empty );
			return null;
		}

		// Only the handle is stored here; CreateResource reads the prefab once loading has
		// finished.
		btlResourceManager.EffData effData = new btlResourceManager.EffData();
		effData.handle = handle;

		m_dicEff.Add( effId, effData );

		return handle;
	}
}
