/*
 * Display-only row for one event point reward: item name, required points, reached or remaining
 * status, and count. The point passed in is compared with need_point to choose the status; null
 * data hides the row.
 */
using UnityEngine;

public class UIQuestEventReward_Button : UICommonListParts00
{
	protected override int IconResId => itemData.icon_resource_id;

	public Table.EventPointRewardTable.Param data
	{
		get;
		private set;
	}

	public cmnUtilities.PresentData itemData
	{
		get;
		private set;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		// Reward rows cannot be clicked.
		IsButtonEnabled = false;
		_getIcon.cachedGameObject.SetActive(value: false);
		_newIcon.cachedGameObject.SetActive(value: false);
		_epTF.gameObject.SetActive(value: false);
	}

	public void ChangeItem(Table.EventPointRewardTable.Param rewardData, int nowPoint)
	{
		data = rewardData;
		// Null data still gets a NULL present entry, so IconResId has a value to read.
		itemData = ((data == null) ? cmnUtilities.GetPresentData(Table.ePresentTypeTable.NULL, 0) : cmnUtilities.GetPresentData(data.type, data.object_id));
		base.gameObject.SetActive(data != null);
		if (data == null)
		{
			return;
		}
		_titleLabel.text = bsSingleton<gdTable>.Instance.Name.Item(itemData.name_id).name;
		_textLabel.text = $"{data.need_point}ポイント";
		// Reached when need_point <= nowPoint; needing 500 with 480 shows the remaining 20.
		if (data.need_point <= nowPoint)
		{
			_epTF.gameObject.SetActive(value: false);
			_statusSprite.spriteName = "cmn_list_parts_win05";
			_statusLabel.text = "獲得済み";
			cmnUtilities.SetLabelColor(_statusLabel, bsSingleton<gdTable>.Instance.LabelColor.Item(Table.eLabelColorTable.ACHIEVEMENTPANEL_RED));
			_getIcon.cachedGameObject.SetActive(value: true);
		}
		else
		{
			_epTF.gameObject.SetActive(value: true);
			_epLabel.text = $"あと {data.need_point - nowPoint}ポイント";
			_statusSprite.spriteName = "cmn_list_parts_win04";
			_statusLabel.text = "未達成";
			cmnUtilities.SetLabelColor(_statusLabel, bsSingleton<gdTable>.Instance.LabelColor.Item(Table.eLabelColorTable.ACHIEVEMENTPANEL_BLUE));
			_getIcon.cachedGameObject.SetActive(value: false);
		}
		// The multiplication sign is shown only for character and item rewards; other types show
		// the bare count.
		bool showCross = itemData.present_type_id == Table.ePresentTypeTable.CHARA || itemData.present_type_id == Table.ePresentTypeTable.ITEM;
		int count = data.count;
		_countTF.gameObject.SetActive(value: true);
		_countLabel.text = $"{((!showCross) ? string.Empty : "×")}{count}";
		// Called after itemData is set, because IconResId reads from it.
		LoadTexture();
	}
}
