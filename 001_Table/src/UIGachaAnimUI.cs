/*
 * Connects the gacha animation UI's skip button to the unit-opening root: Init hands the parent
 * view to that root, and each skip tap calls OpenNext on it.
 */
using System.Collections.Generic;

public class UIGachaAnimUI : UIBase
{
	protected UIButtonEx _skipBtn;
	protected UIGachaOpenUnitRoot _openParent;

	protected override List<Data> GetInitialData()
	{
		var data = new List<Data>();

		data.Add(new Data("btn/btn_skip", "_skipBtn", typeof(UIButtonEx), Data.Mode.Get));
		data.Add(new Data("open", "_openParent", typeof(UIGachaOpenUnitRoot), Data.Mode.Add));

		return data;
	}

	public void Init(UIGachaAnimViewBaseBase parent)
	{
		this._openParent.Init(parent);
		NativeLog.nPrintD("GachaAnim 開封オブジェInit成功");

		// コールバック設定
		EventDelegate.Set(this._skipBtn.onClick, () => this._openParent.OpenNext());
	}
}
