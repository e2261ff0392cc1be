/*
 * Keeps the header labels for player name, stamina, gold, stones and character count in step with
 * user data. OnStart assigns a callback to each user data change slot and runs it once at once
 * through CallAndReturn, so the labels are filled before any change event arrives. OnDestroy sets
 * those same slots to null so the data no longer calls into this destroyed component. Stamina has
 * no subscription: the caller pushes its values through StaminaLabelUpdate.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ユーザ情報表示(ユーザ名/体力/G/魔法石).
/// </summary>
public class UIHeaderLabels : UIBase
{
	//================================================================================
	// インターフェイス.
	//================================================================================

	UILabel playerName;
	UILabel staminaValueLabel;
	UILabel staminaRecoverLabel;
	UILabel goldCount;
	UILabel stoneCount;
	UILabel cardCountLabel;

	/// <summary>
	/// Shows now/max and the time until stamina recovers. The time is "00:00" when full, otherwise
	/// two-digit minutes and seconds. Minutes is the TimeSpan component, so hours are not shown: 1h
	/// 2m 3s shows "02:03".
	/// </summary>
	public void StaminaLabelUpdate(int now, int max, System.TimeSpan restSpan)
	{
		staminaValueLabel.text = string.Format("{0}/{1}", now, max);
		staminaRecoverLabel.text = "00:00";
		if (now < max)
		{
			staminaRecoverLabel.text = string.Format("{0:D2}:{1:D2}", restSpan.Minutes, restSpan.Seconds);
		}
	}

	//============================================================
	// UIBase.
	//============================================================

	/// <summary>
	/// 初期化リストデータ取得.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> data = new List<Data>();

		data.Add(new Data("Label_player_name_00",	"playerName",			typeof(UILabel),		Data.Mode.Get));
		data.Add(new Data("Label_stamina_num_00",	"staminaValueLabel",	typeof(UILabel),		Data.Mode.Get));
		data.Add(new Data("Label_gold_num_00",		"goldCount",			typeof(UILabel),		Data.Mode.Get));
		data.Add(new Data("Label_stone_num_00",		"stoneCount",			typeof(UILabel),		Data.Mode.Get));
		data.Add(new Data("Label_stamina_num_01",	"staminaRecoverLabel",	typeof(UILabel),		Data.Mode.Get));
		data.Add(new Data("Label_card_num_00",		"cardCountLabel",		typeof(UILabel),		Data.Mode.Get));

		return data;
	}

	/// <summary>
	/// 生成直後のコールバック.
	/// </summary>
	protected override void OnAwake()
	{
	}

	/// <summary>
	/// 開始.
	/// </summary>
	protected override void OnStart()
	{
		// Each slot is assigned with =, not +=, so this replaces any delegate already held there.
		gdUserData.General.onUserNameChanged = CallAndReturn(() =>
		{
			playerName.text = gdUserData.General.UserName;
		});
		gdUserData.Parameter.Property.onChangeGold = CallAndReturn(() =>
		{
			// "#,0" adds group separators, for example 1234567 becomes "1,234,567" in a culture
			// that uses commas.
			goldCount.text = string.Format("{0:#,0}", gdUserData.Parameter.Property.Gold);
		});
		gdUserData.Parameter.Property.onChangeCurrency = CallAndReturn(() =>
		{
			stoneCount.text = string.Format("{0:#,0}", gdUserData.Parameter.Property.Currency);
		});
		var updateCardLabel = new System.Action(() =>
		{
			int currentCount = bsSingleton<gdUserData>.Instance.Character.CharacterList.Count;
			int maxCount = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
			string text = currentCount + "/" + maxCount;
			// When the count is over the limit, the text is wrapped in an NGUI color tag, which
			// [-] closes. For example, 105 of 100 is colored and 100 of 100 is not.
			if (currentCount > maxCount)
			{
				text = "[FF123d]" + text + "[-]";
			}
			// Unity's bool check on the label is false when it was never bound or has been
			// destroyed.
			if (cardCountLabel)
			{
				cardCountLabel.text = text;
			}
		});
		// The list change slot runs the action at once through CallAndReturn. The max change slot
		// gets the same action without a second immediate call.
		bsSingleton<gdUserData>.Instance.Character.onChangeList = CallAndReturn(updateCardLabel);
		bsSingleton<gdUserData>.Instance.Character.onMaxChange = updateCardLabel;
	}

	/// <summary>
	/// 更新.
	/// </summary>
	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
		gdUserData.General.onUserNameChanged = null;
		gdUserData.Parameter.Property.onChangeGold = null;
		gdUserData.Parameter.Property.onChangeCurrency = null;
		bsSingleton<gdUserData>.Instance.Character.onChangeList = null;
		bsSingleton<gdUserData>.Instance.Character.onMaxChange = null;
	}

	/// <summary>
	/// Runs the action once and returns it, so a single assignment both fills the label now and
	/// subscribes it.
	/// </summary>
	private System.Action CallAndReturn(System.Action act)
	{
		act();
		return act;
	}
};
