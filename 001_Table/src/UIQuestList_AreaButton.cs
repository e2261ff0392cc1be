/*
 * Shows one area cell in the quest list: its name, its average quest difficulty and how many of
 * its quests are received, and it forwards taps on the cell with the area it currently holds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

public class UIQuestList_AreaButton : UIQuestList_QuestButtonBase<gdOutGameArea>
{
	/// <summary>ボタン</summary>
	private UIButtonEx _btn;

	/// <summary>セルの名前欄</summary>
	private UILabel _name;

	/// <summary>クエストの難易度</summary>
	private UILabel _difficult;

	/// <summary>クエストの受注数</summary>
	private UILabel _orderNum;

	/// <summary>
	/// 参照用のデータを入れるとったらを記述.
	/// </summary>
	/// <returns></returns>
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<Data> ret = new List<Data>();
		ret.Add(new Data("list00", "_btn", typeof(UIButtonEx), Data.Mode.Get, false));
		ret.Add(new Data("list00/quest_name_win/Label_area_name_txt00", "_name", typeof(UILabel), Data.Mode.Get, false));
		ret.Add(new Data("list00/period_win/Label_txt00", "_difficult", typeof(UILabel), Data.Mode.Get, false));
		ret.Add(new Data("list00/period_win/Label_txt01", "_orderNum", typeof(UILabel), Data.Mode.Get, false));
		return ret;
	}

	/// <summary>
	/// ボタンイベントの登録
	/// </summary>
	/// <param name="callback">ボタンイベントの追加</param>
	public override void SetButtonEvent(Action<gdOutGameArea> callback)
	{
		// The lambda reads the data field when the click happens, so a cell reused through SetData
		// reports its newest area without registering again.
		EventDelegate.Set(_btn.onClick, () =>
		{
			callback(data);
		});
	}

	/// <summary>
	/// 表示データの登録.
	/// </summary>
	/// <param name="data"></param>
	public override void SetData(gdOutGameArea data)
	{
		this.data = data;
		// A null area is stored and hides the button.
		if (data == null)
		{
			_btn.gameObject.SetActive(false);
			return;
		}

		_btn.gameObject.SetActive(true);

		_name.text = cmnTableString.GetName(data.Master.name_id);
		// Average difficulty is rounded to an int; for example, difficulties 2, 3 and 3 average to
		// 2.67 and show as 3.
		_difficult.text = string.Format("難易度：{0}", Mathf.RoundToInt((float)data.QuestList.Average(v => v.Master.difficulty)));
		_orderNum.text = string.Format("受注中：{0}", data.QuestList.Count(v => v.IsReceive));
	}
}
