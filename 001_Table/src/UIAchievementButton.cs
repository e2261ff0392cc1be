/*
 * Fills one row of an achievement list with data. ChangeItem takes a condition-table row and the
 * player's achievement record, finds the matching reward row, and fills the description, title,
 * reward count and reward name labels. It then starts loading the reward icon. If the record's _id
 * is -1, the row shows zero progress with its buttons disabled; otherwise the record's clear flag
 * picks the status text, sprite, label color and whether the row can be tapped. OnAwake caches the
 * reward and condition tables that ChangeItem's reward lookup scans, so rows must be awake before
 * ChangeItem is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class UIAchievementButton : UIBase
{
	public enum Anim
	{
		Playback,
	}

	/// <summary>
	/// ChangeItem never sets AchiveState; what the row shows comes straight from the record's
	/// _clearFlg.
	/// </summary>
	public enum AchieveState
	{
		Get,//受取済み
		Achievement,//達成
		NotAchievement,//未達成
	}
	/// <summary>
	/// Maps each child path to the field it fills and the component type to use; only btn and tm
	/// are listed with Mode.Add, all others with Mode.Get.
	/// </summary>
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();
		datas.Add(new UIComponentBase.Data(string.Empty, "panel", typeof(UIPanel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data(string.Empty, "btn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add));
		datas.Add(new UIComponentBase.Data(string.Empty, "btnEx", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data(string.Empty, "btnScale", typeof(UIButtonScale), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("txt_win/Label_txt", "dec", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("parts_title/Label_parts_title", "name", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("status_win/Label_status_txt", "state", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("status_win/Background", "status_win", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("status/Label_status", "num", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("item_ic_tex", "tex", typeof(UITexture), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("new_ic", "newSp", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("get_ic", "get_ic", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data(string.Empty, "tm", typeof(UITweenManager), UIComponentBase.Data.Mode.Add));
		return datas;
	}

	/// <summary>Dec</summary>
	public string Dec { get { return dec.text; } set { dec.text = value; } }
	/// <summary>Name</summary>
	public string Name { get { return name.text; } set { name.text = value; } }
	/// <summary>State </summary>
	public string State { get { return state.text; } set { state.text = value; } }
	/// <summary>New</summary>
	public bool New { get { return newSp.enabled; } set { newSp.enabled = value; } }
	/// <summary>Get</summary>
	public bool Get { get { return isGet; } set { isGet = value;get_ic.gameObject.SetActive(isGet); } }
	/// <summary>ListIdx</summary>
	public int ListIdx { get { return idx; } set { idx = value; } }
	/// <summary>Price</summary>
	public string Price { get { return price; } set { price = value; } }
	/// <summary>Num</summary>
	public string Num { get { return num.text; } set { num.text = value; } }
	/// <summary>マスターに保存しているID</summary>
	public int MasterId { get { return masterId; } }
	/// <summary>状態</summary>
	public AchieveState AchiveState { get { return achivestate; } set { achivestate = value; } }
	/// <summary>ゲームデータのアチーブメント情報</summary>
	public gdAchievement achive { get; private set; }
	/// <summary>アイコンのテクスチャID</summary>
	public int texID { get; private set; }

	UIPanel panel;
	UICommonButton btn;
	UIButtonEx btnEx;
	UIButtonScale btnScale;
	UILabel dec;
	UILabel name;
	UILabel state;
	UILabel num;
	UISprite newSp;
	UISprite get_ic;
	UISprite status_win;
	UITweenManager tm;
	UITexture tex;
	
	int masterId = -1;
	bool isGet = false;
	AchieveState achivestate = AchieveState.NotAchievement;
	int idx;
	string price;
	/// <summary>
	/// master holds the condition row from ChangeItem, param holds the reward row picked by
	/// GetRewardDate, and data is built from param; SetStatusText, Price and SetTexture all read
	/// param or data.
	/// </summary>
	AchievementConditionTable.Param master;
	AchievementConditionTable cond;
	AchievementRewardTable reward;
	AchievementRewardTable.Param param;
	cmnUtilities.PresentData data;
	
	public const float DELAY_INTERVAL = 0.2f;

	protected override void OnAwake()
	{
		// The reward table is cached here because GetRewardDate scans it on every ChangeItem.
		reward = bsSingleton<gdTable>.Instance.AchievementReward;
		cond = bsSingleton<gdTable>.Instance.AchievementCondition;
	}
	
	protected override void OnStart()
	{
		transform.FindChild("ep_win").gameObject.SetActive(false);
	}
	
	protected override void OnUpdate()
	{
	}

	void OnDestroy()
	{
	}
	
	public void SetCallback(UICommonButton.OnTap onTap)
	{
		// The callback is dropped if btn has not been bound.
		if (btn != null)
		{
			btn.SetCallback(onTap);
		}
	}

	public void ChangeItem(AchievementConditionTable.Param _next, gdAchievement _achive)
	{
		// A null row hides the whole item and returns before any field changes, so the previous
		// item's data stays in place.
		gameObject.transform.gameObject.SetActive(_next != null);
		if (_next == null) { return; }

		master = _next;
		achive = _achive;

		// This must run before SetStatusText, Price and SetTexture, which read the param and data
		// it sets.
		GetRewardDate();

		Dec = bsSingleton<gdTable>.Instance.Description.Item(master.description_id).description;
		Name = bsSingleton<gdTable>.Instance.Name.Item(master.name_id).name;
		// ListIdx receives the achievement_id from the master row, not the row's position in the
		// list.
		ListIdx = master.achievement_id;
		//主要ステータスプラスで処理が変わる場合に備えて処理関数を作成、呼び出し。
		Num = SetStatusText();
		New = false;
		Price = bsSingleton<gdTable>.Instance.Name.Item(data.name_id).name;

		// The icon load runs on the view holder, so its lifetime follows the holder rather than
		// this row.
		ViewHolder.StartCoroutine(SetTexture());

		// An _id of -1 marks a condition with no record in the game data yet.
		if (achive._id != -1)
		{
			setComplete(achive);
		}
		else
		{
			AchiveNoDate();
		}
	}

	void GetRewardDate()
	{
		// Linear scan where the first reward row whose reward_group matches wins; later rows in
		// the same group are ignored.
		for (int i = 0, max = reward.Count(); i < max; ++i)
		{
			if(reward.Item(i).reward_group == master.reward_group)
			{
				param = reward.Item(i);
				break;
			}
		}
		NativeLog.nPrintD(base.name + " : type=" + param.type + ", obj_id=" + param.object_id);
		data = cmnUtilities.GetPresentData(param.type, param.object_id);
	}
	

	/*取得情報の取得*/
	void setComplete(gdAchievement next)
	{
		//状態による有効、無効設定
		bool isAchivement = next._clearFlg == 1;
		// Only flag 1 (achieved, not yet received) enables tapping; flags 0 and 2 both disable the
		// button, its extension and its scale effect.
		btn.enabled = isAchivement;
		btnEx.enabled = isAchivement;
		btnScale.enabled = isAchivement;

		//受取済みステータス
		Get = next._clearFlg == 2;
		// A flag outside 0 to 2 leaves the label, sprite and color as the previous item left them.
		switch (next._clearFlg)
		{
		case 0://未達成
			int _cond = master.cond_value;
			int _prog = next._progress;
			// Shows progress over target, for example _progress 3 with cond_value 10 gives "3/10".
			State = _prog.ToString() + @"/" + _cond.ToString();
			status_win.spriteName = "cmn_list_parts_win04";
			cmnUtilities.SetLabelColor(state, bsSingleton<gdTable>.Instance.LabelColor.Item(Table.eLabelColorTable.ACHIEVEMENTPANEL_BLUE));
			break;
		case 1://達成
			State = "達成";
			status_win.spriteName = "cmn_list_parts_win03";
			cmnUtilities.SetLabelColor(state, bsSingleton<gdTable>.Instance.LabelColor.Item(Table.eLabelColorTable.ACHIEVEMENTPANEL_ORANGE));
			break;
		case 2://受取済み
			State = "獲得済み";
			status_win.spriteName = "cmn_list_parts_win05";
			cmnUtilities.SetLabelColor(state, bsSingleton<gdTable>.Instance.LabelColor.Item(Table.eLabelColorTable.ACHIEVEMENTPANEL_RED));
			break;
		}
	}

	/*取得情報の取得*/
	void AchiveNoDate()
	{
		// Gives the same look as flag 0 with zero progress, for example cond_value 5 shows "0/5".
		Get = false;
		//状態による有効、無効設定
		bool isActive = false;
		btn.enabled = isActive;
		btnEx.enabled = isActive;
		btnScale.enabled = isActive;

		State = 0 + @"/" + master.cond_value.ToString();
		status_win.spriteName = "cmn_list_parts_win04";
		cmnUtilities.SetLabelColor(state, bsSingleton<gdTable>.Instance.LabelColor.Item(Table.eLabelColorTable.ACHIEVEMENTPANEL_BLUE));
	}

	/// <summary>
	/// Loads the reward icon unless this row already requested the same icon id, so reusing a row
	/// for the same reward skips the reload.
	/// </summary>
	IEnumerator SetTexture()
	{
		NativeLog.nPrintD(base.name + " : texID=" + data.icon_resource_id);
		if (this.texID == data.icon_resource_id)
		{
			NativeLog.nPrintD("not change!");
			yield break;
		}

		tex.mainTexture = null;
		// The id is recorded before loading, so the callback can tell whether a later ChangeItem
		// asked for a different icon.
		this.texID = data.icon_resource_id;

		// Id 0 means no icon: the texture stays cleared.
		if (this.texID == 0) { yield break; }

		IEnumerator texAsync = cmnUtilities.CreateResourceAsync<Texture>(this.texID, false);
		yield return ViewHolder.StartCoroutine(cmnUtilities.WaitResourceAsync(texAsync,
			(UnityEngine.Object texture) =>
			{
				// A late result is discarded if the texture widget is gone or the row has since
				// switched to another icon.
				if(tex == null || texID != data.icon_resource_id) { return; }
				tex.mainTexture = texture as Texture;

				tex.cachedGameObject.SetActive(false);
				tex.cachedGameObject.SetActive(true);
			}
		));
	}

	string SetStatusText()
	{
		string result = string.Empty;
		// CHARA and ITEM rewards get a multiplication sign, for example count 3 gives "×3"; other
		// types give "3".
		if(param.type == ePresentTypeTable.CHARA || param.type == ePresentTypeTable.ITEM)
		{
			result = "×" + param.count;
		}
		else
		{
			result = param.count.ToString();
		}
		return result;
	}
}
