/*
 * Shows the quest event warning dialog with a check box prefab beneath it. When a button closes
 * the dialog, a ticked box is saved to local user data. The check box then plays its closing
 * tween, and both it and this component are destroyed.
 */
using System.Collections;
using UnityEngine;

public class UIQuestEvent_WarningDialog : UIBase
{
	protected override void OnAwake()
	{
		base.OnAwake();
		StartCoroutine(Coroutine());
	}

	private IEnumerator Coroutine()
	{
		GameObject check_box = cmnUIUtility.CreatePrefab(Table.eResourceTable.dialog_check_box00, true, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(check_box, base.transform);
		UITweenManager tween = check_box.AddComponent<UITweenManager>();
		tween.InitFromObject(check_box, true);
		tween.SetDelay(0, 0.1f);
		tween.SetDelay(1, 0.1f);
		check_box.transform.FindChild("dialog_check_box/Label_txt00").GetComponent<UILabel>().text = cmnTableString.GetDescription(Table.eDescriptionTable.PG_QUEST_EVENT_WARNING_TOGGLE);
		UIToggle toggle = check_box.transform.FindChild("dialog_check_box/check_box").GetComponent<UIToggle>();
		yield return StartCoroutine(UIDialogHolder.Instance.CreateDialog(Table.eDialogDataTable.QUEST_EVENT_WARNING, new UIDialogHolder.DialogCallback(delegate(UIDialog.ButtonIdx idx)
		{
			if (toggle.value)
			{
				// Only a ticked box is written; an unticked one leaves the stored value unchanged.
				bsSingleton<gdUserData>.Instance.Local.OtherInfo.questEventWarningDialogFinish = toggle.value;
				bsSingleton<gdUserData>.Instance.Local.SaveOther();
			}
			// The completion is queued before playing tween 1, so destruction waits until the
			// closing tween ends.
			tween.Queue.AddCompletion(1, new EventDelegate(delegate
			{
				Object.Destroy(check_box);
				Object.Destroy(this);
			}));
			tween.Play(1, UITweenManager.Dir.Normal);
		}, null, null), 252));
		// Runs only after the CreateDialog coroutine has finished.
		tween.Play(0, UITweenManager.Dir.Normal);
	}
}
