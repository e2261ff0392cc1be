/*
 * Shows battle tutorial messages one dialog at a time. TryOpenDialog builds trigger data from the
 * timing and the current round and turn, and asks the tutorial data for description IDs. If any
 * are returned, it marks the dialog open and starts OpenDialog on the battle instance. OpenDialog
 * opens each usable description in the common tutorial dialog and waits until a button callback
 * fires before moving on. It clears IsDialogOpen once the list is done.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// チュートリアル会話ダイアログ
/// </summary>
public class btlTutorialDialog
{
	private btlTutorialManager m_manager;
	public btlTutorialDialog(btlTutorialManager manager)
	{
		m_manager = manager;
		IsDialogOpen = false;
	}

	/// <summary>
	/// ダイアログを表示中か
	/// </summary>
	public bool IsDialogOpen
	{
		get; private set;
	}

	/// <summary>
	/// ダイアログを開く
	/// </summary>
	public void TryOpenDialog(btlTutorialData.TIMING eTiming)
	{
		if (m_manager.IsTutorialEnable == false)
		{
			return;
		}

		// 判定材料
		battleCommon.BattleDealRoundTurn param = new battleCommon.BattleDealRoundTurn();
		param.Setup();
		btlTutorialData.TriggerData triggerData = new btlTutorialData.TriggerData(eTiming, param);

		// ダイアログを開く
		List<int> listDescriptionId = m_manager.TutorialData.GetMessageDescriptionId(triggerData);
		if (listDescriptionId == null ||
			listDescriptionId.Count <= 0)
		{
			return;
		}
		// Set before the coroutine starts, so a caller polling right away already sees true. It
		// stays true until the whole list has been processed.
		IsDialogOpen = true;

		battleMain battle = battleMain.Instance;
		battle.StartCoroutine(OpenDialog(listDescriptionId));
	}

	/// <summary>
	/// ダイアログを開く（非同期）
	/// </summary>
	IEnumerator OpenDialog(List<int> listDescriptionId)
	{
		bool isDialogOpenTemp = false;
		foreach (int descriptionId in listDescriptionId)
		{
			// Entries with the NULL id, no table row or empty text are skipped without opening a
			// dialog.
			if (descriptionId == Table.eDescriptionTable.NULL)
			{
				continue;
			}
			Table.DescriptionTable.Param description = bsSingleton<gdTable>.Instance.Description.Item(descriptionId);
			if (description == null)
			{
				continue;
			}
			if (string.IsNullOrEmpty(description.description))
			{
				continue;
			}

			string strMsg = description.description;

			isDialogOpenTemp = true;
			var replace = new UIDialogHolder.DialogReplaceText();
			replace.SetFormatParams(new List<string>() { strMsg });

			var callback = new UIDialogHolder.DialogCallback(
				(UIDialog.ButtonIdx idx) =>
				{
					// All three button callbacks do the same thing: release the wait below.
					isDialogOpenTemp = false;
				},
				(UIDialog.ButtonIdx idx) =>
				{
					isDialogOpenTemp = false;
				},
				(UIDialog.ButtonIdx idx) =>
				{
					isDialogOpenTemp = false;
				});

			int dialogId = Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON;
			UIDialogHolder.Open(dialogId, replace, callback);
			// Polls once per frame until a button closes the current dialog.
			while(isDialogOpenTemp == true)
			{
				yield return null;
			}
		}

		IsDialogOpen = false;
	}
}
