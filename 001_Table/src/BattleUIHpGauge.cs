/*
 * Drives a battle unit's HP gauge: a level label, a main HP bar, a trailing red bar and
 * buff/status icons, all bound from child objects named in GetInitialData. InitGauge must run
 * before SetHP or OnUpdate, because it builds the slider wrappers they use. SetHP moves the main
 * bar at once and restarts a timer; OnUpdate then eases the red bar toward it over CountTime
 * seconds.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class BattleUIHpGauge : BattleUIBase
{
	protected readonly float CountTime = 1f;

	protected UIPanel _panel;

	protected Transform _disableTF;

	protected UILabel _level;

	protected UISlider _gauge00;

	protected UISlider _gauge00red;

	protected Transform _bufIcons00;

	protected UIGrid _bufIcons01;

	protected UISliderCombine _hpGauge;

	protected UISliderCombine _hpGaugeRed;

	protected BuffIconManipulator _atkBuffIcon;

	protected BuffIconManipulator _defBuffIcon;

	protected BattleUIBuffIcon _statusBuffIcon;

	protected int hpCurrent;

	protected int hpMax;

	protected float startTime;

	protected bool isCounting;

	protected btlCharaBase _charaBase;

	protected virtual string EnableObjToken
	{
		get
		{
			return "unit_hp_gauge01";
		}
	}

	protected virtual string DisableObjToken
	{
		get
		{
			return "unit_hp_gauge00";
		}
	}

	/// <summary>
	/// Each entry pairs a child path under the active or hidden layout with the field to fill and
	/// its component type, so subclasses can swap layouts by overriding the two tokens.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list.Add(new Data(string.Empty, "_panel", typeof(UIPanel), Data.Mode.Get));
		list.Add(new Data(DisableObjToken, "_disableTF", typeof(Transform), Data.Mode.Get));
		list.Add(new Data(EnableObjToken + "/unit_lv_win/Label_unit_lv_txt", "_level", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data(EnableObjToken + "/hp_gauge00", "_gauge00", typeof(UISlider), Data.Mode.Get));
		list.Add(new Data(EnableObjToken + "/hp_gauge00_red", "_gauge00red", typeof(UISlider), Data.Mode.Get));
		list.Add(new Data(EnableObjToken + "/buf_ic_win_00", "_bufIcons00", typeof(Transform), Data.Mode.Get));
		list.Add(new Data(EnableObjToken + "/buf_ic_win_01/uigrid", "_bufIcons01", typeof(UIGrid), Data.Mode.Get));
		return list;
	}

	public bool IsVisible
	{
		get
		{
			// Exact comparison, so any partial alpha reads as not visible.
			return _panel.alpha == 1f;
		}
		set
		{
			_panel.alpha = (value ? 1 : 0);
		}
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		_disableTF.gameObject.SetActive(false);
	}

	public virtual void InitGauge(btlCharaBase chara)
	{
		_charaBase = chara;
		// Width 2 pads the level, e.g. level 5 gives "Lv. 5".
		_level.text = $"Lv.{chara.GetCharaLevel(),2}";
		_hpGauge = MakeSlider(_gauge00);
		_hpGaugeRed = MakeSlider(_gauge00red);
		// Both manipulators share one icon window; isAtk only picks which numbered children they
		// bind.
		_atkBuffIcon = new BuffIconManipulator(_bufIcons00, isAtk: true);
		_defBuffIcon = new BuffIconManipulator(_bufIcons00, isAtk: false);
		_statusBuffIcon = _bufIcons01.gameObject.AddComponent<BattleUIBuffIcon>();
		_statusBuffIcon.IsUnitHpGauge = true;
	}

	protected virtual UISliderCombine MakeSlider(UISlider gauge00)
	{
		List<UISlider> templates = new List<UISlider>
		{
			gauge00
		};
		UISliderCombine uISliderCombine = new UISliderCombine(templates.ToArray());
		uISliderCombine.isOverlapedPriorityZero = false;
		uISliderCombine.value = 1f;
		return uISliderCombine;
	}

	/// <summary>
	/// Index 0 uses gauge00, odd indices gauge01, and other even indices gauge02; e.g. maxGauge 4
	/// gives gauge00, gauge01, gauge02, gauge01.
	/// </summary>
	protected virtual UISliderCombine MakeSlider(int maxGauge, UISlider gauge00, UISlider gauge01, UISlider gauge02)
	{
		// Depths are captured before any swapping so the handler below can restore them.
		int gauge01depth = gauge01.foregroundWidget.depth;
		int gauge02depth = gauge02.foregroundWidget.depth;
		List<UISlider> list = new List<UISlider>();
		if (maxGauge > 1)
		{
			for (int i = 0; i < maxGauge; i++)
			{
				UISlider uISlider = gauge02;
				if (i == 0)
				{
					uISlider = gauge00;
				}
				else if (i % 2 == 1)
				{
					uISlider = gauge01;
				}
				list.Add(uISlider);
			}
		}
		else
		{
			list.Add(gauge02);
			gauge00.transform.gameObject.SetActive(value: false);
			gauge01.transform.gameObject.SetActive(value: false);
		}
		UISliderCombine uISliderCombine = new UISliderCombine(list.ToArray());
		uISliderCombine.isOverlapedPriorityZero = false;
		if (maxGauge > 3)
		{
			// Even indices keep the original depths and odd indices swap them.
			uISliderCombine.onValueChanged = delegate(int idx, UIProgressBar obj)
			{
				gauge01.foregroundWidget.depth = ((idx % 2 == 0) ? gauge01depth : gauge02depth);
				gauge02.foregroundWidget.depth = ((idx % 2 == 0) ? gauge02depth : gauge01depth);
			};
		}
		uISliderCombine.value = 1f;
		return uISliderCombine;
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		if (isCounting)
		{
			// Clamping keeps the easing input within 0..CountTime if frames run late.
			float p = Mathf.Clamp(Time.time - startTime, 0f, CountTime);
			// Both gauge values are read fresh each frame, so a new SetHP mid-animation redirects
			// the red bar from wherever it currently is.
			_hpGaugeRed.value = bsTimeEasing.InCubic(p, CountTime, _hpGauge.value, _hpGaugeRed.value);
			if (Time.time - startTime >= CountTime)
			{
				isCounting = false;
			}
		}
	}

	public virtual void SetHP(int current, int max)
	{
		hpCurrent = current;
		hpMax = max;
		// E.g. 30 of 120 gives 0.25; a max of 0 divides floats by zero and gives Infinity or NaN,
		// not an exception.
		float value = (float)hpCurrent / (float)hpMax;
		_hpGauge.value = value;
		// Every call restarts the one-second red-bar animation.
		startTime = Time.time;
		isCounting = true;
	}

	public virtual void SetCurrentHP(int current)
	{
		// Reuses the stored max, which is 0 until SetHP has run once.
		SetHP(current, hpMax);
	}

	public virtual void SetMaxHP(int max)
	{
		SetHP(hpCurrent, max);
	}

	public class BuffIconManipulator
	{
		private UISprite _icon;

		private UISprite _arrow;

		private UILabel _x;

		private UILabel _count;

		private int _oldLevel;

		public BuffIconManipulator(Transform winTF, bool isAtk)
		{
			// Attack uses suffix 0 and defence suffix 1; the arrow sprite sits two numbers higher.
			int num = ((!isAtk) ? 1 : 0);
			Transform transform = winTF.FindChild("buf_ic_0" + num);
			// The icon sprite is optional; the arrow and both labels are required by the lookups
			// below.
			if ((bool)transform)
			{
				_icon = transform.GetComponent<UISprite>();
			}
			_arrow = winTF.FindChild("buf_ic_0" + (num + 2)).GetComponent<UISprite>();
			_x = winTF.FindChild("Label_buf_txt_0" + num).GetComponent<UILabel>();
			_count = winTF.FindChild("Label_buf_num_0" + num).GetComponent<UILabel>();
			SetActive(isActive: false);
		}

		private void SetActive(bool isActive)
		{
			if (_icon != null)
			{
				_icon.cachedGameObject.SetActive(isActive);
			}
			_arrow.cachedGameObject.SetActive(isActive);
			_x.cachedGameObject.SetActive(isActive);
			_count.cachedGameObject.SetActive(isActive);
		}

		public void Update(int nowLevel)
		{
			if (_oldLevel != nowLevel)
			{
				// Visibility changes only when the level moves to or from zero.
				if (_oldLevel == 0 || nowLevel == 0)
				{
					SetActive(nowLevel != 0);
				}
				// The arrow and colours change only when the sign flips; e.g. 0 to -2 shows the
				// icons, picks the second sprite and prints "2".
				if (_oldLevel <= 0 && nowLevel > 0)
				{
					_arrow.spriteName = "unit_hp_gauge_ic_02";
					_x.gradientBottom = new Color32(byte.MaxValue, 196, 102, byte.MaxValue);
					_count.gradientBottom = new Color32(byte.MaxValue, 196, 102, byte.MaxValue);
				}
				if (_oldLevel >= 0 && nowLevel < 0)
				{
					_arrow.spriteName = "unit_hp_gauge_ic_03";
					_x.gradientBottom = new Color32(60, 211, byte.MaxValue, byte.MaxValue);
					_count.gradientBottom = new Color32(60, 211, byte.MaxValue, byte.MaxValue);
				}
				_count.text = Mathf.Abs(nowLevel).ToString();
				_oldLevel = nowLevel;
			}
		}
	}

	protected class StatusIconManipulator
	{
		private List<UISprite> _icons;

		public StatusIconManipulator(UIGrid statusIcons)
		{
			_icons = statusIcons.GetChildList().ConvertAll((Transform v) => v.GetComponent<UISprite>());
		}

		public void Update(btlBuffData buffData)
		{
			int count = buffData.ListData.Count;
			for (int i = 0; i < _icons.Count; i++)
			{
				// The first count icons are shown and the rest hidden; buffs beyond the number of
				// icons are not displayed.
				_icons[i].cachedGameObject.SetActive(i < count);
			}
		}
	}
}
