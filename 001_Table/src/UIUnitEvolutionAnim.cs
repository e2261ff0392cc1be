/*
 * Plays the unit evolution result screen. GetInitialData maps named child nodes to fields. Init
 * then puts the old texture on the before character and the new texture on every evolved-form
 * node. It shows only the node for the new rarity, fills up to five material icons from the shared
 * evolution status, and starts waiting for a tap. On release the evolved character and its stat
 * gains go to the unit detail view, view history is trimmed, and the shared status is cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.UI;

public class UIUnitEvolutionAnim : UIBase {
	//UI要素
	Transform _beforeChr;
	UITexture _beforeIcon1;
	UITexture _beforeIcon2;
	UITexture _beforeIcon3;
	UITexture _beforeIcon4;
	UITexture _beforeIcon5;
	Transform _afterSSR;
	Transform _afterSR;
	Transform _afterR;
	Transform _afterN;
	/// <summary>
	/// Each entry binds a child path, relative to this object, to the named field with the given
	/// component type. Init dereferences all ten fields, so a path that no longer matches the
	/// prefab breaks it.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		
		list.Add( new Data( "delay/before/chr", "_beforeChr", typeof(Transform), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/before/ITEMS/marker_null/item_1_crnter/charactor_in/item/item", "_beforeIcon1", typeof(UITexture), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/before/ITEMS/marker_null/item_2_crnter/charactor_in/item/item", "_beforeIcon2", typeof(UITexture), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/before/ITEMS/marker_null/item_3_crnter/charactor_in/item/item", "_beforeIcon3", typeof(UITexture), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/before/ITEMS/marker_null/item_4_crnter/charactor_in/item/item", "_beforeIcon4", typeof(UITexture), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/before/ITEMS/marker_null/item_5_crnter/charactor_in/item/item", "_beforeIcon5", typeof(UITexture), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/evolve_SSR", "_afterSSR", typeof(Transform), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/evolve_SR", "_afterSR", typeof(Transform), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/evolve_R", "_afterR", typeof(Transform), Data.Mode.Get, false ) );
		list.Add( new Data( "delay/evolve_N", "_afterN", typeof(Transform), Data.Mode.Get, false ) );

		return list;
	}
	
	/// <summary>
	/// Read fresh on each access; TapCheck sets the source to null as its last step, so nothing may
	/// read this afterwards.
	/// </summary>
	private EvolutionStatus target
	{
		get { return gdOutGame.Instance.Evolution.evolStatus; }
	}
	
	public void Init(UnityEngine.Texture targetTex, UnityEngine.Texture evolvTex, bsNetReqEvolveChara.Result.Data server)
	{
		// カメラ設定
		Camera cam = cmnUIManager.Cam2d.GetComponent<Camera>();
		Array.ForEach( GetComponentsInChildren<CustomBillboard>(), v => v.targetCamera = cam );
		
		// テクスチャ適用
		Array.ForEach( _beforeChr.GetComponentsInChildren<UITexture>(), v => v.mainTexture = targetTex );
		Array.ForEach( _afterR.GetComponentsInChildren<UITexture>(), v => v.mainTexture = evolvTex );
		Array.ForEach( _afterSR.GetComponentsInChildren<UITexture>(), v => v.mainTexture = evolvTex );
		Array.ForEach( _afterSSR.GetComponentsInChildren<UITexture>(), v => v.mainTexture = evolvTex );
		Array.ForEach( _afterN.GetComponentsInChildren<UITexture>(), v => v.mainTexture = evolvTex );
		
		Table.RarityTable.Param rarity = bsSingleton<gdTable>.Instance.Rarity.Item(target.evolMaster.rarity_id);
		// Category below 2 shows N, 2 shows R, 3 shows SR, 4 shows SSR; any other value, such as
		// 5, leaves all four hidden.
		_afterN.gameObject.SetActive(rarity.category < 2);
		_afterR.gameObject.SetActive(rarity.category == 2);
		_afterSR.gameObject.SetActive(rarity.category == 3);
		_afterSSR.gameObject.SetActive(rarity.category == 4);
		
		// 素材表示、テクスチャ指定
		UITexture[] uit = new UITexture[]{_beforeIcon1, _beforeIcon2, _beforeIcon3, _beforeIcon4, _beforeIcon5};
		// With 3 materials, icons 1 to 3 get textures and icons 4 and 5 are hidden; materials
		// beyond the fifth are not shown.
		for ( int i = 0; i < uit.Length; ++i )
		{
			if ( i < target.evolItems.Count )
				uit[i].mainTexture = target.evolItems[i].tex;
			else
				uit[i].gameObject.SetActive( false );
		}
		
		// 一旦全UI非表示
		foreach ( Transform v in transform )
			v.gameObject.SetActive(false);
		
		// The evolved character is looked up by the id in the server result.
		gdCharacter evolChara = bsSingleton<gdUserData>.Instance.Character.GetCharacter(server.change_param.user_chara_id);
		foreach ( Transform v in transform )
			v.gameObject.SetActive(true);
		StartCoroutine(TapCheck(evolChara));
	}
	
	// タップチェック
	private IEnumerator TapCheck(gdCharacter evol)
	{
		// GetMouseButtonUp is true only on the release frame, so this checks once per frame until
		// the primary button is let go.
		while ( Input.GetMouseButtonUp(0) == false )
		{
			yield return null;
		}
		
		// 情報セット
		UIUnitDetailMain.SetData_Evo(
			evol,
			evol.atk - target.baseUnit.atk,
			evol.def - target.baseUnit.def,
			evol.hp  - target.baseUnit.hp);
		// 画面遷移
		ViewHolder.ChangeView( Table.eViewSettingsTable.UIUnitDetailView );
		ViewHolder.PopViewHistory();
		ViewHolder.PopViewHistory();
		// Stat gains passed above are evolved minus base values, e.g. atk 150 against base 120
		// gives 30.
		UIUnitList.ResetScrollPosition();
		
		// いろいろクリア
		gdOutGame.Instance.Evolution.evolStatus = null;
	}
}
