using System;
using System.Collections.Generic;

using UnityEngine;
using Table;

/// <summary>
/// Status-change dialog for either a player rank-up or a deck-disk level-up. It shows
/// before-and-after rows in a grid. Each public Init sets the title, hides the other section and
/// fills its own Params section, then shares the private Init. That Init plays tween group 0 and
/// wires closing. Close plays group 1, whose completion destroys the dialog.
/// </summary>
public class UIStatusUpdateDialog : UIModalBase
{
	private class Line : UIComponentBase
	{
		private UILabel _pre;
		private UILabel _now;

		protected override List<Data> GetInitialData()
		{
			var data = new List<Data>();

			data.Add(new Data("Label_num00", "_pre", typeof(UILabel), Data.Mode.Get));
			data.Add(new Data("Label_num01", "_now", typeof(UILabel), Data.Mode.Get));

			return data;
		}

		/// <summary>
		/// Equal values schedule this row for destruction. The labels are still written because
		/// Unity's Destroy takes effect later.
		/// </summary>
		public void Init(int pre, int now)
		{
			if(pre == now)
			{
				GameObject.Destroy(gameObject);
			}

			this._pre.text = string.Format("{0}", pre);
			this._now.text = string.Format("{0}", now);
		}
	}

	private class Params : UIComponentBase
	{
		private UIGrid _grid;
		private UILabel _message;

		protected override List<Data> GetInitialData()
		{
			var data = new List<Data>();

			data.Add(new Data("grid", "_grid", typeof(UIGrid), Data.Mode.Get));
			data.Add(new Data("Label_dialog", "_message", typeof(UILabel), Data.Mode.Get));

			return data;
		}

		/// <summary>
		/// The grid's children are matched to this queue in order: level, SP, character cap, friend
		/// cap and cost. The grid must therefore have those rows in that order and no more than
		/// five.
		/// </summary>
		public void Init(PlayerRankTable.Param pre, PlayerRankTable.Param now)
		{
			var dat = new Queue<Func<PlayerRankTable.Param, int>>();

			dat.Enqueue(v => v.level);
			dat.Enqueue(v => v.sp_max);
			// The stored cap already includes this rank-up, so this works out the old cap. For
			// example, a stored cap of 120, now.chara_max 120 and pre.chara_max 100 give 100 for
			// pre and 120 for now.
			dat.Enqueue(v => bsSingleton<gdUserData>.Instance.Character.CharacterMax - now.chara_max + v.chara_max);
			dat.Enqueue(v => gdUserData.Friend.FriendCountMax - now.friend_max + v.friend_max);
			dat.Enqueue(v => v.cost_max);

			foreach (var ch in this._grid.GetChildList())
			{
				var method = dat.Dequeue();
				ch.gameObject.AddComponent<UIStatusUpdateDialog.Line>().Init(method(pre), method(now));
			}

			this._grid.Reposition();
		}

		public void Init(gdDeckDisk disk, int fromLv, int toLv)
		{
			int[] hpTable = cmnUtilities.GetParamGrowthTable(
				disk.Master.hp_growth_type,
				disk.maxLevel,
				disk.Master.min_hp,
				disk.Master.max_hp);

			var dat = new Queue<Func<int, int>>();

			dat.Enqueue(v => v);
			// Levels start at 1, so level v reads hpTable[v - 1]. For example, level 5 reads
			// hpTable[4].
			dat.Enqueue(v => hpTable[v - 1]);

			foreach (var ch in this._grid.GetChildList())
			{
				var method = dat.Dequeue();
				ch.gameObject.AddComponent<UIStatusUpdateDialog.Line>().Init(method(fromLv), method(toLv));
			}
			this._grid.Reposition();

			// True when a skill-unlock level lies above fromLv and at or below toLv. For example,
			// going from 4 to 6 includes 5 and 6 but not 4.
			Func<int, bool> check = cond => fromLv < cond && cond <= toLv;
			this._message.gameObject.SetActive(check(disk.Master.deck_skill_cond_level1) || check(disk.Master.deck_skill_cond_level2) || check(disk.Master.deck_skill_cond_level3));
		}
	}

	UITweenManager _tween;
	UIButtonEx _closeBtn;

	UILabel _title;
	Params _deck;
	Params _rank;

	bool isClosing;

	protected override List<Data> GetInitialData()
	{
		var data = new List<Data>();

		data.Add(new Data("dialog_00", "_tween", typeof(UITweenManager), Data.Mode.Add));
		data.Add(new Data("dialog_00/btn_dialog_c", "_closeBtn", typeof(UIButtonEx), Data.Mode.Get));
		data.Add(new Data("dialog_00/cap_header/Label_cap_title", "_title", typeof(UILabel), Data.Mode.Get));
		data.Add(new Data("dialog_00/dialog_win/deck_lv_up", "_deck", typeof(Params), Data.Mode.Add));
		data.Add(new Data("dialog_00/dialog_win/rank_up", "_rank", typeof(Params), Data.Mode.Add));

		return data;
	}

	public void Init(PlayerRankTable.Param pre, PlayerRankTable.Param now)
	{
		this._title.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_RANKUP);

		this._deck.gameObject.SetActive(false);
		this._rank.Init(pre, now);

		Init();
	}

	public void Init(gdDeckDisk disk, int fromLv, int toLv)
	{
		this._title.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_LEVELUP);

		this._rank.gameObject.SetActive(false);
		this._deck.Init(disk, fromLv, toLv);

		Init();
	}

	private void Init()
	{
		// Tween group 0 is the opening animation and group 1, used in Close, is the closing one.
		this._tween.InitFromObject(this._tween.gameObject, false, false);
		this._tween.Play(0, UITweenManager.Dir.Forward, 0f);

		EventDelegate.Add(this._closeBtn.onClick, Close);

		_bg.SetCallback(Close);

		bsAudioManager.Instance.SE_Play(eSoundSETable.SE_085);
	}

	private void Close()
	{
		if (this.isClosing)
		{
			return;
		}

		_bg.SetCallback(null);

		this.isClosing = true;

		// The destroy handler is added only once, because isClosing blocks further calls.
		this._tween.Queue.AddCompletion(1, new EventDelegate(() => { GameObject.Destroy(this.gameObject); }));
		this._tween.Play(1, UITweenManager.Dir.Forward, 0f);
	}
}
