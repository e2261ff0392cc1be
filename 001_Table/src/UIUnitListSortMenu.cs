/*
 * Runs a modal sort-and-filter dialog for a unit list. Filter holds the sort key, the direction
 * and per-category on/off flags, and the menu edits a static working copy of it through buttons
 * and toggles. Init copies the subtitle's filter into that copy only when none is pending, wires
 * each control to change the copy in place, and plays the open tween. Confirming hands the copy to
 * the subtitle if it yields at least one unit. Both buttons close through a tween whose completion
 * rewinds the tweens, disables the buttons and destroys the dialog.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using Table;

public class UIUnitListSortMenu : UIModalBase
{
	#region Data
	public class Filter
	{
		public enum Attribute
		{
			Fire,
			Wood,
			Water,
			Light,
			Dark
		}
		public enum Rarity
		{
			SSR,
			SR,
			R,
			HN,
			N
		}
		public enum Sort
		{
			Get,
			Rarity,
			Attack,
			Defense,
			HP,
			Alphabet,
			Attribute,
			Level,
			Cost,
			SLv,
			Luck,
		}
		public enum SkillAttribute
		{
			Slash,
			Stab,
			Blow,
			Claw,
			Magic,
			Buff,
			ParamUp,
			ParamDown,
			Heal,
			Debuff,
			Combination,
		}
		/// <summary>
		/// Flag i is driven by filter button i+1, because button 0 of each grid is the all switch.
		/// </summary>
		public bool[] rarity;
		public bool[] attribute;
		public bool[] skillAttr;
		public Sort sort;
		public bool isDesc;

		public enum UnitType
		{
			IncreaseExp,
			EnhanceSkill,
			ExpensiveForSale,
			LimitExtender,
			EvolutionMaterial
		}
		public bool[] unitType;
		/// <summary>
		/// Maps a skill table's skill_attribute value to a slot in skillAttr, so a value of 7 reads
		/// skillAttr[9]; only values 0 to 11 stay in range.
		/// </summary>
		public static int[] skillAttrOrder = new int[] {0,0,1,2,3,4,5,9,6,7,8,10};

		public Filter()
		{
			rarity = new bool[5] { true, true, true, true, true };
			attribute = new bool[6] { true, true, true, true, true, true };
			skillAttr = new bool[12] { true, true, true, true, true, true, true, true, true, true, true, true };
			unitType = new bool[5] { true, true, true, true, true };

			sort = Sort.Get;
			isDesc = true;
		}

		/// <summary>
		/// Clones the flag arrays so toggling in the menu leaves the source filter untouched until
		/// the copy is assigned back.
		/// </summary>
		public Filter(Filter src)
		{
			rarity = src.rarity.Clone() as bool[];
			attribute = src.attribute.Clone() as bool[];
			skillAttr = src.skillAttr.Clone() as bool[];
			unitType = src.unitType.Clone() as bool[];
			sort = src.sort;
			isDesc = src.isDesc;
		}
		/// <summary>
		/// True when the group is uniform, either all on or all off; UpdateButton uses the same
		/// test to light the all button.
		/// </summary>
		public bool isAllRarity { get { return rarity.All(v => v) || rarity.All(v => !v); } }
		public bool isAllAttribute { get { return attribute.All(v => v) || attribute.All(v => !v); } }
		public bool isAllSkillAttr { get { return skillAttr.All(v => v) || skillAttr.All(v => !v); } }
		public bool isAllUnitType { get { return unitType.All(v => v) || unitType.All(v => !v); } }
		public string sortName { get { return SortName(sort); } }

		/// <summary>
		/// Returns false for a null unit, a skill id at or below NULL, a missing skill row, or a
		/// skill attribute at or below NULL; otherwise it reads the flag through skillAttrOrder.
		/// </summary>
		public bool IsEnableSkillAttr( CharaTable.Param c )
		{
			if( c == null )	return false;
			if( c.skill_id <= eCardSkillTable.NULL ) return false;
			CardSkillTable.Param param = bsSingleton<gdTable>.Instance.CardSkill.Item(c.skill_id);
			if( param == null ) return false;
			if( param.skill_attribute <= eSkillAttributeTable.NULL ) return false;
			return skillAttr[ skillAttrOrder[ param.skill_attribute ] ];
		}
		/// <summary>
		/// A value outside the listed cases falls back to the PG_SORT_GET name.
		/// </summary>
		public static string SortName(Sort s)
		{
			var id = eNameTable.PG_SORT_GET;
			switch (s)
			{
			case Sort.Get:
				id = eNameTable.PG_SORT_GET;
				break;
			case Sort.Rarity:
				id = eNameTable.PG_SORT_RARITY;
				break;
			case Sort.Attack:
				id = eNameTable.PG_SORT_ATTACK;
				break;
			case Sort.Defense:
				id = eNameTable.PG_SORT_DEFENSE;
				break;
			case Sort.HP:
				id = eNameTable.PG_SORT_HP;
				break;
			case Sort.Alphabet:
				id = eNameTable.PG_SORT_NAME;
				break;
			case Sort.Attribute:
				id = eNameTable.PG_SORT_ATTR;
				break;
			case Sort.Level:
				id = eNameTable.PG_SORT_LEVEL;
				break;
			case Sort.Cost:
				id = eNameTable.PG_SORT_COST;
				break;
			case Sort.SLv:
				id = eNameTable.PG_SORT_SLV;
				break;
			case Sort.Luck:
				id = eNameTable.PG_SORT_LUCK;
				break;
			}
			return cmnTableString.GetName(id);
		}
	}
	#endregion Data
	public enum Anim
	{
		InOut = 0,
		Submit,
	}
	private UIPanel mainPanel;
	private UIButtonEx background;
	private UIButtonEx btnLeft;
	private UIButtonEx btnRight;
	private UIGrid filter00;
	private UIGrid filter01;
	private UIGrid filter02;
	private UIGrid filter03;
	private UIGrid sort00;
	private UIGrid sort01;
	private UIGrid sort02;
	private GameObject go;
	private UITweenManager tm;
	/// <summary>
	/// Working copy shared by all menu instances. Init reuses it when it is not null, so edits
	/// survive a reopen; cancel and a successful submit set it back to null.
	/// </summary>
	static private Filter filter;
	private UIButtonEx tabFilter;
	private UIButtonEx tabSort;
	List<UIToggle> tab;
	private Transform groupFilterTF;
	private Transform groupSortTF;
	private List<UIButtonEx> filterRare;
	private List<UIButtonEx> filterAttr;
	private List<UIButtonEx> filterSkillAttr;
	private List<UIButtonEx> filterUnitType;
	private List<UIToggle> sortType;
	private List<UIToggle> sortOrder;

	/// <summary>
	/// Binds prefab paths to the fields; the background button is added, and the rest are fetched.
	/// The left sort-row button binds to tabSort and the right one to tabFilter.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		var initialData = new List<UIComponentBase.Data>();
		initialData.Add(new UIComponentBase.Data("bk", "background", typeof(UIButtonEx), UIComponentBase.Data.Mode.Add));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00", "mainPanel", typeof(UIPanel), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/btn_dialog_l", "btnLeft", typeof(UIButton), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/btn_dialog_r", "btnRight", typeof(UIButton), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_filter/uigrid_btn_filter_00", "filter00", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_filter/uigrid_btn_filter_01", "filter01", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_filter/uigrid_btn_filter_02", "filter02", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_filter/uigrid_btn_filter_03", "filter03", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_sort/uigrid_sort_00", "sort00", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_sort/uigrid_sort_01", "sort01", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_sort/uigrid_sort_02", "sort02", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/btn_sort_l", "tabSort", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/btn_sort_r", "tabFilter", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_filter", "groupFilterTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		initialData.Add(new UIComponentBase.Data("sort_dialog_00/group_sort", "groupSortTF", typeof(Transform), UIComponentBase.Data.Mode.Get));

		return initialData;
	}

	/// <summary>
	/// Close and SetCompletion depend on the go and tm set here; both animation groups get a 0.1
	/// second delay.
	/// </summary>
	protected override void OnAwake()
	{
		base.OnAwake();

		go = mainPanel.gameObject;
		tm = go.AddComponent<UITweenManager>();
		tm.InitFromObject(go, true);
		tm.SetDelay((int)Anim.InOut, 0.1f);
		tm.SetDelay((int)Anim.Submit, 0.1f);
	}

	public void Init(UIUnitListSubtitleBase subtitle)
	{
		var tabFilterTrigger = tabFilter.gameObject.GetComponent<UIEventTrigger>();
		var tabSortTrigger = tabSort.gameObject.GetComponent<UIEventTrigger>();
		EventDelegate.Set(tabFilterTrigger.onClick, () =>
		{
			groupSortTF.gameObject.SetActive(false);
			groupFilterTF.gameObject.SetActive(true);
		});
		EventDelegate.Set(tabSortTrigger.onClick, () =>
		{
			groupFilterTF.gameObject.SetActive(false);
			groupSortTF.gameObject.SetActive(true);
		});
		groupFilterTF.gameObject.SetActive(false);
		groupSortTF.gameObject.SetActive(true);

		filterRare = filter00.GetChildList().ConvertAll(tf => tf.GetComponent<UIButtonEx>());
		filterAttr = filter01.GetChildList().ConvertAll(tf => tf.GetComponent<UIButtonEx>());
		filterSkillAttr = filter02.GetChildList().ConvertAll(tf => tf.GetComponent<UIButtonEx>());
		filterUnitType = filter03.GetChildList().ConvertAll(tf => tf.GetComponent<UIButtonEx>());
		sortOrder = sort01.GetChildList().ConvertAll(tf => tf.GetComponentInChildren<UIToggle>());
		// In dictionary mode only sort02 is shown, and its toggles are padded with nulls so each
		// list index equals a Filter.Sort value. After six nulls are appended and three are
		// inserted at 2, toggles 0 and 1 stay Get and Rarity, toggle 2 moves to index 5
		// (Alphabet), and Attack, Defense and HP have no control.
		if (subtitle.isDictionary)
		{
			sortType = sort02.GetChildList().ConvertAll(tf => tf.GetComponentInChildren<UIToggle>());
			sortType.Add(null);
			sortType.Add(null);
			sortType.Add(null);
			sortType.Add(null);
			sortType.Add(null);
			sortType.Add(null);
			sortType.Insert(2, null);
			sortType.Insert(3, null);
			sortType.Insert(4, null);
			sort00.gameObject.SetActive(false);
		}
		else
		{
			sortType = sort00.GetChildList().ConvertAll(tf => tf.GetComponentInChildren<UIToggle>());
			sort02.gameObject.SetActive(false);
		}

		// A copy left pending by an empty-result submit is kept, so the reopened dialog shows the
		// same choices.
		if (filter == null)
		{
			filter = new Filter(subtitle.filter);
		}

		// Cancel drops the working copy so the next open starts again from the subtitle's filter.
		EventDelegate.Set(btnLeft.onClick, () =>
		{
			filter = null;
			Close(false);
		});
		EventDelegate.Set(btnRight.onClick, () =>
		{
			// The copy is accepted only if the list yields at least one unit, and the subtitle
			// then takes that same object. Otherwise it stays pending and a dialog opens whose
			// callback reopens the menu.
			if( subtitle.unitList.GetSortedList(filter).Any() )
			{
				subtitle.filter = filter;
				filter = null;
			}
			else
			{
				UIDialogHolder.DialogCallback dialogCallback = new UIDialogHolder.DialogCallback(
					idx =>
					{
						subtitle.OnTapSortBtn();
					},
					null,
					null );
				UIDialogHolder.Open(eDialogDataTable.UNIT_LIST_ZERO_FILTER, dialogCallback, 252 );
			}
			Close(true);
		});
		btnLeft.SoundSEID = eSoundSETable.SE_084;

		SetFillterButtons();
		SetToggleButtons();

		gameObject.SetActive(true);

		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_085);
		tm.Play((int)Anim.InOut);
	}

	/// <summary>
	/// In each group, button 0 is the all switch: if every flag is on it turns all of them off,
	/// otherwise all on. Button i flips flag i-1, and handlers write straight into the working
	/// filter's arrays.
	/// </summary>
	void SetFillterButtons()
	{
		Action<List<UIButtonEx>, bool[]> action = (btns, flgs) =>
		{
			int i = 0;
			for (; i < btns.Count; i++)
			{
				// Copied on each pass so each handler keeps its own index instead of the loop's
				// final value.
				var idx = i;
				if (idx == 0)
				{
					Action a = () =>
					{
						bool on = (flgs.All(v => v));
						for (int j = 0; j < flgs.Length; j++)
						{
							flgs[j] = !on;
						}
						UpdateButton(btns, flgs);
					};
					EventDelegate.Set(btns[idx].onClick, () => a());
				}
				else
				{
					EventDelegate.Set(btns[idx].onClick, () =>
					{
						flgs[idx - 1] = !flgs[idx - 1];
						UpdateButton(btns, flgs);
					});
				}
			}
			UpdateButton(btns, flgs);
		};

		action(filterRare, filter.rarity);
		action(filterAttr, filter.attribute);
		action(filterSkillAttr, filter.skillAttr);
		action(filterUnitType, filter.unitType);
	}

	/// <summary>
	/// Button 0 shows on when the group is uniform, and button i shows flag i-1. Each visual swaps
	/// the opposite state's name fragment for the current one: a set flag turns "off" into "on",
	/// "page_btn01" into "page_btn00" and preset "OFF" into "ON".
	/// </summary>
	void UpdateButton(List<UIButtonEx> btns, bool[] flgs)
	{
		for (int i = 0; i < btns.Count; i++)
		{
			bool flag;
			if (i == 0)
			{
				flag = flgs.All(v => v) || flgs.All(v => !v);
			}
			else
			{
				flag = flgs[i - 1];
			}

			string sprOld01 = (flag) ? "off" : "on";
			string sprNew01 = (!flag) ? "off" : "on";
			cmnUIUtility.SpriteNameReplace(btns[i], sprOld01, sprNew01);

			string sprOld02 = (flag) ? "page_btn01" : "page_btn00";
			string sprNew02 = (!flag) ? "page_btn01" : "page_btn00";
			cmnUIUtility.SpriteNameReplace(btns[i], sprOld02, sprNew02);

			string presetOld = (flag) ? "OFF" : "ON";
			string presetNew = (!flag) ? "OFF" : "ON";
			btns[i].SetPreset(UIButtonEx.PresetNames[btns[i].preset].Replace(presetOld, presetNew));
		}
	}

	/// <summary>
	/// The toggle index equals the Filter.Sort value, and null padding slots are skipped. Handlers
	/// act only when a toggle turns on, so the off event of the previous choice leaves the sort
	/// unchanged.
	/// </summary>
	void SetToggleButtons()
	{
		for (int i = 0; i < sortType.Count; i++)
		{
			int idx = i;
			if (sortType[idx] == null) continue;
			sortType[idx].Set(idx == (int)filter.sort);
			EventDelegate.Set(sortType[idx].onChange, () =>
			{
				if (sortType[idx].value)
				{
					filter.sort = (Filter.Sort)idx;
				}
			});
		}

		sortOrder[0].Set(filter.isDesc);
		sortOrder[1].Set(!filter.isDesc);
		EventDelegate.Set(sortOrder[0].onChange, () =>
		{
			if (sortOrder[0].value)
			{
				filter.isDesc = true;
			}
		});
		EventDelegate.Set(sortOrder[1].onChange, () =>
		{
			if (sortOrder[1].value)
			{
				filter.isDesc = false;
			}
		});
	}

	/// <summary>
	/// Submit plays the Submit group forward and applies its end state; cancel plays InOut backward
	/// and clears it. The completion is registered before play starts.
	/// </summary>
	public void Close(bool isSubmit)
	{
		int group = (isSubmit) ? (int)Anim.Submit : (int)Anim.InOut;
		UITweenManager.Dir dir = (isSubmit) ? UITweenManager.Dir.Forward : UITweenManager.Dir.Backward;
		UITweenManager.ResetType reset = (isSubmit) ? UITweenManager.ResetType.Apply : UITweenManager.ResetType.Clear;
		SetCompletion(group);
		tm.Play(group, dir, reset);
	}

	protected void SetCompletion(int group)
	{
		// Returns early if the group already has a completion, so a second Close queues no second
		// teardown.
		if (tm.Queue.IsExistCompletion(group)) return;

		// Rewinds every tweener to its start and makes every button click a no-op so nothing fires
		// during teardown. It then restores the panel to the InOut start position and destroys the
		// dialog.
		EventDelegate ed = new EventDelegate(() =>
		{
			UITweener[] tw = go.GetComponentsInChildren<UITweener>();
			Array.ForEach(tw, tw1 =>
			{
				tw1.tweenFactor = 0;
				tw1.Sample(0.0f, false);
			});
			UIButtonEx[] buttons = go.GetComponentsInChildren<UIButtonEx>();
			Array.ForEach(buttons, btn =>
			{
				EventDelegate.Set(btn.onClick, () => { });
			});

			// 位置を初期値に戻す。
			go.transform.localPosition = tm.GetTween<TweenPosition>((int)Anim.InOut).from;

			Destroy(this.gameObject);
		});
		ed.oneShot = true;
		tm.Queue.AddCompletion(group, ed);
	}
}
