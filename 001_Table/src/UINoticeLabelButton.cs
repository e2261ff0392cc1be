/*
 * A notice button that also binds a UILabel and exposes that label's text through Label. Its other
 * overrides only call the notice button's versions.
 */
using System.Collections.Generic;
using UnityEngine;

public class UINoticeLabelButton : UINoticeButton
{
	protected UILabel label;

	/// <summary>
	/// Reads and writes the bound label directly.
	/// </summary>
	public string Label
	{
		get
		{
			return label.text;
		}
		set
		{
			label.text = value;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> initialData = base.GetInitialData();
		// Added after the base entries, so the notice position binding is kept.
		initialData.AddRange(new List<UIComponentBase.Data>() {
			new UIComponentBase.Data("Label_menu_btn00", "label", typeof(UILabel), UIComponentBase.Data.Mode.Get),
			});
		return initialData;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		// Calls base.OnUpdate each frame.
		base.OnUpdate();
	}

	private void OnDestroy()
	{
	}

	protected override void OnTapButton()
	{
		base.OnTapButton();
	}
}
