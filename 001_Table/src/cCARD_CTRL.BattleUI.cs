/*
 * Connects the card battle logic to its UI. Most animation methods are polled every frame: they
 * start a guide or effect on the first call, return false while it runs, and return true once it
 * has finished, some resetting it then and some leaving that to a separate Reset method. Other
 * methods pass HP, combat power, deck skill, speed and camera state to and from battleWindow
 * widgets. Card moves back to the deck grids are recorded in moveCards, keyed by GameObject
 * instance ID, and removed by the spring and animation end callbacks. Hand selection sorts the
 * selected cards into plural, stair or unsettled groups to decide what can still be selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

public partial class cCARD_CTRL
{
    /// <summary>
    /// Starts the chase effect and returns true at once; unlike the polled methods below it does
    /// not wait for the effect to end.
    /// </summary>
    public bool ExecuteChaseEnemy(int charaMasterId)
    {
        effectPlayer.PlayChaseEnemy(charaMasterId, 0);
        return true;
    }

    /// <summary>
    /// Lifts every card out of the field grid to the grid's parent, then disables it; always
    /// returns true.
    /// </summary>
    public bool FieldCardUnbind()
    {
        GameObject fieldGO = GetFieldGO();
        int childNum = fieldGO.transform.childCount;
        for (int i = 0; i < childNum; i++)
        {
            // NOTE: 終了してないアニメがあると子が残っているので0にしている
            Transform cardT = fieldGO.transform.GetChild(0);
            cardT.SetParent(fieldGO.transform.parent);
            UICard card = cardT.gameObject.GetComponent<UICard>();
            // The depth passed is the parent's child count after the move, so it rises by one with
            // each card moved.
            card.SetDepth(fieldGO.transform.parent.childCount, true);
            card.isEnabled = false;
        }

        return true;
    }


    #region 表示 非表示
    public void HideFieldCard()
    {
        FieldCardVisible(false);
    }

    public void ShowFieldCard()
    {
        FieldCardVisible(true);
    }

    /// <summary>
    /// Sets visibility on the direct children of both the field grid's parent and the field grid;
    /// objects without a UICard, such as the grid itself among the parent's children, are skipped
    /// by the null checks.
    /// </summary>
    public void FieldCardVisible(bool isVisible)
    {
        GameObject fieldGO = GetFieldGO();
        Transform parent = fieldGO.transform.parent;                    // 親にもCard(UICard)が紐づいてるオブジェクトがあるので
        foreach (Transform cardT in parent)
        {
            UICard card = cardT.gameObject.GetComponent<UICard>();
            if (card != null)
            {
                card.SetVisible(isVisible);
            }
        }

        foreach (Transform cardT in fieldGO.transform)
        {
            UICard card = cardT.gameObject.GetComponent<UICard>();
            if (card != null)
            {
                card.SetVisible(isVisible);
            }
        }
    }
    #endregion

    #region テキスト演出関連

    /// <summary>
    /// Polled: returns false until the pass banner has played and been reset, and true on the
    /// single call that finishes it.
    /// </summary>
    public bool PutPassAnim(eOWNER eTurnOwner)
    {
        // 使用存在しないカードの演出
        if (_queueTermCount > 0)
        {
            return false;
        }

        // 他のアニメが再生中
        if (guideUI.Term.isPlaying)
        {
            // A term animation flagged as both playing and finished is reset here, so that a later
            // poll can go on to the pass banner.
            if (guideUI.Term.isFinished)
            {
                guideUI.Term.Reset();
            }
            return false;
        }

        // 終了チェック
        if (guideUI.Pass.isFinished)
        {
            // P対Eの時はアニメではなく終了直後に呼びだされるので特別処理　クライアレのみ
            if (gdUserData.Battle.Mode != gdUserBattle.MODE.GvE &&
                !CleanUpFieldCard())
            {
                return false;
            }

            guideUI.Pass.Reset();
            return true;
        }

        // 演出開始
        if (guideUI.Pass.isPlaying == false)
        {
            if (gdUserData.Battle.Mode != gdUserBattle.MODE.GvE)
            {
                // The cleanup result is ignored here because the finish branch above retries it.
                CleanUpFieldCard();
            }

            battleWindow.CmnUI.EnterBtn.WindowOut();
            guideUI.Pass.Play((sbyte)eTurnOwner);
        }

        return false;
    }

    /// <summary>
    /// Polled: PLURAL, STAIRS and REVOLUTION go to the Plural guide and every other put type to
    /// Term; true is returned only on the call that sees the guide finished, after it has been
    /// reset so that the next call can start it again.
    /// </summary>
    public bool TermAnim( sbyte turnOwner , ePUT_TYPE putType=ePUT_TYPE.PUT_TYPE_NONE , eWIN_TYPE winType=eWIN_TYPE.WIN_TYPE_NONE , bool isLock=false , bool isJBack=false , bool bAutoReset = false )
    {
        if
        (
            putType == ePUT_TYPE.PUT_TYPE_PLURAL ||
            putType == ePUT_TYPE.PUT_TYPE_STAIRS ||
            putType == ePUT_TYPE.PUT_TYPE_REVOLUTION
        )
        {
            if (guideUI.Plural.isFinished)
            {
                guideUI.Plural.Reset();
                return true;
            }

            if( guideUI.Plural.isPlaying == false )
            {
                // The same card count goes to the Plural guide and to FieldState, together with
                // the atkLevel and defLevel stored by SetFieldBuff.
                int num = GetRoundPutCardNum();
                guideUI.Plural.SetAutoReset( bAutoReset );
                guideUI.Plural.Play(num, putType);

                battleWindow.CmnUI.FieldState.Set(atkLevel, defLevel, num, putType);
            }

            return false;
        }

        if (guideUI.Term.isFinished)
        {
            guideUI.Term.Reset();
            return true;
        }

        if (guideUI.Term.isPlaying == false)
        {
            guideUI.Term.SetAutoReset(bAutoReset);
            guideUI.Term.Play(putType, winType, isLock, isJBack, turnOwner);
        }

        return false;
    }

    // NOTE: バトル終了や特殊選択後に演出開始すると最終カードの演出の代わりをしてしまうので流し再生.
    public IEnumerator QueueTermAnim(bool isLock = false, bool isJBack = false, bool isPreviousOwner = false)
    {
        // The counter is raised before waiting and lowered after TermAnim, so PutPassAnim stays
        // blocked for the whole wait; the loop yields one frame at a time until neither Term nor
        // Plural is playing or left in the finished state.
        _queueTermCount++;
        while (
            guideUI.Term.isPlaying || // 演出中にPlayすると~Reset前に~Playするのでアニメ終了するだけ終了してすぐ消えるのを避ける
            guideUI.Term.isFinished ||
            guideUI.Plural.isPlaying ||
            guideUI.Plural.isFinished)
        {
            yield return null;
        }

        // TermAnim is called only once and its result is ignored, so auto reset is turned on,
        // since nothing here polls the guide to completion; the turn owner is read when the
        // animation plays, not when it is queued.
        TermAnim(
            (sbyte) battleMain.Instance.ProgTurn.TurnOwner,
            ePUT_TYPE.PUT_TYPE_NONE,
            eWIN_TYPE.WIN_TYPE_NONE,
            isLock,
            isJBack,
            bAutoReset:true
        );
        _queueTermCount--;
    }

    public void RoundStartAnim()
    {
        // ラウンド開始演出無し
    }
    #endregion

    #region プレイヤーUI

    public void InitPlayerUI(btlOpePlayer opePlayer)
    {
        battleWindow.CmnUI.HpGauge.Init(opePlayer);
    }

    public void SetPlayerHP(int current, int max)
    {
        battleWindow.CmnUI.HpGauge.SetHP(current, max);
    }

    public void SetPlayerDamageNum(int dmg, bool critical, UIDamageNumber.DamageType uiDamageType)
    {
        battleWindow.CmnUI.HpGauge.DisplayDamage(dmg, critical, uiDamageType);
    }

    public void SetPlayerStatusEffectAnim(UIStatusGuide.Effect eff, UIStatusGuide.Operand operand)
    {
        battleWindow.CmnUI.HpGauge.PlayStatusEffectAnim(eff, operand);
    }

    public void SetPlayerBuffEffectAnim(int processId, bool isSuccessUpper = false)
    {
        battleWindow.CmnUI.HpGauge.PlayBuffEffectAnim(processId, isSuccessUpper);
    }

    public void SetPlayMissEffectAnim()
    {
        battleWindow.CmnUI.HpGauge.PlayMissEffectAnim();
    }

    public void SetExpectedCombatPower(int atk, int def)
    {
        battleWindow.CmnUI.HpGauge.SetAtk(atk);
        battleWindow.CmnUI.HpGauge.SetDef(def);
    }

    public void SetPredictionCombatPower(int atk, int def)
    {
        // Only both values at zero switch to the zero display; atk 0 with def 5 still sets the
        // attack prediction to 0.
        if(atk == 0 && def == 0) {
            battleWindow.CmnUI.HpGauge.SetPredictionZero();
        }
        else {
            battleWindow.CmnUI.HpGauge.SetPredictionAtk(atk);
            battleWindow.CmnUI.HpGauge.SetPredictionDef(def);
        }
    }

    public void SetSuitLock(bool isLock, eSUIT suit)
    {
        battleWindow.CmnUI.TrumpTable.SetSuitLock(isLock, suit);
    }

    public void UpdateRestrictText(int cnt)
    {
        battleWindow.CmnUI.TrumpTable.UpdateRestrictText(cnt);
    }

    public void SetDeckSkillEnable(bool enable)
    {
        battleWindow.CmnUI.HpGauge.DeckSkill.isEnableBtn = enable;
    }

    public void SetDeckSkillGauge(int value, int max)
    {
        battleWindow.CmnUI.HpGauge.DeckSkill.SetGaugeValue(value, max);
    }

    /// <summary>
    /// Returns the deck skill button's isPushed value, which is a DeckSkillTable.Param rather than
    /// a bool.
    /// </summary>
    public Table.DeckSkillTable.Param IsDeckSkillExec()
    {
        return battleWindow.CmnUI.HpGauge.DeckSkill.isPushed;
    }
    #endregion



    #region 戦闘コンフィグ
    public bool IsAutoPlay()
    {
        return battleWindow.CmnUI.BtnSet.isAutoPlay;
    }

    public float CurrentSpeed()
    {
        return battleWindow.CmnUI.BtnSet.CurrentSpeed;
    }

    public void SetRetireBtnEnable(bool enable)
    {
        battleWindow.CmnUI.BtnSet.isEnableRetireBtn = enable;
    }

    // 降参？
    public bool IsRetire()
    {
        return battleWindow.CmnUI.BtnSet.isRetire;
    }
    #endregion

    #region コマンド選択

    public bool IsAutoPass()
    {
        return battleWindow.CmnUI.BtnSet.isAutoPass;
    }

    public void CharaInfoOut()
    {
        battleWindow.CharaInfo.WindowOut();
    }

    #endregion

    #region 召喚獣情報
    public void SetLeaderAttr()
    {
        // Takes the character that DeckDisk returns for arguments 0 and -1 and shows its master
        // attribute_id on the HP gauge.
        gdCharacter leader = bsSingleton<gdUserData>.Instance.DeckDisk.GetCharaData(0, -1);
        battleWindow.CmnUI.HpGauge.SetLeaderAttr(leader.Master.attribute_id);
    }

    public void SkillLogReset()
    {
        battleWindow.SkillLog.SkillLogReset();
    }

    public void SkillLogInit(btlCharaSummon summon)
    {
        battleWindow.SkillLog.SkillLogInit(summon);
    }

    public void SkillLogAdd(params btlCharaSummon[] target)
    {
        // Because of params, a call with no arguments adds nothing to the log.
        foreach (var chara in target)
        {
            battleWindow.SkillLog.SkillLogAdd(chara);
        }
    }

    public void SetEnemyCardInfoVisible(bool visible)
    {
        if (visible)
        {
            battleWindow.PveInfo.EnemyCard.WindowIn();
        }
        else
        {
            battleWindow.PveInfo.EnemyCard.WindowOut();
        }
    }
    #endregion

    #region カメラボタン
    public bool IsResetCamera()
    {
        return battleWindow.CmnUI.CameraBtn.TappedMove;
    }
    public bool IsFixedCamera()
    {
        return battleWindow.CmnUI.CameraBtn.TappedFixed;
    }

    #endregion

    #region battleCount設定 & フィールドステート表示
    public void SetBattleCount(int current, int max)
    {
        battleWindow.CmnUI.BattleNum.SetBattleCount(current, max);
    }

    /// <summary>
    /// Only stores the levels; they are shown later by OpenFieldStateWindow and by the plural
    /// branch of TermAnim.
    /// </summary>
    public void SetFieldBuff(int atkBuff, int defBuff)
    {
        atkLevel = atkBuff;
        defLevel = defBuff;
    }

    public void OpenFieldStateWindow()
    {
        battleWindow.CmnUI.FieldState.Set(atkLevel, defLevel);
    }
    #endregion

    #region フィールド効果演出
    public bool BattleStartAnim(int current, int max)
    {
        // Finishing does not reset Battle, so every later call returns true until
        // BattleStartAnimReset is called.
        if (guideUI.Battle.isFinished)
        {
            return true;
        }

        if (guideUI.Battle.isPlaying == false)
        {
            guideUI.Battle.Play(current, max);
        }
        return false;
    }

    public bool FinalBattleStartAnim()
    {
        // Finishing does not reset FinalBattle, so every later call returns true until it is
        // reset.
        if (guideUI.FinalBattle.isFinished)
        {
            return true;
        }

        if (guideUI.FinalBattle.isPlaying == false)
        {
            guideUI.FinalBattle.Play(0.0f);
        }
        return false;
    }

    public void BattleStartAnimReset()
    {
        guideUI.Battle.Reset();
    }

    public bool BossStartAnim()
    {
        // IEnumerator用
        if (!effectPlayer.isPlaying)
        {
            bsCoroutine.StartCoroutine(PlayBossAnimSE());
        }

        // Completion and reset are left to PlayUIEffect, with a 0.8 second wait before the effect.
        return PlayUIEffect(Table.eResourceTable.boss_battle, 0.8f);
    }

    IEnumerator PlayBossAnimSE()
    {
        // WaitForSeconds counts scaled time, so the 2.2 second delay before the sound grows or
        // shrinks with Time.timeScale, that is, with the battle speed.
        yield return new WaitForSeconds(2.2f);
        bsSingleton<bsAudioManager>.Instance.SE_Play((Table.eSoundSETable.SE_063));
    }

    public bool RoundEndAnim()
    {
        // Like BattleStartAnim, this relies on RoundEndAnimReset to replay; the sound plays only
        // on the call that starts the animation.
        if (guideUI.NextRound.isFinished)
        {
            return true;
        }

        if (guideUI.NextRound.isPlaying == false)
        {
            bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_007);
            guideUI.NextRound.Play(GetStackNum());
        }
        return false;
    }

    public void RoundEndAnimReset()
    {
        guideUI.NextRound.Reset();
    }

    public bool ChaseAttackAnim(eOWNER[] owners)
    {
        // ChaseAttack is not reset here, so once it finishes every call returns true until it is
        // reset.
        if (guideUI.ChaseAttack.isFinished)
        {
            return true;
        }

        if (guideUI.ChaseAttack.isPlaying == false)
        {
            bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_007);
            guideUI.ChaseAttack.Play(owners);
        }
        return false;
    }

    public bool NoEffectAnim()
    {
        if (guideUI.NoEffect.isFinished)
        {
            return true;
        }

        if (guideUI.NoEffect.isPlaying == false)
        {
            // Auto reset is set before Play so that the guide clears itself after it ends.
            guideUI.NoEffect.SetAutoReset(true);
            bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_007);
            guideUI.NoEffect.Play();
        }
        return false;
    }

    public bool PlayHealAnim(int healValue, float waitTime = 0f)
    {
        if (playerStatus.Heal.isFinished)
        {
            return true;
        }

        if (playerStatus.Heal.isPlaying == false)
        {
            // テキスト演出設定を渡す
            playerStatus.HealValue.Value = healValue;

            // アニメーション再生
            playerStatus.Heal.Play(waitTime);
        }
        return false;
    }

    public bool PlayDeckSkillGaugeAddAnim(float waitTime = 0f)
    {
        if (playerStatus.DeckSkillGaugeAdd.isFinished)
        {
            return true;
        }

        if (playerStatus.DeckSkillGaugeAdd.isPlaying == false)
        {
            // アニメーション再生
            playerStatus.DeckSkillGaugeAdd.Play(waitTime);
        }
        return false;
    }
    #endregion

    #region eff演出系
    /// <summary>
    /// With bAutoReset false, effectPlayer stays finished and every call returns true without
    /// replaying until something resets it.
    /// </summary>
    public bool PlayUIEffect(int resId, float waitTime = 0f, bool bAutoReset = true)
    {
        if (effectPlayer.isFinished)
        {
            if(bAutoReset)
                effectPlayer.Reset();
            return true;
        }

        if (effectPlayer.isPlaying == false)
        {
            effectPlayer.Play(resId, waitTime);
            // A FixingTimeScale coroutine starts for every effect; it exits at once unless resId
            // is quest_start, victory or defeat.
            bsCoroutine.StartCoroutine(FixingTimeScale(resId));
        }
        return false;
    }

    public void StopUIEffect()
    {
        // The Unity null check also covers an effectPlayer that has already been destroyed.
        if (effectPlayer != null)
        {
            effectPlayer.StopAll();
        }
    }

    // 特殊な溜めが入るエフェクトは再生中timeScaleを１に戻し再生終了時に元に戻す
    public IEnumerator FixingTimeScale(int resId)
    {
        // 該当するエフェクト以外は何もしない
        if (resId != Table.eResourceTable.quest_start && resId != Table.eResourceTable.victory && resId != Table.eResourceTable.defeat)
        {
            yield break;
        }

        // timeScale is forced to 1 on every frame while the effect plays, overriding any speed
        // change made in the meantime; the loop also ends once effectPlayer is destroyed, because
        // Unity's == null is true for destroyed objects.
        while ( effectPlayer != null && effectPlayer.isPlaying)
        {
            Time.timeScale = 1.0f;
            yield return null;
        }

        // リザルトに移動、つまりすでに　effectPlayerがDestroyされているとき
        if (effectPlayer == null)
        {
            yield break;
        }

        // Sets the speed currently chosen on the button set, which is not necessarily the
        // timeScale in force before the effect.
        Time.timeScale = battleWindow.CmnUI.BtnSet.CurrentSpeed;
        yield break;
    }

    // Time.timeSecale == 0 になると終了しないので最初の設定を使い続ける
    public void PlayUIEffectAuto(int resId, float waitTime)
    {
        effectPlayer.AutoPlay(resId, waitTime);
    }

    public void PlayUIEffectDeckSkill(int deckSkillId, eOWNER owner, float waitTime)
    {
        effectPlayer.PlayDeckSkill(deckSkillId, owner, waitTime);
    }

    public void PlayUIEffectDeckSkillEnemy(int deckSkillId, eOWNER owner, float waitTime)
    {
        effectPlayer.PlayDeckSkillEnemy(deckSkillId, owner, waitTime);
    }

    public bool PlayRevolutionAnim(float waitTime)
    {
        // Polled: the first call picks a character for the revolution effect from the owner of the
        // last card put other than a pass, plays the effect and starts moving the field cards
        // away; true comes once effectPlayer has finished and been reset.
        if (effectPlayer.isFinished)
        {
            effectPlayer.Reset();
            return true;
        }

        if (effectPlayer.isPlaying == false)
        {
            cPUT_CARD lastCard = GetLastPutCardExceptPass();
            sbyte cardNo = lastCard.m_nPutStrenNo;
            
            btlOpeBase ope = battleMain.Instance.OpeHolder.GetOpeBase(lastCard.m_eOwner);

            int NULL_ID = Table.eCharaTable.NULL;
            int charaId = NULL_ID;

            // プレイヤー
            btlOpePlayer opePlayer = ope as btlOpePlayer;
            // A failed cast to btlOpePlayer is treated as the enemy side.
            if (opePlayer == null)
            {
                // エネミー
                btlOpeEnemy opeEnemy = ope as btlOpeEnemy;
                

                // きゃすり姫演出であればボスを出してみる
                btlCharaEnemy boss = opeEnemy.m_charaEnemy.ToList().Find(e => e.IsBoss);
                // A living boss is chosen first; its chara_id comes from the Enemy table.
                if (boss != null && !boss.IsEnemyDead())
                {
                    Table.EnemyTable.Param bossParam = bsSingleton<gdTable>.Instance.Enemy.Item(boss.EnemyId);
                    if (bossParam != null)
                    {
                        charaId = bossParam.chara_id;
                    }
                }

                // ボスが出てないとき続ける
                if (charaId == NULL_ID)
                {
                    // Walks slot indices from 0 to GetCharaNumMax() - 1 as sbyte; for example, a
                    // maximum of 3 checks slots 0, 1 and 2 and stops at the first enemy that
                    // exists, is alive, has a table entry and has a chara_id other than NULL.
                    foreach(int i in Enumerable.Range(0, opeEnemy.GetCharaNumMax()).Select(i => (sbyte) i))
                    {
                        // 倒されてるキャラ、いない場合飛ばす
                        btlCharaEnemy e = opeEnemy.GetCharaBase(i) as btlCharaEnemy;
                        if (e == null)
                        {
                            continue;
                        }

                        if (!e.IsExist())
                        {
                            continue;
                        }
                        if (e.IsEnemyDead())
                        {
                            continue;
                        }

                        // Masterが無い場合飛ばす
                        Table.EnemyTable.Param param = bsSingleton<gdTable>.Instance.Enemy.Item(e.EnemyId);
                        if (param == null)
                        {
                            continue;
                        }

                        // charaId is assigned before the NULL check, so a skipped slot leaves it
                        // NULL and the search continues.
                        charaId = param.chara_id;

                        // charaIdがなければ飛ばす
                        if (charaId == NULL_ID)
                        {
                            continue;
                        }

                        break;
                    }

                    // 何も見つからないなら生存しているモブキャラの先頭キャラにする
                    if (charaId == NULL_ID)
                    {
                        // The last fallback ignores whether the enemy is alive; First throws if no
                        // enemy has an EnemyId other than NULL.
                        btlCharaEnemy enemy =  opeEnemy.m_charaEnemy.First(en => en.EnemyId != Table.eEnemyTable.NULL);
                        Table.EnemyTable.Param param = bsSingleton<gdTable>.Instance.Enemy.Item(enemy.EnemyId);
                        if (param == null)
                        {
                            NativeLog.nPrintE("Enemy Not Found");
                            return false;
                        }
                        charaId = param.chara_id;
                    }
                }
            }
            else
            {
                var p = gdUserData.Battle.GetPlayer(opePlayer.UserId);
                gdBtlDeckSet select = null;
                // 使用したキャラクターが本当にデッキに入ってるカードか確認
                select = p.DeckInfo._deckSet.Find(slot => slot._diskNo == cardNo);

                // nullもしくは存在しないIDだったら
                if (select == null || select._charaId == Table.eCharaTable.NULL)
                {
                    // 戦闘開始時の過去編成により変わっている場合があるのでDiskNoが0のキャラを確認
                    select = p.DeckInfo._deckSet.Find(slot => slot._diskNo == 0);
                }

                charaId = select._charaId;
            }
            // Field cards start moving back right after the effect starts, so they move while it
            // plays; this call still returns false.
            effectPlayer.PlayRevolution(charaId, 0f);
            RemovalFieldCard();
        }
        return false;
    }

    public void PlayAttackGuide(bool isPlayer, int charaMasterId)
    {
        atkGuide.Play(isPlayer, charaMasterId);
    }
    #endregion

    #region Card移動系

    // FieldCardGridからDeckとHandに移動
    public void RemovalFieldCard()
    {
        // フィールドに出た状態で移動するため表示する
        ShowFieldCard();

        // Discard側のField(カード1以上のとき)
        GameObject field = GetFieldGO();
        // Handles the UICard objects that sit directly under the field grid's parent.
        Transform fieldCard = field.transform.parent;
        int cardNum = fieldCard.childCount;
        // The loop walks backwards because ReturnDecks reparents each card, which removes it from
        // this list; going down keeps the lower indices valid.
        for (int i = cardNum - 1; i >= 0; i--)
        {
            var card = fieldCard.GetChild(i);
            // 無視条件
            var uicard = card.gameObject.GetComponent<UICard>();
            if (uicard == null) continue;

            ReturnDecks(card.gameObject);
            AddMoveCards(card.gameObject, UICard.eEvent.RemoveFieldEnd);
        }

        // Control側のField
        cardNum = field.transform.childCount;
        for (int i = cardNum - 1; i >= 0; i--)
        {
            var card = field.transform.GetChild(i);
            var uicard = card.gameObject.GetComponent<UICard>();
            
            bool hasUICard = uicard == null;
            // Children with no UICard component are skipped, as in the loop above.
            if (hasUICard) continue;

            ReturnDecks(card.gameObject);
            AddMoveCards(card.gameObject, UICard.eEvent.RemoveFieldEnd);
        }

        // Deck側
        foreach (var deckGo in deckGridList)
        {
            // Every child of each deck grid is registered with MoveEnd, but cards returned above
            // already have a RemoveFieldEnd entry, and AddMoveCards keeps the first entry, so
            // those keep RemoveFieldEnd.
            foreach (Transform t in deckGo.transform)
            {
                t.gameObject.SetActive(true);
                AddMoveCards(t.gameObject, UICard.eEvent.MoveEnd);
            }

            UIGridEx grid = deckGo.GetComponent<UIGridEx>();
            grid.repositionNow = true;
            // Each finished reposition goes to OnCardMoveEnd, which removes the card's moveCards
            // entry.
            grid.onRepositionEnd = OnCardMoveEnd;
        }
    }

    // カード情報を保持するスロットを初期化する(味方、敵両方)
    public void RemovalHandCard()
    {
        foreach (var handGrid in handGridGO)
        {
            // Uses Unity's bool conversion, so both null and destroyed hand grids are skipped.
            if (!handGrid)
            {
                continue;
            }
            // 手札にいるカードをDeckに戻す
            int childNum = handGrid.transform.childCount;
            // childNum is read before the loop; ReturnDecks moves child 0 out of the hand grid
            // each time, so index 0 is always the next card.
            for (int i = 0; i < childNum; i++)
            {
                // 終了してないアニメがあると子が残っているので0にしている
                Transform cardT = handGrid.transform.GetChild(0);
                ReturnDecks(cardT.gameObject);
                AddMoveCards(cardT.gameObject, UICard.eEvent.RemoveFieldEnd);
            }
        }

        // Cards already in deckGridGO, including those just returned, are added with MoveEnd only
        // if they have no entry yet.
        foreach (Transform t in deckGridGO.transform)
        {
            AddMoveCards(t.gameObject, UICard.eEvent.MoveEnd);
        }

        foreach (Transform t in enemyDeckGridGO.transform)
        {
            t.gameObject.SetActive(true);
            AddMoveCards(t.gameObject, UICard.eEvent.MoveEnd);
        }

        // Both the player and enemy deck grids reposition and report back through OnCardMoveEnd.
        UIGridEx grid = deckGridGO.GetComponent<UIGridEx>();
        grid.repositionNow = true;
        grid.onRepositionEnd = OnCardMoveEnd;

        UIGridEx enemyGrid = enemyDeckGridGO.GetComponent<UIGridEx>();
        enemyGrid.repositionNow = true;
        enemyGrid.onRepositionEnd = OnCardMoveEnd;
    }

    /// <summary>
    /// Finds the hand card whose cCARD m_nIdx matches, or returns null; each child of the hand grid
    /// is expected to carry a UICard.
    /// </summary>
    private GameObject GetOriginHandGO(sbyte playerIdx, cCARD card)
    {
        GameObject handGO = GetHandGridGO(playerIdx);

        foreach (Transform cardT in handGO.transform)
        {
            var c = cardT.GetComponent<UICard>();
            if (c.Card.m_nIdx == card.m_nIdx)
            {
                return cardT.gameObject;
            }
        }
        return null;
    }

    // fieldGridの中央配置
    private void FieldGridCentering(GameObject field)
    {
        UIGridEx grid = field.GetComponent<UIGridEx>();
        // Width is (children - 1) × cellWidth; for 3 cards 100 wide it is 200, so the grid moves
        // to x = -100 and the card centres fall at -100, 0 and +100.
        float width = field.transform.childCount * grid.cellWidth - grid.cellWidth;
        field.transform.localPosition = new Vector3(-(width / 2.0f), 0, 0);
    }

    // field用
    public void OnFieldReposition()
    {
        GameObject field = GetFieldGO();
        FieldGridCentering(field);
    }

    // deck用
    public void ReturnDecks(GameObject card)
    {
        // Unity's bool conversion returns early for both null and destroyed objects.
        if ( !card ) return;

        UICard ucard = card.GetComponent<UICard>();

        GameObject deck = GetDeckGO(ucard.OwnerIdx);

        // Assigning transform.parent keeps the world position, as SetParent does with its default,
        // so the card starts from where it was and the grid reposition moves it.
        card.transform.parent = deck.transform;
        card.SetActive(true);
    }

    public void ReturnDecks(UICard card)
    {
        if( !card ) return;

        GameObject deck = GetDeckGO(card.OwnerIdx);

        card.transform.SetParent(deck.transform);
        card.gameObject.SetActive(true);
    }

    private void AddMoveCards(GameObject go, UICard.eEvent evt)
    {
        // Entries are keyed by instance ID; if one already exists, the first queued event is kept
        // and the new one is dropped.
        int key = go.GetInstanceID();

        if (moveCards.ContainsKey( key ) == true)
        {
        }
        else
        {
            moveCards[key] = new MoveCardQueue( go, evt );
        }
    }

    // すべての移動が終わったかどうか
    private bool IsMoveEnd()
    {
        // Returns true only once per move phase, because it clears isMove; later calls return
        // false until isMove is set again.
        if (isMove && (moveCards.Count == 0))
        {
            isMove = false;
            return true;
        }

        return false;
    }

    // 手札のDepthは手前にいくほど奥にする
    private void SortHandCardDepth(List<Transform> list)
    {
        // Three cards get depths 4, 8 and 12 and HandIndex 1, 2 and 3, in list order.
        int depth = 1;
        foreach (Transform t in list)
        {
            UICard card = t.gameObject.GetComponent<UICard>();
            card.SetDepth( depth * 4, false );
            card.HandIndex = depth;
            depth += 1;
        }
    }

    // 手札のGrid幅調整
    public void AdjustGridWidth(UIGridEx grid)
    {
        int childNum = grid.transform.childCount;
        float width = defaultHandWidth[0] * 9.0f;
        // cellWidth = min(defaultHandWidth[0] × 9 / count, 132); with a base of 100, 9 cards give
        // 100 and 5 cards give 180, capped at 132; with 0 cards the float division gives infinity,
        // so the result is 132.
        grid.cellWidth = Math.Min(width / childNum, 132.0f);
    }

    // 移動が完了したものから削除
    public void OnCardMoveEnd(SpringPosition spring)
    {
        var trans = spring.transform;

        GameObject go = trans.gameObject;
        int key = go.GetInstanceID();

        UICard uicard = go.GetComponent<UICard>();
        // The entry is removed only when UICard.OnEvent accepts the stored event; otherwise it
        // stays and IsMoveEnd keeps returning false. The object must have been registered with
        // AddMoveCards, because the dictionary indexer throws for a missing key.
        if (uicard != null && uicard.OnEvent(moveCards[key]._evt) == true)
        {
            moveCards.Remove(key);
        }
    }

    public void OnCardAnimEnd(GameObject go)
    {
        int key = go.GetInstanceID();
        // Removes the entry whatever event was queued; Dictionary.Remove does nothing for a
        // missing key.
        moveCards.Remove(key);
    }

    #endregion
    #region UIPlayerCard

    public void SyncFucusEffect()
    {
        // Calls ResetFocusEffect on the selected UIPlayerCard objects in hand grid 0.
        GameObject handGO = GetHandGridGO(0);
        for (int i = 0; i < 100; i++)
        {
            foreach (Transform cardT in handGO.transform)
            {
                UIPlayerCard card = cardT.gameObject.GetComponent<UIPlayerCard>();
                if (card == null || !card.Selected)
                {
                    continue;
                }
                card.ResetFocusEffect();
            }
        }
    }

    public void DeselectAllCard()
    {
        // Only cards that are still selected are deselected; the list is then cleared and card
        // states are recomputed from turnCount.
        foreach (var card in selectedList)
        {
            if (card.Selected)
            {
                card.Deselect();
            }
        }
        selectedList.Clear();
        SetCardState(turnCount);
    }

    public void OnCardSelect(UIPlayerCard card, bool select)
    {
        if(select == false){
            DeselectAll();
            selectedList.Clear();
            bool isForceInvoke = false;
            // On deselect during a tutorial, if the tutorial gives card indices or forces the deck
            // skill, the tutorial state is applied instead of the normal SetCardState and the
            // method returns.
            if (battleMain.Instance.TutorialManager.IsTutorialEnable)
            {
                isForceInvoke = battleMain.Instance.TutorialManager.TutorialData.IsDeckSkillInvokeForce();
                battleCommon.BattleDealRoundTurn info = new battleCommon.BattleDealRoundTurn();
                // Setup fills in the current deal, round and turn information that
                // GetPutCardTrumpIdx reads.
                info.Setup();
                List<int> trumpIdxList = battleMain.Instance.TutorialManager.TutorialData.GetPutCardTrumpIdx(info);
                if(trumpIdxList != null || isForceInvoke)
                {
                    this.SetCardState_Tutorial(trumpIdxList, isForceInvoke);
                    if (isForceInvoke)
                    {
                        battleWindow.CmnUI.HpGauge.DeckSkill.SetTutorialArrow();
                    }
                    return;
                }
            }
            SetCardState(turnCount);
            return;
        }

        // On select, the card is added once, the whole selection is classified, and which cards
        // can still be selected is updated for that type.
        AddSelectedList(card);

        SelectedType type = GetSelectedType(selectedList);

        UpdateSelectable(selectedList, type);
    }
    public void OnCardLongTap(UIPlayerCard card)
    {
        AddSelectedList(card);


        // At turn 0 the put type is FREE; later it is the round's put type, and only PUT_TYPE_NONE
        // falls back to classifying the current selection.
        ePUT_TYPE putType = (turnCount > 0) ? GetRoundPutType() : ePUT_TYPE.PUT_TYPE_FREE;
        SelectedType type = putType != ePUT_TYPE.PUT_TYPE_NONE ? PutType2SelType(putType) : GetSelectedType(selectedList);

        ExecAutoSelect(selectedList, card, type);
    }

    private void AddSelectedList(UIPlayerCard card)
    {
        // 重複する場合は追加しない
        if (selectedList.Contains(card) == true)
        {
            return;
        }
        selectedList.Add(card);
    }

    private SelectedType GetSelectedType(List<UIPlayerCard> list)
    {
        // The type is Unsettled when both tests agree; a single card, for which both return false,
        // stays Unsettled.
        SelectedType type = SelectedType.Unsettled;
        bool isPlural = IsPlural(list);
        bool isStair = IsStair(list);

        if (isPlural != isStair)
        {
            type = isPlural ? SelectedType.Plural : SelectedType.Stair;
        }

        NativeLog.nPrintI("SelectedType : " + type);
        return type;
    }

    private bool IsPlural(List<UIPlayerCard> list)
    {
        if (list.Count <= 1)
        {
            return false;
        }

        // The first m_nNo that is not 0 is the reference number; if every card has m_nNo 0, the
        // list is not plural.
        var no = list.Select(c => c.Card.m_nNo).FirstOrDefault(c => c != 0);
        if (no == 0)
        {
            return false;
        }

        // Jokers match any number: [7, 7, Joker] counts 3 of 3 and is plural, while [7, 8] counts
        // 1 of 2 and is not.
        int cnt = list.Count(c => c.Card.m_nNo == no || c.Card.m_eSuit == eSUIT.SUIT_JOKER);
        return cnt == list.Count;
    }

    private bool IsStair(List<UIPlayerCard> list)
    {
        if (list.Count <= 1)
        {
            return false;
        }

        // スート不一致は階段ではない
        if (!IsSameSuit(list))
        {
            return false;
        }

        // ジョーカー以外のカードの最大と最小を取得
        var calc = list.Where(c => c.Card.m_eSuit != eSUIT.SUIT_JOKER).Select(c => c.Card.m_nNo).OrderBy(no => GetCardStrength(no));

        if (calc.Count() < 1)
        {
            return false;
        }

        // ジョーカーの枚数
        int jokerCnt = list.Count(c => c.Card.m_eSuit == eSUIT.SUIT_JOKER);

        sbyte min = calc.First();
        return true;
    }
    #endregion
}
