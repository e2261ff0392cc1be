/*
 * Row button for the raid list. It reuses the friend button base, switches its layout to the event
 * and boost windows, and fills the event labels from a RaidData. ChangeItem stores data and
 * battle, which the list's tap callback reads. The nested BoostIcon shows one boost name at a
 * time. The list calls UpdateBoostIcon every frame with a shared index and alpha, and the label
 * text changes only when the index changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIQuestEventRaid_Button : UIFriendButtonBase
{
	[Serializable]
	public class BoostIcon
	{
		private List<Table.BoostTable.Param> _boost;

		private Transform _parent;

		private UILabel _text;

		private UISprite _sprite;

		private int _index;

		public BoostIcon(Transform parent)
		{
			_parent = parent;
			_text = _parent.GetComponentInChildren<UILabel>();
			_sprite = _parent.GetComponentInChildren<UISprite>();
		}

		/// <summary>
		/// Hides the window when there are no boosts. Setting _index to -1 forces the text to
		/// refresh, so the first boost name appears at alpha 0.
		/// </summary>
		public void Init(UIQuestEventRaid.RaidData raidData)
		{
			_boost = raidData.boost;
			if (!_boost.Any())
			{
				_boost = null;
				_parent.gameObject.SetActive(false);
				return;
			}
			_parent.gameObject.SetActive(true);
			_index = -1;
			UpdateIcon(0, 0f);
		}

		public void UpdateIcon(int index, float alpha)
		{
			if (_boost != null)
			{
				// A single boost stays fully opaque instead of fading with the cycle.
				if (_boost.Count == 1)
				{
					alpha = 1f;
				}
				_text.alpha = (_sprite.alpha = alpha);
				if (_index != index)
				{
					_index = index;
					// The shared index wraps over this row's boosts; index 4 with 3 boosts shows
					// the second entry.
					_text.text = cmnTableString.GetName(_boost[_index % _boost.Count].compress_name_id);
				}
			}
		}
	}

	private BoostIcon _boostIcon;

	public UIQuestEventRaid.RaidData data
	{
		get;
		private set;
	}

	public Table.BattleTable.Param battle
	{
		get;
		private set;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		_textWinTF.gameObject.SetActive(false);
		_rankWinTF.gameObject.SetActive(false);
		_pointWinTF.gameObject.SetActive(false);
		_eventWinTF.gameObject.SetActive(true);
		_boostWinTF.gameObject.SetActive(true);
		_boostIcon = new BoostIcon(_boostWinTF);
	}

	public void SetCallback(Action<UIQuestEventRaid_Button> act)
	{
		EventDelegate.Set(_self.onClick, delegate
		{
			act(this);
		});
	}

	public void ChangeItem(UIQuestEventRaid.RaidData raidData, DispStatus disp)
	{
		data = raidData;
		if (data == null)
		{
			ChangeItem((gdFriend)null, disp);
			battle = null;
			return;
		}
		// If the base rejects the friend, battle is cleared and the event labels keep their
		// previous text.
		if (!ChangeItem(raidData.friend, disp))
		{
			battle = null;
			return;
		}
		_boostIcon.Init(data);
		battle = data.quest.Battle.Master;
		_eventArea.text = bsSingleton<gdTable>.Instance.Name.Item(battle.name_id).name;
		_eventBattleCnt.text = $"参加{((!data.isEnable) ? "不" : string.Empty)}可能";
		SetPlayEnableStringColor(_eventBattleCnt, data.isEnable);
		// A need_rank of 0 or less is shown as 1.
		_eventPr.text = $"必要PR：{((data.quest.Master.need_rank > 0) ? data.quest.Master.need_rank : 1)}";
		_eventDiff.text = $"難易度：{battle.difficulty}";
		_eventStamina.text = $"消費スタミナ：{battle.need_stamina}";
	}

	public void UpdateBoostIcon(int index, float alpha)
	{
		if (_boostIcon != null)
		{
			_boostIcon.UpdateIcon(index, alpha);
		}
	}

	/// <summary>
	/// Eligible rows get gold text with a dark outline; others get gray text with no outline.
	/// </summary>
	private void SetPlayEnableStringColor(UILabel label, bool isSkillNameColor)
	{
		if (isSkillNameColor)
		{
			label.color = new Color32(251, 206, 81, 255);
			label.effectStyle = UILabel.Effect.Outline8;
			label.effectColor = new Color32(85, 20, 0, 255);
		}
		else
		{
			label.color = Color.gray;
			label.effectStyle = UILabel.Effect.None;
		}
	}
}
