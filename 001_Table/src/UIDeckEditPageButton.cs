/*
 * Page-selection button for the deck editor. It reads its page index from its own GameObject name
 * and binds a toggle and two labels through the base class's data list. It reports a tap to
 * whatever page callback is registered, passing that index. SetCallback replaces the single stored
 * callback, and Set pushes one on/off state to every bound toggle.
 */
using System.Collections.Generic;

public class UIDeckEditPageButton : UICommonButton
{
	public int Idx;

	OnTapPage onTapPageButton;

	UIToggle[] toggle;
	UILabel label;
	UILabel labelOn;

	///////////////////////////////////////////////////////
	// define

	private const int INDEX_LENGTH = 2;

	public delegate void OnTapPage(int page);

	///////////////////////////////////////////////////////
	// variable

	///////////////////////////////////////////////////////
	// function

	protected override List<Data> GetInitialData()
	{
		string objName = gameObject.name;
		// ボタンのGameObject名の最後からIndex数字分の文字を取得
		string idxStr = gameObject.name.Substring(objName.Length - INDEX_LENGTH, INDEX_LENGTH);
		Idx = int.Parse(idxStr);
		List<Data> data = base.GetInitialData();
		data.AddRange(new List<Data>
		{
			new Data(string.Empty, "toggle", typeof(UIToggle), Data.Mode.Get),
			new Data("Label_btn_page" + idxStr, "label", typeof(UILabel), Data.Mode.Get),
			new Data("Label_btn_page" + idxStr + "_on", "labelOn", typeof(UILabel), Data.Mode.Get),
		});
		return data;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		SetCallback(OnTapPageButton);
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	private void OnDestroy()
	{
	}

	public void SetCallback(OnTapPage onTapPage)
	{
		onTapPageButton = onTapPage;
	}

	protected override void OnTapButton()
	{
		base.OnTapButton();
	}

	private void OnTapPageButton()
	{
		// With no callback registered, a tap does nothing.
		if (onTapPageButton != null)
		{
			onTapPageButton(Idx);
		}
	}

	public void Set(bool state)
	{
		foreach (var t in toggle)
		{
			t.Set(state);
		}
	}
}
