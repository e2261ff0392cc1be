/*
 * Runs one turn of card play as a state machine that Update advances one state per call. A turn
 * goes through turn start, card selection, the optional deck skill, deciding the put, field and
 * put animations, the empty-hand check, summon animations and judging the round, then hands the
 * turn to the next owner. Local input, the AI or a remote player chooses the cards, and each
 * choice is sent with btlSocketSendUtil. PROC_PutCardWait moves on only when the turn owner's
 * PutCard is enabled for the current round and turn, so local and remote choices follow the same
 * path. Start, SetCardCtrl and Init must run before Update. GetSaveData, RestoreSaveData and
 * ResumeSyncData save the turn state and rebuild it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Table;

public class btlProgTurn
{
	/// <summary>
	/// Set only in Start. Update, SetTurnOwner in non-PvE modes and almost every helper use it
	/// without a null check, so Start must run before any of them.
	/// </summary>
	private battleMain m_btl;
	/// <summary>
	/// Supplied through SetCardCtrl and used without null checks by Update and the Proc_ helpers,
	/// so it must be set before the first Update.
	/// </summary>
	private cCARD_CTRL m_cCardCtrl;
	/// <summary>
	/// Written only by the StartDeckSkill coroutine: false when the coroutine starts, true after
	/// EndDeckSKill. PROC_TurnDeckSkillWaitEnd polls it to move on to PROC_DecidePutCard.
	/// </summary>
	private bool m_isEndDeckSkill = false;

	/// <summary>
	/// The declaration order is not the order of execution: tutorial states return to
	/// PROC_AfterTurnStartOnce, PROC_SelectPutCard or PROC_WinTypeAnim. GetSaveData stores the
	/// numeric value and RestoreSaveData casts it back, so inserting or reordering members changes
	/// what a saved proc means.
	/// </summary>
	public enum ePROC
	{
		PROC_None = 0,
		PROC_TurnStart, //0ターン開始
		PROC_ResumeWait, //復帰待ち
		PROC_AfterTurnStartOnce, //T開始処理の後
		PROC_PutCardStart, //カード操作開始
		PROC_SelectPutCard, //プレイヤー操作、敵AIのカード選択
		PROC_PutCardWait, //他プレイヤーのカード選択待ち
		PROC_DecidePutCard, //カード決定
		PROC_TurnDeckSkillStart, //デッキスキルイベント発動開始(予約)
		PROC_TurnDeckSkillWaitEnd, //デッキスキルイベント発動終了を待つ
		PROC_PutCleanAnim, //場が流れるアニメーション
		PROC_PutCardAnim, //カード出す演出
		PROC_HandCardZero, //手札なくなった処理
		PROC_HandCardZeroAnim, //手札なくなった演出
		PROC_CharaSummon, //キャラ召喚開始
		PROC_CharaSummonAnimStart, //キャラ召喚アニメ開始
		PROC_CharaSummonAnimWaitEnd, //キャラ召喚アニメ終わるの待ち
		PROC_JudgePutCard, //カード出す時の判定
		PROC_TurnEnd, //ターン終了
		PROC_TutorialMsgStart, //チュートリアルメッセージ開始
		PROC_TutorialMsgWaitEnd, //チュートリアルメッセージ終了待ち
		/// <summary>
		/// Update has no case for this state or the four after it, so once Proc reaches one of them
		/// Update does nothing more until TurnStart or a restore sets Proc again. The IsProc
		/// properties below let other code detect these states.
		/// </summary>
		PROC_NextTurn, //次のターン開始
		PROC_RevolutionUIAnim, //革命UIアニメ
		PROC_WinTypeAnim, //必殺技のプレゼン
		PROC_Resume, //復帰からTurnStart開始
		PROC_Retire, //降参
	}
	/// <summary>
	/// Changed only by Update, TurnStart and RestoreSaveData.
	/// </summary>
	public ePROC Proc { get; private set; }

	public string GetProcStr()
	{
		return "turn:" + Proc.ToString();
	}

	/// <summary>
	/// Starts at 0 from Init or ResetTurnNow and goes up by one in AbsoluteTurnEnd. It is passed to
	/// cCARD_CTRL and used as a multiplier in the chain rate in Proc_DecidePutCard.
	/// </summary>
	public sbyte TurnNow { get; private set; }

	/// <summary>
	/// Moved on by UpdateTurnOwner at each turn end, or set directly by SetTurnOwner, the restore
	/// methods and Init.
	/// </summary>
	public cCARD_CTRL.eOWNER TurnOwner { get; private set; }

	/// <summary>
	/// Reset to 0 in Proc_TurnStart and raised by StartDeckSkill or IncrementDeckSkillInvokeCount.
	/// StartDeckSkill passes the raised value to ope.StartDeckSkill, so the first deck skill of a
	/// turn receives 1.
	/// </summary>
	public int DeckSkillInvokeCount { get; private set; }

	public bool IsProcNextTurn
	{
		get { return Proc == ePROC.PROC_NextTurn; }
	}

	public bool IsProcRevolutionUIAnim
	{
		get { return Proc == ePROC.PROC_RevolutionUIAnim; }
	}

	public bool IsProcWinTypeAnim
	{
		get { return Proc == ePROC.PROC_WinTypeAnim; }
	}

	public bool IsProcResume
	{
		get { return Proc == ePROC.PROC_Resume; }
	}

	public bool IsProcRetire
	{
		get { return Proc == ePROC.PROC_Retire; }
	}

	/// <summary>
	/// Replaced with a new instance at every PROC_PutCardStart, using the remaining time carried in
	/// m_selectCardTimeOutRemain. This first instance, with zero time and an empty label, is used
	/// only until that happens.
	/// </summary>
	private btlSocketTimeOutUtil m_selectCardTimeOutUtil = new btlSocketTimeOutUtil( 0.0f, string.Empty );
	/// <summary>
	/// Started as a coroutine for PLAYER-type turn owners in multiplayer. PROC_ResumeWait waits for
	/// IsEnd before continuing.
	/// </summary>
	private btlSktSeqResumeWait m_btlSktSeqResumeWait = new btlSktSeqResumeWait();

	/// <summary>
	/// Reset to MULTIPLAY_TIME_OUT_SELECT_CARD in Proc_TurnStart. Proc_SelectPutCard overwrites it
	/// with the timer's remaining time, and the next PROC_PutCardStart builds its timer from it.
	/// </summary>
	private float m_selectCardTimeOutRemain = 0.0f;	///マルチでのカード選択残り時間
	/// <summary>
	/// Read only by Proc_PutCardAuto to hold NPC turns back for a minimum time.
	/// </summary>
	private float m_turnStartTime = 0.0f;	///ターン開始時間

	/// <summary>
	/// Always set together with m_procAfterTutorialMsg just before Proc becomes
	/// PROC_TutorialMsgStart. The dialog opens for this timing, and PROC_TutorialMsgWaitEnd jumps
	/// to the stored state once the dialog closes.
	/// </summary>
	private btlTutorialData.TIMING m_turorialMsgTiming;
	private ePROC m_procAfterTutorialMsg;

	//DeckSkill情報の添付
	private bool m_isTutorialSetDeckSkillReadyData = false;

	public void Start()
	{
		m_btl = battleMain.GetInstance();
	}

	/// <summary>
	/// Does not touch Proc. The state machine stays idle until TurnStart is called.
	/// </summary>
	public void Init()
	{
		TurnNow = 0;
		TurnOwner = cCARD_CTRL.eOWNER.OWNER_P1;
	}

	public void SetCardCtrl(cCARD_CTRL ctrl)
	{
		m_cCardCtrl = ctrl;
	}

	// ターンするプレイヤー取得
	public cCARD_CTRL.eOWNER GetTurnPlayer()
	{
		return TurnOwner;
	}

	public void ResetTurnNow()
	{
		TurnNow = 0;
	}

	/// <summary>
	/// In non-PvE modes, if the new owner is a dead player, UpdateTurnOwner runs at once. In GvE it
	/// steps up to three owners ahead, skipping dead players, and moves the turn cursor. m_btl must
	/// already be set for this path.
	/// </summary>
	public void SetTurnOwner(cCARD_CTRL.eOWNER eOwner)
	{
		TurnOwner = eOwner;
		//復帰データ中の一時的なバグ
		if( TurnOwner == cCARD_CTRL.eOWNER.OWNER_NONE  && !bsSingleton<btlSaveLoad>.Instance.IsRestore)
		{
			NativeLog.nPrintE("SetTurnOwner TurnOwner:" + TurnOwner);
		}
		//自分のターンのタイミング外で死んだ場合はターン変更する
		if( gdUserData.Battle.Mode != gdUserBattle.MODE.PvE )
		{
			btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(TurnOwner) as btlOpePlayer;
			if(player != null && player.IsDead() )
			{
				UpdateTurnOwner();
			}
		}
	}

	/// <summary>
	/// Update handles PROC_TurnStart on its next call, so the turn begins one frame later.
	/// </summary>
	public void TurnStart()
	{
		Proc = ePROC.PROC_TurnStart;
	}

	/// <summary>
	/// Each call handles exactly one state. A new Proc value is acted on in the next call, so every
	/// state takes at least one frame, except where a case below writes Proc more than once.
	/// </summary>
	public void Update()
	{
		//復帰
		if(IsResume())
		{
			Proc = ePROC.PROC_Resume;
		}

		switch(Proc)
		{
		case ePROC.PROC_TurnStart:

			// isSave is true here, so in PvE without the tutorial the turn start is written to the
			// save data.
			Proc_TurnStart(true);

			if( m_btl.TutorialManager.IsTutorialEnable )
			{
				m_turorialMsgTiming = btlTutorialData.TIMING.TURN_START;
				m_procAfterTutorialMsg = ePROC.PROC_AfterTurnStartOnce;
				Proc = ePROC.PROC_TutorialMsgStart;
			}
			else
			{
				// PvE and non-player owners continue directly. In multiplayer a PLAYER-type owner
				// first waits for the resume-wait sequence, with its thinking bubble shown where
				// SetThinkingResumeWait allows it.
				if( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
				{
					Proc = ePROC.PROC_AfterTurnStartOnce;
				}
				else
				{
					btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
					if(ope.GetOpeType() == btlOpeBase.TYPE.PLAYER)
					{
						SetThinkingResumeWait();
						Proc = ePROC.PROC_ResumeWait;
						m_btl.StartCoroutine(m_btlSktSeqResumeWait.Start());
					}
					else
					{
						Proc = ePROC.PROC_AfterTurnStartOnce;
					}
				}
			}

			break;
		case ePROC.PROC_ResumeWait:

			if(m_btlSktSeqResumeWait.IsEnd)
			{
				Proc = ePROC.PROC_AfterTurnStartOnce;
			}

			break;
		case ePROC.PROC_AfterTurnStartOnce:

			// Runs only once per turn, because this state always leads to PROC_PutCardStart and
			// nothing returns to it except the turn-start paths.
			Proc_AfterTurnStartOnce();

			Proc = ePROC.PROC_PutCardStart;
			break;

		case ePROC.PROC_PutCardStart:
			// Each turn starts with the full MULTIPLAY_TIME_OUT_SELECT_CARD, because
			// Proc_TurnStart resets the remaining time.
			m_selectCardTimeOutUtil = new btlSocketTimeOutUtil( m_selectCardTimeOutRemain, "カード選択待ち" );
			{
                if( m_btl.BattleCamera.IsIdleFreezLock )
				{
                    //マスターデータでカメラをロックしていたら解除
                    m_btl.BattleCamera.ChangeFreeze(true);
				}

				btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
				// Only the local player gets card input. Other owners choose through the AI or a
				// remote message.
				if(ope.IsLocalPlayer())
				{
					m_cCardCtrl.SetControll(true);
				}

				// In PvE every owner chooses here. In multiplayer the host also chooses for
				// enemies and NPCs and waits only for OTHER_PLAYER owners. A non-host waits for
				// every owner that is not local.
				if( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
				{
					Proc = ePROC.PROC_SelectPutCard;
				}
				else
				{
					if(ope.IsLocalPlayer())
					{
						Proc = ePROC.PROC_SelectPutCard;
					}
					else
					{
						SetThinking();
						if( gdUserData.Battle.IsHost)
						{
							btlOpePlayer player = ope as btlOpePlayer;
							if(player != null && player.PlayerType == btlOpePlayer.PLAYER_TYPE.OTHER_PLAYER)
							{
								Proc = ePROC.PROC_PutCardWait;
							}
							else
							{
								Proc = ePROC.PROC_SelectPutCard;
							}
						}
						else
						{
							Proc = ePROC.PROC_PutCardWait;
						}
					}
				}
			}
			break;
		case ePROC.PROC_SelectPutCard:
			{
				// Cleared before the call so that only a deck skill readied in this frame triggers
				// the tutorial message.
				m_isTutorialSetDeckSkillReadyData = false;

				bool progress = Proc_SelectPutCard();

				// The retire and progress branches below assign Proc again, so in the same frame
				// they take precedence over this tutorial redirect.
				if( m_isTutorialSetDeckSkillReadyData && m_btl.TutorialManager.IsTutorialEnable )
				{
					m_turorialMsgTiming = btlTutorialData.TIMING.TURN_SELECT_DECK_SKILL;
					m_procAfterTutorialMsg = ePROC.PROC_SelectPutCard;
					Proc = ePROC.PROC_TutorialMsgStart;
				}

				// Retiring sends the RETIRE notify, removes input and hides the timer. Update has
				// no case for PROC_Retire, so the turn stops here.
				if( m_cCardCtrl.IsRetire() )
				{
					Proc = ePROC.PROC_Retire;
					btlSocketSendUtil.SendNotify( btlSktDataNotify.NOTIFY.RETIRE );

					m_cCardCtrl.SetControll( false );
					m_cCardCtrl.SetCardTimer( false, 0 );
				}
				else if(progress)
				{
					Proc = ePROC.PROC_PutCardWait;

					btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
					if(ope.IsLocalPlayer())
					{
						m_cCardCtrl.SetControll(false);
					}
					m_selectCardTimeOutUtil.Clear();
					m_cCardCtrl.SetCardTimer( false, 0 );
				}
			}
			break;
		case ePROC.PROC_PutCardWait:
			{
				btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);

				// The BattleDealRoundTurn set up here stamps the current deal, round and turn.
				// IsEnable checks the received put against it, so a put from another turn does not
				// move this turn on.
				battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
				bdrt.Setup();
				if(ope.PutCard.IsEnable(bdrt))
				{
					Proc = ePROC.PROC_TurnDeckSkillStart;
				}

				UpdateIdleCamera();

				// Still waiting: a host that has just taken over an enemy or NPC owner returns it
				// to PROC_SelectPutCard. The break leaves the switch at once and skips the timeout
				// check below.
				if( Proc == ePROC.PROC_PutCardWait )
				{
					//オート
					if( gdUserData.Battle.Mode != gdUserBattle.MODE.PvE )
					{
						//マルチの場合
						if( gdUserData.Battle.IsHost )
						{
							//自分がHost
							if(ope.GetOpeType() == btlOpeBase.TYPE.ENEMY)
							{
								//他人の敵を操作してる
								Proc = ePROC.PROC_SelectPutCard;
								break;
							}
							else
							{
								btlOpePlayer player = ope as btlOpePlayer;
								if(player != null && player.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC)
								{
									//他人のNPCを操作してる
									Proc = ePROC.PROC_SelectPutCard;
									break;
								}
							}
						}

						if( gdUserData.Battle.Mode != gdUserBattle.MODE.PvE )
						{
							int timeOutSelectCardAddTime = 0;
							int timeOutRecvAddTime = 0;
							timeOutSelectCardAddTime = battleCommon.MULTIPLAY_TIME_OUT_SELECT_CARD;
							timeOutRecvAddTime = battleCommon.MULTIPLAY_TIME_OUT_RECV;
							{
								// The limit is the larger of the select and receive timeouts plus
								// the room's resume wait. For example, with 30 and 20 seconds and
								// 5 added, the limit is 35.
								int timeOut = Mathf.Max( timeOutSelectCardAddTime, timeOutRecvAddTime );
								timeOut += m_btl.SocketManager.Room.ResumeCompWaitAddTime;
								m_selectCardTimeOutUtil.SetTimeOut( timeOut );

								// When the time runs out, the limit is extended by
								// MULTIPLAY_TIME_OUT_EXTRA_TIME, and the timeout sequence starts
								// for the owner's user id. That id is the host's unless the owner
								// is an OTHER_PLAYER.
								if( m_selectCardTimeOutUtil.IsTimeOut() )
								{
									m_selectCardTimeOutUtil.AddExtraTime(battleCommon.MULTIPLAY_TIME_OUT_EXTRA_TIME);

									long userId = m_btl.SocketManager.Room.HostUserId;
									btlOpePlayer player = ope as btlOpePlayer;
									if(player != null && player.PlayerType == btlOpePlayer.PLAYER_TYPE.OTHER_PLAYER)
									{
										userId = player.UserId;
									}
									m_btl.SocketManager.SeqTimeOut.TryStart( userId, m_selectCardTimeOutUtil.IsForceTimeOut() );
								}
							}
						}
					}
				}
				break;
			}
		case ePROC.PROC_DecidePutCard:
			// The put has arrived, so the selection timer, the room's resume wait time and the
			// exit reserve count are cleared before the put is applied.
			m_selectCardTimeOutUtil.Clear();
			m_btl.SocketManager.Room.ClearResumeCompWaitAddTime();
			m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();

			// Proc_DecidePutCard returns false only when the put is not enabled. The state then
			// stays here and retries on the next frame.
			if(Proc_DecidePutCard())
			{
				Proc = ePROC.PROC_PutCleanAnim;
			}
			break;
		// Only player owners can have deck skills. A usable UseDeckSkill runs the skill as a
		// coroutine and waits for it. A usable UseDeckSkillRound only plays the reserve animation.
		// Enemies and the other cases go straight to deciding the put.
		case ePROC.PROC_TurnDeckSkillStart:
			{
				btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(TurnOwner) as btlOpePlayer;
				if(player != null)
				{
					battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
					bdrt.Setup();

					if( player.UseDeckSkill.IsEnableBDRT(bdrt) )
					{
						m_btl.StartCoroutine( StartDeckSkill() );
						Proc = ePROC.PROC_TurnDeckSkillWaitEnd;
					}
					else if( player.UseDeckSkillRound.IsEnableBDRT(bdrt) )
					{
						m_cCardCtrl.SkillReserveAnim(player.UseDeckSkillRound.deckSkillId);
						Proc = ePROC.PROC_DecidePutCard;
					}
					else
					{
						Proc = ePROC.PROC_DecidePutCard;
					}
				}
				else
				{
					Proc = ePROC.PROC_DecidePutCard;
				}
			}
			break;
		case ePROC.PROC_TurnDeckSkillWaitEnd:
			if(m_isEndDeckSkill)
			{
				Proc = ePROC.PROC_DecidePutCard;
			}
			break;
		case ePROC.PROC_PutCleanAnim:
			{
				// Once the field unbind animation ends, the field buff is set from the last put.
				// For example, a non-stairs pair gives a correction of 1. A pass leaves the buff
				// unchanged.
				bool progress = Proc_PutCleanAnim();
				if(progress)
				{
					Proc = ePROC.PROC_PutCardAnim;

					cCARD_CTRL.ePUT_TYPE ePut = m_cCardCtrl.GetLastPutType();
					if(ePut != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS)
					{
						int iNum = m_cCardCtrl.GetLastPutCardNum();
						int correctNum = GetPutCardCorrectInt(ePut, iNum);
						m_cCardCtrl.SetFieldBuff(correctNum, correctNum);
					}
				}
				break;
			}
		case ePROC.PROC_PutCardAnim:
			{
				// After the put animation, the owner's friend card count and the local player's
				// expected attack and defence are refreshed, so the UI reflects the cards just
				// played.
				bool progress = Proc_PutCardAnim();
				if(progress)
				{
					btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(TurnOwner) as btlOpePlayer;
					if(player != null)
					{
						player.UpdateUIFriendCardCount();
					}

					btlOpePlayer local = m_btl.OpeHolder.OpeLocalPlayer;
					if(local != null)
					{
						int atk, def;
						local.ComputeTotalAtkDef(out atk, out def);
						m_cCardCtrl.SetExpectedCombatPower(atk, def);
					}

					Proc = ePROC.PROC_HandCardZero;
				}
				break;
			}
		case ePROC.PROC_HandCardZero:
			// An empty hand records the owner as HandCardZeroOwner and plays the rise animation
			// before summoning.
			if(m_cCardCtrl.GetHandCardNum(TurnOwner) == 0)
			{
				Proc_HandCardZero();
				Proc = ePROC.PROC_HandCardZeroAnim;
			}
			else
			{
				Proc = ePROC.PROC_CharaSummon;
			}
			break;
		case ePROC.PROC_HandCardZeroAnim:
			{
				bool progress = Proc_HandCardZeroAnim();
				if(progress)
				{
					Proc = ePROC.PROC_CharaSummon;
				}
				break;
			}
		case ePROC.PROC_CharaSummon:
			// Only the player side summons characters. If the number of player characters changed,
			// the camera's field of view moves to fit it. The enemy side goes straight to judging.
			if(m_btl.IsPlayerSide(TurnOwner))
			{
				int n = btlUtil.GetPlayerCharaNumForCamera();
				if (m_btl.BattleCamera.GetFiledOfView_CharaNum() != n)
				{
					m_btl.BattleCamera.StartMoveCameraFiledOfView(n);
				}
				Proc = ePROC.PROC_CharaSummonAnimStart;
			}
			else
			{
				Proc = ePROC.PROC_JudgePutCard;
			}
			break;
		case ePROC.PROC_CharaSummonAnimStart:
			{
				btlOpeBase ope = m_btl.OpeHolder.GetOpeBase( TurnOwner );
				btlOpePlayer player = ope as btlOpePlayer;
				if( player == null )
				{
					Debug.LogError( "" );
				}
				// The summon animation runs as a coroutine on the player. The next state polls
				// IsSummonAnim until it is false, then shows the field cards.
				m_btl.StartCoroutine(player.CharaSummonAnim());
				Proc = ePROC.PROC_CharaSummonAnimWaitEnd;
				break;
			}
		case ePROC.PROC_CharaSummonAnimWaitEnd:
			{
				btlOpeBase ope = m_btl.OpeHolder.GetOpeBase( TurnOwner );
				btlOpePlayer player = ope as btlOpePlayer;
				if( player == null )
				{
					Debug.LogError( "" );
				}
				if(!player.IsSummonAnim)
				{
					m_cCardCtrl.ShowFieldCard();

					Proc = ePROC.PROC_JudgePutCard;
				}
				break;
			}
		case ePROC.PROC_JudgePutCard:
			// Judging waits until the fade has finished, and rechecks every frame.
			if(!bsSingleton<bsFadeManager>.Instance.IsFinish ())
			{
				break;
			}
			{
				bool bEnd = Proc_JudgePutCard();
				if(bEnd)
				{
					// The round is over, so the turn count advances, but UpdateTurnOwner is not
					// called and the owner stays the same.
					AbsoluteTurnEnd();

					// The revolution UI animation plays only when the win type changes the
					// revolution state: REVOLUTION while not in revolution, or REVO_CANCEL while
					// in revolution.
					if(((m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_REVOLUTION) && !m_cCardCtrl.IsRevolution()) ||
					   ((m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_REVO_CANCEL) && m_cCardCtrl.IsRevolution()))
					{
						m_btl.ProgStage.Map.RevolutionAnim(true, m_cCardCtrl.IsRevolution());
						Proc = ePROC.PROC_RevolutionUIAnim;
					}
					else if( m_btl.TutorialManager.IsTutorialEnable )
					{
						m_turorialMsgTiming = btlTutorialData.TIMING.TURN_WIN_TYPE_DECISION;
						m_procAfterTutorialMsg = ePROC.PROC_WinTypeAnim;
						Proc = ePROC.PROC_TutorialMsgStart;
					}
					else
					{
						Proc = ePROC.PROC_WinTypeAnim;
					}
				}
				else
				{
					Proc = ePROC.PROC_TurnEnd;
				}
			}
			break;
		case ePROC.PROC_TurnEnd:
			// Ends the turn and moves to the next owner. Update has no case for PROC_NextTurn, so
			// the machine waits there for the next TurnStart.
			Proc_TurnEnd();
			Proc = ePROC.PROC_NextTurn;
			break;

		///チュートリアル
		case ePROC.PROC_TutorialMsgStart:
			// Opens the dialog for the timing stored with m_procAfterTutorialMsg. The next state
			// waits for it to close.
			m_btl.TutorialManager.Dialog.TryOpenDialog( m_turorialMsgTiming );
			Proc = ePROC.PROC_TutorialMsgWaitEnd;
			break;
		case ePROC.PROC_TutorialMsgWaitEnd:
			if( !m_btl.TutorialManager.Dialog.IsDialogOpen )
			{
				Proc = m_procAfterTutorialMsg;
			}
			break;
		}
	}
	///復帰由来のTurnStartか？
	private bool IsResume()
	{
		// Only a READY resume state counts. The listed states are points where the turn can be
		// restarted from PROC_Resume.
		if(m_btl.SocketManager.Battle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
		{
			switch(Proc)
			{
			case ePROC.PROC_TurnStart:
			case ePROC.PROC_AfterTurnStartOnce:
			case ePROC.PROC_PutCardStart:
			case ePROC.PROC_SelectPutCard:
			case ePROC.PROC_PutCardWait:
			case ePROC.PROC_DecidePutCard:
			case ePROC.PROC_TurnDeckSkillStart:
			case ePROC.PROC_HandCardZero:
			case ePROC.PROC_CharaSummon:
			case ePROC.PROC_CharaSummonAnimStart:
			case ePROC.PROC_JudgePutCard:
			case ePROC.PROC_TurnEnd:
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Resets the per-turn state: start time, card control and UI for TurnNow, the timer budget,
	/// the deck skill count, the AI's reserve judge count, and the player's absolute-invoke flag
	/// and ready deck skill. RestoreSaveData passes false so that loading does not save again at
	/// once.
	/// </summary>
	private void Proc_TurnStart(bool isSave)
	{
		m_turnStartTime = Time.realtimeSinceStartup;
		m_cCardCtrl.TurnStartInit(TurnNow, m_btl.ProgRound.RoundWinType, TurnOwner);
		m_cCardCtrl.TurnStartUIInit(TurnNow);
		m_selectCardTimeOutRemain = battleCommon.MULTIPLAY_TIME_OUT_SELECT_CARD;
		DeckSkillInvokeCount = 0;
		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		if(ope != null)
		{
			ope.CardAI.ClearDeckSkillReserveJudgeCount();
		}
		btlOpePlayer player = ope as btlOpePlayer;
		if( player != null )
		{
			player.IsAbsoluteInvokeTurn = false;
			player.DeckSkillReadyData.Clear();
		}

		if(gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
		{
			//セーブ処理
			if(isSave && !m_btl.TutorialManager.IsTutorialEnable)
			{
				bsSingleton<btlSaveLoad>.Instance.Store(btlSaveData.TYPE.TURN_START);
				bsSingleton<gdUserData>.Instance.Local.SaveOption();
			}
		}
	}
	//ターン開始時に1回だけ処理
	private void Proc_AfterTurnStartOnce()
	{
		// Only player owners draw their lock cards. The thinking bubble then appears for remote
		// players in multiplayer.
		btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(TurnOwner) as btlOpePlayer;
		if(player != null)
		{
			player.BuffData.DrawLockCard();
		}
		SetThinkingAfterTurnStartOnce();
	}

	/// <summary>
	/// Returns true once a put or a pass has been sent for the turn owner. A true isPassAuto goes
	/// to Proc_PutCardManual and a false one to Proc_PutCardAuto. For a local owner it starts true
	/// in MANUAL mode and is changed by the buff, timeout and tutorial checks below. Non-local
	/// owners keep false.
	/// </summary>
	private bool Proc_SelectPutCard()
	{
		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		btlOpePlayer player = ope as btlOpePlayer;

		bool isPassAuto = false;
		if( ope.IsLocalPlayer() )	//自分の操作のとき
		{
			UpdateIdleCamera();

			//操作モードの設定
			ope.PlayMode = (m_cCardCtrl.IsAutoPlay() ? btlOpeBase.PLAYMODE.AUTO : btlOpeBase.PLAYMODE.MANUAL);
			isPassAuto = (ope.PlayMode == btlOpeBase.PLAYMODE.MANUAL);

			//ローカルプレイヤーの場合
			if(player != null)
			{
				//敵のタップ
				if( m_btl.IsPlayerSide( TurnOwner ) )	//自分のキャラが攻撃可能なターン
				{
					// -1 means no enemy was tapped. Tapping the enemy that is already locked
					// removes the lock, and tapping any other enemy locks it.
					sbyte tapEnemyIdx = (sbyte)BattleUICharacterEnemy.TappedEnemyIdx;
					if( tapEnemyIdx != -1 )
					{
						if( player.GetLockEnemyIdx() == tapEnemyIdx )
						{
							player.UnLockEnemy();
						}
						else
						{
							player.LockEnemy( tapEnemyIdx );
						}
					}
				}

				//オートにする必要がある場合はパス×Auto
				if(player.BuffData.IsPutCardAuto())
				{
					isPassAuto = false;
				}
			}

			//マルチプレイ時の処理
			if( gdUserData.Battle.Mode != gdUserBattle.MODE.PvE )
			{
				//待ち時間
				m_cCardCtrl.SetCardTimer( true, (int)Mathf.Ceil( m_selectCardTimeOutUtil.Remain ) );

				//時間切れになったので、強制的にPASS×Auto
				m_selectCardTimeOutRemain = m_selectCardTimeOutUtil.Remain;
				if( m_selectCardTimeOutUtil.IsTimeOut() )
				{
					NativeLog.nPrintD("MultiPlay SelectCard Timeout!");
					//初回のドローから切り替わるときはドローさせないと次に進行できないため
					if( TurnNow == 0 )
					{
						//最初のドロー前の時間切れの場合は手動操作
						isPassAuto = false;
					}
					else
					{
						SendPutCard( ope.CardCtrlOwner, cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS, -1, null );
						return true;	//終了
					}
				}
			}

			// Checked last, so a forced tutorial deck skill keeps the manual path even when the
			// buff or the turn-0 timeout chose auto.
			if(m_btl.TutorialManager.TutorialData.IsDeckSkillInvokeForce())
			{
				isPassAuto = true;
			}
		}

		//操作済みのプレイヤーが死んでいた場合(ありえないけどガード)
		if(player != null && player.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC && player.IsDead ())
		{
			SendPutCard(ope.CardCtrlOwner, cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS, -1, null);
			return true;	//終了
		}

		// パス×Autoか操作しているキャラが味方の時
		bool ret = false;
		if(isPassAuto)
		{
			ret = Proc_PutCardManual(ope);
		}
		else
		{
			ret = Proc_PutCardAuto(ope);
		}

		//自分の操作時
		if( ope.IsLocalPlayer() )
		{
			// Shows the attack and defence of the cards currently selected, each frame during
			// local selection.
			if(player != null)
			{
				int atk;
				int def;
				player.GetSelectCardAtkDef( out atk, out def );
				m_cCardCtrl.SetPredictionCombatPower(atk,def);
			}
		}
		return ret;
	}

	//アイドル状態のカメラ操作
	void UpdateIdleCamera()
	{
		//カメラ操作
		if( m_cCardCtrl.IsFixedCamera() )	//カメラを固定したか？
		{
			m_btl.BattleCamera.ChangeFreeze(true);
		}
		else if( m_cCardCtrl.IsResetCamera() )	//革命演出などカメラ位置を強制リセットする必要がある状態か？
		{
			m_btl.BattleCamera.ChangeFreeze(false);
		}

		//カメラの集中対象はキャラ数（自陣）によって変える
		sbyte chara_num = (sbyte)btlUtil.GetPlayerCharaNumForCamera();
        m_btl.BattleCamera.IdleCameraControl(chara_num);
	}


	/// <summary>
	/// Returns false for non-player owners and while nothing is chosen. A deck skill is readied
	/// when the deck contains it, the gauge is at least need_gauge and it is not yet in
	/// ListDeckSkillIdRound. For example, gauge 60 with need 50 readies it. SendPutCard sends the
	/// readied skill together with the put.
	/// </summary>
	private bool Proc_PutCardManual(btlOpeBase opeBase)
	{
		btlOpePlayer player = opeBase as btlOpePlayer;
		if(player == null)
		{
			return false;
		}

		//デッキスキル判定
		DeckSkillTable.Param invokeDeckSkill = m_cCardCtrl.IsDeckSkillExec();
		if(invokeDeckSkill != null)
		{
			int deckSkillId = invokeDeckSkill.selfId;
			//判定
			if(player.m_cDeck.IsExistDeckSkillId(deckSkillId))
			{
				if( player.GetDeckSkillGauge()>= invokeDeckSkill.need_gauge)
				{
					//発動予約
					if(!player.ListDeckSkillIdRound.Contains(deckSkillId))
					{
						player.DeckSkillReadyData.SetDeckSkill( deckSkillId );

						//チュートリアルの場合
						if( m_btl.TutorialManager.IsTutorialEnable )
						{
							//出すカードが確定していなくてもデッキスキルを使用できるようにする
							m_btl.GetCardCtrl().SetControll( true );
							m_isTutorialSetDeckSkillReadyData = true;
						}
					}
				}
			}
		}

		//パスオートの場合
		if( m_cCardCtrl.IsAutoPass() )
		{
			opeBase.CardAI.Update();
			if( opeBase.CardAI.PutPattern.ListPutData.Count <= 0 )
			{
				SendPutCard( opeBase.CardCtrlOwner, cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS, -1, null );
				return true;
			}
		}

		sbyte ret = -1;
		sbyte[] putList = new sbyte[9];
		sbyte field = -1;
		cCARD_CTRL.ePUT_TYPE ePut = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS;
		// A negative ret means no choice yet. Otherwise ret is the number of card indexes written
		// to putList, which holds up to 9.
		ret = m_cCardCtrl.PutManual((sbyte)TurnOwner, putList, ref ePut, ref field);
		if(ret >= 0)
		{
			//操作済みプレイヤーのチャオス判定
			btlBuffData.Data chaosData = player.BuffData.GetBuffByKindId( eBuffProcessTable_Kind.CHAOS );	//混乱バフ
			// Chaos may discard the manual choice. The roll uses a btlRand seeded from
			// GetSeedForDrawLockCard. With an act ratio of 30, a roll of 30 or less hands the
			// choice to Proc_PutCardAuto.
			if( chaosData != null )
			{
				int seed = m_btl.GetSeedForDrawLockCard(player.CardCtrlOwner);
				btlRand rand = new btlRand(seed);

				int param = chaosData.GetChaosActRatio();
				if(param>=rand.Range(1,101))
				{
					NativeLog.nPrintD("<color=yellow>Chaos Act Card</color>");

					//カード選択をオートプレイにする
					return Proc_PutCardAuto( opeBase );
				}
			}


			List<int> cardList = new List<int>();
			for(sbyte i=0; i<ret; i++)
			{
				cardList.Add(putList[i]);
			}

			SendPutCard(opeBase.CardCtrlOwner, ePut, field, cardList);

			return true;	// 思考終了
		}
		return false;	// 選択不能状態
	}

	private bool Proc_PutCardAuto(btlOpeBase opeBase)
	{
		btlOpePlayer player = opeBase as btlOpePlayer;
		// NPC owners wait GVE_NPC_TURN_WAIT divided by 100 seconds before the AI chooses. For
		// example, 150 gives 1.5 seconds. The elapsed time is the larger of real time since turn
		// start and the timer's elapsed time.
		if(player != null && player.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC)
		{
			//NPCでターン待ち時間を考慮する場合
            float param = cmnConstProperty.Value(eConstantPropertyTable.GVE_NPC_TURN_WAIT) / 100.0f;
			if(param > 0.0f)
			{
				float tick = (Time.realtimeSinceStartup - m_turnStartTime);
				float elapsed = Mathf.Max(tick, m_selectCardTimeOutUtil.Elapsed);
				if( elapsed < param)
				{
					return false;	//まだ待ち時間だから思考しない
				}
			}
		}

		opeBase.CardAI.Update();

		// Enemy owners refresh their valid card skills before the AI chooses.
		btlOpeEnemy enemy = opeBase as btlOpeEnemy;
		if(enemy != null)
		{
			enemy.UpdateCardSkillValidList();
		}


		sbyte ret = -1;
		sbyte[] putList = new sbyte[9];
		sbyte field = -1;
		cCARD_CTRL.ePUT_TYPE ePut = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS;
		// As with PutManual, a negative ret means no choice this frame and the caller retries next
		// frame. Otherwise putList holds ret card indexes.
		ret = opeBase.CardAI.PutAI(putList, ref ePut, ref field);
		if(ret >= 0)
		{
			List<int> cardList = new List<int>();
			for(sbyte i=0; i<ret; i++)
			{
				cardList.Add(putList[i]);
			}

			SendPutCard(opeBase.CardCtrlOwner, ePut, field, cardList);

			return true;	// 思考終了
		}
		return false;	// 選択不能状態
	}

	//PutCardメッセージを送信する
	private void SendPutCard( cCARD_CTRL.eOWNER eOwner, cCARD_CTRL.ePUT_TYPE ePutType, int putStren, List<int> listCardIndex )
	{
		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();

		//デッキスキル処理
		btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(eOwner) as btlOpePlayer;
		if(player != null && player.DeckSkillReadyData.IsEnable())
		{
			//free for all specialの特殊判定
			if(ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS && btlSkillUtil.IsDeskSkillBurst(player.DeckSkillReadyData.DeckSkillId))
			{
				//パスの場合で、かつfree for all specialの場合はデッキスキル発動を送信しない
			}
			else
			{
				SendUserDeckSkill( player.CardCtrlOwner, -1, player.DeckSkillReadyData.DeckSkillId, player.GetDeckSkillGauge() );
			}

			player.DeckSkillReadyData.Clear();
		}

		//カードIndexリストからカードUniqueIdリストに変換
		List<int> listCardUniqueId = new List<int>();
		if(listCardIndex != null)
		{
			foreach(int index in listCardIndex)
			{
				cCARD_CTRL.cCARD card = m_cCardCtrl.GetCard((sbyte)index);
				if(card == null){ continue; }
				listCardUniqueId.Add(card.m_nIdx);
			}
		}

		int tappedEnemy = -1;
		if(player != null)
		{
			tappedEnemy = player.GetLockEnemyIdx();
		}

		btlSocketSendUtil.SendPutCard( bdrt, eOwner, ePutType, putStren, listCardUniqueId, tappedEnemy );
	}

	//デッキスキルを使用したことを送信する
	private void SendUserDeckSkill( cCARD_CTRL.eOWNER eOwner, int charaIndex, int deckSkillId, int gaugeCur )
	{
		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();

		int tappedEnemy = -1;
		btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(eOwner) as btlOpePlayer;
		if(player != null)
		{
			tappedEnemy = player.GetLockEnemyIdx();
		}

		btlSocketSendUtil.SendDeckSkillInvoke( bdrt, eOwner, charaIndex, deckSkillId, gaugeCur, tappedEnemy, false );
	}

	/// <summary>
	/// Turns the received unique ids back into hand indexes. The hand is sorted first, so the
	/// chosen indexes are in sorted hand order. A count mismatch is logged, and only the matched
	/// cards are placed. The player side then checks summons and evaluation, and the enemy side
	/// updates its characters.
	/// </summary>
	private bool Proc_DecidePutCard()
	{
		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);

		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();
		if(!ope.PutCard.IsEnable(bdrt))
		{
			Debug.LogError("");
			return false;
		}

		cCARD_CTRL.ePUT_TYPE ePutType = ope.PutCard.ePutType;
		int iPutStren = ope.PutCard.putStren;

		int setNum = 0;
		sbyte[] uniqueIdxList = new sbyte[9];
		sbyte[] list = new sbyte[9];
		sbyte listNum = m_cCardCtrl.GetHandCardIdx(TurnOwner, list);
		if(listNum > 0)
		{
			bool isIncludeJBack = m_cCardCtrl.IsRevolutionIncludeJBack();
			m_cCardCtrl.SortHandCard(list, listNum, true, isIncludeJBack);
		}

		for(sbyte i = 0; i < listNum; i++)
		{
			sbyte nIndex = list[i];

			cCARD_CTRL.cCARD card = m_cCardCtrl.GetCard(nIndex);
			if(card == null) { continue; }

			if(!ope.PutCard.listCardUniqueId.Contains(card.m_nIdx)) { continue; }

			uniqueIdxList[setNum] = nIndex;
			setNum++;
		}
		if(setNum != ope.PutCard.listCardUniqueId.Count)
		{
			Debug.LogError("nSetNum=" + setNum + ", listCount=" +ope.PutCard.listCardUniqueId.Count);
		}

		m_cCardCtrl.SetCard(m_btl.ProgRound.RoundNow, TurnNow, TurnOwner, (sbyte)setNum, uniqueIdxList, ePutType, (sbyte)iPutStren);

		//プレイヤー側の行動時
		if(m_btl.IsPlayerSide(TurnOwner))
		{
			CheckSummon();

			btlOpePlayer player = ope as btlOpePlayer;
			if(player != null)
			{
				player.SetThinkingUIFriend(false);

				if(setNum>0)
				{
					player.EventEvaluate.AddTotalDrawCount(setNum); 		//デクスターの場の流し回数
					// The chain rate grows with the square of the card count and the turn number.
					// For example, 3 cards on TurnNow 2 add 3*3*3 = 27.
					int n = setNum * setNum * (TurnNow+1);
					player.EventEvaluate.AddChainRate(n);	//連鎖
				}
			}
		}
		//敵の行動時
		else
		{
			CheckEnemyCharaAttack();
		}
		return true;
	}


	/// <summary>
	/// Returns whatever FieldCardUnbind returns. Update calls it every frame until it is true.
	/// </summary>
	private bool Proc_PutCleanAnim()
	{
		bool bEnd = true;		// 終了フラグ
		bEnd = m_cCardCtrl.FieldCardUnbind();
		return bEnd;
	}

	private bool Proc_PutCardAnim()
	{
		bool bEnd = false;		// 終了フラグ

		// With no cards put this is a pass. In GvE the pass animation for any player-side owner is
		// shown as OWNER_P1.
		if(m_cCardCtrl.GetLastPutCardNum() != 0)
		{
			bEnd = m_cCardCtrl.PutAnim(TurnOwner);
		}
		else
		{
			cCARD_CTRL.eOWNER eOwner = TurnOwner;
			//GvE時のみ、表示は主人公側基準にする
			if(gdUserData.Battle.Mode == gdUserBattle.MODE.GvE && m_btl.IsPlayerSide(TurnOwner) )
			{
				//0固定
				eOwner = cCARD_CTRL.eOWNER.OWNER_P1;
			}
			bEnd = m_cCardCtrl.PutPassAnim(eOwner);
		}
		return bEnd;
	}

	private void Proc_HandCardZero()
	{
		// Starts the rise animation once. Proc_HandCardZeroAnim then calls RiseAnim every frame
		// until it returns true.
		m_btl.ProgRound.HandCardZeroOwner	= TurnOwner;
		m_cCardCtrl.RiseAnim((sbyte)TurnOwner);
	}
	private bool Proc_HandCardZeroAnim()
	{
		return m_cCardCtrl.RiseAnim((sbyte)TurnOwner);
	}

	private bool Proc_JudgePutCard()
	{
		bool bEnd = false;		// 終了フラグ

		cCARD_CTRL.eWIN_TYPE eWinType = cCARD_CTRL.eWIN_TYPE.WIN_TYPE_NONE;

		// The winner side and win type are written to ProgRound even when there is no winner, so a
		// turn without a winner leaves WIN_TYPE_NONE there.
		m_btl.ProgRound.RoundWinSide = m_cCardCtrl.JudgeRoundWinner(TurnOwner, ref eWinType);
		m_btl.ProgRound.RoundWinType = eWinType;

		if(m_btl.ProgRound.RoundWinSide == btlProgRound.WIN_SIDE.NONE)
		{
			return false;
		}
		m_btl.ProgRound.RoundWinOwner = m_cCardCtrl.JudgeRoundWinOwner(m_btl.ProgRound.RoundWinSide);

		bEnd = true;

		//特殊条件成立
		cCARD_CTRL.eOWNER dealCardOwner = m_cCardCtrl.GetLastPutCardOwnerExceptPass();	//最後に出した人
		if( m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8 ||
			m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVOLUTION ||
			m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL )
		{
			if( m_btl.OpeHolder.IsLocalPlayer(dealCardOwner) )
			{
				m_btl.Achivement.AddCount( eAchievementTable_Category.TRUNCATE_8, btlAchievement.REFERENCE_ID_NULL, 1 );
			}
			btlOpeBase o = m_btl.OpeHolder.GetOpeBase(dealCardOwner);
			if(o != null)
			{
				o.CardAI.AddSpecificActCnt(eAISpecificActionTable.WIN_TYPE_8,1);	//8流し
			}
		}
		else if( m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_SPADE_3 )
		{
			if( m_btl.OpeHolder.IsLocalPlayer(dealCardOwner) )
			{
				m_btl.Achivement.AddCount( eAchievementTable_Category.SPADE_3_COUNTER, btlAchievement.REFERENCE_ID_NULL, 1 );
			}
			btlOpeBase o = m_btl.OpeHolder.GetOpeBase(dealCardOwner);
			if(o != null)
			{
				o.CardAI.AddSpecificActCnt(eAISpecificActionTable.WIN_TYPE_SPADE_3,1);	//スペード3流し
			}
		}
		if( m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_REVOLUTION ||
			m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_TYPE_8_REVOLUTION )
		{
			// A revolution is counted only when it starts one, not when it comes on top of an
			// existing revolution.
			if( !m_cCardCtrl.IsRevolution())	//通常のときのみカウント
			{
				if( m_btl.OpeHolder.IsLocalPlayer(dealCardOwner) )
				{
					m_btl.Achivement.AddCount( eAchievementTable_Category.REVOLUTION, btlAchievement.REFERENCE_ID_NULL, 1 );

					//革命成功回数評価対象
					btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(dealCardOwner) as btlOpePlayer;
					if(player != null)
					{
						player.EventEvaluate.AddRevolutionCount(1);
					}
				}
			}
		}

		//手札が尽きた場合の判定
		if(m_cCardCtrl.GetHandCardNum(TurnOwner) == 0)
		{
			//上がった時の処理
			m_btl.ProgGame.IsDealFinish = true;

			btlOpeBase o = m_btl.OpeHolder.GetOpeBase(TurnOwner);
			if(o != null)
			{
				//反則上がり
				if( m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_JOKER ||
					m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_8 ||
					m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_2 ||
					m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_REVO_3 ||
					m_btl.ProgRound.RoundWinType == cCARD_CTRL.eWIN_TYPE.WIN_FOUL_TYPE_SPADE_3
					)
				{
					o.CardAI.AddSpecificActCnt(eAISpecificActionTable.WIN_FOUL,1);	//反則上がり
				}
				else
				{
					o.CardAI.AddSpecificActCnt(eAISpecificActionTable.WIN,1);	//通常上がり

					if(o.IsLocalPlayer())
					{
						//実績解放条件
						m_btl.Achivement.AddCount( eAchievementTable_Category.GAME_WIN, btlAchievement.REFERENCE_ID_NULL, 1 );
					}

					//上がり回数評価対象
					btlOpePlayer player = o as btlOpePlayer;
					if(player != null)
					{
						player.EventEvaluate.AddTotalDeelCount(1);
					}
				}
			}
		}
		return bEnd;
	}


	private void SetThinkingResumeWait()
	{
		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		if(ope == null)  { return; }

		btlOpePlayer player = ope as btlOpePlayer;
		if(player == null) { return; }

		// An NPC that the socket battle still marks as isResumeWait gets no thinking bubble. Every
		// other player owner goes through SetThinking.
		if(player.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC)
		{
			btlSocketBattle.Player npc = m_btl.SocketManager.Battle.GetPlayerByUserId( player.UserId );
			if( npc != null && npc.isResumeWait )
			{
				//復帰ResumeWaitはNPCなので思考中は設定しない
				return;
			}
		}

		SetThinkingAfterTurnStartOnce();
	}

	// ターン始め(操作時)
	// 自分以外のキャラクターならば、吹き出し表示させる
	private void SetThinkingAfterTurnStartOnce()
	{
		SetThinking();
	}

	/// <summary>
	/// Shows the thinking bubble only in multiplayer, and only for player owners that are not
	/// local.
	/// </summary>
	private void SetThinking()
	{
		if(gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
		{
			return;
		}

		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		if(ope == null)
		{
			return;
		}

		btlOpePlayer player = ope as btlOpePlayer;
		if(player == null)
		{
			return;
		}

		if(player.IsLocalPlayer())
		{
			return;
		}

		player.SetThinkingUIFriend(true);
	}


	// ターン終わり
	private void Proc_TurnEnd()
	{
		// AbsoluteTurnEnd first, then the owner changes, so TurnNow has already advanced when the
		// next owner's turn starts.
		AbsoluteTurnEnd();
		UpdateTurnOwner();
	}

	//強制ターン終了（デッキスキル使用で次のターンに行かず、次のキャラの行動にする時）
	private void AbsoluteTurnEnd()
	{
		//吹き出し表示等を終了
		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		btlOpePlayer player = ope as btlOpePlayer;
		if(player != null)
		{
			player.SetThinkingUIFriend(false);
			player.IsAbsoluteInvokeTurn = false;
		}

		//ターン数をすすめる
		TurnNow++;
	}

	//ターンプレイヤーを順番に変更
	private void UpdateTurnOwner()
	{
		// PvE moves one step. GvE moves up to three steps, skipping dead players. If all three are
		// dead, the third one becomes the owner anyway. Other modes leave the owner unchanged.
		switch(gdUserData.Battle.Mode)
		{
		case gdUserBattle.MODE.PvE:
			TurnOwner = m_btl.ProgRound.GetTurnOwnerNext(TurnOwner);
			break;
		case gdUserBattle.MODE.GvE:
			for(int i=0; i<3;i++)
			{
				TurnOwner = m_btl.ProgRound.GetTurnOwnerNext(TurnOwner);
				btlOpePlayer player = m_btl.OpeHolder.GetOpeBase(TurnOwner) as btlOpePlayer;
				//最終手段として死んでいるキャラはターンが回ってこない
				if(player != null && player.IsDead() )
				{
					continue;
				}
				//The Turn Owner.
				break;
			}
			SetTurnCursor();
			break;
		}
	}

	private void SetTurnCursor()
	{
		// Only GvE has a turn cursor. An owner with no order index, that is a negative one, leaves
		// the cursor unchanged.
		if(gdUserData.Battle.Mode != gdUserBattle.MODE.GvE)
		{
			return;
		}

		//ターンカーソルを更新
		int index = m_btl.ProgRound.GetTurnOwnerOrderIndex(TurnOwner);
		if(index < 0)
		{
			return;
		}

		m_cCardCtrl.SetTurnCursor(index);
	}

	//カードを出した時の召喚処理
	private void CheckSummon()
	{
		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		btlOpePlayer player = ope as btlOpePlayer;
		if(player == null)
		{
			Debug.LogError("");
		}

		//カード出した
		cCARD_CTRL.ePUT_TYPE ePut = m_cCardCtrl.GetLastPutType();
		if(ePut != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS)
		{
			int iNum = m_cCardCtrl.GetLastPutCardNum();
			int correctNum = GetPutCardCorrectInt(ePut, iNum);

			//召喚対象を選択する
			int maxCharaIndexOfSummon = -1;
			foreach(btlCharaSummon charaSummon in player.m_charaSummon)
			{
				//after summon (action ready + motion_walk)
				if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
				{
					continue;
				}
				// This keeps the highest index among summons that are not in the
				// NULL state, so new summons only fill empty slots above every occupied one. With
				// occupied indices 0 and 2, only empty slots 3 and up are candidates.
				maxCharaIndexOfSummon = Mathf.Max(maxCharaIndexOfSummon,charaSummon.CharaIndex);
			}
			// Free indexes are taken in the order of m_charaSummon. Running out of them logs an
			// error and stops, so the rest of the put cards summon nothing.
			List<int> listEmptyCharaIndex = new List<int>();
			foreach(btlCharaSummon charaSummon in player.m_charaSummon)
			{
				if( maxCharaIndexOfSummon >= charaSummon.CharaIndex )
				{
					continue;
				}
				if(charaSummon.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
				{
					continue;
				}
				listEmptyCharaIndex.Add(charaSummon.CharaIndex);
			}

			//召喚可能スロットの絶対即時召喚の条件
			int invokeCardNo = player.GetAbsoluteInvokeCardUniqueId();

			int absoluteInvokeCount = 0;
			//最低キャラクターごとにチェック
			for(sbyte iPut = 0; iPut < iNum; iPut++)
			{
				//カードを出したスロット情報
				sbyte cardNo = m_cCardCtrl.GetLastPutCardNo(iPut);
				//キャラの絶対即時召喚
				bool isAbsoluteInvoke = false;

				sbyte slotNum = cardNo;
				//スロットとカードNo違いがあるので変換
				if(cardNo == 0 && m_cCardCtrl.GetLastPutCardUniqueIdx(iPut) == 53)
				{
					slotNum = 14;
				}

				sbyte cardUniqueId = m_cCardCtrl.GetLastPutCardUniqueIdx(iPut);
				if(invokeCardNo == cardUniqueId)
				{
					isAbsoluteInvoke = true;
				}
				if(player.m_cDeck.GetSlotLock(slotNum) == 0 && player.m_cDeck.IsSlotCharaExist(slotNum)
						&& !player.m_cDeck.GetSlotSummon(slotNum) )
				{
					if(absoluteInvokeCount>=listEmptyCharaIndex.Count)
					{
						Debug.LogError("listEmptyCharaIndex.Count="+listEmptyCharaIndex.Count+"listIndex="+absoluteInvokeCount);
						break;
					}

					int charaIndex = listEmptyCharaIndex[absoluteInvokeCount];
					absoluteInvokeCount++;

					player.SetSummonChara(charaIndex, slotNum, cardNo, correctNum, isAbsoluteInvoke);
				}
			}
		}
	}


	private void CheckEnemyCharaAttack()
	{

		// The enemy AI and its valid skills are refreshed after the player-side put, so they
		// reflect the cards just played.
		btlOpeEnemy ope = m_btl.GetOpeEnemy();
		ope.CardAI.Update();
		ope.UpdateCardSkillValidList();

		cCARD_CTRL.ePUT_TYPE eLastPutType = m_cCardCtrl.GetLastPutType();
		if(eLastPutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS)
		{
			int iNum = m_cCardCtrl.GetLastPutCardNum();
			int correctNum = GetPutCardCorrectInt(eLastPutType, iNum);

			// Only stairs puts add more than the first card to the bit set.
			if(eLastPutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS)
			{
				iNum = 1;
			}

			int cardNoBit = 0;
			for(sbyte i=0; i<iNum; i++)
			{
				//出したカードNo（A～2に対応）
				sbyte cardNo = m_cCardCtrl.GetLastPutCardNo(i);
				// Each card number sets one bit, masked to 0 to 31. For example, card number 3
				// sets value 8. The bits are ORed into PutCardNoBitRound for the round.
				cardNoBit |= 1 << (cardNo&0x1F);
			}
			//ラウンドで出されたカード情報
			ope.PutCardNoBitRound |= cardNoBit;

			// Every existing enemy character gets the same correction and goes to IDLE. For stairs
			// this runs once per card with the same values.
			for(sbyte i=0; i<iNum; i++)
			{
				//出した枚数分のキャラクターに対して
				foreach(btlCharaEnemy chara in ope.m_charaEnemy)
				{
					if(!chara.IsExist()) { continue; }

					chara.SetCardCorrect(correctNum);
					chara.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
				}
			}
		}
	}


	// カードの数によるダメージ補正
	public int GetPutCardCorrectInt(cCARD_CTRL.ePUT_TYPE ePut, int iNum)
	{
		int iRet = 0;		// 返り値

		if (iNum > 0)
		{
			// カードステップで補正
			if( ePut == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS )		// 階段カード出展開
			{
				iRet = iNum - 2;
			}
			else
			{
				iRet = iNum - 1;
			}
		}
		iRet = Mathf.Min(iRet, 5);
		return( iRet );
	}

	/// <summary>
	/// Runs while Update sits in PROC_TurnDeckSkillWaitEnd. It yields one frame after starting the
	/// skill, then waits each frame for IsDeckSkillEnd before calling EndDeckSKill and setting
	/// m_isEndDeckSkill.
	/// </summary>
	private IEnumerator StartDeckSkill()
	{
		m_isEndDeckSkill = false;

		btlOpeBase ope = m_btl.OpeHolder.GetOpeBase(TurnOwner);
		Debug.Log("デッキスキル発動開始");

		//デッキスキル発動回数をカウントアップ
		DeckSkillInvokeCount++;

		//デッキスキル発動開始させる
		ope.StartDeckSkill(DeckSkillInvokeCount);

		yield return null;

		//デッキスキルが終わるまで待つ
		while(!ope.IsDeckSkillEnd())
		{
			yield return null;
		}
		//デッキスキル終了解処理
		ope.EndDeckSKill();

		Debug.Log("デッキスキル発動終了");

		m_isEndDeckSkill = true;
		yield break;
	}

	//Add to DeckSkillInvokeCount
	public void IncrementDeckSkillInvokeCount()
	{
		DeckSkillInvokeCount ++;
	}

	/// <summary>
	/// The owner's ope gets a transparent black target and a white opponent colour with iIdx. Every
	/// other ope gets the transparent colour for both, with -1.
	/// </summary>
	public void SetMaterialColorAtk(cCARD_CTRL.eOWNER eOwner, int iIdx)
	{
		Color targetColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		Color opponentColor = Color.white;

		foreach (btlOpeBase ope in m_btl.OpeHolder.ListOpeBase)
		{
			if( ope.CardCtrlOwner == eOwner )
			{
				ope.SetCharaAllMaterialColor(targetColor, opponentColor, iIdx);
			}
			else
			{
				ope.SetCharaAllMaterialColor(targetColor, targetColor, -1);
			}
		}
	}


	//////////////////////////////////////////////////
	// セーブ＆ロード


	public btlSaveData.ProgTurn GetSaveData()
	{
		// Only the state, turn number and owner are stored. The numeric casts tie the save to the
		// declaration order of ePROC and eOWNER.
		btlSaveData.ProgTurn dataProg	= new btlSaveData.ProgTurn();
		dataProg.proc					= (int)Proc;
		dataProg.turn_now				= TurnNow;
		dataProg.turn_owner				= (int)TurnOwner;
		return dataProg;
	}

	/// <summary>
	/// Restores in a fixed order: card control first (awaited), then deck, enemy, local player and
	/// summons. Summons in state NONE are skipped, and so are those with an index outside
	/// m_charaSummon. Proc is then set from the save, and Proc_TurnStart(false) reinitialises the
	/// turn without saving or changing Proc.
	/// </summary>
	public IEnumerator RestoreSaveData()
	{
		btlOpePlayer	opeLocalPlayer	= m_btl.OpeHolder.OpeLocalPlayer;
		btlOpeEnemy		opeEnemy		= m_btl.GetOpeEnemy();

		//カード、デッキ、キャラのセーブデータの反映（マルチと共通処理）
		//Waitされていないがforeachの中のWaitは問題ない
		yield return m_btl.StartCoroutine(m_cCardCtrl.RestoreSaveData( bsSingleton<btlSaveLoad>.Instance.SaveData.card_ctrl ));
		opeLocalPlayer.m_cDeck.RestoreSaveData( bsSingleton<btlSaveLoad>.Instance.SaveData.deck );

		opeEnemy.RestoreSaveData( bsSingleton<btlSaveLoad>.Instance.SaveData.ope_enemy, false );
		opeEnemy.RestoreSaveDataChara( bsSingleton<btlSaveLoad>.Instance.SaveData.list_chara_enemy, false );

		opeLocalPlayer.RestoreSaveData( bsSingleton<btlSaveLoad>.Instance.SaveData.ope_player, false );
		foreach(btlSaveData.CharaSummon saveSummon in bsSingleton<btlSaveLoad>.Instance.SaveData.list_chara_summon)
		{
			if(saveSummon.chara_base.state == (int)battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
			{
				continue;
			}
			if( saveSummon.chara_base.chara_index < 0 || saveSummon.chara_base.chara_index >= opeLocalPlayer.m_charaSummon.Length )
			{
				Debug.LogError("");
				continue;
			}

			//プレイヤーキャラクター情報とスロットを設定
			opeLocalPlayer.SetSummonChara( saveSummon.chara_base.chara_index, (sbyte)saveSummon.slot_idx, (sbyte)saveSummon.no, saveSummon.chara_base.card_correct, saveSummon.is_absolute_invoke );
			btlCharaSummon bSummon = opeLocalPlayer.m_charaSummon[saveSummon.chara_base.chara_index];
			bSummon.SummonImmediately();
			bSummon.RestoreSaveData( saveSummon );
		}

		//ターン情報の復元
		btlSaveData.ProgTurn saveTurn	= bsSingleton<btlSaveLoad>.Instance.SaveData.prog_turn;
		Proc							= (ePROC)saveTurn.proc;
		TurnNow							= (sbyte)saveTurn.turn_now;
		TurnOwner						= (cCARD_CTRL.eOWNER)saveTurn.turn_owner;

		//バトルのターンをTurnStart開始にする（ドローからやり直す）
		Proc_TurnStart(false);
	}
	//マルチ復帰
	public IEnumerator ResumeSyncData()
	{
		btlSocketBattle sktBattle = m_btl.SocketManager.Battle;

		//カード
		yield return m_btl.StartCoroutine(m_cCardCtrl.RestoreSaveData( sktBattle.SyncBtl.CardCtrl ));

		//キャラクター
		btlSocketUtil.ApplaySyncBattleEnemy( sktBattle.SyncBtl, false );
		btlSocketUtil.ApplaySyncBattleOpePlayer( sktBattle.SyncBtl.ListOpePlayer );

		//残しておくキャラクター
		//死んだキャラクターは開放しておく
		while(true)
		{
			bool isEnd = true;
			foreach(btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
			{
				foreach(btlCharaSummon charaSummon in opePlayer.m_charaSummon)
				{
					//存在してない
					if( !charaSummon.IsExist() )
					{
						continue;
					}

					//存在している
					if( btlSocketUtil.IsExistChara( charaSummon, sktBattle.SyncBtl.ListListCharaSummon ) )
					{
						continue;
					}

					//即時召喚未実装のため待機する
					if(!charaSummon.LostImmediately())
					{
						isEnd = false;
					}
				}
			}

			if(isEnd)
			{
				break;
			}

			yield return null;
		}

		foreach(List<btlSaveData.CharaSummon> listCharaSummon in sktBattle.SyncBtl.ListListCharaSummon)
		{
			foreach(btlSaveData.CharaSummon saveCharaSummon in listCharaSummon)
			{
				//召喚されてないキャラは処理しない

				if(saveCharaSummon.chara_base.state == (int)battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
				{
					continue;
				}

				btlCharaBase chara = m_btl.GetCharaBase((cCARD_CTRL.eOWNER)saveCharaSummon.chara_base.owner, saveCharaSummon.chara_base.chara_index);
				btlCharaSummon charaSummon = chara as btlCharaSummon;

				if(charaSummon != null && charaSummon.IsExist())
				{
					//存在しているキャラはそのまま
					continue;
				}

				//残っていないキャラは復活処理
				//Charaの生成も行い、補正値の合計もできる
				btlOpePlayer opePlayer = m_btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)saveCharaSummon.chara_base.owner) as btlOpePlayer;
				if(opePlayer == null)
				{
					NativeLog.nPrintE( "ResumeSyncData opePlayer null. owner=" + saveCharaSummon.chara_base.owner );
					m_btl.Error.SetError( btlError.TYPE.MULTIPLAY_SYNC_FAILED, "",  "" );
					yield break;
				}

				opePlayer.SetSummonChara( saveCharaSummon.chara_base.chara_index, (sbyte)saveCharaSummon.slot_idx, (sbyte)saveCharaSummon.no, saveCharaSummon.chara_base.card_correct, saveCharaSummon.is_absolute_invoke);
				charaSummon = opePlayer.m_charaSummon[saveCharaSummon.chara_base.chara_index];
				charaSummon.SummonImmediately();
				charaSummon.RestoreSaveData( saveCharaSummon );
			}
		}

		//現在のターン情報
		TurnNow		= (sbyte)sktBattle.SyncBtl.Turn;
		TurnOwner	= (cCARD_CTRL.eOWNER)sktBattle.SyncBtl.TurnOwner;

		//ターンカーソルの位置を更新
		//マルチのみのため他は不要処理
		m_btl.ProgRound.InitTurnOwnerOrder();
		m_btl.ProgRound.InitTurnCursor();
		SetTurnCursor();
	}


	///1ターン内でカードを出す場合に使用するデータ
	public class PutCardData
	{
		public bool isDeckSkill = false;
		public bool isPutCard = false;
		public cCARD_CTRL.eOWNER eOwner;

		public cCARD_CTRL.ePUT_TYPE ePutType;
		public int putStren;
		public List<int> listCardUniqueId = new List<int>();

		/// <summary>
		/// Resets everything except eOwner. putStren becomes -1 and the list is emptied rather than
		/// replaced.
		/// </summary>
		public void Clear()
		{
			isDeckSkill = false;
			isPutCard = false;

			ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE;
			putStren = -1;
			listCardUniqueId.Clear();
		}
	}
}
