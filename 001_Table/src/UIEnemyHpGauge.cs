/*
 * Extends the HP gauge for enemies with a deck-skill countdown notice. GetInitialData appends the
 * notice objects under the enabled gauge, OnAwake initialises the notice tweens and starts the
 * icon rotation, and InitGauge keeps the enemy character. Each OnUpdate refreshes the buff icons;
 * when the reserve's remaining turn count has changed and no break animation is playing, it runs
 * SetDeckSkillNotice. PlayDeckSkillBreak suspends those updates until its tween group completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIEnemyHpGauge : BattleUIHpGauge {
	protected override string EnableObjToken { get { return "unit_hp_gauge01"; } }
	protected override string DisableObjToken { get { return "unit_hp_gauge00"; } }
	
	protected UILabel atkCnt;
	
	protected UITweenManager _deckSkillNotice;
	protected TweenRotation _deckSkillNoticeRot;
	protected UISprite _deckSkillNoticeNum;
	protected UISprite _deckSkillNoticeNumEff;
	private bool isPlayBreak;
	
	protected btlCharaEnemy _chara;
	private int _deckSkillRemainTurn;
	
	protected override List<Data> GetInitialData()
	{
		List<Data> dataList = base.GetInitialData();
		
		List<Data> enemyDataList = new List<Data>() {
			new Data(EnableObjToken + "/deck_skill_notice", "_deckSkillNotice", typeof(UITweenManager), Data.Mode.Add),
			new Data(EnableObjToken + "/deck_skill_notice/deck_skill_ic", "_deckSkillNoticeRot", typeof(TweenRotation), Data.Mode.Get),
			new Data(EnableObjToken + "/deck_skill_notice/notice_num", "_deckSkillNoticeNum", typeof(UISprite), Data.Mode.Get),
			new Data(EnableObjToken + "/deck_skill_notice/notice_num_eff", "_deckSkillNoticeNumEff", typeof(UISprite), Data.Mode.Get),
		};
		
		dataList.AddRange(enemyDataList);
		
		return dataList;
	}
	
	protected override void OnAwake()
	{
		base.OnAwake();
		
		_deckSkillNotice.InitFromObject(_deckSkillNotice.gameObject);
		
		_deckSkillNoticeRot.Play(true);
	}

	public override void InitGauge(btlCharaBase chara) {
		base.InitGauge(chara);
		// This is null when the character is not a btlCharaEnemy; OnUpdate then stops after the
		// base update.
		_chara = chara as btlCharaEnemy;
	}
	
	public virtual void SetAtkCnt(int cnt) {}
	
	
	protected override void OnUpdate() {
		base.OnUpdate();
		
		if (_chara == null) {
			return;
		}
		
		var data = _chara.BuffData;

		_atkBuffIcon.Update(_charaBase.GetAtkLv() + _charaBase.GetBuffAtkLvOffset());
		_defBuffIcon.Update(_charaBase.GetDefLv() + _charaBase.GetBuffDefLvOffset());
		_statusBuffIcon.SetBuffData(data);
		
		// Fires only when RemainTurn differs from the last value stored by SetDeckSkillNotice.
		if (!isPlayBreak && _deckSkillRemainTurn != _chara.DeckSkillReserve.RemainTurn) {
			SetDeckSkillNotice();
		}
	}
	
	private void SetDeckSkillNotice()
	{
		int beforeTurn = _deckSkillRemainTurn;
		int nextTurn = _chara.DeckSkillReserve.RemainTurn;
		// 0 -> N　必殺予約
		if (beforeTurn <= 0 && nextTurn > 0) {
			// 予約音
			bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_147);
			// The delay is 1.5 s divided by the card speed, e.g. speed 2 gives 0.75 s after the
			// reservation sound.
			StartCoroutine(cmnUtilities.WaitTime(1.5f / battleMain.Instance.GetCardCtrl().CurrentSpeed(), () =>
			{
				_deckSkillNotice.Play(20, UITweenManager.Dir.Forward);
			}));
		}
		// N -> 0　必殺消滅
		if (beforeTurn > 0 && nextTurn <= 0) {
			_deckSkillNotice.Play(21, UITweenManager.Dir.Forward);
		}
		if (nextTurn > 0) {
			// E.g. 3 turns gives "deck_skill_notice_num_3". The rotation duration equals the turn
			// count, so the icon turns more slowly when more turns remain.
			_deckSkillNoticeNum.spriteName = string.Format("deck_skill_notice_num_{0}", nextTurn);
			_deckSkillNoticeNumEff.spriteName = string.Format("deck_skill_notice_num_{0}_eff", nextTurn);
			_deckSkillNoticeRot.duration = nextTurn;
		}
		// Stored so that the next OnUpdate compares against it.
		_deckSkillRemainTurn = nextTurn;
	}
	
	public void PlayDeckSkillBreak(System.Action onAnimEnd = null)
	{
		isPlayBreak = true;
		// The completion is registered before playing. It clears isPlayBreak, and any turn change
		// during the break is picked up on the next update, since _deckSkillRemainTurn was not
		// updated meanwhile.
		_deckSkillNotice.Queue.AddCompletion(22, new EventDelegate(() =>
		{
			if (onAnimEnd != null) {
				onAnimEnd();
			}
			isPlayBreak = false;
		}));
		_deckSkillNotice.Play(22, UITweenManager.Dir.Forward, UITweenManager.ResetType.Reset, 0f);
	}
}
