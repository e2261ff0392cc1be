/*
 * Drives the rank-experience part of the battle result screen. AnimInit builds an ExpData from the
 * server's before and after experience and the player-rank table, then either shows the max-rank
 * text at once or starts AnimCoroutine. AnimCoroutine steps the experience each frame, pauses
 * after each rank change and shows a rank-up effect, then waits on RankUpDialog before calling
 * Next. RankUpDialog also raises the stored character and friend caps by the table difference
 * between the two ranks.
 */
using System.Collections;
using System.Linq;

using UnityEngine;
using Table;
using MessagePack;

public class UIBattleResult_PlayerExp : UIBattleResultParts
{
	private UISlider slider;
	private UILabel _rank, _getExp, _nextExp, _nextTxt;
	private Transform _rankupTF;

	private ExpData _expData;

	protected override System.Collections.Generic.List<Data> GetInitialData()
	{
		var dat = new System.Collections.Generic.List<Data>();

		dat.Add(new Data("rank_gauge_win", "slider", typeof(UISlider), Data.Mode.Get));
		dat.Add(new Data("rank_txt_win/Label_rank_txt", "_rank", typeof(UILabel), Data.Mode.Get));
		dat.Add(new Data("rank_txt_win/Label_get_rank_pt_num", "_getExp", typeof(UILabel), Data.Mode.Get));
		dat.Add(new Data("rank_txt_win/Label_next_rank_pt_num", "_nextExp", typeof(UILabel), Data.Mode.Get));
		dat.Add(new Data("rank_txt_win/Label_next_rank_pt_txt", "_nextTxt", typeof(UILabel), Data.Mode.Get));

		dat.Add(new Data("rankup_txt", "_rankupTF", typeof(Transform), Data.Mode.Get));

		return dat;
	}

	gdBtlResGetRank server { get { return this.ResultData.GetRank; } }

	protected override void AnimInit()
	{
		// Caps how many active (non-NULL, not deleted) rank rows feed the experience table.
		const int MAX_TABLE_INDEX = 10000;

		gameObject.SetActive(true);
		this._expData = new ExpData();
		this._expData._nowExp = this.server._preExp;
		this._expData._finishExp = this.server._nowExp;
		this._expData._expTable = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().Where(v => v.selfId != ePlayerRankTable.NULL && v.delete_flg == 0).Take(MAX_TABLE_INDEX).Select(v => (long)v.exp).ToArray();
		this._expData._nowExp = this._expData._prevExp;

		if (this._expData.IsMaxLevel)
		{
			this._expData._nowExp = this.server._nowExp;
			SetMaxText();
			// Next runs through a frame-wait coroutine, not directly inside AnimInit.
			StartCoroutine(cmnUtilities.WaitFrame(0, Next));
		}
		else
		{
			StartCoroutine(AnimCoroutine());
		}
	}

	IEnumerator AnimCoroutine()
	{
		GameObject eff = null;
		// Starting at 1 makes the first loop pass decrement to 0, so SE_124 plays and experience
		// is added on the first frame.
		int wait = 1;
		int nowLevel = this._expData._nowLevel;
		// fromLevel stays fixed for the whole loop, so RankUpDialog gets the total change even
		// across several rank-ups.
		int fromLevel = nowLevel;// レベルアップの変動情報取得のため変動前レベルを退避

		while(!this._expData.IsFinish)
		{
			bool isSkipMode = ResultMain.pushSkip;

			// wait counts frames down. Experience is added only once it reaches 0 or below. SE_124
			// plays only on the exact step to 0: once at the start and once after each 60-frame
			// pause, not on every frame.
			if((--wait)			<= 0)
			{
				if (wait == 0)
				{
					bsAudioManager.Instance.SE_Play(eSoundSETable.SE_124);
				}

				// The level is sampled before AddExp so the check below can see whether this step
				// crossed a rank.
				nowLevel = this._expData._nowLevel;

				this._expData.AddExp();
			}

			if (isSkipMode)// 演出スキップ
			{
				// Holding skip forces the remaining experience in every frame until IsFinish ends
				// the loop.
				this._expData._nowExp = this._expData._finishExp;
			}

			if (wait <= 0 && nowLevel != this._expData._nowLevel)
			{
				// Only one rank-up effect exists at a time: a new rank-up replaces the previous
				// one.
				if (eff)
				{
					GameObject.Destroy(eff);
				}

				eff = cmnUIUtility.CreatePrefab(eResourceTable.rankup_txt, false, gdResource.SCOPE.SCENE);
				cmnUtilities.InitGameObject(eff, _rankupTF);

				bsAudioManager.Instance.SE_Play(eSoundSETable.SE_125);

				wait = 60;// ランク上がってから次の数値変動まで間を開ける
			}

			// While a pause is pending, SetText shows _nowLevel + 1. The flag is cleared right
			// after, so it affects only this frame's text.
			this._expData._prevLevelMode = (wait > 0);
			SetText();// 表示更新
			this._expData._prevLevelMode = false;

			yield return null;
		}

		if (this._expData.IsMaxLevel)
		{
			SetMaxText();
		}
		else
		{
			SetText();// 最後の表示更新
		}

		// Uses up whatever is left of the last 60-frame pause, or ends at once if skip is held. If
		// wait is already 0 or negative, the pre-decrement exits immediately.
		while ((--wait) > 0 && !ResultMain.pushSkip)// 最後に一時停止
		{
			yield return null;
		}

		yield return StartCoroutine(RankUpDialog(fromLevel, this._expData._nowLevel));

		Next();
	}

	void SetText()
	{
		// Only this label uses _prevLevelMode. The other fields come straight from ExpData or the
		// server.
		_rank.text		= string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_RANK_NOW), this._expData._nowLevel + (this._expData._prevLevelMode ? 1 : 0));
		_getExp.text	= string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_RANK_EXP), this.server._getExp);
		_nextExp.text	= "あと" + (long)this._expData._restExp;
		slider.value	= this._expData._gaugePer00;
	}

	void SetMaxText()
	{
		_rank.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_RANK_NOW), this._expData._nowLevel);
		_getExp.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_RANK_EXP), this.server._getExp);
		_nextExp.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_RANK_MAX));
		_nextTxt.text = string.Empty;
		slider.value = 1;
	}

	/// <summary>
	/// Returns at once when the rank did not change. Otherwise it applies the cap increases before
	/// the dialog is built, which UIStatusUpdateDialog relies on when it back-computes the old
	/// caps. It yields until the dialog object is destroyed.
	/// </summary>
	public static IEnumerator RankUpDialog(int fromLv, int toLv)
	{
		if(fromLv == toLv)
		{
			yield break;
		}

		var from = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().FirstOrDefault(v => v.level == fromLv);
		var to = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().FirstOrDefault(v => v.level == toLv);

		// Adds only the difference. For example, chara_max 100 at the old rank and 120 at the new
		// rank adds 20 to the current cap.
		bsSingleton<gdUserData>.Instance.Character.CharacterMax += to.chara_max - from.chara_max;
		gdUserData.Friend.FriendCountMax += to.friend_max - from.friend_max;

		var anim = cmnUIUtility.CreatePrefab(eResourceTable.status_update_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(anim, UIDialogHolder.Instance.transform);
		anim.AddComponent<UIStatusUpdateDialog>().Init(from, to);

		while(anim)
		{
			yield return null;
		}
	}
}
