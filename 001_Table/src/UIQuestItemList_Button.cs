/*
 * List entry that shows an item's name, owned count and icon. The button is disabled, and the
 * status, count and marker elements are hidden once on awake.
 */
using System;
using UnityEngine;
using Table;

public class UIQuestItemList_Button : UICommonListParts00 {
	public gdItem data { get; private set; }
	protected override int IconResId { get { return data == null ? eResourceTable.NULL : data.Master.icon_m_id; } }

	protected override void OnAwake ()
	{
		base.OnAwake ();

		// テキスト初期化
		IsButtonEnabled = false;
		_getIcon.cachedGameObject.SetActive(false);
		_newIcon.cachedGameObject.SetActive(false);
		_statusTF.gameObject.SetActive(false);
		_epTF.gameObject.SetActive(false);
		_countTF.gameObject.SetActive(false);
	}

	// データの更新.
	public void ChangeItem (gdItem itemData) {
		data = itemData;
		// A null item hides the entry, and IconResId then reports NULL.
		gameObject.SetActive(data != null);
		if (data == null) {
			return;
		}
		
		// テキスト反映.
		_titleLabel.text = bsSingleton<gdTable>.Instance.Name[data.Master.name_id].name;
		_textLabel.text = string.Format("所持数：{0}個", data.Count);
		// テクスチャのロード
		LoadTexture();
	}
}
