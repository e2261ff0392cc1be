/*
 * Runs one battle's rounds as a per-frame state machine. Update switches on Proc and starts
 * coroutines on battleMain for the long steps: the attack/defence exchange, the life-or-death
 * check, the continue flow, resume and the round-end socket sequence. It then polls the flags or
 * sequence objects those coroutines set before moving to the next state. A round goes from
 * RoundStart through turns handed to btlProgTurn, then win-type and revolution animations, the
 * exchange, a life-or-death check and round-end cleanup, and loops back to RoundStart unless the
 * stage is won, lost or the deal finishes. Turn order lives in ListTurnOwnerOrder, rebuilt each
 * round from the mode, the first-move flag and, in GvE, a rotation advanced at round end. Start
 * must run before SetCardCtrl, and Init before the first round, because they create ProgTurn and
 * the order list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class btlProgRound
{
    /// <summary>
    /// Side that won the last exchange. RoundAttackDefence and Proc_RoundStart only test for
    /// PLAYER, so NONE is handled the same way as ENEMY there.
    /// </summary>
    public enum WIN_SIDE
    {
        NONE,       // なし
        PLAYER,     // プレイヤー
        ENEMY,      // エネミー
    }

    /// <summary>
    /// Order in which the three GvE players act, named by who goes first. The enemy's place, first
    /// or last, comes from IsRoundFirstEnemy and not from this value. UpdateTurnRotationGvE maps
    /// MAX back to P1_P2_P3_E, and InitTurnOwnerOrder adds no players for it.
    /// </summary>
    public enum TURN_ROTATION_GVE
    {
        P1_P2_P3_E,
        P2_P3_P1_E,
        P3_P1_P2_E,
        MAX,
    }

    private battleMain m_btl;               //!< メイン

    /// <summary>
    /// Per-turn state machine. It is created in Start, so Start must come before SetCardCtrl.
    /// Update hands control to it every frame while Proc is PROC_WaitTurnEnd.
    /// </summary>
    public btlProgTurn ProgTurn { get; private set; }

    /// <summary>
    /// Card-table controller, shared with ProgTurn through SetCardCtrl. Most animation and field
    /// cleanup steps poll its methods, which return true once finished.
    /// </summary>
    private cCARD_CTRL _cCardCtrl;
    /// <summary>
    /// Cleared when RoundAttackDefence is started. Unity runs a coroutine up to its first yield
    /// inside StartCoroutine, so PROC_WaitAttackDefenceEnd cannot see a true left over from the
    /// previous round.
    /// </summary>
    private bool _isRoundAttackDefenceEnd;  //!< ラウンドの攻防処理終了フラグ
    /// <summary>
    /// Set true before each player skill phase and cleared as soon as a player card skill, attack
    /// or deck skill runs. PlayerRecoverDeckSkillGauge plays the charge animation only while it is
    /// still true.
    /// </summary>
    private bool _isDispPlayerCharge;       //!< プレイヤーチャージ表示フラグ
    private bool _isLifeOrDeathEnd;                                     //!< 生死確認処理終了フラグ
    private btlSktSeqLifeOrDeath.RESULT _lifeOrDeathResult;             //!< 生死確認処理終了結果
    /// <summary>
    /// Set together with _lifeOrDeathTiming before PROC_LifeOrDeathStart. Both are reset to
    /// PROC_None and NONE once the result is consumed, so every check needs them set again first.
    /// </summary>
    private ePROC _procAfterLifeOrDeath;                                //!< 生死確認処理後のプロセス
    private btlSktDataPlayerHp.TIMING _lifeOrDeathTiming;               //!< 生死確認処理のタイミング
    /// <summary>
    /// One remover with ROUND_END timing, reused for every operator in PlayerEnemyRemoveBuffRound.
    /// </summary>
    private btlBuffRemove _buffRemoveRound = new btlBuffRemove(Table.eBuffEraseTimingTable.ROUND_END);  //!< バフ除去
    /// <summary>
    /// Non-null only while PROC_RoundEndWaitNotiry waits on it; a null value there counts as
    /// finished.
    /// </summary>
    private btlSktSeqRoundEnd _btlSktSeqRoundEnd;
    /// <summary>
    /// _isContinueEnd and _isResumePrepareWinEnd are reset at the start of their coroutines and set
    /// at the end. PROC_ContinueWaitEnd and PROC_ResumePrepareWin poll them.
    /// </summary>
    private bool _isContinueEnd;
    private bool _isResumePrepareWinEnd;
    /// <summary>
    /// Created in PROC_ResumeStart and dropped once it reports IsEnd or IsStageClear.
    /// </summary>
    private btlSktSeqResume _sktSeqResume;

    /// <summary>
    /// States with no case in Update (PROC_None, PROC_DealEnd, PROC_BattleEnd, PROC_StageEnd) leave
    /// Update idle. They stay that way until RoundStart, RestoreSaveData or OnTapSkip sets Proc
    /// from outside the switch.
    /// </summary>
    public ePROC Proc { get; private set; }

    /// <summary>
    /// Debug label. While a turn is running it returns the turn's own label; otherwise it returns
    /// "round:" plus the enum name.
    /// </summary>
    public string GetProcStr()
    {
        if (Proc == ePROC.PROC_WaitTurnEnd)
        {
            return ProgTurn.GetProcStr();
        }
        return "round:" + Proc.ToString();
    }

    /// <summary>
    /// Set to 0 by Init and ResetRoundNow and incremented by AbsoluteRoundEnd. It is also
    /// overwritten from save or resume data.
    /// </summary>
    public sbyte RoundNow { get; private set; }         //!< 包括戦ターン数

    /// <summary>
    /// Filled in through the public setters during the turn. It survives round end so
    /// AbsoluteRoundEnd and the next Proc_RoundStart can read it; Proc_RoundStart clears it only
    /// after choosing the turn owner.
    /// </summary>
    public WIN_SIDE RoundWinSide { get; set; }                          //!< 勝ち負け
    public cCARD_CTRL.eOWNER RoundWinOwner { get; set; }                //!< 勝者
    public cCARD_CTRL.eWIN_TYPE RoundWinType { get; set; }              //!< 勝利方式
    /// <summary>
    /// A player-side owner here makes RoundPlayerWin skip the enemy counter phase and reserve, and
    /// adds a gauge bonus. An enemy-side owner makes RoundEnemyWin skip the player counterattack.
    /// </summary>
    public cCARD_CTRL.eOWNER HandCardZeroOwner { get; set; }            //!< 手札が0になったオーナー
    public TURN_ROTATION_GVE TurnRotationGvE { get; private set; }      //!< GvE順番回転
    public bool IsRoundFirstEnemy { get; private set; }                 //!< ラウンド先攻フラグ 先攻: true 後攻: false
    /// <summary>
    /// Owners in acting order for this round, rebuilt by InitTurnOwnerOrder. It is null until Init,
    /// which the getters below check for.
    /// </summary>
    private List<cCARD_CTRL.eOWNER> ListTurnOwnerOrder { get; set; }    //!< ターンオーナー順序

    /// <summary>
    /// True from the start of PlayerHpMeterDownStart until the HP bar has been updated after its
    /// short delay.
    /// </summary>
    public bool IsPlayerHpMeterDownAnim { get; private set; }           //!< プレイヤーHPのアニメ中
    /// <summary>
    /// Overrides who moves first in the next round. Proc_RoundStart consumes it and resets it to
    /// OWNER_NONE.
    /// </summary>
    public cCARD_CTRL.eOWNER ContinueOwner { get; set; }                //!< Continue時のターン権ロスト者のOwner
    public btlContinue Continiue { get; private set; }            //!< Continue UI

    //! ラウンド終了(勝敗つかずでデッキ再構成、またはラウンド時間)がユーザー操作で
    //! 制御できない状態になったかどうか.
    public bool IsProcDealEnd
    {
        get { return (Proc == ePROC.PROC_DealEnd); }
    }

    //! バトル終了時のなにもない状態かどうか.
    public bool IsProcBattleEnd
    {
        get { return (Proc == ePROC.PROC_BattleEnd); }
    }

    //! ステージ終了状態かどうか.
    public bool IsProcStageEnd
    {
        get { return (Proc == ePROC.PROC_StageEnd); }
    }

    /// <summary>
    /// Captures the battleMain instance used throughout and creates ProgTurn; both must exist
    /// before SetCardCtrl or Update run.
    /// </summary>
    public void Start()
    {
        m_btl = battleMain.GetInstance();
        ProgTurn = new btlProgTurn();
        ProgTurn.Start();
    }

    /// <summary>
    /// Resets per-battle round state and creates the continue UI and the order list. It does not
    /// touch Proc, so RoundStart is still needed to begin a round.
    /// </summary>
    public void Init()
    {
        Continiue = new btlContinue();

        RoundNow = 0;                                       // 包括戦ターン数
        RoundWinSide = WIN_SIDE.NONE;                       // 勝ちサイド
        RoundWinOwner = cCARD_CTRL.eOWNER.OWNER_NONE;       // 勝者
        RoundWinType = cCARD_CTRL.eWIN_TYPE.WIN_TYPE_NONE;  // 勝利方式
        HandCardZeroOwner = cCARD_CTRL.eOWNER.OWNER_NONE;   // 手札が0になったオーナー
        TurnRotationGvE = TURN_ROTATION_GVE.P1_P2_P3_E;     // 順番の回転
        ListTurnOwnerOrder = new List<cCARD_CTRL.eOWNER>(); // ターンオーナー順序
        IsPlayerHpMeterDownAnim = false;                    // プレイヤーHPのアニメ中
        ContinueOwner = cCARD_CTRL.eOWNER.OWNER_NONE;       // Continue時のターン権ロスト者のOwner
    }

    /// <summary>
    /// Gives ProgTurn the same controller so round and turn steps act on one card table; ProgTurn
    /// must already exist.
    /// </summary>
    public void SetCardCtrl(cCARD_CTRL ctrl)
    {
        _cCardCtrl = ctrl;
        ProgTurn.SetCardCtrl(_cCardCtrl);
    }

    /// <summary>
    /// GvE 順番をセット
    /// </summary>
    /// <param name="eTurnRotation"></param>
    public void SetTurnRotationGvE(TURN_ROTATION_GVE eTurnRotation)
    {
        // Only stores the value. The order list is rebuilt from it at the next InitTurnOwnerOrder.
        TurnRotationGvE = eTurnRotation;
    }

    /// <summary>
    /// ラウンド先攻フラグをセット
    /// </summary>
    /// <param name="isRoundFirstEnemy"></param>
    public void SetRoundFirstEnemy(bool isRoundFirstEnemy)
    {
        IsRoundFirstEnemy = isRoundFirstEnemy;
    }

    /// <summary>
    /// 包括戦ターン数をリセット
    /// </summary>
    public void ResetRoundNow()
    {
        RoundNow = 0;
    }

    /// <summary>
    /// 包括戦勝利方式をリセット
    /// </summary>
    public void ResetRoundWinType()
    {
        RoundWinType = cCARD_CTRL.eWIN_TYPE.WIN_TYPE_NONE;
    }

    /// <summary>
    /// The round's setup work happens on the next Update, in the PROC_RoundStart case.
    /// </summary>
    public void RoundStart()
    {
        Proc = ePROC.PROC_RoundStart;
    }

    /// <summary>
    /// Each case changes Proc at most once per call. The resume check below can replace Proc before
    /// the switch runs.
    /// </summary>
    public void Update()
    {
        // A pending socket resume interrupts only the states IsResume lists. Turn play and
        // animations in progress are not cut off here.
        if (this.IsResume())
        {
            Proc = ePROC.PROC_ResumeStart;
        }

        switch (Proc)
        {
            case ePROC.PROC_RoundStart:
                // The camera reset and Proc_RoundStart run in the same frame; the first turn
                // starts on the next Update.
                m_btl.BattleCamera.StartMoveCameraFiledOfView(0);
                this.Proc_RoundStart();
                Proc = ePROC.PROC_TurnStart;
                break;

            // リボリューションUIアニメ
            case ePROC.PROC_RevolutionUIAnim:
                {
                    // Revolution runs in two polled steps, the card UI animation and then the map
                    // animation, before the winner phase.
                    bool isEnd = this.Proc_RevolutionUIAnim();
                    if (isEnd)
                    {
                        Proc = ePROC.PROC_RevolutionAnim;
                    }
                }
                break;

            // リボリューション演出中
            case ePROC.PROC_RevolutionAnim:
                {
                    bool isEnd = this.Proc_RevolutionAnim();
                    if (isEnd)
                    {
                        Proc = ePROC.PROC_CheckWinnerSide;
                    }
                }
                break;

            // 勝利方式アニメ
            case ePROC.PROC_WinTypeAnim:
                {
                    // TermAnim is polled with the current turn player until it reports completion.
                    bool isEnd = this.Proc_WinTypeAnim();
                    // 勝利方式アニメ終了
                    if (isEnd)
                    {
                        // The map revolution starts only for the two win-type and IsRevolution
                        // combinations below. Any other result goes straight to the winner phase.
                        if (
                            // 勝利方式がリボリューションの場合もしくは革命の場合
                            (RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVOLUTION && !_cCardCtrl.IsRevolution()) ||
                            // 勝利方式がリボリューションキャンセルの場合
                            (RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL && _cCardCtrl.IsRevolution())
                        )
                        {
                            m_btl.ProgStage.Map.RevolutionAnim(true, _cCardCtrl.IsRevolution());
                            Proc = ePROC.PROC_RevolutionUIAnim;
                        }
                        else
                        {
                            Proc = ePROC.PROC_CheckWinnerSide;
                        }
                    }
                }
                break;

            // 勝者決定
            case ePROC.PROC_CheckWinnerSide:
                // The exchange runs over many frames as a coroutine while Update only polls its
                // end flag.
                m_btl.StartCoroutine(this.RoundAttackDefence());
                this.Proc = ePROC.PROC_WaitAttackDefenceEnd;
                break;

            case ePROC.PROC_WaitAttackDefenceEnd:
                if (this._isRoundAttackDefenceEnd)
                {
                    // The life-or-death check then runs with ROUND_END timing and is told to
                    // continue to PROC_RoundEnd when nothing decisive happens.
                    Proc = ePROC.PROC_LifeOrDeathStart;
                    _procAfterLifeOrDeath = ePROC.PROC_RoundEnd;
                    _lifeOrDeathTiming = btlSktDataPlayerHp.TIMING.ROUND_END;
                }
                break;

            // クリア判定
            case ePROC.PROC_CheckWin:
                // Polls each frame until every player's lost animation is done. Only the final
                // battle leads to victory; other battles end the round at once and rest in
                // PROC_BattleEnd.
                if (this.PlayerCharLostAnim(false))
                {
                    // ファイナルバトルの場合
                    if (m_btl.ProgStage.IsBattleFinal)
                    {
                        Proc = ePROC.PROC_Win;
                    }
                    else
                    {
                        this.AbsoluteRoundEnd();
                        Proc = ePROC.PROC_BattleEnd;
                    }
                }
                break;

            // プレイヤー勝利
            case ePROC.PROC_Win:
                this.Proc = ePROC.PROC_WinAnim;
                // Tap-to-skip is subscribed here and removed when WinAnim ends. OnTapSkip sets
                // StageEnd and removes the handler itself, since the WinAnim branch is then skipped.
                bsSingleton<bsInputTouch>.Instance.OnTap += this.OnTapSkip;

                // カメラモーション
                m_btl.BattleCamera.PlayWinCameraMotionProc();

                // BGM停止
                bsSingleton<bsAudioManager>.Instance.BGM_Stop(1.0f);
                // 勝利ファンファーレ
                bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_140);

                // Stage clear is flagged locally whatever the role; only the host also sends the
                // STAGE_CLEAR notification.
                m_btl.ProgStage.IsStageClear = true;

                // 自分が部屋主なら
                if (gdUserData.Battle.IsHost)
                {
                    // ステージクリア通知
                    btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.STAGE_CLEAR);
                }
                break;

            // プレイヤー勝利アニメ中
            case ePROC.PROC_WinAnim:
                {
                    bool isEnd = this.Proc_WinAnim();
                    if (isEnd)
                    {
                        this.Proc = ePROC.PROC_StageEnd;
                        bsSingleton<bsInputTouch>.Instance.OnTap -= this.OnTapSkip;
                    }
                }
                break;

            // プレイヤー敗北
            case ePROC.PROC_Loose:
                // Mirrors PROC_Win with the lose camera, a smaller BGM_Stop argument and the
                // defeat sound. No stage-clear flag is set and no notification is sent.
                Proc = ePROC.PROC_LooseAnim;
                bsSingleton<bsInputTouch>.Instance.OnTap += this.OnTapSkip;

                // カメラモーション
                m_btl.BattleCamera.PlayLoseCameraMotionProc();

                // BGM停止
                bsSingleton<bsAudioManager>.Instance.BGM_Stop(0.5f);
                // 敗北ファンファーレ
                bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_141);
                break;

            // プレイヤー敗北アニメ中
            case ePROC.PROC_LooseAnim:
                {
                    bool isEnd = this.Proc_LooseAnim();
                    if (isEnd)
                    {
                        this.Proc = ePROC.PROC_StageEnd;
                        bsSingleton<bsInputTouch>.Instance.OnTap -= this.OnTapSkip;
                    }
                }
                break;

            //----------------------------------------
            // ラウンド 生死確認処理
            case ePROC.PROC_LifeOrDeathStart:
                // StartLifeOrDeathRound resets its end flag within this same call, so the wait
                // state cannot act on an earlier result.
                Proc = ePROC.PROC_LifeOrDeathWaitEnd;
                m_btl.StartCoroutine(StartLifeOrDeathRound());
                break;

            case ePROC.PROC_LifeOrDeathWaitEnd:
                // RETIRE leads to defeat and CONTINUE to the continue flow. NORMAL goes to the
                // clear check when the enemy is beaten, otherwise to the stored follow-up state.
                // An unknown result is logged and Proc stays here.
                if (this._isLifeOrDeathEnd)
                {
                    switch (_lifeOrDeathResult)
                    {
                        case btlSktSeqLifeOrDeath.RESULT.RETIRE:
                            Proc = ePROC.PROC_Loose;
                            break;
                        case btlSktSeqLifeOrDeath.RESULT.CONTINUE:
                            Proc = ePROC.PROC_ContinueStart;
                            break;
                        case btlSktSeqLifeOrDeath.RESULT.NORMAL:
                            {
                                btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
                                // バトル終了判定
                                if (opeEnemy.IsBattleClear())
                                {
                                    Proc = ePROC.PROC_CheckWin;
                                }
                                else
                                {
                                    // _procAfterLifeOrDeath 不正
                                    if (_procAfterLifeOrDeath == ePROC.PROC_None)
                                    {
                                        NativeLog.nPrintE("round _procAfterLifeOrDeath=" + _procAfterLifeOrDeath);
                                    }
                                    Proc = _procAfterLifeOrDeath;
                                }
                            }
                            break;
                        default:
                            NativeLog.nPrintE("_lifeOrDeathResult=" + _lifeOrDeathResult);
                            break;
                    }
                    _procAfterLifeOrDeath = ePROC.PROC_None;
                    _lifeOrDeathTiming = btlSktDataPlayerHp.TIMING.NONE;
                }
                break;

            //! Continue
            case ePROC.PROC_ContinueStart:
                // The continue UI starts only after all player lost animations have finished.
                if (this.PlayerCharLostAnim(false))
                {
                    m_btl.StartCoroutine(StartContinue());
                    Proc = ePROC.PROC_ContinueWaitEnd;
                }
                break;

            //! Continue
            case ePROC.PROC_ContinueWaitEnd:
                // After a continue the enemy may already be beaten, so the clear check is made
                // again before the round ends.
                if (this._isContinueEnd)
                {
                    btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
                    // バトル終了判定
                    if (opeEnemy.IsBattleClear())
                    {
                        Proc = ePROC.PROC_CheckWin;
                    }
                    else
                    {
                        Proc = ePROC.PROC_RoundEnd;
                    }
                }
                break;

            //----------------------------------------
            // ラウンド終了
            case ePROC.PROC_RoundEnd:
                // Proc_RoundEnd runs AbsoluteRoundEnd, so RoundNow is already incremented here.
                // When the deal has finished, the socket round-end sequence is skipped and the
                // machine rests in PROC_DealEnd.
                this.Proc_RoundEnd();
                if (m_btl.ProgGame.IsDealFinish)
                {
                    Proc = ePROC.PROC_DealEnd;
                }
                else
                {
                    Proc = ePROC.PROC_RoundEndWaitNotiry;
                    _btlSktSeqRoundEnd = new btlSktSeqRoundEnd();
                    m_btl.StartCoroutine(_btlSktSeqRoundEnd.Start());
                }
                break;

            case ePROC.PROC_RoundEndWaitNotiry:
                // IsDealFinish is read again after the sequence instead of reusing the earlier
                // result.
                if (_btlSktSeqRoundEnd == null || _btlSktSeqRoundEnd.IsEnd)
                {
                    _btlSktSeqRoundEnd = null;
                    if (m_btl.ProgGame.IsDealFinish)
                    {
                        Proc = ePROC.PROC_DealEnd;
                    }
                    else
                    {
                        Proc = ePROC.PROC_RoundEndCleanUpFieldCard;
                    }
                }
                break;

            // ラウンド終了時のフィールドのカードを削除
            case ePROC.PROC_RoundEndCleanUpFieldCard:
                // CleanUpFieldCard is polled each frame until it reports the field cleared.
                if (_cCardCtrl.CleanUpFieldCard())
                {
                    Proc = ePROC.PROC_RoundEndAnim;
                }
                break;

            // ラウンド終了中
            case ePROC.PROC_RoundEndAnim:
                {
                    bool isEnd = this.Proc_RoundEndAnim();
                    // ラウンド終了アニメ終了
                    if (isEnd)
                    {
                        // After the animation the controller's round-end state is reset and the
                        // loop returns to PROC_RoundStart.
                        _cCardCtrl.RoundEndAnimReset();
                        Proc = ePROC.PROC_RoundStart;
                    }
                }
                break;

            //----------------------------------------
            // コンティニュー処理開始
            case ePROC.PROC_ResumeStart:
                // The resume sequence decides whether play continues with a new turn or the stage
                // is treated as cleared.
                _sktSeqResume = new btlSktSeqResume();
                m_btl.StartCoroutine(_sktSeqResume.Start());
                Proc = ePROC.PROC_ResumeWaitEnd;
                break;

            // コンティニュー処理待ち
            case ePROC.PROC_ResumeWaitEnd:
                if (_sktSeqResume != null)
                {
                    // IsEnd is tested first, so a sequence reporting both starts a new turn.
                    // Nothing happens while _sktSeqResume is null.
                    if (_sktSeqResume.IsEnd)
                    {
                        _sktSeqResume = null;
                        Proc = ePROC.PROC_TurnStart;
                    }
                    else if (_sktSeqResume.IsStageClear)
                    {
                        _sktSeqResume = null;
                        m_btl.StartCoroutine(ResumePrepareWin());
                        Proc = ePROC.PROC_ResumePrepareWin;
                    }
                }
                break;

            case ePROC.PROC_ResumePrepareWin:
                if (_isResumePrepareWinEnd)
                {
                    Proc = ePROC.PROC_Win;
                }
                break;

            //----------------------------------------
            // ターンスタート
            case ePROC.PROC_TurnStart:
                // TurnStart runs once; PROC_WaitTurnEnd then ticks ProgTurn.Update every frame.
                ProgTurn.TurnStart();
                Proc = ePROC.PROC_WaitTurnEnd;
                break;

            // ターン中
            case ePROC.PROC_WaitTurnEnd:
                ProgTurn.Update();

                // ProgTurn's exit flags are read in this priority order, and when none is set the
                // turn keeps running. Reaching the win type or revolution animation from here is
                // how a finished hand gets to the round's winner phase.
                if (ProgTurn.IsProcNextTurn)
                {
                    Proc = ePROC.PROC_TurnStart;
                }
                else if (ProgTurn.IsProcRevolutionUIAnim)
                {
                    Proc = ePROC.PROC_RevolutionUIAnim;
                }
                else if (ProgTurn.IsProcWinTypeAnim)
                {
                    Proc = ePROC.PROC_WinTypeAnim;
                }
                else if (ProgTurn.IsProcResume)
                {
                    Proc = ePROC.PROC_ResumeStart;
                }
                else if (ProgTurn.IsProcRetire)
                {
                    Proc = ePROC.PROC_Loose;
                }
                break;
        }
    }

    //! Resumeかどうかを判定する
    private bool IsResume()
    {
        // True only when the socket reports READY and Proc is one of the five listed states. Any
        // other state never triggers a resume from here.
        if (m_btl.SocketManager.Battle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
        {
            switch (Proc)
            {
                case ePROC.PROC_LifeOrDeathStart:
                case ePROC.PROC_ContinueStart:
                case ePROC.PROC_RoundEnd:
                case ePROC.PROC_RoundStart:
                case ePROC.PROC_CheckWinnerSide:
                    {
                        return true;
                    }
            }
        }
        return false;
    }

    //----------------------------------------
    // 状態遷移
    private void Proc_RoundStart()
    {
        // Order matters. The turn owner is chosen from last round's RoundWinSide and ContinueOwner
        // before those are cleared, and IsRoundFirstEnemy must be set before InitTurnOwnerOrder
        // and InitTurnCursor read the order.
        ProgTurn.ResetTurnNow();

        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

        // ターンオーナー
        cCARD_CTRL.eOWNER turnOwner;
        // The first round of battle 0, deal 0 gives P1 the move. Otherwise the previous winner
        // side decides, and any side other than PLAYER, including NONE, hands it to the enemy.
        if (m_btl.ProgStage.BattleNow == 0 && m_btl.ProgGame.DealNow == 0 && RoundNow == 0)
        {
            // 先頭のラウンド先頭はプレイヤー先攻
            ProgTurn.SetTurnOwner(cCARD_CTRL.eOWNER.OWNER_P1);
        }
        else
        {
            turnOwner = cCARD_CTRL.eOWNER.OWNER_P1;

            // 前ラウンドの勝者
            if (RoundWinSide == WIN_SIDE.PLAYER)
            {
                turnOwner = cCARD_CTRL.eOWNER.OWNER_P1;
            }
            else
            {
                turnOwner = opeEnemy.CardCtrlOwner;
            }

            // デッキの先頭はプレイヤー先攻
            if (m_btl.ProgGame.DealNow == 0 && RoundNow == 0)
            {
                turnOwner = cCARD_CTRL.eOWNER.OWNER_P1;
            }

            // Continue
            if (ContinueOwner != cCARD_CTRL.eOWNER.OWNER_NONE)
            {
                turnOwner = ContinueOwner;
                ContinueOwner = cCARD_CTRL.eOWNER.OWNER_NONE;
            }

            // GvEでプレイヤー側の場合はプレイヤーの順番に入れ替え
            if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE && m_btl.IsPlayerSide(turnOwner))
            {
                switch (this.TurnRotationGvE)
                {
                    case TURN_ROTATION_GVE.P1_P2_P3_E:
                        turnOwner = cCARD_CTRL.eOWNER.OWNER_P1;
                        break;
                    case TURN_ROTATION_GVE.P2_P3_P1_E:
                        turnOwner = cCARD_CTRL.eOWNER.OWNER_P2;
                        break;
                    case TURN_ROTATION_GVE.P3_P1_P2_E:
                        turnOwner = cCARD_CTRL.eOWNER.OWNER_P3;
                        break;
                }
            }

            ProgTurn.SetTurnOwner(turnOwner);
        }

        // ラウンド先攻フラグ
        bool isRoundFirstEnemy = (m_btl.ProgTurn.TurnOwner == opeEnemy.CardCtrlOwner);
        this.SetRoundFirstEnemy(isRoundFirstEnemy);

        // ターンオーナー順序
        this.InitTurnOwnerOrder();

        // 勝者、負者、手札0含めずΩ変化しない
        RoundWinSide = WIN_SIDE.NONE;
        RoundWinOwner = cCARD_CTRL.eOWNER.OWNER_NONE;
        HandCardZeroOwner = cCARD_CTRL.eOWNER.OWNER_NONE;

        // プレイヤー
        foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
        {
            opePlayer.SetCriticalRatio(battleCommon.CRITICAL_RANDOM_NUM);
            // スタンドバイのキャラを戻す
            opePlayer.m_cDeck.InitSummon();
            foreach (btlCharaSummon charSummon in opePlayer.m_charaSummon)
            {
                charSummon.Init();
            }
            // ディレイを戻す
            opePlayer.SetCharaDelay(0.0f);
            // 攻撃データのリセット
            opePlayer.ClearAtkData();
            // ラウンドデッキスキル使用リスト
            opePlayer.ListDeckSkillIdRound.Clear();
            if (opePlayer.IsLocalPlayer())
            {
                _cCardCtrl.SetExpectedCombatPower(0, 0);
            }
        }

        // 敵
        opeEnemy.SetCriticalRatio(battleCommon.ENEMY_CRITICAL_RANDOM_NUM);
        opeEnemy.SetHpGaugeVisibleAll(true);
        opeEnemy.ClearAtkData();

        opeEnemy.PutCardNoBitRound = 0; // 置いたカードの管理ビットクリア
        _cCardCtrl.RoundStartAnim();
        _cCardCtrl.SetEnemyCardInfoVisible(true);
        // Cursor setup comes last because it reads the order list built above.
        this.InitTurnCursor();
    }

    /// <summary>
    /// ターンオーナー順序初期化
    /// </summary>
    public void InitTurnOwnerOrder()
    {
        // Rebuilt from scratch. PvE has two entries, P1 and the enemy. GvE has four: the
        // rotation's three players, with the enemy first when IsRoundFirstEnemy is true and last
        // otherwise. Example: GvE with P2_P3_P1_E and the enemy not first gives P2, P3, P1, enemy.
        // Other modes are logged and leave the list empty.
        ListTurnOwnerOrder.Clear();

        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        switch (gdUserData.Battle.Mode)
        {
            case gdUserBattle.MODE.PvE:
                {
                    if (IsRoundFirstEnemy)
                    {
                        ListTurnOwnerOrder.Add(opeEnemy.CardCtrlOwner);
                        ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P1);
                    }
                    else
                    {
                        ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P1);
                        ListTurnOwnerOrder.Add(opeEnemy.CardCtrlOwner);
                    }
                }
                break;
            case gdUserBattle.MODE.GvE:
                {
                    if (IsRoundFirstEnemy)
                    {
                        ListTurnOwnerOrder.Add(opeEnemy.CardCtrlOwner);
                    }

                    switch (this.TurnRotationGvE)
                    {
                        case btlProgRound.TURN_ROTATION_GVE.P1_P2_P3_E:
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P1);
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P2);
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P3);
                            break;
                        case btlProgRound.TURN_ROTATION_GVE.P2_P3_P1_E:
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P2);
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P3);
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P1);
                            break;
                        case btlProgRound.TURN_ROTATION_GVE.P3_P1_P2_E:
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P3);
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P1);
                            ListTurnOwnerOrder.Add(cCARD_CTRL.eOWNER.OWNER_P2);
                            break;
                    }

                    if (!IsRoundFirstEnemy)
                    {
                        ListTurnOwnerOrder.Add(opeEnemy.CardCtrlOwner);
                    }
                }
                break;
            default:
                NativeLog.nPrintE("InitTurnOwnerOrder gdUserData.Battle.Mode=" + gdUserData.Battle.Mode);
                break;
        }
    }

    /// <summary>
    /// ターン順のインデックス取得
    /// </summary>
    /// <param name="eOwner"></param>
    /// <returns></returns>
    public int GetTurnOwnerOrderIndex(cCARD_CTRL.eOWNER eOwner)
    {
        // An empty or missing list logs and returns -1. An owner not in the list logs and returns
        // 0, the first slot.
        if (ListTurnOwnerOrder == null || ListTurnOwnerOrder.Count <= 0)
        {
            NativeLog.nPrintE("GetTurnOwnerOrderIndex ListTurnOwnerOrder invalid.");
            return -1;
        }

        for (int i = 0; i < ListTurnOwnerOrder.Count; i++)
        {
            if (ListTurnOwnerOrder[i] != eOwner)
            {
                continue;
            }
            return i;
        }

        NativeLog.nPrintE("GetTurnOwnerOrderIndex not found. eOwner=" + eOwner);
        return 0;
    }

    /// <summary>
    /// 次のオーナー
    /// </summary>
    /// <param name="eOwner"></param>
    /// <returns></returns>
    public cCARD_CTRL.eOWNER GetTurnOwnerNext(cCARD_CTRL.eOWNER eOwner)
    {
        // Wraps past the end. With order P1, enemy, the owner after the enemy is index 1 + 1 = 2,
        // which is reset to 0, giving P1.
        int iIndex = this.GetTurnOwnerOrderIndex(eOwner);
        iIndex++;
        if (iIndex >= ListTurnOwnerOrder.Count)
        {
            iIndex = 0;
        }
        return ListTurnOwnerOrder[iIndex];
    }

    /// <summary>
    /// ターンカーソル初期化
    /// </summary>
    public void InitTurnCursor()
    {
        // Only GvE shows the turn cursor. The predicate counts owners that have an operator; fewer
        // than four, meaning any GvE slot lacks one, is logged and the cursor is left untouched.
        if (gdUserData.Battle.Mode != gdUserBattle.MODE.GvE)
        {
            return;
        }

        System.Func<cCARD_CTRL.eOWNER, bool> predicate = (cCARD_CTRL.eOWNER v) =>
        {
            return (m_btl.OpeHolder.GetOpeBase(v) != null);
        };

        if (this.ListTurnOwnerOrder.Count(predicate) < 4)
        {
            NativeLog.nPrintE("InitTurnCursor listOwnerName.Count=" + this.ListTurnOwnerOrder.Count(predicate));
            return;
        }

        NativeLog.nPrintD("InitTurnCursor");
        _cCardCtrl.TurnCursorInit(this.ListTurnOwnerOrder.Where(predicate).ToList());
        _cCardCtrl.SetTurnCursorVisible(true);
    }

    /// <summary>
    /// ターンオーナー数を返却する
    /// </summary>
    /// <returns></returns>
    public int GetTurnOwnerOrderCount()
    {
        // Returns 0 before Init has created the list.
        if (this.ListTurnOwnerOrder == null)
        {
            return 0;
        }
        return ListTurnOwnerOrder.Count;
    }

    /// <summary>
    /// ターンオーナーを返却する
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public cCARD_CTRL.eOWNER GetTurnOwnerOrderOwner(int index)
    {
        // Out-of-range indexes and a missing list return OWNER_NONE instead of throwing.
        if (this.ListTurnOwnerOrder == null || index < 0 || index >= this.ListTurnOwnerOrder.Count)
        {
            return cCARD_CTRL.eOWNER.OWNER_NONE;
        }
        return this.ListTurnOwnerOrder[index];
    }

    /// <summary>
    /// プレイヤーを返却する
    /// </summary>
    /// <returns></returns>
    public List<btlOpePlayer> GetTurnOwnerOrderPlayerList()
    {
        // Keeps turn order but drops any owner whose operator is missing or not a btlOpePlayer.
        // PlayerAttack and PlayerEnemyInvokeBuff use this to act in turn order.
        List<btlOpePlayer> ret = new List<btlOpePlayer>();
        if (this.ListTurnOwnerOrder != null)
        {
            foreach (var owner in this.ListTurnOwnerOrder)
            {
                btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(owner) as btlOpePlayer;
                if (player == null)
                {
                    continue;
                }
                ret.Add(player);
            }
        }
        return ret;
    }

    private bool Proc_RevolutionUIAnim()
    {
        // These Proc_ wrappers return the polled animation's finished flag, so Update advances on
        // true.
        bool isEnd = _cCardCtrl.PlayRevolutionAnim(0.0f);
        return isEnd;
    }

    private bool Proc_RevolutionAnim()
    {
        bool isEnd = m_btl.ProgStage.Map.RevolutionAnim(false, _cCardCtrl.IsRevolution());
        return isEnd;
    }

    private bool Proc_WinTypeAnim()
    {
        cCARD_CTRL.eOWNER eOwner = ProgTurn.GetTurnPlayer();
        bool isEnd = _cCardCtrl.TermAnim((sbyte)eOwner, cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE, RoundWinType, false, false, false);
        return isEnd;
    }

    /// <summary>
    /// Polled by PlayerRecoverDeckSkillGauge until the charge animation finishes.
    /// </summary>
    private bool Proc_PlayerChargeAnim()
    {
        bool isEnd = _cCardCtrl.CombatStartAnim(true, false, cCARD_CTRL.eOWNER.OWNER_NONE);
        return isEnd;
    }

    /// <summary> 攻撃UIアニメ </summary>
    private IEnumerator StartAttackUIAnim()
    {
        NativeLog.nPrintD("攻撃UIアニメ 開始");

        // Yields a frame at a time until the attack form of CombatStartAnim reports done.
        while (!_cCardCtrl.CombatStartAnim(true, true, cCARD_CTRL.eOWNER.OWNER_NONE))
        {
            yield return null;
        }
        NativeLog.nPrintD("攻撃UIアニメ 終了");
    }

    /// <summary>
    /// プレイヤーアタック時のカメララープする対象座標を取得する
    /// </summary>
    public Vector3 GetAtkMotionCamTagetPos()
    {
        // Enemy slots 0-2 and 3-5 form two groups, and (0,3), (1,4), (2,5) form three columns. A
        // slot counts when its state is not CHARA_STATE_NONE. imin0 and imin1 take the first
        // occupied slot of each group; ilin0, ilin1 and imax2 take the first occupied slot of each
        // column, preferring 0-2.
        sbyte imin0 = -1;
        sbyte imin1 = -1;

        sbyte imax2 = -1;

        sbyte ilin0 = -1;
        sbyte ilin1 = -1;

        btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
        if (opeEnemy.m_charaEnemy[0].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imin0 = 0;
        }
        else if (opeEnemy.m_charaEnemy[1].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imin0 = 1;
        }
        else if (opeEnemy.m_charaEnemy[2].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imin0 = 2;
        }

        if (opeEnemy.m_charaEnemy[3].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imin1 = 3;
        }
        else if (opeEnemy.m_charaEnemy[4].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imin1 = 4;
        }
        else if (opeEnemy.m_charaEnemy[5].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imin1 = 5;
        }

        if (opeEnemy.m_charaEnemy[0].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            ilin0 = 0;
        }
        else if (opeEnemy.m_charaEnemy[3].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            ilin0 = 3;
        }

        if (opeEnemy.m_charaEnemy[1].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            ilin1 = 1;
        }
        else if (opeEnemy.m_charaEnemy[4].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            ilin1 = 4;
        }

        if (opeEnemy.m_charaEnemy[2].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imax2 = 2;
        }
        else if (opeEnemy.m_charaEnemy[5].GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            imax2 = 5;
        }

        Vector3 v;
        Vector3 v1;

        float x = 0f;
        float y = 0f;
        float z = 0f;

        // z is the average z of the two groups' first slots, or the single one present. y comes
        // from the first group's slot when there is one, else from the second group's.
        if (imin0 >= 0 && imin1 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imin0);
            v1 = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imin1);
            z = (v.z + v1.z) / 2;
        }
        else if (imin0 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imin0);
            z = v.z;
        }
        else
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imin1);
            z = v.z;
        }

        y = v.y;

        // x depends on which columns are occupied: all three use ilin0's x, two average their x,
        // one uses its own. Example: only slots 1 and 5 alive gives ilin0 = -1, ilin1 = 1, imax2 =
        // 5, so x averages slots 5 and 1, z averages slots 1 and 5, and y is slot 1's.
        if (imax2 >= 0 && ilin0 >= 0 && ilin1 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin0);
            x = v.x;
        }
        else if (imax2 >= 0 && ilin1 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imax2);
            v1 = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin1);
            x = (v.x + v1.x) / 2;
        }
        else if (imax2 >= 0 && ilin0 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imax2);
            v1 = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin0);
            x = (v.x + v1.x) / 2;
        }
        else if (ilin0 >= 0 && ilin1 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin0);
            v1 = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin1);
            x = (v.x + v1.x) / 2;
        }
        else if (imax2 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, imax2);
            x = v.x;
        }
        else if (ilin0 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin0);
            x = v.x;
        }
        else if (ilin1 >= 0)
        {
            v = battleCommon.GetCharaPos(battleCommon.eFIELD_POS.ENEMY, ilin1);
            x = v.x;
        }

        Vector3 ret = new Vector3(x, y, z);
        return ret;
    }

    /// <summary>
    /// ロストアニメチェック
    /// </summary>
    /// <returns></returns>
    private bool PlayerCharLostAnim(bool isDeadPlayerOnly)
    {
        // Every selected player's PlayerCharLostAnim is called on each poll with no early exit, so
        // all lost animations keep advancing. The result is true only when all report done, and
        // true at once when no player is selected. With isDeadPlayerOnly, only dead players are
        // polled.
        bool isEnd = true;
        foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer)
        {
            if (isDeadPlayerOnly && !opePlayer.IsDead())
            {
                continue;
            }
            if (!opePlayer.PlayerCharLostAnim())
            {
                isEnd = false;
            }
        }
        // Expected combat power is cleared only after a full check of all players, not after the
        // dead-only check.
        if (isEnd && !isDeadPlayerOnly)
        {
            _cCardCtrl.SetExpectedCombatPower(0, 0);
        }
        return isEnd;
    }

    // 敵消滅アニメ
    private IEnumerator StartEnemyLostAnim(btlSktDataSyncBtl.ENEMY_LOST_KEY eEnemyLostKey)
    {
        NativeLog.nPrintD("敵消滅アニメ Round 開始");

        // Runs the socket enemy-lost sequence for the given point in the round and waits for it.
        btlSktSeqEnemyLost sktSeqEnemyLost = new btlSktSeqEnemyLost();
        yield return m_btl.StartCoroutine(sktSeqEnemyLost.Start(eEnemyLostKey));

        NativeLog.nPrintD("敵消滅アニメ Round 終了");
    }

    private bool Proc_WinAnim()
    {
        bool isEnd = this.WinAnim();
        return isEnd;
    }

    /// <summary> 防御UIアニメ </summary>
    private IEnumerator StartDefenceUIAnim()
    {
        while (!_cCardCtrl.CombatStartAnim(false, true, cCARD_CTRL.eOWNER.OWNER_NONE))
        {
            yield return null;
        }
    }

    private bool Proc_LooseAnim()
    {
        bool isEnd = this.LooseAnim();
        return isEnd;
    }

    /// <summary> ラウンド終了 </summary>
    private void Proc_RoundEnd()
    {
        // AbsoluteRoundEnd runs first. The rest tidies visuals: the local player's enemy lock is
        // corrected, living enemies go idle with their attack count reset to 0, and the enemy card
        // info is hidden.
        this.AbsoluteRoundEnd();

        btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();

        // 攻撃UIクリア
        btlOpePlayer opeLocalPlayer = m_btl.OpeHolder.OpeLocalPlayer;
        opeLocalPlayer.CorrectLockEnemy();

        foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
        {
            if (charaEnemy.IsExist() == false)
            {
                continue;
            }

            // アイドルに戻す
            charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);

            // 敵攻撃カウントスプライト更新
            BattleUICharacterEnemy ui = charaEnemy.GetBattleUICharacter();
            ui.SetEnemyAtkCnt(0);
        }

        _cCardCtrl.SetEnemyCardInfoVisible(false);
    }

    /// <summary> 絶対ラウンド終了 </summary>
    private void AbsoluteRoundEnd()
    {
        // Shared by the normal round end and the non-final clear path. The GvE rotation is updated
        // first, while RoundWinOwner still holds this round's winner.
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
        {
            this.SetTurnRotationGvE();
        }

        foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer)
        {
            // Counts down one per round and stops at 0.
            if (opePlayer.EnemyInfoOpenCount <= 0)
            {
                continue;
            }
            --opePlayer.EnemyInfoOpenCount;
        }

        foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer)
        {
            // Lost characters are removed immediately and round deck-skill choices are cleared for
            // every player.
            opePlayer.PlayerCharLostImmediately();
            opePlayer.UseDeckSkillRound.Clear();
        }

        _cCardCtrl.SkillLogReset();

        btlSocketBattle sktBattle = m_btl.SocketManager.Battle;

        // The socket's lost-enemy and player HP data are cleared for the next round.
        sktBattle.ClearSyncBtlEnemyLost();
        sktBattle.ClearPlayerHp();

        // Reserved enemy deck skills are applied before the enemies' per-round action flags are
        // cleared and before RoundNow moves on.
        this.RoundEndEnemyDeckSkillReserve();

        // エネミー
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
        {
            charaEnemy.ClearRoundActEnable();
        }

        // エネミーエフェクト消しておく。１体でもダメージ受けるとデッドまで同期で
        // エフェクト消えるから暫定対応
        opeEnemy.DestroyEffAll();
        // エフェクト消したので、通常状態アニメへ
        opeEnemy.PlayIdleAnim();

        // RoundNow advances here, so the next round's turn-owner and gauge logic see the new
        // value.
        ++RoundNow;
        ProgTurn.ResetTurnNow();

        // 強制固定終了
        m_btl.BattleCamera.IsForceFixAtkDefReq = false;
    }

    /// <summary> ラウンド終了 リザーブ </summary>
    private void RoundEndEnemyDeckSkillReserve()
    {
        // Each reserved entry is checked in turn. A wrong owner, an index outside m_charaEnemy, a
        // null or dead character, or an unknown skill id is logged and skipped. A valid entry is
        // recorded on the character and its need_gauge is subtracted from the enemy gauge. The
        // whole list is cleared afterwards, skipped entries included; a null or empty list returns
        // without clearing.
        btlSocketBattle sktBattle = m_btl.SocketManager.Battle;

        if (sktBattle.ListEnemyDeckSkillReserce == null ||
            sktBattle.ListEnemyDeckSkillReserce.Count <= 0)
        {
            return;
        }

        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

        foreach (var v in sktBattle.ListEnemyDeckSkillReserce)
        {
            if (v.DeckSkillOwner != (int)opeEnemy.CardCtrlOwner)
            {
                NativeLog.nPrintE("RoundEndEnemyDeckSkillReserve DeckSkillOwner=" + v.DeckSkillOwner + ", opeEnemy=" + (int)opeEnemy.CardCtrlOwner);
                continue;
            }

            if (v.CharaIndex < 0 || v.CharaIndex >= opeEnemy.m_charaEnemy.Length)
            {
                NativeLog.nPrintE("RoundEndEnemyDeckSkillReserve CharaIndex invalid. CharaIndex=" + v.CharaIndex);
                continue;
            }

            btlCharaEnemy charaEnemy = opeEnemy.m_charaEnemy[v.CharaIndex];
            if (charaEnemy == null)
            {
                NativeLog.nPrintE("RoundEndEnemyDeckSkillReserve charaEnemy null. CharaIndex=" + v.CharaIndex);
                continue;
            }

            if (charaEnemy.IsEnemyDead())
            {
                NativeLog.nPrintE("RoundEndEnemyDeckSkillReserve charaEnemy dead. CharaIndex=" + v.CharaIndex);
                continue;
            }

            Table.DeckSkillTable.Param dsParam = bsSingleton<gdTable>.Instance.DeckSkill.Item(v.DeckSkillId);
            if (dsParam == null)
            {
                NativeLog.nPrintE("RoundEndEnemyDeckSkillReserve deckSkill null, DeckSkillId=" + v.DeckSkillId);
                continue;
            }

            // キャラに記録
            charaEnemy.DeckSkillReserve.SetData(v.DeckSkillId, v.ReserveTurn);

            // Ωを減らす
            opeEnemy.SubDeckSkillGauge(dsParam.need_gauge);
        }

        // リストクリア
        sktBattle.ClearEnemyDeckSkillReserve();
    }

    /// <summary> 順番設定 </summary>
    private void SetTurnRotationGvE()
    {
        // A living player-side winner puts itself first, so P2 winning gives P2_P3_P1_E. A
        // player-side owner other than P1-P3 is logged and leaves the rotation unchanged.
        if (this.RoundWinOwner != cCARD_CTRL.eOWNER.OWNER_NONE &&
            m_btl.IsPlayerSide(this.RoundWinOwner))
        {
            btlOpePlayer opePlayer = m_btl.OpeHolder.GetOpeBase(this.RoundWinOwner) as btlOpePlayer;
            if (opePlayer != null && !opePlayer.IsDead())
            {
                switch (this.RoundWinOwner)
                {
                    case cCARD_CTRL.eOWNER.OWNER_P1:
                        this.TurnRotationGvE = TURN_ROTATION_GVE.P1_P2_P3_E;
                        break;
                    case cCARD_CTRL.eOWNER.OWNER_P2:
                        this.TurnRotationGvE = TURN_ROTATION_GVE.P2_P3_P1_E;
                        break;
                    case cCARD_CTRL.eOWNER.OWNER_P3:
                        this.TurnRotationGvE = TURN_ROTATION_GVE.P3_P1_P2_E;
                        break;
                    default:
                        NativeLog.nPrintE("SetTurnRotationGvE RoundWinOwner=" + this.RoundWinOwner);
                        break;
                }
                return;
            }
        }

        // プレイヤーが負け、又は存在しないプレイヤーの場合は、
        // 存在するプレイヤーに廻るようにシーケンスを回す
        const int GvE_PLAYER_NUM = 3;
        // Otherwise the rotation advances up to three times until its first player exists and is
        // alive. Example: P1_P2_P3_E with P2 dead moves to P2_P3_P1_E, skips it, then stops at
        // P3_P1_P2_E. If no player qualifies, three steps bring it back to where it began.
        for (int i = 0; i < GvE_PLAYER_NUM; ++i)
        {
            this.UpdateTurnRotationGvE();

            cCARD_CTRL.eOWNER eOwner = cCARD_CTRL.eOWNER.OWNER_NONE;
            switch (this.TurnRotationGvE)
            {
                case TURN_ROTATION_GVE.P1_P2_P3_E:
                    eOwner = cCARD_CTRL.eOWNER.OWNER_P1;
                    break;
                case TURN_ROTATION_GVE.P2_P3_P1_E:
                    eOwner = cCARD_CTRL.eOWNER.OWNER_P2;
                    break;
                case TURN_ROTATION_GVE.P3_P1_P2_E:
                    eOwner = cCARD_CTRL.eOWNER.OWNER_P3;
                    break;
            }

            btlOpePlayer opePlayer = m_btl.OpeHolder.GetOpeBase(eOwner) as btlOpePlayer;
            if (opePlayer == null || opePlayer.IsDead())
            {
                continue;
            }

            return;
        }
    }

    private void UpdateTurnRotationGvE()
    {
        // Cycles one step forward; MAX or any other value restarts at P1_P2_P3_E.
        switch (this.TurnRotationGvE)
        {
            case TURN_ROTATION_GVE.P1_P2_P3_E:
                this.TurnRotationGvE = TURN_ROTATION_GVE.P2_P3_P1_E;
                break;
            case TURN_ROTATION_GVE.P2_P3_P1_E:
                this.TurnRotationGvE = TURN_ROTATION_GVE.P3_P1_P2_E;
                break;
            case TURN_ROTATION_GVE.P3_P1_P2_E:
                this.TurnRotationGvE = TURN_ROTATION_GVE.P1_P2_P3_E;
                break;
            default:
                this.TurnRotationGvE = TURN_ROTATION_GVE.P1_P2_P3_E;
                break;
        }
    }

    private bool Proc_RoundEndAnim()
    {
        bool isEnd = _cCardCtrl.RoundEndAnim();
        return isEnd;
    }

    /// <summary>
    /// 勝利
    /// </summary>
    private bool WinAnim()
    {
        // Polled every frame of PROC_WinAnim. It finishes only when the field cards are cleared
        // and the win camera motion has stopped; the victory effect call is made on every poll.
        bool isEnd = true;
        if (!_cCardCtrl.CleanUpFieldCard())
        {
            isEnd = false;
        }

        // UIエフェクト
        _cCardCtrl.PlayUIEffect(Table.eResourceTable.victory, 0.0f, false);

        // 勝利カメラ再生中なら
        if (m_btl.BattleCamera.IsPlayWinMotion())
        {
            isEnd = false;
        }

        return isEnd;
    }

    // 敵攻撃
    public IEnumerator EnemyAttackPlayerDefMovAnim(btlOpePlayer opePlayer)
    {
        // Each existing summoned character tweens to its defence position over 0.2 s. In array
        // order, every character with CharaIndex above 0 starts 0.1 s after the previous one, so
        // indexes 0, 1 and 2 start at 0, 0.1 and 0.2 s.
        float fTime = 0.2f;

        // 秒数固定
        int charaMax = opePlayer.GetCharaNumExist();
        btlCharaSummon[] chara = opePlayer.m_charaSummon;
        for (int i = 0; i < chara.Length; i++)
        {
            btlCharaSummon charaSummon = chara[i];
            if (!charaSummon.IsExist())
            {
                continue;
            }

            if (charaSummon.CharaIndex > 0)
            {
                yield return new WaitForSeconds(0.1f);
            }

            // The current position is stored as the original position before moving. The tween
            // flag is set here and cleared by the tween's completion callback.
            charaSummon.SetOrgPos(charaSummon.GoCharPar.transform.position);
            bsTweenMove tweenMove = charaSummon.GoCharPar.GetComponent<bsTweenMove>();
            charaSummon.SetTween(true);
            Vector3 vPos = battleCommon.GetCharaDefPos(opePlayer.FieldPos, charaSummon.CharaIndex, charaMax);
            tweenMove.Play(vPos, fTime, bsEasing.Curve.linear, () =>
            {
                charaSummon.SetTween(false);
            });
        }

        // 動きが終わるまで待つ
        bool isEnd = false;
        // Checks after at least one frame, then every frame, until no summoned character has its
        // tween flag set.
        while (!isEnd)
        {
            yield return null;
            isEnd = true;
            foreach (var charaSummon in opePlayer.m_charaSummon)
            {
                if (charaSummon.GetTween())
                {
                    isEnd = false;
                    break;
                }
            }
        }
    }

    /// <summary>  UIエフェクト再生 </summary>
    public void Event_EnemyCharAttackPlayerDamageUI()
    {
        // UIエフェクト再生
        _cCardCtrl.PlayUIEffectAuto(Table.eResourceTable.direct_damage_s, 0.0f);
        // The HP bar update runs as its own coroutine, so the effect and sound start without
        // waiting for it.
        m_btl.StartCoroutine(this.PlayerHpMeterDownStart());

        // SE
        bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_034);
    }

    /// <summary>プレイヤーHPメーターを下げる開始する</summary>
    private IEnumerator PlayerHpMeterDownStart()
    {
        // A missing local player skips the HP update but still clears the flag at the end.
        IsPlayerHpMeterDownAnim = true;

        // UIが途中で来るので下げる前に表示をワンテンポ遅らせる
        yield return new WaitForSeconds(0.1f);

        btlOpePlayer opeLocalPlayer = m_btl.OpeHolder.OpeLocalPlayer;
        if (opeLocalPlayer != null)
        {
            _cCardCtrl.SetPlayerHP(opeLocalPlayer.GetHP(), opeLocalPlayer.GetHPMax());
        }

        IsPlayerHpMeterDownAnim = false;
    }

    private bool LooseAnim()
    {
        bool isEnd = true;
        if (!_cCardCtrl.CleanUpFieldCard())
        {
            isEnd = false;
        }

        // UIエフェクト
        _cCardCtrl.PlayUIEffect(Table.eResourceTable.defeat, 0.0f, false);

        // 敗北カメラ再生中なら
        if (m_btl.BattleCamera.IsPlayLoseMotion())
        {
            isEnd = false;
        }

        return isEnd;
    }

    public IEnumerator PlayEnemyRemotePreDamageEff(cCARD_CTRL.eOWNER eAtkOwner, sbyte atkCharaIndex, btlCharaEnemy charaEnemyTarget, int eEff)
    {
        // Yields once with a zero wait, then creates the damage effect on the target.
        yield return new WaitForSeconds(0.0f);
        charaEnemyTarget.EffDamage.CreateDamage(eEff, charaEnemyTarget.GetCharaSize(), eAtkOwner, atkCharaIndex, true);
    }

    public void PlayCharaDamageAnim(cCARD_CTRL.eOWNER eAtkOwner, sbyte atkCharaIndex, btlCharaBase charaTarget, btlDamage.DamageData dmgData, int eEff, int iAtkTypeID, int iAttrTypeID)
    {
        // ダメージ
        charaTarget.PlayAnimation("Unit_damage", 1.0f, false);
        charaTarget.PlayCharacterAnimation("freeze", charaTarget.GetCharaSize(), charaTarget.GetEnemyType());

        // ダメージ0
        if(dmgData.isDamageZero) { return;  }

        // ダメージマテリアル
        m_btl.StartCoroutine(charaTarget.StartDmgMaterialCoroutine());

        // HPスプライト 座標が重なってしまうので、カード、ロスト、継続キャラはHPスプライトを出さない
        BattleUICharacter ui = charaTarget.GetBattleUICharacter();
        // Without a UI character no number appears. The hit icon needs a non-NULL attack type and
        // isHitIconEnable.
        if (ui != null)
        {
            UIDamageNumber.DamageType damageType = btlDamage.GetDamageType(dmgData);
            ui.DisplayDamage(dmgData.damage, dmgData.isCritical, damageType);

            if (
                (iAtkTypeID != Table.eAttackAttributeTable.NULL) &&     //! 属性通常攻撃ではない
                dmgData.isHitIconEnable                                 //! 処理ΩのダメージはHITアイコンを出さない
            )
            {
                ui.DisplayHitIcon(iAtkTypeID, iAttrTypeID);
            }
        }

        if (eEff != Table.eBattleEffectTable.NULL)
        {
            // ダメージエフェクト
            charaTarget.EffDamage.CreateDamage(eEff, charaTarget.GetCharaSize(), eAtkOwner, atkCharaIndex, true);
        }

        if (dmgData.isCritical)
        {
            // クリティカルエフェクト
            charaTarget.EffCritical.Create(Table.eBattleEffectTable.HIT_EX01S, charaTarget.GetCharaSize(), true);
        }

        if (dmgData.isReflection)
        {
            // 反射エフェクト
            charaTarget.EffOnce.Create(Table.eBattleEffectTable.ACT07S, charaTarget.GetCharaSize(), true);
        }

        // The shield effect appears only on enemies whose buff data has a shield enabled, and only
        // when buffDamageCount is above 0.
        if (dmgData.buffDamageCount > 0)
        {
            btlCharaEnemy charaEnemy = charaTarget as btlCharaEnemy;
            if (charaEnemy != null)
            {
                if (charaEnemy.BuffData.IsShieldEnable())
                {
                    // 防御シールド
                    int id = btlEffUtil.GetEffectId(
                        Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_SHIELD,
                        Table.eAttackAttributeTable.NULL,
                        Table.eAttributeTable.NONE);
                    charaTarget.EffOnce.Create(id, charaTarget.GetCharaSize(), true);
                }
            }
        }
    }

    public void EnemyDamage(btlCharaEnemy charaEnemyTarget, int iDamage, int buffDamageCount, int refrectionCount)
    {
        // Applies the HP loss, refreshes the bar from the new values, then advances the buff
        // damage and reflection counters by the given counts. No animation is played here.
        charaEnemyTarget.SubHP(iDamage);
        charaEnemyTarget.GetBattleUICharacter().SetHp(charaEnemyTarget.GetHP(), charaEnemyTarget.GetMaxHP());
        charaEnemyTarget.BuffData.Damage(buffDamageCount);
        charaEnemyTarget.BuffData.DamageReflection(refrectionCount);
    }

    public void PlaySummonCharaDamageAnim(cCARD_CTRL.eOWNER eAtkOwner, int atkCharaIndexEnemy, btlCharaSummon charaSummonTarget, btlDamage.DamageData dmgData, int eEff, bool isDeadAnimEnable)
    {
        // まだいないので無視
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            return;
        }

        // 既に削除済み
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP)
        {
            return;
        }

        // 既に削除アニメ
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM)
        {
            return;
        }

        // 既に削除アニメ中
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT)
        {
            return;
        }

        // Defence is captured before damage so the death effect fires only on the hit that takes
        // it from above 0 to 0 or below. Later hits on a character already at 0 show nothing when
        // isDeadAnimEnable is set.
        int iOldHp = charaSummonTarget.GetDefCur();

        if (dmgData.damage > 0)
        {
            charaSummonTarget.AddDefDamage(dmgData.damage);
        }

        if (charaSummonTarget.GetDefCur() <= 0 && isDeadAnimEnable)
        {
            // 死亡演出は一度だけ
            if (iOldHp > 0)
            {
                if (dmgData.isReflection)
                {
                    // 反射エフェクト
                    charaSummonTarget.EffOnce.Create(Table.eBattleEffectTable.ACT07S, charaSummonTarget.GetCharaSize(), true);
                }

                // キャラ1体毎にタイミングずらす
                float time = charaSummonTarget.CharaIndex * 0.1f;
                // For example, CharaIndex 2 starts its fade 0.2 s after index 0.
                m_btl.StartCoroutine(charaSummonTarget.PlayerCharaDeadAnimAlphaStart(time));

                UIDamageNumber.DamageType damageType = btlDamage.GetDamageType(dmgData);
                charaSummonTarget.GetBattleUICharacter().DisplayDamage(dmgData.damage, dmgData.isCritical, damageType);
            }
        }
        else
        {
            // The normal damage path is used while alive or when the death animation is disabled.
            // A NULL attack type means no hit icon is drawn.
            int iAtkTypeID = Table.eAttackAttributeTable.NULL;
            int iAttrTypeID = Table.eAttributeTable.NULL;

            PlayCharaDamageAnim(eAtkOwner, (sbyte)atkCharaIndexEnemy, charaSummonTarget, dmgData, eEff, iAtkTypeID, iAttrTypeID);
        }
    }

    private IEnumerator StartLifeOrDeathRound()
    {
        NativeLog.nPrintD("ラウンドの生死確認処理開始 開始");

        // Uses the timing stored before PROC_LifeOrDeathStart and stores the result before raising
        // the end flag, so the wait state reads a complete result.
        this._isLifeOrDeathEnd = false;
        this._lifeOrDeathResult = btlSktSeqLifeOrDeath.RESULT.NONE;

        btlSktSeqLifeOrDeath sktSeqLifeOrDeath = new btlSktSeqLifeOrDeath();
        yield return m_btl.StartCoroutine(sktSeqLifeOrDeath.Start(_lifeOrDeathTiming));

        // 結果
        _lifeOrDeathResult = sktSeqLifeOrDeath.Result;

        this._isLifeOrDeathEnd = true;

        NativeLog.nPrintD("ラウンドの生死確認処理開始 終了");
    }

    private IEnumerator StartContinue()
    {
        this._isContinueEnd = false;

        yield return m_btl.StartCoroutine(this.Continiue.StartContinue());

        this._isContinueEnd = true;
    }

    public void ComputeAtkDefAll()
    {
        // Totals are computed for every player, but only the local player's are shown as expected
        // combat power.
        foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer)
        {
            int atk;
            int def;
            opePlayer.ComputeTotalAtkDef(out atk, out def);
            if (opePlayer.IsLocalPlayer())
            {
                _cCardCtrl.SetExpectedCombatPower(atk, def);
            }
        }
    }

    /// <summary> ラウンドの攻撃・防御の実行待ち </summary>
    private IEnumerator RoundAttackDefence()
    {
        // Any side other than PLAYER, including NONE, runs the enemy-first branch. The camera
        // stays fixed for the whole exchange and is released only after lost animations and any
        // tutorial dialog have finished.
        _isRoundAttackDefenceEnd = false;

        // フィールドのカードを一時的に隠す
        _cCardCtrl.HideFieldCard();
        ComputeAtkDefAll();

        // カメラ固定
        m_btl.BattleCamera.IsForceFixAtkDefReq = true;

        // プレイヤー勝利
        if (RoundWinSide == WIN_SIDE.PLAYER)
        {
            yield return m_btl.StartCoroutine(RoundPlayerWin());
        }
        // エネミー勝利
        else
        {
            yield return m_btl.StartCoroutine(RoundEnemyWin());
        }

        // プレイヤーの死亡アニメ待ち
        while (!this.PlayerCharLostAnim(false))
        {
            yield return null;
        }

        if (m_btl.TutorialManager.IsTutorialEnable)
        {
            m_btl.TutorialManager.Dialog.TryOpenDialog(btlTutorialData.TIMING.ROUND_ATK_DEF_END);
            // One frame is yielded after TryOpenDialog before IsDialogOpen is polled.
            yield return null;
            while (m_btl.TutorialManager.Dialog.IsDialogOpen)
            {
                yield return null;
            }
        }

        // カメラ固定解除
        m_btl.BattleCamera.IsForceFixAtkDefReq = false;

        this._isRoundAttackDefenceEnd = true;
    }

    /// <summary> プレイヤー勝ち </summary>
    private IEnumerator RoundPlayerWin()
    {
        // Player-first order: first-attack UI, skill decision, card skills, attacks, deck skills,
        // gauge recovery and the enemy lost animation. The enemy counter phase follows only if
        // enemies remain and no player emptied their hand.
        bool isPlayerHandCardZero = false;
        if (this.HandCardZeroOwner != cCARD_CTRL.eOWNER.OWNER_NONE &&
            m_btl.IsPlayerSide(this.HandCardZeroOwner))
        {
            isPlayerHandCardZero = true;
        }

        // 先制攻撃UI・演出
        yield return m_btl.StartCoroutine(_cCardCtrl.FirstAttackAnim(cCARD_CTRL.eOWNER.OWNER_NONE));

        // プレイヤーのスキル決定
        btlSkillDecisionPlayer skillDecisionPlayer = new btlSkillDecisionPlayer();
        skillDecisionPlayer.Decide();

        // プレイヤーのチャージ表示
        _isDispPlayerCharge = true;

        // プレイヤーのスキル
        yield return m_btl.StartCoroutine(this.PlayerCardSkill(skillDecisionPlayer));

        // プレイヤー攻撃
        yield return m_btl.StartCoroutine(this.PlayerAttack(skillDecisionPlayer));

        // プレイヤーデッキスキル
        yield return m_btl.StartCoroutine(PlayerDeckSkill());

        // プレイヤーのΩ回復
        yield return m_btl.StartCoroutine(this.PlayerRecoverDeckSkillGauge());

        // プレイヤー攻撃終了後の敵消滅アニメ
        yield return m_btl.StartCoroutine(this.StartEnemyLostAnim(btlSktDataSyncBtl.ENEMY_LOST_KEY.AFTER_PLAYER_ATTACK));

        //! プレイヤー攻撃の結果バトルが終了するかどうか.
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        // This snapshot is taken before the enemy phase and later decides whether the post-buff
        // enemy lost animation runs.
        bool isBattleClear = opeEnemy.IsBattleClear();

        //! プレイヤー攻撃の結果終了しない場合、続いて次のラウンドまで実施
        //! 行う処理.
        if (!isBattleClear && !isPlayerHandCardZero)
        {
            //--------------------------------------------------------
            // 残りの処理.

            // エネミーの生死判定用乱数生成
            this.EnemyCreateRoundActEnable();

            // エネミーのスキル決定
            btlSkillDecisionEnemy skillDecisionEnemy = new btlSkillDecisionEnemy();
            skillDecisionEnemy.Decide();

            // エネミースキル
            yield return m_btl.StartCoroutine(this.EnemyCardSkill(skillDecisionEnemy));

            // エネミー攻撃
            yield return m_btl.StartCoroutine(this.EnemyAttack(skillDecisionEnemy));

            // エネミーデッキスキル
            yield return m_btl.StartCoroutine(this.EnemyDeckSkill());

            // エネミーのΩ回復
            yield return m_btl.StartCoroutine(this.EnemyRecoverDeckSkillGauge());
        }

        // ファイナルバトルでクリアした場合
        bool isFinalBattleClear = m_btl.ProgStage.IsBattleFinal && opeEnemy.IsBattleClear();
        // Buffs are skipped only when the final battle is cleared; round buff removal always runs.
        if (!isFinalBattleClear)
        {
            // バフ効果
            yield return m_btl.StartCoroutine(this.PlayerEnemyInvokeBuff());
        }

        // ラウンドでのバフ除去
        this.PlayerEnemyRemoveBuffRound();

        // エネミー攻撃、及びバフ終了後の敵消滅アニメ
        if (!isBattleClear)
        {
            yield return m_btl.StartCoroutine(this.StartEnemyLostAnim(btlSktDataSyncBtl.ENEMY_LOST_KEY.AFTER_BUFF_INVOKE));
        }
        // The enemy reserves its next deck skill only when no player emptied their hand.
        if (!isPlayerHandCardZero)
        {
            // エネミーのデッキスキルリザーブ保存
            this.EnemyDeckSkillReserve();
        }
    }

    /// <summary> エネミー勝ち </summary>
    private IEnumerator RoundEnemyWin()
    {
        // Enemy-first order. The player counterattack is skipped when the enemy side emptied its
        // hand. Unlike RoundPlayerWin, the post-buff lost animation and the reserve always run.
        bool isEnemyHandCardZero = false;
        if (this.HandCardZeroOwner != cCARD_CTRL.eOWNER.OWNER_NONE &&
            !m_btl.IsPlayerSide(this.HandCardZeroOwner))
        {
            isEnemyHandCardZero = true;
        }

        // 防戦UI
        yield return m_btl.StartCoroutine(_cCardCtrl.AfterAttackAnim(cCARD_CTRL.eOWNER.OWNER_NONE));

        // エネミーの生死判定用乱数生成
        this.EnemyCreateRoundActEnable();

        // エネミーのスキル決定
        btlSkillDecisionEnemy skillDecisionEnemy = new btlSkillDecisionEnemy();
        skillDecisionEnemy.Decide();

        // エネミースキル
        yield return m_btl.StartCoroutine(this.EnemyCardSkill(skillDecisionEnemy));

        // エネミー攻撃
        yield return m_btl.StartCoroutine(this.EnemyAttack(skillDecisionEnemy));

        // エネミーデッキスキル
        yield return m_btl.StartCoroutine(this.EnemyDeckSkill());

        // エネミーのΩ回復
        yield return m_btl.StartCoroutine(this.EnemyRecoverDeckSkillGauge());

        // エネミー攻撃終了後の敵消滅アニメ
        yield return m_btl.StartCoroutine(this.StartEnemyLostAnim(btlSktDataSyncBtl.ENEMY_LOST_KEY.AFTER_ENEMY_ATTACK));

        // プレイヤーの死亡アニメ待ち
        while (!this.PlayerCharLostAnim(true))
        {
            yield return null;
        }

        // ターン終了前にプレイヤーの攻撃処理.
        // エネミーの手札が0でない場合のみ
        if (!isEnemyHandCardZero)
        {
            // プレイヤーのスキル決定
            btlSkillDecisionPlayer skillDecisionPlayer = new btlSkillDecisionPlayer();
            skillDecisionPlayer.Decide();

            // プレイヤーのチャージ表示
            _isDispPlayerCharge = true;

            // プレイヤーのスキル
            yield return m_btl.StartCoroutine(this.PlayerCardSkill(skillDecisionPlayer));

            // プレイヤー攻撃
            yield return m_btl.StartCoroutine(this.PlayerAttack(skillDecisionPlayer));

            // プレイヤーデッキスキル
            yield return m_btl.StartCoroutine(this.PlayerDeckSkill());

            // プレイヤーのΩ回復
            yield return m_btl.StartCoroutine(this.PlayerRecoverDeckSkillGauge());
        }

        // ファイナルバトルでクリアした場合
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        bool isFinalBattleClear = m_btl.ProgStage.IsBattleFinal && opeEnemy.IsBattleClear();
        if (!isFinalBattleClear)
        {
            // バフ効果
            yield return m_btl.StartCoroutine(this.PlayerEnemyInvokeBuff());
        }

        // ラウンドでのバフ除去
        this.PlayerEnemyRemoveBuffRound();

        // プレイヤー攻撃、及びバフ終了後の敵消滅アニメ
        yield return m_btl.StartCoroutine(this.StartEnemyLostAnim(btlSktDataSyncBtl.ENEMY_LOST_KEY.AFTER_BUFF_INVOKE));

        // エネミーのデッキスキルリザーブ保存
        this.EnemyDeckSkillReserve();
    }

    /// <summary>プレイヤーの攻撃</summary>
    private IEnumerator PlayerAttack(btlSkillDecisionPlayer skillDecisionPlayer)
    {
        //--------------------------------------------------------
        // 攻撃対象外.

        List<btlCharaSummon> listCharaAttackInvalid = new List<btlCharaSummon>();

        // スキル発動キャラを攻撃対象外に.
        List<btlCharaSummon> listCharaSkill = skillDecisionPlayer.GetSkillCharaList();
        if (listCharaSkill != null &&
            listCharaSkill.Count > 0)
        {
            listCharaAttackInvalid.AddRange(listCharaSkill);
        }

        //--------------------------------------------------------
        // プレイヤー攻撃データ.

        Dictionary<cCARD_CTRL.eOWNER, btlDamage.AttackData> dicOwnerAttackData = new Dictionary<cCARD_CTRL.eOWNER, btlDamage.AttackData>();

        btlTargetEnemy targetEnemy = new btlTargetEnemy();
        List<btlOpePlayer> listOpePlayerTurnOwnerOrder = this.GetTurnOwnerOrderPlayerList();

        foreach (btlOpePlayer opePlayer in listOpePlayerTurnOwnerOrder)
        {
            if (opePlayer.IsDead())
            {
                continue;
            }

            btlDamage.AttackData atkData = new btlDamage.AttackData();
            btlDamage.CalcPlayerAttack(atkData, opePlayer, targetEnemy, listCharaAttackInvalid);
            if (atkData.listAtkData.Count <= 0)
            {
                continue;
            }

            dicOwnerAttackData[opePlayer.CardCtrlOwner] = atkData;
        }

        if (dicOwnerAttackData.Count > 0)
        {
            // 防御側のアクション記録
            foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
            {
                opePlayer.CardAI.AddSpecificActCnt(Table.eAISpecificActionTable.ATTACK, 1);
            }

            btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
            opeEnemy.CardAI.AddSpecificActCnt(Table.eAISpecificActionTable.DEFENCE, 1);


            // 攻撃UI
            yield return m_btl.StartCoroutine(this.StartAttackUIAnim());

            // 攻撃
            foreach (btlOpePlayer opePlayer in listOpePlayerTurnOwnerOrder)
            {
                if (opePlayer.IsDead())
                {
                    continue;
                }

                btlDamage.AttackData atkData;
                if (!dicOwnerAttackData.TryGetValue(opePlayer.CardCtrlOwner, out atkData))
                {
                    continue;
                }

                // Attacks run concurrently: each player's coroutine starts without being awaited,
                // 0.2 s apart. The loop below then waits until no player reports IsAttack, and
                // pauses 0.5 s.
                m_btl.StartCoroutine(opePlayer.StartAttack(atkData, false));
                _isDispPlayerCharge = false;

                yield return new WaitForSeconds(0.2f);
            }

            yield return null;
            while (m_btl.OpeHolder.ListOpePlayer.Exists((p) => { return p.IsAttack; }))
            {
                yield return null;
            }

            yield return new WaitForSeconds(0.5f);
        }
    }

    /// <summary>プレイヤーのカードスキル</summary>
    private IEnumerator PlayerCardSkill(btlSkillDecisionPlayer skillDecisionPlayer)
    {
        NativeLog.nPrintD("プレイヤー カードスキル開始");

        bool isInvokeSkill = false;
        // Skills run one after another, skipping any character whose SetCardSkillInvoke returns
        // false. When at least one fired, colours are reset, attack and defence are recomputed and
        // a 1 s pause follows.
        foreach (var skillData in skillDecisionPlayer.ListSkillInvoke)
        {
            btlCharaSummon charaSummon = skillData.charaNormalSkill;

            bool isInvokeTemp = charaSummon.SetCardSkillInvoke(skillData.charaCombiSkill);
            if (!isInvokeTemp)
            {
                continue;
            }

            NativeLog.nPrintD("プレイヤースキル発動 開始 " + charaSummon.OpeBase.CardCtrlOwner + ":" + charaSummon.CharaIndex);

            btlSkillSequencePlayer skillSeqPlayer = new btlSkillSequencePlayer();
            yield return m_btl.StartCoroutine(skillSeqPlayer.Execute(charaSummon, skillData.charaCombiSkill));
            skillSeqPlayer = null;

            NativeLog.nPrintD("プレイヤースキル発動 終了 " + charaSummon.OpeBase.CardCtrlOwner + ":" + charaSummon.CharaIndex);

            isInvokeSkill = true;
            _isDispPlayerCharge = false;
            yield return null;
        }

        NativeLog.nPrintD("プレイヤー カードスキル完了");

        if (isInvokeSkill)
        {
            m_btl.SetAllCharaMaterialColor(Color.white);
            this.ComputeAtkDefAll();
            yield return new WaitForSeconds(1.0f);
        }

        if (m_btl.TutorialManager.IsTutorialEnable)
        {
            m_btl.TutorialManager.Dialog.TryOpenDialog(btlTutorialData.TIMING.ROUND_AFTER_PLAYER_CARD_SKILL);
            yield return null;
            while (m_btl.TutorialManager.Dialog.IsDialogOpen)
            {
                yield return null;
            }
        }
    }

    /// <summary>プレイヤーのデッキスキル</summary>
    private IEnumerator PlayerDeckSkill()
    {
        // デッキスキル発動予定のプレイヤーリスト.
        List<btlOpePlayer> listPlayerDeckSkill = new List<btlOpePlayer>();

        // BDR.
        battleCommon.BattleDealRound bdr = new battleCommon.BattleDealRound();
        // Living players whose prepared round deck skill is enabled for this BattleDealRound are
        // collected and sorted by btlUtil.SortPlayerDeckSkillRoundInvoke. They are then run one at
        // a time, each start receiving its position 0, 1, 2 and so on as invokeCount.
        bdr.Setup();

        // 全プレイヤー.
        foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
        {
            // 死亡.
            if (opePlayer.IsDead())
            {
                continue;
            }

            // デッキスキル発動可能なBDRではない.
            if (!opePlayer.UseDeckSkillRound.IsEnableBDR(bdr))
            {
                continue;
            }

            // 発動順に入れていく.
            listPlayerDeckSkill.Add(opePlayer);
        }

        // 発動回数.
        int invokeCount = 0;

        // 発動予定がない場合、処理を行わない.
        if (listPlayerDeckSkill.Count > 0)
        {
            // 並べ変えた順に発動させていく.
            listPlayerDeckSkill.Sort(btlUtil.SortPlayerDeckSkillRoundInvoke);

            foreach (btlOpePlayer opePlayer in listPlayerDeckSkill)
            {
                NativeLog.nPrintD("プレイヤー デッキスキル発動開始");

                // 用意したデッキスキルを設定.
                opePlayer.UseDeckSkill.SetData(opePlayer.UseDeckSkillRound);

                // 開始.
                opePlayer.StartDeckSkill(invokeCount);
                ++invokeCount;
                yield return null;

                // シーケンス;終了まで待つ.
                while (!opePlayer.IsDeckSkillEnd())
                {
                    yield return null;
                }

                // 終了.
                opePlayer.EndDeckSKill();
                // ラウンドデッキスキル使用リストクリア
                opePlayer.UseDeckSkillRound.Clear();

                //! 次のプレイヤーのデッキスキルチャージ表示.
                _isDispPlayerCharge = false;

                NativeLog.nPrintD("プレイヤー デッキスキル発動終了");

                yield return new WaitForSeconds(0.5f);
            }

            // 攻撃力、防御力更新
            ComputeAtkDefAll();
        }
    }

    /// <summary> プレイヤーCΩ回復 </summary>
    private IEnumerator PlayerRecoverDeckSkillGauge()
    {
        // The charge animation plays only while _isDispPlayerCharge is still true.
        if (_isDispPlayerCharge)
        {
            while (!Proc_PlayerChargeAnim()) 
            {
                yield return null;
            }
        }

        if (m_btl.TutorialManager.TutorialData.IsDeckSkillGaugeAddLimit())
        {
            // チュートリアル限定
            // 実際にチャージされるΩ量は表示Ωの10倍になる
            battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
            bdrt.Setup();
            int addGauge = m_btl.TutorialManager.TutorialData.GetDeckSkillGaugeAdd(bdrt);

            btlOpePlayer opeLocalPlayer = m_btl.OpeHolder.OpeLocalPlayer;
            opeLocalPlayer.AddDeckSkillGauge(addGauge);

        }
        else
        {
            // 枚数
            int cardCount = 0;
            // プレイタイプ補正
            float putTypeRate = 1.0f;
            // 勝敗補正
            float winLoseRate = 1.0f;

            int roundNow = m_btl.ProgRound.RoundNow;

            int putCardCount = _cCardCtrl.GetPutCardCount();
            // Put records are walked from newest to oldest, summing m_nPutCardNum until the first
            // record from another round, with passes and null entries skipped. Example: this
            // round's puts of 1 card, a pass, then 2 cards give cardCount 3.
            for (int i = putCardCount - 1; i >= 0; --i)
            {
                cCARD_CTRL.cPUT_CARD putCard = _cCardCtrl.GetPutCard(i);
                if (putCard == null)
                {
                    continue;
                }

                // 現在のラウンド外になれば終わり
                if (putCard.m_nRound != roundNow)
                {
                    break;
                }

                // パス
                if (putCard.m_ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS)
                {
                    continue;
                }

                cardCount += putCard.m_nPutCardNum;
            }

            // The rate comes from the last non-pass put. ONE and STAIRS use their percentage
            // constants divided by 100; any other type squares its card count, so a 3-card put
            // gives 9. With no put the rate stays 1.
            cCARD_CTRL.cPUT_CARD putCardLast = _cCardCtrl.GetLastPutCardExceptPass();
            if (putCardLast != null)
            {
                switch (putCardLast.m_ePutType)
                {
                    case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE:
                        putTypeRate = battleCommon.DSG_UP_PUT_TYPE_ONE * 0.01f;
                        break;
                    case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS:
                        putTypeRate = battleCommon.DSG_UP_PUT_TYPE_STAIRS * 0.01f;
                        break;
                    default:
                        putTypeRate = putCardLast.m_nPutCardNum * putCardLast.m_nPutCardNum;
                        break;
                }
            }

            // A PLAYER or ENEMY result applies its percentage constant; NONE keeps 1.
            if (RoundWinSide == WIN_SIDE.PLAYER)
            {
                winLoseRate = battleCommon.DSG_UP_ROUND_WIN * 0.01f;
            }
            else if (RoundWinSide == WIN_SIDE.ENEMY)
            {
                winLoseRate = battleCommon.DSG_UP_ROUND_LOSE * 0.01f;
            }

            // Mathf.Round rounds halves to even, so 2.5 gives 2, and negatives are clamped to 0.
            // Example: cardCount 3 with rates 9 and 1 gives 27, and the same amount goes to every
            // living player.
            int addGauge = (int)Mathf.Round(cardCount * putTypeRate * winLoseRate);
            addGauge = Mathf.Max(addGauge, 0);

            // プレイヤー
            foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
            {
                if (opePlayer.IsDead())
                {
                    continue;
                }
                opePlayer.AddDeckSkillGauge(addGauge);
            }

            // プレイヤーの手札が0枚
            if (RoundWinSide == WIN_SIDE.PLAYER &&
                HandCardZeroOwner != cCARD_CTRL.eOWNER.OWNER_NONE &&
                m_btl.IsPlayerSide(HandCardZeroOwner))
            {
                foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
                {
                    if (opePlayer.IsDead())
                    {
                        continue;
                    }

                    int addGaugeZero = (HandCardZeroOwner != opePlayer.CardCtrlOwner) ? battleCommon.DSG_UP_HAND_CARD_ZERO_OTHER_PLAYER : battleCommon.DSG_UP_HAND_CARD_ZERO_LOCAL_PLAYER;
                    opePlayer.AddDeckSkillGauge(addGaugeZero);
                }
            }
        }

        yield return new WaitForSeconds(0.0f);
    }

    /// <summary> バフ発動 </summary>
    private IEnumerator PlayerEnemyInvokeBuff()
    {
        // Buff invocations for living players in turn order, then the enemy, are all started
        // before waiting, so they run together. The coroutine ends when every one reports IsEnd.
        List<btlBuffInvokeRound> listBuffInvokeRound = new List<btlBuffInvokeRound>();

        List<btlOpePlayer> listOpePlayerTurnOwnerOrder = this.GetTurnOwnerOrderPlayerList();
        foreach (btlOpePlayer opePlayer in listOpePlayerTurnOwnerOrder)
        {
            if (opePlayer.IsDead())
            {
                continue;
            }
            btlBuffInvokeRound buffInivokeRound = new btlBuffInvokeRound();
            buffInivokeRound.Start(opePlayer);
            listBuffInvokeRound.Add(buffInivokeRound);
        }

        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        btlBuffInvokeRound buffInvokeRound = new btlBuffInvokeRound();
        buffInvokeRound.Start(opeEnemy);
        listBuffInvokeRound.Add(buffInvokeRound);

        // 終了待ち
        while (listBuffInvokeRound.Exists((p) => { return !p.IsEnd; }))
        {
            yield return null;
        }
    }

    /// <summary>プレイヤーエネミーのバフ除去</summary>
    private void PlayerEnemyRemoveBuffRound()
    {
        // Applies round-end buff removal to every entry of ListOpeBase with the shared remover.
        foreach (var opeBase in m_btl.OpeHolder.ListOpeBase)
        {
            _buffRemoveRound.Start(opeBase);
        }
    }

    /// <summary>ラウンドでの行動可判定値生成 エネミー</summary>
    private void EnemyCreateRoundActEnable()
    {
        // One btlRand seeded from the battle is shared across living enemies in array order. The
        // values therefore depend only on the seed, that order and which enemies are alive.
        btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();

        // 乱数生成
        int seed = m_btl.GetSeedForRoundActEnable();
        btlRand rand = new btlRand(seed);

        foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
        {
            if (charaEnemy.IsEnemyDead())
            {
                continue;
            }
            charaEnemy.CreateRoundActEnable(rand);
        }
    }

    /// <summary> エネミー攻撃 </summary>
    private IEnumerator EnemyAttack(btlSkillDecisionEnemy skillDecisionEnemy)
    {
        // Enemies that invoked a card skill are excluded. When the attack has entries, the AI
        // counters are updated, the defence UI plays, the attack runs to completion and 0.5 s
        // follows; otherwise nothing happens.
        btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();

        //--------------------------------------------------------
        // 攻撃対象外.

        List<btlCharaEnemy> listCharaAttackInvalid = new List<btlCharaEnemy>();

        // スキル発動キャラを攻撃対象外に.
        List<btlCharaEnemy> listCharaSkill = skillDecisionEnemy.ListSkillInvoke;
        if (listCharaSkill != null &&
            listCharaSkill.Count > 0)
        {
            listCharaAttackInvalid.AddRange(listCharaSkill);
        }

        //--------------------------------------------------------
        // エネミー攻撃データ.

        btlDamage.AttackData attackData = new btlDamage.AttackData();
        btlDamage.CalcEnemyAttack(attackData, listCharaAttackInvalid);

        if (attackData.listAtkData.Count > 0)
        {
            // 防御側のアクション記録
            foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
            {
                opePlayer.CardAI.AddSpecificActCnt(Table.eAISpecificActionTable.DEFENCE, 1);
            }
            opeEnemy.CardAI.AddSpecificActCnt(Table.eAISpecificActionTable.ATTACK, 1);

            // 防御UI
            yield return m_btl.StartCoroutine(this.StartDefenceUIAnim());

            // 攻撃
            yield return m_btl.StartCoroutine(opeEnemy.StartAttack(attackData));

            yield return new WaitForSeconds(0.5f);
        }
    }

    private IEnumerator EnemyCardSkill(btlSkillDecisionEnemy skillDecisionEnemy)
    {
        NativeLog.nPrintD("敵 カードスキル開始");

        // Same sequence as PlayerCardSkill, with a null combo partner. It also calls SkillkEndProc
        // on the camera when any skill fired, and has no tutorial step.
        bool isInvokeSkill = false;
        foreach (var charaEnemy in skillDecisionEnemy.ListSkillInvoke)
        {
            bool isInvokeTemp = charaEnemy.SetCardSkillInvoke(null);
            if (!isInvokeTemp)
            {
                continue;
            }

            NativeLog.nPrintD("敵スキル発動 開始 " + charaEnemy.OpeBase.CardCtrlOwner + ":" + charaEnemy.CharaIndex);

            btlSkillSequenceEnemy skillSeqEnemy = new btlSkillSequenceEnemy();
            yield return m_btl.StartCoroutine(skillSeqEnemy.Execute(charaEnemy, null));
            skillSeqEnemy = null;

            NativeLog.nPrintD("敵スキル発動 終了 " + charaEnemy.OpeBase.CardCtrlOwner + ":" + charaEnemy.CharaIndex);

            isInvokeSkill = true;
            yield return null;
        }

        NativeLog.nPrintD("敵 カードスキル完了");

        if (isInvokeSkill)
        {
            m_btl.SetAllCharaMaterialColor(Color.white);
            m_btl.BattleCamera.SkillkEndProc();
            this.ComputeAtkDefAll();
            yield return new WaitForSeconds(1.0f);
        }
    }

    /// <summary>エネミーのデッキスキル</summary>
    private IEnumerator EnemyDeckSkill()
    {
        btlSktSeqEnemyDeckSkill enemyDeckSkill = new btlSktSeqEnemyDeckSkill();
        yield return m_btl.StartCoroutine(enemyDeckSkill.Start());
    }

    /// <summary> エネミーのΩ回復 </summary>
    private IEnumerator EnemyRecoverDeckSkillGauge()
    {
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        // The enemy gains its fixed DeckSkillGaugeRecover each round, whatever cards were played
        // or who won.
        opeEnemy.AddDeckSkillGauge(opeEnemy.DeckSkillGaugeRecover);

        yield return new WaitForSeconds(0.0f);
    }

    private void EnemyDeckSkillReserve()
    {
        // Guests return at once. Otherwise the enemy AI is updated and any reserve it picks is
        // sent over the socket instead of being applied here; RoundEndEnemyDeckSkillReserve
        // applies the socket battle's reserve list at round end.
        if (gdUserData.Battle.IsGuest)
        {
            return;
        }

        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        opeEnemy.CardAI.Update();
        btlSkillUtil.DeckSkillData deckSkill = opeEnemy.CardAI.GetDeckSkillReserve();
        if (deckSkill != null)
        {
            btlSocketSendUtil.SendDeckSKillReserve(opeEnemy.CardCtrlOwner, deckSkill.charaIndex, deckSkill.deckSkillId, deckSkill.reserveTurn);
        }
    }

    /// <summary>コンティニュー勝利時準備</summary>
    private IEnumerator ResumePrepareWin()
    {
        // Sets every living enemy's HP to 0 and runs the enemy lost animation, then waits for
        // player lost animations before PROC_ResumePrepareWin moves on to PROC_Win.
        this._isResumePrepareWinEnd = false;

        // エネミーのキャラを倒しておく
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
        foreach (var charaEnemy in opeEnemy.m_charaEnemy)
        {
            if (charaEnemy.IsEnemyDead())
            {
                continue;
            }
            charaEnemy.SetHP(0);
        }
        yield return m_btl.StartCoroutine(opeEnemy.StartEnemyLostAnim());

        // プレイヤーの死亡アニメ待ち
        while (!this.PlayerCharLostAnim(false))
        {
            yield return null;
        }

        this._isResumePrepareWinEnd = true;
    }

    public btlSaveData.ProgRound GetSaveData()
    {
        // Only Proc, RoundNow and the GvE rotation are saved.
        btlSaveData.ProgRound data = new btlSaveData.ProgRound();

        data.proc = (int)Proc;
        data.round_now = RoundNow;
        data.turn_rotation_gve = (int)TurnRotationGvE;

        return data;
    }

    public IEnumerator RestoreSaveData()
    {
        // Proc_RoundStart runs first with the pre-restore RoundNow and rotation, resetting players
        // and the turn order. The saved Proc, RoundNow and rotation overwrite the state one frame
        // later, and then ProgTurn restores its own data.
        m_btl.BattleCamera.StartMoveCameraFiledOfView(0);
        this.Proc_RoundStart();
        yield return null;

        btlSaveData.ProgRound saveRound = bsSingleton<btlSaveLoad>.Instance.SaveData.prog_round;

        Proc = (ePROC)saveRound.proc;
        RoundNow = (sbyte)saveRound.round_now;
        TurnRotationGvE = (TURN_ROTATION_GVE)saveRound.turn_rotation_gve;

        yield return m_btl.StartCoroutine(ProgTurn.RestoreSaveData());
    }

    public IEnumerator ResumeSyncData()
    {
        // Copies the round counter, rotation, first-move flag and last winner from the socket's
        // sync data, then lets ProgTurn sync. Proc is not changed here.
        btlSocketBattle sktBattle = m_btl.SocketManager.Battle;

        RoundNow = (sbyte)sktBattle.SyncBtl.Round;
        TurnRotationGvE = (TURN_ROTATION_GVE)sktBattle.SyncBtl.TurnRotationGvE;
        IsRoundFirstEnemy = sktBattle.SyncBtl.IsRoundFirstEnemy;
        RoundWinSide = (WIN_SIDE)sktBattle.SyncBtl.RoundWinSide;
        RoundWinOwner = (cCARD_CTRL.eOWNER)sktBattle.SyncBtl.RoundWinOwner;

        yield return m_btl.StartCoroutine(ProgTurn.ResumeSyncData());
    }

    /// <summary> タップで演出スキップ </summary>
    public void OnTapSkip(bsTouchData touchData)
    {
        // Jumps straight to PROC_StageEnd from either end animation, removes itself so later taps
        // do nothing, and stops the running UI effect when a controller is set.
        Proc = ePROC.PROC_StageEnd;
        bsSingleton<bsInputTouch>.Instance.OnTap -= this.OnTapSkip;
        if (_cCardCtrl != null)
        {
            _cCardCtrl.StopUIEffect();
        }
    }

    /// <summary>
    /// States of the round machine in Update; the last two are the turn states in which btlProgTurn
    /// runs. PROC_DealEnd, PROC_BattleEnd and PROC_StageEnd are resting states, reported through
    /// the IsProc properties.
    /// </summary>
    public enum ePROC
    {
        PROC_None,                  // なし

        PROC_RoundStart,            // ラウンドスタート
        PROC_RevolutionUIAnim,      // リボリューションアニメ
        PROC_RevolutionAnim,        // リボリューション演出中
        PROC_WinTypeAnim,           // 勝利方式アニメ
        PROC_CheckWinnerSide,       // 勝者決定
        PROC_WaitAttackDefenceEnd,  // ラウンド 攻撃防御待ち

        PROC_CheckWin,              // クリア判定

        PROC_Win,                   // プレイヤー勝利
        PROC_WinAnim,               // プレイヤー勝利アニメ中
        PROC_Loose,                 // プレイヤー敗北
        PROC_LooseAnim,             // プレイヤー敗北アニメ中

        PROC_LifeOrDeathStart,      // ラウンド生死確認処理開始
        PROC_LifeOrDeathWaitEnd,    // ラウンド生死確認処理待ち
        PROC_ContinueStart,         // Continue開始
        PROC_ContinueWaitEnd,       // Continue待ち

        PROC_RoundEnd,              // ラウンド終了
        PROC_RoundEndWaitNotiry,    // ラウンド終了通知待ち
        PROC_RoundEndCleanUpFieldCard, // ラウンド終了時のフィールドカード削除
        PROC_RoundEndAnim,          // ラウンド終了演出中

        PROC_ResumeStart,         // コンティニュー処理開始
        PROC_ResumeWaitEnd,       // コンティニュー処理待ち
        PROC_ResumePrepareWin,    // コンティニュー勝利時準備

        PROC_DealEnd,               // バトルで出来ること終了（デッキ再構成、ラウンド時間制限）
        PROC_BattleEnd,              // ラウンドなにもなく終了
        PROC_StageEnd,              // ステージ終了

        // ターン状態
        PROC_TurnStart,             // ターンスタート
        PROC_WaitTurnEnd,           // ターン終了待ち
    }
}
