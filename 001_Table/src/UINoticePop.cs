/*
 * A badge that shows either a clamped count or free text. The Count and Text setters store the
 * value and redraw at once. Both write the same label and background width, so whichever was set
 * last decides what shows. OnAwake records the background's starting width, which count mode
 * restores and text mode uses to recentre the panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class UINoticePop : UIBase
{
	private int count;
	private UIPanel panel;
	private UISprite bg;
	private UILabel pop;
	private UILabel plus;
	private int defaultBgWidth;

	private string text = string.Empty;

	public int Count
	{
		get
		{
			return count;
		}
		set
		{
			count = value;
			UpdateCounter(count);
		}
	}

	public string Text
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
			UpdateText(text);
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		return new List<UIComponentBase.Data>() {
			new UIComponentBase.Data("add_btn_ic_00", "panel", typeof(UIPanel), UIComponentBase.Data.Mode.Get),
			new UIComponentBase.Data("add_btn_ic_00/Background", "bg", typeof(UISprite), UIComponentBase.Data.Mode.Get),
			new UIComponentBase.Data("add_btn_ic_00/Label_num_00", "pop", typeof(UILabel), UIComponentBase.Data.Mode.Get),
			new UIComponentBase.Data("add_btn_ic_00/Label_plus", "plus", typeof(UILabel), UIComponentBase.Data.Mode.Get),
			};
	}

	protected override void OnAwake()
	{
		// The baseline width that both update methods rely on.
		defaultBgWidth = bg.width;
	}

	protected override void OnStart()
	{

	}

	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}

	private void UpdateCounter(int cnt)
	{
		// Example: a count of 150 shows 99 with the plus label, while -3 shows 0 and hides the
		// badge.
		pop.text = Mathf.Clamp(cnt, 0, 99).ToString();
		plus.gameObject.SetActive(cnt > 99);
		bg.width = defaultBgWidth;
		gameObject.SetActive(cnt > 0);
	}

	private void UpdateText(string txt)
	{
		// Null or empty text hides the badge.
		gameObject.SetActive(txt != null && txt != string.Empty);
		pop.text = txt;
		// The background grows with the text, for example a label width of 40 gives a background
		// width of 60.
		bg.width = (int)(pop.width * 1.5);
		Vector3 v = panel.transform.localPosition;
		// Uses integer division before the value becomes a float. With a default width of 30 and a
		// background width of 60, dw is -15, which shifts the panel left by half the growth.
		float dw = -(bg.width - defaultBgWidth) / 2;
		panel.transform.localPosition = new Vector3(dw, v.y, v.z);
	}
}
