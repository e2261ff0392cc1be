/*
 * Collects the character resource set ids a battle needs and makes sure their textures are loaded.
 * The ids come from the player's deck, from every player's deck, or from every wave's enemies, and
 * repeats are dropped. The player paths first rebuild the card atlas from that list and call
 * onAtlasChange. LoadTex then asks GetTex for each id and yields until that id's handler finishes.
 * GetTex makes one load handler per type and id on first request and keeps it in pool, so later
 * calls reuse it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 演出で使うテクスチャの置き場
/// 一度読んだテクスチャは破棄されるまで持ち続け、同じテクスチャを何度も読まない
/// </summary>
public class UITexturePool : MonoBehaviour
{
	/// <summary>
	/// テクスチャの種類
	/// </summary>
	public enum Type
	{
		Chara,	// キャラクターの2D画像(CharaResourceSet.tex2df_resource_id)
	}

	/// <summary>
	/// Keyed by texture type, then by id; the shown code only ever adds handlers here.
	/// </summary>
	private Dictionary<Type, Dictionary<int, bsLoadHandler>> pool = new Dictionary<Type, Dictionary<int, bsLoadHandler>>();

	/// <summary>
	/// カードのアトラス名 (the cards look it up in UIAtlasManager)
	/// </summary>
	private const string CARD_ATLAS_NAME = "ui_card_atlas";

	/// <summary>
	/// カードのアトラスを作り直した時に呼ぶ (the cards point their sprites at the new atlas)
	/// </summary>
	public List<EventDelegate> onAtlasChange = new List<EventDelegate>();

	/// <summary>
	/// 自分のカードのアトラスができたか
	/// </summary>
	public bool isInit { get; private set; }

	/// <summary>
	/// 自分のデッキのカードアトラスとキャラ画像を準備
	/// </summary>
	public IEnumerator InitPool_Player()
	{
		// Cleared before the waits, so anything polling isInit holds off until LoadTex has
		// finished every id.
		isInit = false;
		List<int> resourceSetIds = new List<int>();
		AddDeckResourceSetIds(gdUserData.Battle.GetPlayer(gdUserData.General.UserId), resourceSetIds);
		CreateCardAtlas(resourceSetIds);
		yield return LoadTex(Type.Chara, resourceSetIds);
		isInit = true;
	}

	/// <summary>
	/// 部屋の全プレイヤーのデッキでカードアトラスを作り直し、キャラ画像を準備(GvE)
	/// </summary>
	public IEnumerator InitPool_AllPlayer()
	{
		// All players share one list, so a set used in two decks is loaded once and gets one card;
		// isInit is not touched here.
		List<int> resourceSetIds = new List<int>();
		foreach (gdBtlPlayer player in gdUserData.Battle.PlayerList) {
			AddDeckResourceSetIds(player, resourceSetIds);
		}
		CreateCardAtlas(resourceSetIds);
		yield return LoadTex(Type.Chara, resourceSetIds);
	}

	/// <summary>
	/// バトルの全ウェーブの敵のキャラ画像を準備(スキルのカットイン用)
	/// </summary>
	public IEnumerator InitPool_Enemy()
	{
		List<int> resourceSetIds = new List<int>();
		foreach (gdBtlWave wave in gdUserData.Battle.WaveList) {
			foreach (gdBtlEnemy enemy in wave._listEnemy) {
				Table.EnemyTable.Param enemyParam = bsSingleton<gdTable>.Instance.Enemy.Item(enemy._enemyId);
				// An enemy id missing from the table is skipped without stopping the rest of the
				// waves.
				if (enemyParam == null) {
					continue;
				}
				AddCharaResourceSetId(enemyParam.chara_id, resourceSetIds);
			}
		}
		yield return LoadTex(Type.Chara, resourceSetIds);
	}

	private void AddDeckResourceSetIds(gdBtlPlayer player, List<int> resourceSetIds)
	{
		if (player == null || player.DeckInfo == null || player.DeckInfo._deckSet == null) {
			return;
		}
		foreach (gdBtlDeckSet deckSet in player.DeckInfo._deckSet) {
			AddCharaResourceSetId(deckSet._charaId, resourceSetIds);
		}
	}

	private void AddCharaResourceSetId(int charaId, List<int> resourceSetIds)
	{
		Table.CharaTable.Param chara = bsSingleton<gdTable>.Instance.Chara.Item(charaId);
		if (chara == null || chara.chara_resouce_set_id == Table.eCharaResourceSetTable.NULL) {
			return;
		}
		// Keeps first-seen order and drops repeats: charas 3 and 7 both on set 12 add 12 only
		// once.
		if (!resourceSetIds.Contains(chara.chara_resouce_set_id)) {
			resourceSetIds.Add(chara.chara_resouce_set_id);
		}
	}

	/// <summary>
	/// カードのアトラスを作る: the card parts (DynamicAtlas section ui_card_atlas) and one card
	/// image "card_{resource set id}" for each set, the DEFAULT one always, as UICard's children name them
	/// </summary>
	private void CreateCardAtlas(List<int> resourceSetIds)
	{
		List<UIAtlasManager.AtlasParam> atlasParams = UIAtlasManager.AtlasParam.DynamicAtlas(Table.eDynamicAtlasSectionTable.ui_card_atlas);
		// Copied so DEFAULT gets a card in the atlas without being added to the list the caller
		// then passes to LoadTex.
		List<int> cardIds = new List<int>(resourceSetIds);
		if (!cardIds.Contains(Table.eCharaResourceSetTable.DEFAULT)) {
			cardIds.Add(Table.eCharaResourceSetTable.DEFAULT);
		}
		foreach (int id in cardIds) {
			Table.CharaResourceSetTable.Param set = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(id);
			if (set == null) {
				continue;
			}
			Texture2D tex = cmnUtilities.CreateResource<Texture2D>(set.card_resource_id, false);
			if (tex == null) {
				continue;
			}
			UIAtlasManager.AtlasParam atlasParam = new UIAtlasManager.AtlasParam();
			atlasParam.name = "card_" + id;
			atlasParam.tex = tex;
			atlasParams.Add(atlasParam);
		}
		// With no atlas parts and no card textures, the current atlas stays and the listeners are
		// not called.
		if (atlasParams.Count == 0) {
			return;
		}
		UIAtlasManager.Instance.Create(CARD_ATLAS_NAME, atlasParams, true);
		EventDelegate.Execute(onAtlasChange);
	}

	/// <summary>
	/// 読み込みが終わるまで待つ
	/// </summary>
	private IEnumerator LoadTex(Type type, List<int> ids)
	{
		foreach (int id in ids) {
			GetTex(type, id);
			bsLoadHandler handler;
			// GetTex has already added pool[type], so this index cannot miss; an id that got no
			// handler is passed over without waiting.
			if (pool[type].TryGetValue(id, out handler)) {
				while (!handler.IsFinish()) {
					yield return null;
				}
			}
		}
	}

	/// <summary>
	/// テクスチャを取得. Null while a download is still loading, or when the id is unknown.
	/// </summary>
	/// <param name="type">種類</param>
	/// <param name="id">種類ごとのID(Charaはリソースセットのid)</param>
	public Texture GetTex(Type type, int id)
	{
		Dictionary<int, bsLoadHandler> handlers;
		if (!pool.TryGetValue(type, out handlers)) {
			handlers = new Dictionary<int, bsLoadHandler>();
			pool.Add(type, handlers);
		}

		bsLoadHandler handler;
		if (!handlers.TryGetValue(id, out handler)) {
			int resId = GetResourceId(type, id);
			// Nothing is stored for an unknown id, so each later call repeats the lookup and
			// returns null again.
			if (resId == Table.eResourceTable.NULL) {
				return null;
			}
			handler = cmnUtilities.CreateResourceHandler<Texture2D>(resId);
			if (handler == null) {
				return null;
			}
			handlers.Add(id, handler);
		}
		return handler.GetAsset<Texture2D>();
	}

	private int GetResourceId(Type type, int id)
	{
		// Only Chara maps to a resource; any other type gives NULL, and GetTex then returns null.
		switch (type) {
		case Type.Chara:
			Table.CharaResourceSetTable.Param param = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(id);
			return (param != null) ? param.tex2df_resource_id : Table.eResourceTable.NULL;
		}
		return Table.eResourceTable.NULL;
	}
}
