/*
 * Modal dialog showing one reward: the item name, its count when it is 2 or more, and an icon
 * loaded asynchronously. It also shows a fixed reward message. Init fills the content and wires
 * the button and background to Close. OnStart plays the opening tween, and Close plays a closing
 * tween whose completion destroys the dialog.
 */
using System.Collections.Generic;

using UnityEngine;
using Table;

public class UIBattleResult_RewardDialog : UIModalBase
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

	UITexture _icon;
	UILabel _name;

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

		data.Add(new Data("dialog_00/dialog_win/item_ic_tex", "_icon", typeof(UITexture), Data.Mode.Get));
		data.Add(new Data("dialog_00/dialog_win/Label_item_text", "_name", typeof(UILabel), Data.Mode.Get));
		data.Add(new Data("dialog_00/dialog_win/Label_dialog", "_text", typeof(UILabel), Data.Mode.Get));

		return data;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		this._tween.InitFromObject(gameObject, true, false);
		this._tween.SetDelay((int)Anim.InOut, 0.1f);
		this._tween.SetDelay((int)Anim.Submit, 0.1f);

		this._text.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_EVENT_REWARDMESSAGE);

		bsAudioManager.Instance.SE_Play(eSoundSETable.SE_085);
	}

	public void Init(bsNetReward data)
	{
		var present = cmnUtilities.GetPresentData(data.item_kind, data.item_id);

		this._name.text = cmnTableString.GetName(present.name_id);

		// A count of 1 shows the bare name. For example, a count of 3 gives "Name 3".
		if (data.item_count >= 2)
		{
			this._name.text += " " + data.item_count;
		}

		// Clears the icon so no stale texture shows while the async load runs. The callback fills
		// it in once the resource arrives.
		this._icon.mainTexture = null;

		StartCoroutine(cmnUtilities.WaitResourceAsync(present.icon_resource_id, (Texture tex) => { this._icon.mainTexture = tex; }));

		// コールバック
		EventDelegate.Set(this._btn.onClick, new EventDelegate.Callback(() => { this.Close(false); }));

		// The button and the background both close with isSubmit false, which is the reverse InOut
		// path.
		_bg.SetCallback(() => { this.Close(false); });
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

		// Submit plays its own group forward. A normal close plays the InOut group in reverse,
		// undoing the opening animation.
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
