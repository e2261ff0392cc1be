/*
 * Loads the UI effect prefabs listed in the effect table at Create, keyed by row index, and
 * subscribes to touch-begin input. On a touch it spawns the touch effect at the touch point on the
 * 2D camera, unless the current scene is excluded. PutEffect spawns a given effect under a parent.
 * Each spawned copy gets a self-destroying touch component, the Gui2DDai layer, an overlay render
 * queue and a scaled effect handle.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsEffectUiManager : bsSingleton<bsEffectUiManager>
{
	public enum eRenderQueue {
		Background = 1000,
		Geometry = 2000,
		AlphaTest = 2450,
		Transparent = 3000,
		Overlay = 4000,
        /// <summary>
        /// These follow Overlay as 4001 and 4002, so touch effects draw after key-get effects.
        /// </summary>
        Overlay_keyGetEffect,
		Overlay_touchEffect,
	}

	private bsScene.ID[] aryNotDrawSCENEID = new bsScene.ID[] { 
		bsScene.ID.PHOTO_EDITOR
	};

	private const string strLayer = "Gui2DDai";
	private Dictionary<int, GameObject> aryEffect = new Dictionary<int, GameObject>();

	public void Create()
	{
		Debug.Log("bsEffectUiManager Create begin");
		int i_max = bsSingleton<gdTable>.Instance.EffUi.Count();
		for (int i = 0 ; i < i_max ; ++i) {
			Table.EffUiTable.Param UiEffInfo = bsSingleton<gdTable>.Instance.EffUi.Item(i);
			Table.ResourceTable.Param resource = bsSingleton<gdTable>.Instance.Resource.Item(UiEffInfo.resource_id);
			Table.ResourceTable.Param resourceInfo = bsSingleton<gdTable>.Instance.Resource.Item(UiEffInfo.resource_id);
			// Keys are row indices from zero, so a second Create call would make Add throw on
			// duplicate keys.
			aryEffect.Add(i, gdResource.LoadResources<GameObject>(resourceInfo.path).GetAsset<GameObject>());
		}

		bsSingleton<bsInputTouch>.Instance.OnTouchBegin += bsSingleton<bsEffectUiManager>.Instance.OnTouchBeginEffect;

		Debug.Log("bsEffectUiManager Create end");
	}
	public void Update() {
	}
	
	protected bool CheckTouchEffectNeed() {
		foreach(bsScene.ID id in aryNotDrawSCENEID) {
			if (id == bsSingleton<bsSceneManager>.Instance.Current) {
				return false;
			}
		}
		return true;
	}

	// タッチ
	public void OnTouchBeginEffect(bsTouchData touchData)
	{
		int id = Table.eEffUiTable.touch;
		// If Create did not load it, the touch effect is loaded from downloads on first touch; a
		// null result removes the entry so a later touch retries.
		if( aryEffect.ContainsKey( id ) == false ) {
			if( bsSingleton<gdTable>.Instance.EffUi == null || bsSingleton<gdTable>.Instance.EffUi.Count() == 0 ) {
				return;
			}
			int rid = bsSingleton<gdTable>.Instance.EffUi.Item(id).resource_id;
			if( gdResource.Exist( rid ) ) {
				aryEffect[id] = gdResource.LoadDownload<GameObject>( rid, gdResource.SCOPE.SCENE ).GetAsset<GameObject>();
				if (aryEffect[id] == null) {
					aryEffect.Remove(id);
					return;
				}
			} else {
				return;		// エフェクトData可用リソースにないこともあり得る.
			}
		}

		if (CheckTouchEffectNeed() == false) {
			return;
		}

		if (bsSingleton<gdTable>.Instance.EffUi == null) {
			return;
		}
		// ScreenToWorldPoint reads z as the distance from the camera, here -1.
		Vector3 worldPos = new Vector3(touchData.PositionStart.x, touchData.PositionStart.y, -1.0f);
		Camera backgroundMainCamera = GameObject.Find(cmnUIManager.HierarchyCam2d).GetComponent<Camera>();
		Vector3 pos = backgroundMainCamera.ScreenToWorldPoint (worldPos);
		Quaternion rot = Quaternion.Euler(Vector3.zero);
		GameObject emissionEffect = Object.Instantiate(aryEffect[id], pos, rot) as GameObject;
		bsEffectTouchEffect effect = emissionEffect.AddComponent<bsEffectTouchEffect>();    
		effect.SetLayer(LayerMask.NameToLayer(strLayer));
		effect.SetRenderQueue((int)eRenderQueue.Overlay_touchEffect);
		SetScale(emissionEffect, id);
	}
	
	private bsEffectHandle SetScale(GameObject obj, int id) {

		Table.EffUiTable.Param effUiInfo = bsSingleton<gdTable>.Instance.EffUi.Item(id);

		// 大きさを調整
		Vector3 SetScale = new Vector3(effUiInfo.scale / 100f, effUiInfo.scale / 100f, 1f);
		// The handle's Awake keeps the art's own values, which its Scale setter multiplies, so it
		// is added before the loop below scales them.
		bsEffectHandle handle = obj.AddComponent<bsEffectHandle>();
		var effectss = obj.GetComponentsInChildren<ParticleSystem>();
		foreach(var es in effectss) {
			Vector3 startScale = es.transform.localScale;
			startScale *= SetScale.x;
			es.transform.localScale = startScale;
			es.startSize *= SetScale.x;
			es.startSpeed *= SetScale.x;
			es.gravityModifier *= SetScale.x;
		}
		{
			// Unless the table scale is exactly 1, the setter overwrites the loop's results from
			// the Awake-captured values: 50 gives each system localScale 0.5 and half its original
			// size, speed and gravity.
			if( effUiInfo.scale != 1.0f ) {
				handle.Scale = Vector3.one * (float)effUiInfo.scale / 100.0f;
			}
			handle.follow_target = null;
			return( handle );
		}
    }

	// エフェクトを指定親オブジェクトの下に配置する.
	public bsEffectHandle PutEffect(int uiEffectId, GameObject parentObj)
	{
		if (null == parentObj) {
			return null;
		}

		int id = uiEffectId;
		// An id that Create never loaded throws KeyNotFoundException here; the null check covers
		// only a missing asset.
		if (null == aryEffect[id]) {
			return null;
		}
		if (CheckTouchEffectNeed() == false) {
			return null;
		}

		Vector3 pos = parentObj.transform.position;
		Quaternion rot = Quaternion.Euler(Vector3.zero);
		GameObject emissionEffect = Object.Instantiate(aryEffect[id], pos, rot) as GameObject;
		emissionEffect.transform.SetParent( parentObj.transform );
		bsEffectTouchEffect effect = emissionEffect.AddComponent<bsEffectTouchEffect>();    
		effect.SetLayer(LayerMask.NameToLayer(strLayer));
		effect.SetRenderQueue((int)eRenderQueue.Overlay_keyGetEffect);
		return SetScale(emissionEffect, id);
	}
}
