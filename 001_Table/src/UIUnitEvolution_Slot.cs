using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows one evolution material slot: the item texture, a held/needed count and a shortage marker.
/// SetItem(null) empties the slot; otherwise the marker follows isMaterialShort and
/// SetFractionString writes the count. The item data is kept so OnUpdate can apply a texture that
/// was still null at SetItem time.
/// </summary>
public class UIUnitEvolution_Slot : UIBase
{

	// = Component

	private Transform _shortage = null;
	private UITexture _tex = null;
	private UILabel _num = null;

	// = Field

	EvolutionStatus.UseItemData data;
	bool _isNullTex;

	// = Unity

	protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData ()
	{

		List<Data> componentsData = new List<Data> ();

		componentsData.Add (new Data ("shortage", "_shortage", typeof(Transform), Data.Mode.Get, false));
		componentsData.Add (new Data ("item_ic/item_ic_tex", "_tex", typeof(UITexture), Data.Mode.Get, false));
		componentsData.Add (new Data ("item_ic/Label_num", "_num", typeof(UILabel), Data.Mode.Get, false));

		return componentsData;

	}

	public void SetItem (EvolutionStatus.UseItemData data)
	{
		this.data = data;
		if (data == null) {
			_shortage.gameObject.SetActive (false);
			_tex.gameObject.SetActive (false);
			_num.text = string.Empty;
			return;
		}

		_shortage.gameObject.SetActive (data.isMaterialShort);
		_tex.gameObject.SetActive (true);
		cmnUIUtility.SetFractionString (_num, data.Count, data.useCnt);


		_tex.mainTexture = data.tex;
		_isNullTex = (data.tex == null);

	}

	protected override void OnUpdate ()
	{
		base.OnUpdate ();

		// テクスチャが非アクティブになることがある (UIDragScrollView)
		if (this.data != null && _isNullTex && data.tex != null) {
			_isNullTex = false;
			_tex.mainTexture = data.tex;
		}

	}

}
