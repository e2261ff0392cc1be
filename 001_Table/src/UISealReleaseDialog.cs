/*
 * Shows the conditions for unsealing a deck slot: player rank, disk level, up to three items and
 * gold. SetData enables the confirm button only when all of these are met. OnStart prepares the
 * tween groups, wires the two buttons and plays the opening animation. Cancel plays InOut backward
 * and confirm plays Submit forward. A completion queued per group runs the SetCallback action only
 * for confirm, then destroys the dialog.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Table;

/// <summary>
/// スロット封印解除ダイアログ
/// </summary>
public class UISealReleaseDialog : UIModalBase
{	
	/// <summary>
	/// アニメーショングループ
	/// </summary>
	public enum Anim
	{
		InOut = 0,				/// 表示・非表示
		Submit = 1,				/// 決定押下
	}
	
	private UITweenManager tm;
	private UIPanel basePanel;
	private UIPanel mainPanel;
	private UIButtonEx btnRight;
	private UIButtonEx btnLeft;
	private Transform header;
	private UILabel headerLabel;
	
	private UIToggle _isRank;
	private UILabel	_needRank;
	private UIToggle _isLevel;
	private UILabel	_needLevel;

	private UISealReleaseItem _item00;
	private UISealReleaseItem _item01;
	private UISealReleaseItem _item02;

	private UILabel _haveGold;
	private UILabel _needGold;
	
	protected override List<Data> GetInitialData()
	{
		List<Data> result = new List<Data>();

		result.Add(new Data("seal_release_dialog_00",				"tm",				typeof(UITweenManager),		Data.Mode.Add,	false));
		result.Add(new Data(string.Empty,							"basePanel",		typeof(UIPanel),			Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00",				"mainPanel",		typeof(UIPanel),			Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/btn_dialog_r",	"btnRight",			typeof(UIButtonEx),			Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/btn_dialog_l",	"btnLeft",			typeof(UIButtonEx),			Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/cap_header",	"header",			typeof(Transform),			Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/cap_header/Label_cap_title",	"headerLabel",	typeof(UILabel),	Data.Mode.Get,	false));
		// 解除条件
		result.Add(new Data("seal_release_dialog_00/group_00/check_box00",			"_isRank",		typeof(UIToggle),	Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/group_00/Label_conditions_txt00","_needRank",	typeof(UILabel),	Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/group_00/check_box01",			"_isLevel",		typeof(UIToggle),	Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/group_00/Label_conditions_txt01","_needLevel",	typeof(UILabel),	Data.Mode.Get,	false));
		// アイテム
		result.Add(new Data("seal_release_dialog_00/group_01/item_icon/item_icon00",	"_item00",		typeof(UISealReleaseItem),	Data.Mode.Add,	false));
		result.Add(new Data("seal_release_dialog_00/group_01/item_icon/item_icon01",	"_item01",		typeof(UISealReleaseItem),	Data.Mode.Add,	false));
		result.Add(new Data("seal_release_dialog_00/group_01/item_icon/item_icon02",	"_item02",		typeof(UISealReleaseItem),	Data.Mode.Add,	false));
		// ゴールド
		result.Add(new Data("seal_release_dialog_00/group_02/infor_win/Label_txt00_num",	"_haveGold",	typeof(UILabel),	Data.Mode.Get,	false));
		result.Add(new Data("seal_release_dialog_00/group_02/infor_win/Label_txt01_num",	"_needGold",	typeof(UILabel),	Data.Mode.Get,	false));
		return result;
	}
	
	
	/// <summary>
	/// Uses this for initialization.
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();
		
		// Both groups wait 0.1 before playing. The opening then runs InOut forward from its start.
		tm.InitFromObject(tm.gameObject, true);
		tm.SetDelay((int)Anim.InOut, 0.1f);
		tm.SetDelay((int)Anim.Submit, 0.1f);
		
		SetButtonEvent();
		
		// 開く
		tm.Play((int)Anim.InOut, UITweenManager.Dir.Forward, UITweenManager.ResetType.ResetToBeginning);
	}

	public void Open()
	{

	}

	public void Close(bool isSubmit)
	{
		// Cancel reverses the opening animation. Confirm plays the separate Submit group from its
		// start.
		int groupId						= isSubmit ? (int)Anim.Submit : (int) Anim.InOut;
		UITweenManager.Dir	playdir		= isSubmit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Backward;
		UITweenManager.ResetType reset	= isSubmit ? UITweenManager.ResetType.ResetToBeginning : UITweenManager.ResetType.ResetToEnd;
		
		// 終了後にUI表示 ＋ 破棄を行うようにイベントをセットしておきます
		SetCompletion(groupId, isSubmit);
		tm.Play(groupId, playdir, reset);
	}
	protected void SetCompletion(int group, bool isSubmit)
	{
		// On a repeated tap the tween only replays. The first completion, with the isSubmit it
		// captured, stays in effect.
		if(tm.Queue.IsExistCompletion(group))
		{
			return;
		}
		
		tm.Queue.AddCompletion(group, new EventDelegate(
			delegate()
			{
				// onExecute is read when the animation ends, so a callback set after the tap still
				// runs.
				if(isSubmit
				&& onExecute != null)
				{
					onExecute();
				}
				/// 終了したので自身を破棄する
				UnityEngine.Object.Destroy(this.gameObject);
			}
		));
		
	}
	/// <summary>
	/// ボタンイベントのセット
	/// </summary>
	private void SetButtonEvent()
	{
		// Buttons without a UIEventTrigger get no handler. EventDelegate.Set replaces any existing
		// onClick entries.
		UIEventTrigger left = btnLeft.gameObject.GetComponent<UIEventTrigger>(); 
		if(left != null)
		{
			EventDelegate.Set(left.onClick, delegate(){
				OnTapCancel();
			});
		}
		
		UIEventTrigger right = btnRight.gameObject.GetComponent<UIEventTrigger>(); 
		if(right != null)
		{
			EventDelegate.Set(right.onClick, delegate(){
				OnTapExec();
			});
		}
	}
	
	private void OnTapCancel()
	{
		Close(false);
	}
	private void OnTapExec()
	{
		Close(true);
	}

	Action onExecute = null;

	public void SetCallback(Action action)
	{
		onExecute = action;
	}

	public void SetData(gdDeckDisk disk , gdSlot slot)
	{
		DeckSetTable.Param param = slot.Master;
		// Each condition is ANDed in turn, so any single unmet condition disables the confirm
		// button.
		bool isClear = true;

		// slot.idx indexes this array: 0 is Joker, 1 to 13 are the ranks and 14 is Friend. For
		// example, idx 11 puts Ｊ in the title, and an idx outside 0 to 14 throws.
		string[] slotNames = new string[]{"Joker","Ａ","２","３","４","５","６","７","８","９","10","Ｊ","Ｑ","Ｋ","Friend"};

		headerLabel.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_UNSEAL_TITLE), slotNames[slot.idx]);
		// Each toggle is set from its comparison, and its value is read back below. Equal values
		// count as met.
		_isRank.Set(param.release_condition_rank <= gdUserData.General.Rank);
		_needRank.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_UNSEAL_RANK), param.release_condition_rank);
		_isLevel.Set(param.release_condition_disk_level <= disk.level);
		_needLevel.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_UNSEAL_LEVEL), param.release_condition_disk_level);

		isClear &= _isRank.value && _isLevel.value;

		// An item with an id or count of 0 or less is hidden and counts as met.
		_item00.SetItem(param.release_condition_item_id0, param.release_condition_item_num0);
		_item01.SetItem(param.release_condition_item_id1, param.release_condition_item_num1);
		_item02.SetItem(param.release_condition_item_id2, param.release_condition_item_num2);

		isClear &= _item00.isClear && _item01.isClear && _item02.isClear;

		// The #,0 format groups thousands, so 1234567 shows as 1,234,567.
		_needGold.text = string.Format("{0:#,0}", param.price);
		_haveGold.text = string.Format("{0:#,0}", gdUserData.Parameter.Property.Gold);

		isClear &= param.price <= gdUserData.Parameter.Property.Gold;

		btnRight.isEnabled = isClear;
	}
}
