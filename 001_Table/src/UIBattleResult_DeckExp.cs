/*
 * Animates the deck experience gauge on the battle result screen. AnimInit builds an ExpData from
 * the server result's previous and current experience plus the disk's growth table. At max level
 * it shows the max text and calls Next on the following frame. Otherwise AnimCoroutine advances
 * the experience frame by frame, refreshing the labels and slider, and pauses with an effect on
 * each level change. When the gauge finishes, LevelUpDialog runs before Next. The skip flag jumps
 * the experience straight to its final value and cuts the pauses short.
 */
#define BST
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// デッキランクのゲージ
/// </summary>
public class UIBattleResult_DeckExp : UIBattleResultParts
{
	/// <summary>
	/// Scene references are looked up by child path through GetInitialData and stored in these
	/// fields by name, so a renamed field breaks the lookup.
	/// </summary>
	protected UISlider slider;
	protected UILabel _level;
	protected UILabel _getExp;
	protected UILabel _nextExp;
	protected UILabel _nextTxt;
	protected Transform	_levelupTF;


	protected ExpData _expData;


	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();
		list.Add(new Data("rank_gauge_win", "slider", typeof(UISlider), Data.Mode.Get));
		list.Add(new Data("deck_exp_txt_win/Label_deck_txt", "_level", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("deck_exp_txt_win/Label_get_deck_xp_num", "_getExp", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("deck_exp_txt_win/Label_next_deck_xp_num", "_nextExp", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("deck_exp_txt_win/Label_next_deck_xp_txt", "_nextTxt", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("levelup_txt", "_levelupTF", typeof(Transform), Data.Mode.Get));
		return list;
	}

	private gdBtlResGetDeckDisk server
	{
		get { return ResultData.GetDeckDisk; }
	}

	protected override void AnimInit()
	{
		this.gameObject.SetActive(true);

		// The gauge runs from the experience before the battle (_preExp) to the experience after
		// it (_nowExp).
		_expData = new ExpData();
		_expData._nowExp = server._preExp;
		_expData._finishExp = server._nowExp;
		_expData._expTable = cmnUtilities.GetLevelGrowthTable(server._disk.Master.level_growth_type, server._disk.maxLevel);

		if(_expData.IsMaxLevel)
		{
		// 最大レベルのとき
			_expData._nowExp = server._nowExp;
			SetMaxText();
			StartCoroutine(cmnUtilities.WaitFrame(0, Next));

		}else{

			StartCoroutine(AnimCoroutine());
		}
	}

	IEnumerator AnimCoroutine()
	{
		GameObject eff = null;

		// Counts down once per frame and gates AddExp. Starting at 1, the first frame reaches 0,
		// so SE_124 plays once and adding begins. Each later frame drops it below 0, so AddExp
		// runs every frame without the sound.
		int wait = 1;
		int nowLevel = _expData._nowLevel;
		// The level before any gain, kept for the dialog's from-to range.
		int fromLevel = nowLevel;
		while(!_expData.IsFinish)
		{
			// Read once per frame, so the step and the overwrite below see the same value.
			bool isSkipMode = ResultMain.pushSkip;

			if(--wait <= 0)
			{
				if(wait == 0)
				{
					bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_124);
				}
				nowLevel = _expData._nowLevel;
				_expData.AddExp();
			}

			if(isSkipMode)
			{	// 早送りするとき最終値
				_expData._nowExp = _expData._finishExp;
			}

			if(wait <= 0 && nowLevel != _expData._nowLevel)
			{
				if(eff)
				{
					GameObject.Destroy(eff);
				}
				eff = cmnUIUtility.CreatePrefab(Table.eResourceTable.levelup_txt, false, gdResource.SCOPE.SCENE);
				cmnUtilities.InitGameObject(eff, _levelupTF);
				bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_125);
				// Stops AddExp for the next 59 frames. On the 60th frame the counter is back at 0,
				// so SE_124 sounds again and adding resumes.
				wait = 60;
			}

			// During the pause the label shows _nowLevel + 1. The flag is cleared right away so it
			// affects only this SetText call.
			_expData._prevLevelMode = (wait > 0);
			SetText();
			_expData._prevLevelMode = false;


			yield return null;
		}
		if(_expData.IsMaxLevel)
		{
			SetMaxText();
		}else{
			SetText();
		}
		// Plays out whatever is left of a level-up pause after the gauge finishes, unless skip is
		// pressed.
		while(--wait > 0 && !ResultMain.pushSkip)
		{
			yield return null;
		}
		// レベルアップアニメ
		yield return StartCoroutine(LevelUpDialog(server._disk, fromLevel, _expData._nowLevel));
		Next();
		yield break;
	}

	private void SetText()
	{
		_level.text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_RESULT_LEVEL_NOW), (_expData._prevLevelMode ? 1 : 0)+_expData._nowLevel);
		_getExp.text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_RESULT_LEVEL_EXP), server._getExp);
		// The cast to long drops any fractional part of the remaining experience.
		_nextExp.text = "あと"+(long)_expData._restExp;
		slider.value = _expData._gaugePer00;
	}
	private void SetMaxText()
	{
		_level.text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_RESULT_LEVEL_NOW), _expData._nowLevel);
		_getExp.text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_RESULT_LEVEL_EXP), server._getExp);
		_nextExp.text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_RESULT_LEVEL_MAX));
		_nextTxt.text = string.Empty;
		slider.value = 1f;
	}


	/// <summary>
	/// Returns at once if the level did not change. Otherwise it waits until the dialog object is
	/// destroyed, because a destroyed Unity object tests false.
	/// </summary>
	public static IEnumerator LevelUpDialog(gdDeckDisk disk, int fromLv, int toLv)
	{
		if(fromLv == toLv)
		{
			yield break;
		}
		GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.status_update_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(obj, UIDialogHolder.Instance.transform);
		UIStatusUpdateDialog comp = obj.AddComponent<UIStatusUpdateDialog>();
		comp.Init(disk, fromLv, toLv);
		while(obj)
		{
			yield return null;
		}
		yield break;
	}
}
