/*
 * One unit icon in the battle-result drop list. SetItem binds a drop, showing its name, icon and
 * badges, and makes a tap open that unit's detail view. Empty entries are hidden. OnUpdate fills
 * the icon later if it is not ready at bind time. TweenReset restarts the "new" and SSR badge
 * tweens and shows each only when the drop qualifies.
 */
using UnityEngine;


using Table;
using MessagePack;

public class UIBattleResult_UnitObj : UIBase
{
	private GameObject _self;
	private BoxCollider _collider;
	private UIButtonEx _button;
	private UITexture _tex;
	private UILabel _name;
	private UITweener _newIconTw;
	private UITweener _ssrEffTw;

	private UIBattleResult_ItemBox ItemBox;

	gdBtlResDrop target;

	protected override System.Collections.Generic.List<Data> GetInitialData()
	{
		var dat = new System.Collections.Generic.List<Data>();

		dat.Add(new Data("unit_ic_parts", "_collider", typeof(BoxCollider), Data.Mode.Get));
		dat.Add(new Data("unit_ic_parts", "_button", typeof(UIButtonEx), Data.Mode.Get));
		dat.Add(new Data("unit_ic_parts/unit_ic/unit_ic_tex", "_tex", typeof(UITexture), Data.Mode.Get));
		dat.Add(new Data("Label_unit_txt", "_name", typeof(UILabel), Data.Mode.Get));
		dat.Add(new Data("unit_ic_parts/new_ic", "_newIconTw", typeof(UITweener), Data.Mode.Get));
		dat.Add(new Data("unit_ic_parts/unit_ic/unit_ic_ef", "_ssrEffTw", typeof(UITweener), Data.Mode.Get));

		return dat;
	}

	/// <summary>
	/// Setting this also resets the badge tweens, so toggling the collider restarts their
	/// animation.
	/// </summary>
	public bool ColliderEnabled
	{
		get
		{
			return this._collider.enabled;
		}
		set
		{
			this._collider.enabled = value;
			TweenReset();
		}
	}

	protected override void OnAwake()
	{
		this._self = gameObject;

		// Removes the centre-on-click behaviour from the button, so tapping an icon does not
		// recentre its list.
		GameObject.Destroy(this._button.GetComponent<UICenterOnClick>());
	}

	public void Init(UIBattleResult_ItemBox parent)
	{
		ItemBox = parent;
	}

	public void SetItem(gdBtlResDrop unit)
	{
		// A null drop or a drop with no character hides the whole object and leaves the previous
		// target in place.
		if (unit == null || unit.chara == null)
		{
			_self.SetActive(false);
			return;
		}

		target = unit;

		TweenReset();
		_self.SetActive(true);

		string name = cmnTableString.GetName(target.chara.Master.name_id);

		// Names up to 8 characters are shown whole. Longer names keep 7 characters plus "...". For
		// example, a 10-character name becomes 7 + "...".
		if(name.Length <= 8)
		{
			_name.text = name;
		}
		else
		{
			_name.text = string.Format("{0}...", name.Substring(0, 7));
		}

		_tex.mainTexture = target.icon;

		// コールバック
		EventDelegate.Set(_button.onClick, delegate
		{
			UIUnitDetailMain.SetData(target.chara);
			ViewHolder.ChangeView(eViewSettingsTable.UIUnitDetailView);
		});
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		// Polls every frame until the drop's icon is available, covering icons that are still null
		// when SetItem runs.
		if (target != null && _tex.mainTexture == null)
		{
			_tex.mainTexture = target.icon;
		}
	}

	public void TweenReset()
	{
		this._newIconTw.tweenFactor = 0f;
		this._ssrEffTw.tweenFactor = 0f;

		this._newIconTw.gameObject.SetActive(this.target != null && this.target.isNew);
		this._ssrEffTw.gameObject.SetActive(this.target != null && this.target.rarity >= eRarityTable.SSR);
	}
}
