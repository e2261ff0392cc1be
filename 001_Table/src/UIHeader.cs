/*
 * Keeps the header in sync with user data: each frame it updates the stamina label and gauge.
 * OnStart registers one rank-refresh handler for both the exp and rank events and runs it once at
 * once; OnDestroy clears both events.
 */
using UnityEngine;

public class UIHeader : UIBase
{

	UIHeaderLabels labels;
	UISlider staminaGauge;
	UIHeaderRank rank;
	UIHeaderExp exp;
	
	protected override System.Collections.Generic.List<Data> GetInitialData()
	{
		System.Collections.Generic.List<Data> data = new System.Collections.Generic.List<Data>();

		data.Add(new Data(@"label",								"labels",		typeof(UIHeaderLabels),		Data.Mode.Add,	false));
		data.Add(new Data(@"stamina_gauge_bar00",				"staminaGauge",	typeof(UISlider),			Data.Mode.Get,	false));
		data.Add(new Data(@"",									"rank",			typeof(UIHeaderRank),		Data.Mode.Add,	false));
		data.Add(new Data(@"rank_popup",						"exp",			typeof(UIHeaderExp),		Data.Mode.Add,	false));
		
		return data;
	}

	/// <summary>
	/// Running the action and then returning it lets one expression both refresh the display and
	/// store the handler.
	/// </summary>
	System.Action CallAndReturn(System.Action act)
	{
		act();
		return act;
	}

	protected override void OnAwake()
	{

	}

	protected override void OnStart()
	{
		gdUserData.General.onExpChanged = gdUserData.General.onRankChanged = CallAndReturn(UpdateEvent);
	}

	protected override void OnUpdate()
	{
		int stamina = gdUserData.Parameter.Vitality.Stamina;
		int staminaMax = gdUserData.Parameter.Vitality.StaminaMax;
		labels.StaminaLabelUpdate(stamina ,staminaMax, gdUserData.Parameter.Vitality.NextRecoverTimeRest);
		// Clamped to 0..1, e.g. stamina 30 of 60 gives 0.5, and 70 of 60 gives a full bar.
		staminaGauge.value = Mathf.Clamp((float)stamina / staminaMax, 0, 1);
	}

	void OnDestroy()
	{
		// Assigning null clears both events outright, including any handler set elsewhere.
		gdUserData.General.onExpChanged = gdUserData.General.onRankChanged = null;
	}

	public void UpdateEvent()
	{
		rank.UpdateParam();
	}
}
