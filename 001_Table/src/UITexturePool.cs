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

	private Dictionary<Type, Dictionary<int, bsLoadHandler>> pool = new Dictionary<Type, Dictionary<int, bsLoadHandler>>();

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
		switch (type) {
		case Type.Chara:
			Table.CharaResourceSetTable.Param param = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(id);
			return (param != null) ? param.tex2df_resource_id : Table.eResourceTable.NULL;
		}
		return Table.eResourceTable.NULL;
	}
}
