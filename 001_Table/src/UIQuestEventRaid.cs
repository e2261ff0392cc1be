/*
 * Builds a paged list of friends' raid battles for the focused event. Each battle becomes a
 * RaidData holding the friend, the battle, the matched quest and an eligibility flag. LoadDataList
 * fetches from the server only when Load handed over no earlier instance. Otherwise
 * LoadDataListSuccessed copies that instance's list, sort name and page. The sort subtitle gets
 * one action per SortTypes value; each action reorders DataList and returns to page 0. OnUpdate
 * advances a shared boost index and fade alpha that every button uses to rotate its boost label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIQuestEventRaid : UICommonList<UIQuestEventRaid.RaidData, UIQuestEventRaid_Button>
{
	/// <summary>
	/// One list row; isEnable decides both the sort tiebreak and whether tapping the row opens deck
	/// selection.
	/// </summary>
	public class RaidData
	{
		public gdFriend friend;

		public bsNetFriendBattle battle;

		public gdOutGameEventBattle quest;

		public bool isEnable;

		/// <summary>
		/// Created empty for every row built in LoadDataList, so BoostIcon.Init hides the boost
		/// window for those rows.
		/// </summary>
		public List<Table.BoostTable.Param> boost;
	}

	private enum SortTypes
	{
		[bsEnumLabel(new string[] { "参加可能優先" })]
		PlayEnable,
		[bsEnumLabel(new string[] { "最終プレイ順" })]
		LastPlay,
		[bsEnumLabel(new string[] { "ランク順" })]
		Rank,
		[bsEnumLabel(new string[] { "レベル順" })]
		Level,
		[bsEnumLabel(new string[] { "レアリティ順" })]
		Rarity,
		[bsEnumLabel(new string[] { "属性順" })]
		Attr,
		[bsEnumLabel(new string[] { "武器属性順" })]
		AtkAttr,
		[bsEnumLabel(new string[] { "HP順" })]
		Hp,
		[bsEnumLabel(new string[] { "攻撃力順" })]
		Atk,
		[bsEnumLabel(new string[] { "防御力順" })]
		Def,
		Max
	}

	private UISubtitleSort _subtitle;

	/// <summary>
	/// Stat shown on each button. Only some sort actions set it, so sorting by Rank, Level, Rarity,
	/// Attr or AtkAttr keeps whatever stat the previous sort chose.
	/// </summary>
	private UIFriendButtonBase.DispStatus dispStatus;

	/// <summary>
	/// Earlier instance whose results are reused instead of refetched; LoadDataListSuccessed sets
	/// it to null after copying.
	/// </summary>
	private UIQuestEventRaid old;

	/// <summary>
	/// Seconds into the 1.5 s boost cycle; reset to 0 each time the cycle completes.
	/// </summary>
	private float _time;

	/// <summary>
	/// Advances once per cycle and wraps at IndexPettern(3) = 6.
	/// </summary>
	private int _boostIndex;

	private gdOutGameEventSet_GvE EventSet => gdOutGame.Instance.QuestList.FocusEvent;

	public static RaidData raidData
	{
		get;
		private set;
	}

	protected override int ButtonResourceId => Table.eResourceTable.cmn_list_parts_01;

	protected override IEnumerator LoadDataList()
	{
		if (OldIsNull)
		{
			yield return StartCoroutine(new netSeqFriendBattleList(delegate(bsNetReqFriendBattleList.Result result)
			{
				foreach (bsNetEventFriend item in result.data.friend_battle_list)
				{
					RaidData raidData = new RaidData();
					raidData.friend = new gdFriend(item);
					raidData.battle = item.friend_battle;
					// Links the row to the event quest whose master selfId equals the battle's
					// event_battle_id.
					raidData.quest = EventSet.QuestList.FirstOrDefault((gdOutGameEventBattle v) => raidData.battle.event_battle_id == v.Master.selfId);
					// Enabled only when recruit_flg is not 1, the battle's stamina cost fits
					// within the maximum stamina (not current stamina), and the user's rank meets
					// the quest's need_rank; e.g. need_stamina 30 with StaminaMax 25 gives false.
					raidData.isEnable = (item.friend_battle.recruit_flg != 1 && raidData.quest.Battle.Master.need_stamina <= gdUserData.Parameter.Vitality.StaminaMax && raidData.quest.Master.need_rank <= gdUserData.General.Rank);
					raidData.boost = new List<Table.BoostTable.Param>();
					base.DataList.Add(raidData);
				}
				return true;
			}, EventSet.Master.selfId));
		}
		_subtitle = CreateSubtitle<UISubtitleSort>();
		Dictionary<string, Action> dictionary = new Dictionary<string, Action>();
		// Read once and captured by every sort action, so LastPlay ordering is measured against
		// the time the list loaded.
		DateTime now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		SortTypes sortType;
		// Adds one label and action per enum value, stopping before Max; Dictionary.Add throws on
		// a repeated label, so the labels must stay distinct.
		for (sortType = SortTypes.PlayEnable; sortType < SortTypes.Max; sortType++)
		{
			dictionary.Add(sortType.ToLabel(), SortFunc(sortType, now));
		}
		_subtitle.Init(dictionary);
		_subtitle.SetCounter(string.Empty);
	}

	protected override void LoadDataListSuccessed()
	{
		if (OldIsNull)
		{
			base.LoadDataListSuccessed();
			return;
		}
		// Restore path: reapplies the old sort name, then takes the old list and page so the user
		// sees the view they left.
		_subtitle.ChangeSort(old._subtitle.NowSortName);
		DataList = old.DataList;
		ChangePage(old._footer.PageNum);
		old = null;
	}

	private Action SortFunc(SortTypes sortType, DateTime now)
	{
		return delegate
		{
			_subtitle.SetTitle(_subtitle.NowSortName);
			// Default key, replaced by every listed case.
			Func<RaidData, long> keySelector = (RaidData v) => v.friend._level;
			switch (sortType)
			{
			case SortTypes.PlayEnable:
			case SortTypes.LastPlay:
				// Seconds from now to the last login, negative for past logins, so descending
				// order puts the most recent first; 60 s ago (-60) ranks above an hour ago
				// (-3600).
				keySelector = (RaidData v) => (long)(v.friend._lastLoginDate - now).TotalSeconds;
				dispStatus = UIFriendButtonBase.DispStatus.Level;
				break;
			case SortTypes.Rank:
				keySelector = (RaidData v) => v.friend._level;
				break;
			case SortTypes.Level:
				keySelector = (RaidData v) => v.friend._chara._level;
				break;
			case SortTypes.Rarity:
				keySelector = (RaidData v) => v.friend.getCharaMaster().rarity_id;
				break;
			case SortTypes.Attr:
				keySelector = (RaidData v) => v.friend.getCharaMaster().attribute_id;
				break;
			case SortTypes.AtkAttr:
				keySelector = (RaidData v) => v.friend.getCharaMaster().attack_attribute_id;
				break;
			case SortTypes.Hp:
				keySelector = (RaidData v) => v.friend._chara._hp;
				dispStatus = UIFriendButtonBase.DispStatus.Hp;
				break;
			case SortTypes.Atk:
				keySelector = (RaidData v) => v.friend._chara._attack;
				dispStatus = UIFriendButtonBase.DispStatus.Atk;
				break;
			case SortTypes.Def:
				keySelector = (RaidData v) => v.friend._chara._defence;
				dispStatus = UIFriendButtonBase.DispStatus.Def;
				break;
			}
			// PlayEnable groups eligible rows first and orders by last login within each group;
			// other sorts order by their key and use eligibility only to break ties.
			if (sortType == SortTypes.PlayEnable)
			{
				base.DataList = (from v in base.DataList
				orderby v.isEnable descending
				select v).ThenByDescending(keySelector).ToList();
			}
			else
			{
				base.DataList = base.DataList.OrderByDescending(keySelector).ThenByDescending((RaidData v) => v.isEnable).ToList();
			}
			ChangePage(0);
		};
	}

	protected override void InitButton(UIQuestEventRaid_Button btn)
	{
		// The tap reads btn.data at tap time, so it acts on whatever row the button shows then;
		// disabled rows ignore taps.
		btn.SetCallback(delegate(UIQuestEventRaid_Button v)
		{
			if (btn.data.isEnable)
			{
				// On passing the stamina check, stores the quest and battle as the selected friend
				// raid, then switches to deck selection.
				gdOutGame.Instance.StaminaCheck(this, v.battle.need_stamina, delegate
				{
					gdOutGame.Instance.QuestList.SetBattle_FriendRaid(btn.data.quest, btn.data.battle);
					ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestDeckSelectView);
				});
			}
		});
	}

	protected override void UpdateButton(UIQuestEventRaid_Button btn, RaidData data)
	{
		btn.ChangeItem(data, dispStatus);
	}

	public void Load(UIQuestEventRaid old)
	{
		this.old = old;
	}

	/// <summary>
	/// Casting to object compares plain references and skips UnityEngine.Object's overloaded ==.
	/// </summary>
	private bool OldIsNull => (object)old == null;

	protected override void OnUpdate()
	{
		base.OnUpdate();
		// alpha = min(_time, 1.5 - _time) × 4, capped at 1, so the label fades in over 0.25 s,
		// stays opaque, then fades out over the last 0.25 s; e.g. _time 0.1 gives 0.4 and 0.75
		// gives 1.
		float num = 1.5f;
		_time += Time.deltaTime;
		if (_time > num)
		{
			_time = 0f;
			// Wrapping at 6 = 3! lets index % count cycle evenly for rows with 1, 2 or 3 boosts.
			_boostIndex = (_boostIndex + 1) % IndexPettern(3);
		}
		float alpha = _time;
		if (alpha > num / 2f)
		{
			alpha = num - _time;
		}
		alpha *= 4f;
		if (alpha > 1f)
		{
			alpha = 1f;
		}
		_button.ForEach(delegate(UIQuestEventRaid_Button v)
		{
			v.UpdateBoostIcon(_boostIndex, alpha);
		});
	}

	/// <summary>
	/// Returns the factorial of maxIndex, with 1 for values of 1 or less; 3 gives 6.
	/// </summary>
	private int IndexPettern(int maxIndex)
	{
		if (maxIndex <= 1)
		{
			return 1;
		}
		return maxIndex * IndexPettern(maxIndex - 1);
	}
}
