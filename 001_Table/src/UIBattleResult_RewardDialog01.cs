/*
 * Modal reward dialog that lists several rewards as text lines rather than one icon. OnAwake sets
 * the message, wires the button and background to Close, and plays a sound. Init or
 * Init_DisableItemName then fills the name label. OnStart opens the dialog with the InOut tween.
 * Close plays the closing tween, which destroys the object when done.
 */
using System.Collections.Generic;

using UnityEngine;
using Table;

public class UIBattleResult_RewardDialog01 : UIModalBase
{
	public enum Anim : int
	{
		InOut,
		Submit,
	}

	UITweenManager _tween;

	UIButtonEx _btn;
	UILabel _btnLabel;

	UILabel _title;

	UILabel _names;

	UILabel _text;

	/// <summary>
	/// Set by the first Close call, so later clicks or background taps are ignored.
	/// </summary>
	bool isClosing;

	protected override List<Data> GetInitialData()
	{
		var data = new List<Data>();

		data.Add(new Data(string.Empty, "_tween", typeof(UITweenManager), Data.Mode.Add));
		data.Add(new Data("dialog_00/btn_dialog_c", "_btn", typeof(UIButtonEx), Data.Mode.Get));
		data.Add(new Data("dialog_00/btn_dialog_c/Label_btn_dialog_c", "_btnLabel", typeof(UILabel), Data.Mode.Get));
		data.Add(new Data("dialog_00/cap_header/Label_cap_title", "_title", typeof(UILabel), Data.Mode.Get));
		data.Add(new Data("dialog_00/dialog_win/Label_dialog", "_names", typeof(UILabel), Data.Mode.Get));
		data.Add(new Data("dialog_00/dialog_win/Label_info_text", "_text", typeof(UILabel), Data.Mode.Get));

		return data;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		this._tween.InitFromObject(gameObject, true, false);
		this._tween.SetDelay((int)Anim.InOut, 0.1f);
		this._tween.SetDelay((int)Anim.Submit, 0.1f);

		this._text.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_EVENT_REWARDMESSAGE);

		// コールバック
		EventDelegate.Set(this._btn.onClick, new EventDelegate.Callback(() => { this.Close(false); }));

		_bg.SetCallback(() => { this.Close(false); });

		bsAudioManager.Instance.SE_Play(eSoundSETable.SE_085);
	}

	/// <summary>
	/// Replaces the item list with a fixed description text. It is an alternative to Init, and
	/// whichever runs last sets the label.
	/// </summary>
	public void Init_DisableItemName()
	{
		this._names.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_EVENT_REWARDAILY);
	}

	/// <summary>
	/// Each reward becomes one line with a count suffix only when the count is 2 or more, and a
	/// fixed suffix follows the last newline. For example, rewards (A×1, B×3) give "A\nB 3\n" plus
	/// the suffix. An empty list leaves only the suffix.
	/// </summary>
	public void Init(params bsNetReward[] list)
	{
		string names = string.Empty;

		foreach (var reward in list)
		{
			var present = cmnUtilities.GetPresentData(reward.item_kind, reward.item_id);

			names += cmnTableString.GetName(present.name_id);

			if (reward.item_count >= 2)
			{
				names += " " + reward.item_count;
			}

			names += "\n";
		}

		this._names.text = names + "を手に入れた";
	}

	protected override void OnStart()
	{
		base.OnStart();

		this._tween.Play((int)Anim.InOut, UITweenManager.Dir.Forward, UITweenManager.ResetType.BeginIfBegin, 0);
	}

	public void Close(bool isSubmit)
	{
		if (isClosing)
		{
			return;
		}

		// Clears the background callback so another tap cannot re-enter Close while the tween
		// plays.
		_bg.SetCallback(null);

		isClosing = true;

		// Submit plays its own group forward. A normal close reverses the InOut group.
		int id = isSubmit ? ((int)Anim.Submit) : ((int)Anim.InOut);
		UITweenManager.Dir dir = isSubmit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Reverse;
		UITweenManager.ResetType reset = isSubmit ? UITweenManager.ResetType.BeginIfBegin : UITweenManager.ResetType.BeginIfEnd;

		this.SetCompletion(id);

		this._tween.Play(id, dir, reset, 0);
	}

	/// <summary>
	/// Adds the destroy-on-completion handler only once per tween group, so repeated calls do not
	/// queue duplicate Destroy calls.
	/// </summary>
	protected void SetCompletion(int group)
	{
		if (this._tween.Queue.IsExistCompletion(group))
		{
			return;
		}

		this._tween.Queue.AddCompletion(group, new EventDelegate(() => { GameObject.Destroy(gameObject); }));
	}
}
