using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 名前変更: the input panel (ui_cmn_input) of UINameChangeView. The entered name is sent after a
/// confirm dialog. In the tutorial this is the name entry step: it is completed with the name, and
/// the gacha prologue plays next.
/// </summary>
public class UINameChagne : UIBase
{
	private int viewid;

	private UILabel playerName;

	private UILabel textLabel00;

	private UILabel textLabel01;

	private UILabel inputText;

	private UICommonButton decideBtn;

	private UIInput input;

	private string inputName = string.Empty;

	public int ViewId
	{
		get
		{
			return this.viewid;
		}
		set
		{
			this.viewid = value;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();
		datas.Add(new UIComponentBase.Data("Player’sID/PlayerName", "playerName", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("txt01", "textLabel00", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("txt02", "textLabel01", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("Input", "input", typeof(UIInput), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("Input/Label", "inputText", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("btn_dialog_c", "decideBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add));
		return datas;
	}

	protected override void OnStart()
	{
		// Without a view id the panel stays as loaded and the button does nothing.
		if (this.ViewId == Table.eViewSettingsTable.NULL)
		{
			NativeLog.nPrintW("ViewId is not set. Set the ViewId");
			return;
		}
		this.playerName.text = gdUserData.General.UserName;
		this.textLabel00.text = bsSingleton<gdTable>.Instance.Description.Item(Table.eDescriptionTable.NAME_CHANGE_LABEL000).description;
		this.textLabel01.text = bsSingleton<gdTable>.Instance.Description.Item(Table.eDescriptionTable.NAME_CHANGE_LABEL001).description;
		this.decideBtn.SetCallback(delegate()
		{
			this.OnTapDecideBtn();
		});
	}

	public void OnTapDecideBtn()
	{
		// An empty name opens a dialog and sends no request.
		this.inputName = cmnUtilities.GetStringEnable(this.inputText.text);
		if (string.IsNullOrEmpty(this.inputName))
		{
			UIDialogHolder.Open(Table.eDialogDataTable.NAME_CHANGE_EMPTY, (UIDialogHolder.DialogCallback)null, 252);
			return;
		}

		UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
		replace.AddFormatParam(this.inputName);
		UIDialogHolder.Open(Table.eDialogDataTable.NAME_CHANGE_CONFIRM, replace, new UIDialogHolder.DialogCallback(
			yesAct: idx => base.StartCoroutine(this.UpdateName())), 252);
	}

	private IEnumerator UpdateName()
	{
		// The name is stored locally only once the server took it; an NG word is refused there.
		bool success = false;
		yield return base.StartCoroutine(new netSeqUpdateProfile((bsNetReqUpdateProfile.Result result) => { success = true; return true; }, this.inputName));
		if (!success) yield break;

		gdUserData.General.UserName = this.inputName;
		this.playerName.text = this.inputName;

		gdTutorialStep tutorial = gdUserData.Common.TutorialStep;
		if (tutorial.IsTutorial && tutorial.nowStep == gdTutorialStep.Step.NAME_ENTRY)
		{
			// As from the title at the gacha step: its prologue plays, and its end opens the gacha.
			yield return base.StartCoroutine(tutorial.Next((bsNetReqTutorialStep.Result result) => { return true; }));
			gdOutGame.Instance.StoryList.GotoStoryView(this.ViewHolder, gdOutGameStoryList.Timing.End, tutorial.PrologueIds[2]);
			yield break;
		}

		UIDialogHolder.Open(Table.eDialogDataTable.NAME_CHANGE_COMPLETE, (UIDialogHolder.DialogCallback)null, 252);
	}
}
