/*
 * Drives one battle, wave by wave, through a per-frame state machine held in Proc. Update steps
 * through several stages: join and sync waits (non-PvE only), per-wave setup, camera and card
 * start animations, and fade waits. It then hands each frame to ProgGame until that reports a
 * resync, a wave end or a stage end. Start must run before SetCardCtrl, and SetCardCtrl before
 * Update reaches PROC_BattleStart, because both ProgGame and _cCardCtrl are used there. InitEnemy
 * fills enemy slots from the wave table and the user's wave data, filtered by save data on restore
 * or by sync data in multiplayer. RestoreSaveData and ResumeSyncData rebuild that state as
 * coroutines, then delegate to ProgGame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;
using Text = UnityEngine.UI.Text;
using Image = UnityEngine.UI.Image;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

public class btlProgBattle
{
    /// <summary>
    /// Battle main instance, fetched in Start; every state in Update reaches the camera, stage,
    /// sockets and enemies through it.
    /// </summary>
    private battleMain m_btl;
    /// <summary>
    /// Created in Start; Update only drives it while Proc is PROC_WaitGameEnd.
    /// </summary>
    public btlProgGame ProgGame { get; private set; }
    /// <summary>
    /// Card controller shared with ProgGame; the setup, animation and cleanup steps all poll or
    /// call it.
    /// </summary>
    private cCARD_CTRL _cCardCtrl;
    /// <summary>
    /// Defaults to PROC_None, which has no case in Update, so nothing happens until BattleStart
    /// sets a state.
    /// </summary>
    public ePROC Proc { get; private set; }
    
    /// <summary>
    /// Join-wait sequence run as a coroutine; polled for IsEnd, then dropped.
    /// </summary>
    private btlSktSeqJoinWait m_sktSeqJoinWait;
    /// <summary>
    /// Battle-start sync sequence, polled and dropped the same way as the join wait.
    /// </summary>
    private btlSktSeqSyncBattle m_sktSeqSyncBattle;
    /// <summary>
    /// Removes buffs whose erase timing is WAVE_END; applied to every ope in Proc_BattleEnd.
    /// </summary>
    private btlBuffRemove _buffRemoveBattle = new btlBuffRemove(Table.eBuffEraseTimingTable.WAVE_END);
    
    /// <summary>
    /// GetSaveData stores Proc as an int and RestoreSaveData casts it back, so inserting or
    /// reordering members changes what saved numbers mean.
    /// </summary>
    public enum ePROC
    {
        PROC_None,
        PROC_JoinWaitStart,
        PROC_JoinWaitEnd,
        PROC_SyncBattleStartWait,
        PROC_BattleStart,
        PROC_QuestStartAnim,
        PROC_BattleStartAnim,
        PROC_BattleStartCamWait,
        PROC_BossBattleStartAnim,
        PROC_BossBattleStartCamWait,
        PROC_BattleStartCoroutineWait,
        PROC_BattleEnd,
        PROC_BattleEndAnim,
        PROC_BattleEndFade,
        PROC_StageEnd,
        PROC_GameStart,
        PROC_WaitGameEnd,

    }

    /// <summary>
    /// While the game phase runs, ProgGame's own string is returned; otherwise the name is
    /// prefixed, e.g. "battle:PROC_BattleEndFade".
    /// </summary>
    public string GetProcStr()
    {
        if (Proc == ePROC.PROC_WaitGameEnd)
        {
            return ProgGame.GetProcStr();
        }
        return "battle:"+Proc.ToString();
    }

    /// <summary>
    /// PROC_StageEnd has no case in Update, so once reached the state machine idles there.
    /// </summary>
    public bool IsProcStageEnd
    {
        get { return Proc == ePROC.PROC_StageEnd; }
    }
    
    /// <summary>
    /// Start
    /// </summary>
    public void Start()
    {
        // A new ProgGame is created on each call, replacing any earlier one.
        m_btl = battleMain.GetInstance();
        ProgGame = new btlProgGame();
        ProgGame.Start();
    }

    /// <summary>
    /// Init
    /// </summary>
    public void Init()
    {
    }
    
    /// <summary>
    /// Needs Start to have run first, since ProgGame is null before it.
    /// </summary>
    public void SetCardCtrl(cCARD_CTRL ctrl)
    {
        _cCardCtrl = ctrl;
        ProgGame.SetCardCtrl(_cCardCtrl);
    }

    /// <summary>
    /// PvE goes straight to wave setup; other modes first wait for joins and sync with the room.
    /// </summary>
    public void BattleStart()
    {
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
        {
            Proc = ePROC.PROC_BattleStart;
        }
        else
        {
            Proc = ePROC.PROC_JoinWaitStart;
        }
    }
    
    /// <summary>
    /// Called once per frame. Each case does one step; waiting states return early and keep Proc
    /// until their condition holds. PROC_None and PROC_StageEnd have no case and do nothing.
    /// </summary>
    public void Update()
    {
        switch (Proc) 
        {
            case ePROC.PROC_JoinWaitStart:
            {
	            // フェードアウトのみをキックして、フェードはバトル開始演出に済ます
                bsSingleton<bsFadeManager>.Instance.Play( true, 2f );
                // Run on m_btl so the sequence advances as a coroutine while this state polls it.
                m_sktSeqJoinWait = new btlSktSeqJoinWait();
                m_btl.StartCoroutine( m_sktSeqJoinWait.Start() );
                Proc = ePROC.PROC_JoinWaitEnd;

            }
            break;
            
            case ePROC.PROC_JoinWaitEnd:
            {
	            // The null-conditional compare is false while the sequence is null, so a missing
	            // sequence just keeps waiting.
	            if ( m_sktSeqJoinWait?.IsEnd == true )
	            {
	                // Read before the reference is dropped, then passed on to the sync sequence.
	                bool isJoinOther = m_sktSeqJoinWait.IsJoinOther;
	                m_sktSeqJoinWait = null;
	                // バッテルの開始前の同期
	                m_sktSeqSyncBattle = new btlSktSeqSyncBattle();
	                m_btl.StartCoroutine(
	                    m_sktSeqSyncBattle.Start( btlSktDataSyncBtl.TIMING.BATTLE_START, isJoinOther ) );
	                Proc = ePROC.PROC_SyncBattleStartWait;
	                
	                // バトル終了時の速度リセットは結果シーン遷移前に行わないとおかしくなるのでここではやらない
	                
	                if ( gdUserData.Battle.Mode == gdUserBattle.MODE.GvE 
	                     && battleCommon.IS_GVE_BATTLE_SPEED_APPLY_ENEMY_APPEAR )
	                {
	                	Time.timeScale = battleCommon.GVE_BATTLE_SPEED;
	                }
	            }
            }
            break;
            
            case ePROC.PROC_SyncBattleStartWait:
            {
	            if( m_sktSeqSyncBattle?.IsEnd == true )
	            {
	            	m_sktSeqSyncBattle = null;
	                // The room status change is only started; the state moves on without waiting
	                // for it.
	                m_btl.StartCoroutine( m_btl.SocketManager.Room.NetEvRoomChangeStatus() );
	                Proc = ePROC.PROC_BattleStart;
	            }
            }
            break;
            
            case ePROC.PROC_BattleStart:
            {
	            // Setup runs once per wave. One of three paths is chosen: boss on a final-wave
	            // boss mission, quest start when BattleNow is 0, otherwise the later-wave start.
	            // Example: wave 0 without a boss goes through QuestStartAnim, then
	            // BattleStartAnim, then BattleStartCamWait. The boss path skips the card start
	            // animation.
	            Proc_BattleStart();

	            // フェードアウトのみをキックして、フェードはバトル開始演出に済ます
	            bsSingleton<bsFadeManager>.Instance.Play( true, 2f );

	            // BOSS戦チェック && Final(Last)ミッションチェック
	            if ( m_btl.ProgStage.IsBattleFinal && m_btl.ProgStage.IsBossMission )
	            {
		            m_btl.BattleCamera.PlayBossStartCameraMotionProc();

		            if ( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
		            {
			            // The intro BGM plays only in PvE, once and without looping; the SE below
			            // plays in every mode.
			            bsSingleton<bsAudioManager>.Instance
				            .BGM_LoadPlayFade( Table.eSoundBGMTable.LAST_BATTLE_INTRO, 1f, /*is_loop =*/false );
		            }
		            bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_002 );
		            Proc = ePROC.PROC_BossBattleStartAnim
			            ;
	            }
	            else if ( m_btl.ProgStage.BattleNow == 0 )            
	            {
		            m_btl.BattleCamera.PlayBattleStartCameraMotionProc();
		            Proc = ePROC.PROC_QuestStartAnim;
	            }
	            else
	            {
		            m_btl.BattleCamera.PlayBattleSecondStartCameraMotionProc();
		            Proc = ePROC.PROC_BattleStartAnim;
	            }

            }
            break;
            
            case ePROC.PROC_QuestStartAnim:
            {
                // Polled each frame until the UI effect reports that it has finished.
                bool isAnimEnd = Proc_QuestStartAnim();
	            if ( isAnimEnd )
	            {
                    Proc = ePROC.PROC_BattleStartAnim;
	            }
            }
            break;
            
            case ePROC.PROC_BattleStartAnim:
            {
                // カードスタート演出
                bool isAnimEnd = Proc_BattleStartAnim();
	            if ( isAnimEnd )
	            {
                    Proc = ePROC.PROC_BattleStartCamWait;
	            }	            
            }
            break;
            
            case ePROC.PROC_BattleStartCamWait:
            {
	            // Stays here while the start camera motion plays, then ends the demo camera once.
	            if( m_btl.BattleCamera.IsPlayBattleStartMotion() )
	            {
		            break;
	            }
	            m_btl.BattleCamera.DemoCameraMotion_PlayEndProc();
                Proc = ePROC.PROC_BattleStartCoroutineWait;
            }
            break;

            case ePROC.PROC_BossBattleStartAnim:
            {
                // BOSS演出
                bool isAnimEnd = Proc_BossBattleStartAnim();
                if (isAnimEnd)
                {
                    NativeLog.nPrintD("PROC_BossBattleStartAnim => PROC_BossBattleStartCamWait");
                    Proc = ePROC.PROC_BossBattleStartCamWait;
                }
            }
            break;
            
            case ePROC.PROC_BossBattleStartCamWait:
            {
	            // Same wait as the normal start, but for the boss camera motion.
	            if( m_btl.BattleCamera.IsPlayBossStartMotion() )
	            {
		            break;
	            }
	            m_btl.BattleCamera.DemoCameraMotion_PlayEndProc();
                NativeLog.nPrintD("PROC_BossBattleStartCamWait => PROC_BattleStartCoroutineWait");
                Proc = ePROC.PROC_BattleStartCoroutineWait;
            }
            break;

            case ePROC.PROC_BattleStartCoroutineWait:
            {
	            // フェード終了待ち
                if (!bsSingleton<bsFadeManager>.Instance.IsFinish())
                {
                    break;
                }
	            // m_iBattleStartCoroutineNumが0以上になっていたら待ち(具体的に努力値のHP処理がシーケンス的に非常に重かったので分離した)
	            if (m_btl.ProgStage.GetBattleStartCoroutineNum() == 0)
	            {
	                Proc = ePROC.PROC_GameStart;
	            }
            }
            break;
            
            case ePROC.PROC_BattleEnd:
            {
	            // Runs once, then the cleanup animation is polled in the next state.
	            Proc_BattleEnd();
                Proc = ePROC.PROC_BattleEndAnim;
            }
            break;

            case ePROC.PROC_BattleEndAnim:
            {
	            // バトル終了演出
	            bool isAnimEnd = Proc_BattleEndAnim();
                if (isAnimEnd)
                {
                    // Called once when the cleanup ends; the next state waits for IsFinish.
                    bsSingleton<bsFadeManager>.Instance.Play(false);
                    Proc = ePROC.PROC_BattleEndFade;
                }
            }
            break;
            case ePROC.PROC_BattleEndFade:
            {
                if (!bsSingleton<bsFadeManager>.Instance.IsFinish())
                {
                    break;
                }
                // The field is reset, then the loop returns to wave setup. PvE goes straight back;
                // other modes rejoin and resync before every wave.
                m_btl.ProgStage.StageFieldInit();
                
                    if ( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
                    {
                        Proc = ePROC.PROC_BattleStart;
                    }
                    else
                    {
                        Proc = ePROC.PROC_JoinWaitStart;
                    }
                
                
            }
            break;
            case ePROC.PROC_GameStart:
            {
	            // Called once; afterwards ProgGame.Update runs every frame.
	            ProgGame.GameStart();
                Proc = ePROC.PROC_WaitGameEnd;
            }
            break;
            
            case ePROC.PROC_WaitGameEnd:
            {
	            // Checks are ordered: resync first, then wave end, then stage end. Only one
	            // transition happens per frame.
	            ProgGame.Update();
	            if ( ProgGame.IsProcBattleStartSyncWait )
	            {
		            Proc = ePROC.PROC_BattleStartCoroutineWait;
	            }
	            else if ( ProgGame.IsProcBattleEnd )
                {
                    Proc = ePROC.PROC_BattleEnd;
                }
                else if ( ProgGame.IsProcStageEnd )
                {
                    Proc = ePROC.PROC_StageEnd;
                }
	            
            }
            break;
            
        }
    }
    /// <summary>
    /// PROC_BattleStart
    /// </summary>
    private void Proc_BattleStart()
    {
        // Per-wave setup: resets the camera FOV, the start-coroutine and drop counters, and the
        // deal count, then shuffles. It clears the AI per-wave action counts and builds enemies
        // for BattleNow. Finally it updates the shown wave counter.
        m_btl.BattleCamera.StartMoveCameraFiledOfView(0);
        m_btl.ProgStage.ResetBattleStartCoroutineNum();
        btlOpeEnemy enemy = m_btl.GetOpeEnemy();
        enemy.ResetDropCoroutineNum();
        m_btl.ProgGame.ResetDealNow();
        _cCardCtrl.SetShuffle();
        
        // A non-PvE client that has not yet joined takes the deal count from battle-start sync
        // data, so its deal matches the other players'.
        if ( gdUserData.Battle.Mode != gdUserBattle.MODE.PvE && !m_btl.SocketManager.Battle.IsBattleJoined )
        {
	        btlSocketBattle socket = m_btl.SocketManager.Battle;
	        if ( socket.SyncBtl?.Timing == (int)btlSktDataSyncBtl.TIMING.BATTLE_START )
	        {
		        m_btl.ProgGame.SetDealNow( socket.SyncBtl.Deal );
	        }
        }

        foreach (btlOpeBase ope in m_btl.OpeHolder.ListOpeBase)
        {
            ope.CardAI.ClearSpecificActCnt();
        }

        // BattleNow is used as the wave_no looked up in the wave tables.
        InitEnemy(m_btl.ProgStage.BattleNow);
        
        _cCardCtrl.SetBattleCount(m_btl.ProgStage.GetBattleNowForDisp(), m_btl.ProgStage.GetBattleMaxNum());
        
    }

    /// <summary>
    /// PROC_QuestStartAnim
    /// </summary>
    private bool Proc_QuestStartAnim()
    {
        bool isAnimEnd = _cCardCtrl.PlayUIEffect(Table.eResourceTable.quest_start, 0f, true);
        return isAnimEnd;
    }
    /// <summary>
    /// PROC_BattleStartAnim
    /// </summary>
    private bool Proc_BattleStartAnim()
    {
        // Thin wrapper so the state machine polls BattleStartAnim.
        bool isAnimEnd = false;
        
        isAnimEnd = BattleStartAnim();
        return isAnimEnd;
    }

    /// <summary>
    /// PROC_BossBattleStartAnim
    /// </summary>
    private bool Proc_BossBattleStartAnim()
    {
        bool isAnimEnd = false;
        
        isAnimEnd = BossBattleStartAnim();
        return isAnimEnd;
    }

    /// <summary>
    /// PROC_BattleEnd
    /// </summary>
    private void Proc_BattleEnd()
    {
        // Advancing BattleNow here means the next InitEnemy reads the following wave_no.
        m_btl.ProgStage.IncBattleNow(); //バトル数を進める
        m_btl.ProgGame.ResetDealNow();
        _cCardCtrl.SetEnemyCardInfoVisible(false);
        foreach( btlOpeBase ope in m_btl.OpeHolder.ListOpeBase )
        {
	        _buffRemoveBattle.Start( ope );
        }
    }
    
    /// <summary>
    /// PROC_BattleEndAnim
    /// </summary>
    private bool Proc_BattleEndAnim()
    {
        // Returns true once used cards are cleaned up; polled each frame.
        bool isAnimEnd = _cCardCtrl.CleanUpUsedCard();
        return isAnimEnd;
    }
    /// <summary>
    /// InitEnemy
    /// </summary>
    /// 
    private void InitEnemy( int iBattleNow )
    {
        // Looks up the wave table row by battle_id and wave_no. If it is missing, the error is
        // logged and set, and the method returns with the slots untouched. Example: battleId 100
        // with iBattleNow 1 needs the row (100, 1).
        btlOpeEnemy enemy = m_btl.GetOpeEnemy();

        int battleId = gdUserData.Battle.BattleId;
        
        var battleWaveList = bsSingleton<gdTable>.Instance.BattleWave.GetList();
        
        // 現在のバトルのwave_noを拾う
        Table.BattleWaveTable.Param battleWave = battleWaveList.Find( p => p.battle_id == battleId && p.wave_no == iBattleNow );
        if (battleWave == null)
        {
            NativeLog.nPrintE( "InitEnemy battleWave null. "
                               + "battleId=" + battleId + ", "
                               + "iBattleNow=" + iBattleNow
                               );
            m_btl.Error.SetError(btlError.TYPE.INIT_ENEMY, string.Empty, string.Empty);
            return;
        }
        // 敵
        enemy.BattleWaveId = battleWave.selfId;
        // Wave positions are created before any slot receives data.
        enemy.CreateWavePosition(battleWave.wave_position_id);

        // 現在のバトルのwave_noを拾って出せる敵を取得する
        var gdWave = gdUserData.Battle.WaveList.Find(p => p._wave == iBattleNow);
        if (gdWave == null)
        {
            NativeLog.nPrintE( "InitEnemy gdWave null. "
                               + "battleId=" + battleId + ", "
                               + "iBattleNow=" + iBattleNow
                               );
            m_btl.Error.SetError(btlError.TYPE.INIT_ENEMY, string.Empty, string.Empty);
            return;
        }

        // A count outside 1..6 is only logged; processing continues, and the later position check
        // limits slots to 0..5.
        int enemyCount = gdWave._listEnemy.Count();
        if ((enemyCount < 1) || (enemyCount > 6))
        {
            NativeLog.nPrintE("EnemyTable ERROR !!!!! EnemyNum = " + enemyCount);
        }
        
        // 初期化を全員呼ぶ
        foreach (btlCharaEnemy chara in enemy.m_charaEnemy)
        {
            chara.Init();
        }

        enemy.SetCharaDelay(0);
        // 敵登場準備
        {
			var isRestoreOrSync = false;
			var socket = m_btl.SocketManager.Battle;
			// Set only for a non-PvE client not yet joined whose sync data is from battle start
			// and lists enemies. A null list makes the lifted compare false.
			if ( gdUserData.Battle.Mode != gdUserBattle.MODE.PvE )
			{

				// 復帰待ちの人は敵情報が乗ってこない。同期で送られてくる敵に限る
				if ( socket.IsBattleJoined == false
				     && socket.SyncBtl?.Timing == (int)btlSktDataSyncBtl.TIMING.BATTLE_START
				     && socket.SyncBtl?.ListCharaEnemy?.Count > 0 )
				{
					isRestoreOrSync = true;
				}

			}
            List<Table.EnemyTable.Param> enemyList = bsSingleton<gdTable>.Instance.Enemy.GetList();
            // Each entry is skipped, with a log, if its id is NULL, it is not in the enemy table,
            // or its position is outside 0..5. On restore it is also skipped unless the save holds
            // a live matching slot. On sync it is skipped unless the sync list does.
            foreach (gdBtlEnemy gdEnemy in gdWave._listEnemy)
            {
                if (gdEnemy._enemyId == Table.eEnemyTable.NULL)
                {
                    NativeLog.nPrintE( " InitEnemy _enemyId null. "
                                       + "battleId=" + battleId + ", "
                                       + "iBattleNow=" + iBattleNow
                                       );
                    continue;
                }
                var enemyParam = enemyList.Find(p => p.selfId == gdEnemy._enemyId);
                if (enemyParam == null)
                {
                    NativeLog.nPrintE( " InitEnemy enemy null. "
                                       + "battleId=" + battleId + ", "
                                       + "iBattleNow=" + iBattleNow+ ", "
                                       + "enemyId=" + gdEnemy._enemyId
                                       );
                    continue;
                }
                int charaIndex = gdEnemy._positionNo;
                if ((charaIndex<0)||(charaIndex>5))
                {
                    NativeLog.nPrintE( " InitEnemy _positionNo invalid. gdEnemy._positionNo = " + gdEnemy._positionNo + 
                                       "battleId=" + battleId + ", " +
                                       "iBattleNow=" + iBattleNow + ", " +
                                       "enemyId=" + gdEnemy._enemyId
                                       );
                    continue;
                }
                // 復帰用データの対象外に該当するキャラは敵情報を設定しない
                // ※ 「対象外」はゲーム開始時の敵入れ変えなどで受け取ったデータを上書きしないために行っている
                if ( bsSingleton<btlSaveLoad>.Instance.IsRestore 
                     && !IsExistCharaEnemy( 
                         bsSingleton<btlSaveLoad>.Instance.SaveData.list_chara_enemy, charaIndex, enemyParam.selfId ) )
                {
                	NativeLog.nPrintD( "InitEnemy enemy skip SaveData. charaIndex=" + charaIndex + ", enemy=" + enemyParam.selfId );
                    continue;
                }
                // マルチバトルでかつ復帰待ちまたは同期待ちの場合は
                // バトル開始時の敵同期情報リストに該当するキャラ情報だけ
                // 設定をキックして行う
                if ( isRestoreOrSync
                     && !IsExistCharaEnemy( 
                         socket.SyncBtl.ListCharaEnemy, charaIndex, enemyParam.selfId ) )
                {
	                NativeLog.nPrintD( "InitEnemy enemy skip SyncBtl. charaIndex=" + charaIndex + ", enemy=" + enemyParam.selfId );
                    continue;
                }

                // Position number indexes the slot directly; the wave number and coin-rare flag
                // come from the user wave data.
                enemy.m_charaEnemy[charaIndex].SetData(enemyParam, gdEnemy, gdWave._wave, gdWave._isCoinRare);
            }
            // Sync-listed enemies whose slots were not filled above are added here, before the AI
            // and gauge values are set.
            if( isRestoreOrSync)
            {
            	// 敵リストに追加する
            	SetAddEnemyData( socket.SyncBtl.ListCharaEnemy );
            }
			
            foreach ( btlOpePlayer chara in m_btl.OpeHolder.ListOpePlayer )
            {
                // -1 clears every player's enemy lock-on for the new wave.
                chara.SetLockEnemyIdx( -1 );   // プレイヤーがロックオンした敵のIndex
            }

            enemy.DeckSkillGaugeRecover = battleWave.deck_skill_gauge_recover;
            // Placed after all slots are filled and before the AI change data and AI id are
            // assigned.
            enemy.CardAI.CalcCharaAtkDefAverage(); // パーティの防御力、攻撃力を算出して、AIが扱うため保持しておく。
            enemy.CardAI.CreateAIChangeData( battleWave.card_ai_change_group );
            enemy.CardAIID = battleWave.card_ai_id;

            // The initial gauge is set from the table first; with sync data, applying the synced
            // enemy state comes after it.
            enemy.SetDeckSkillGauge(battleWave.deck_skill_gauge_init);
            if( isRestoreOrSync )
            {
            	btlSocketUtil.ApplaySyncBattleEnemy( socket.SyncBtl, true );
            }
        }
    }
    /// <summary>
    /// True only when the list is non-null, the first entry for charaIndex has a non-zero state,
    /// and that entry's enemy_id matches. Example: an entry for slot 2 with enemy 501 and state 1
    /// gives true for (2, 501) and false for (2, 502).
    /// </summary>
    private bool IsExistCharaEnemy( List<btlSaveData.CharaEnemy> listCharaEnemy, int charaIndex, int enemyId )
    {
	    if ( listCharaEnemy == null )
	    {
		    return false;
	    }
	    var charaEnemy = listCharaEnemy.Find( (item) =>
		    item.chara_base.chara_index == charaIndex );
	    if ( charaEnemy == null )
	    {
		    return false;
	    }
	    // 敵がいない、または死んでから時間経過データの場合は敵を設定しない
	    if ( charaEnemy.chara_base.state == 0 )
	    {
		    return false;
	    }
	    if ( charaEnemy.enemy_id != enemyId )
	    {
		    return false;
	    }
	    return true;
    }

    /// <summary>
    /// Returns the CharaIndex of the first existing enemy in slot order, or -1 when none exists.
    /// </summary>
    private sbyte GetFirstFindEnemyIdx()
    {
        btlOpeEnemy enemy = m_btl.GetOpeEnemy();
        sbyte res = (sbyte)(-1);
        foreach (btlCharaEnemy chara in enemy.m_charaEnemy)
        {
            if (chara.IsExist())
            {
                res = chara.CharaIndex;
                break;
            }
        }
        return res;
    }

    /// <summary>
    /// Plays SE_028 seven times: six 0.5 s gaps and then a 0.25 s gap, 3.25 s in all, then SE_044
    /// and a final 0.5 s. WaitForSeconds uses scaled time, so Time.timeScale stretches or shrinks
    /// it.
    /// </summary>
    private IEnumerator EnemyBossAppearSE()
    {
        // 怖い…
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.5f);                                    
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.5f);                                    
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.5f);                                    
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.5f);                                    
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.5f);                                    
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.5f);                                    
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_028 );
        yield return new WaitForSeconds(0.25f);                                   
        // ボスの登場音
        bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_044 );
        yield return new WaitForSeconds(0.5f);                                    
    }
    // バトル開始時のカードバトル
    
    private bool BattleStartAnim()
    {
        bool is_end = true;
        {
            // 「バトル開始時」は共通処理
            if ( m_btl.ProgStage.IsBattleFinal )
            {
                if ( !_cCardCtrl.BattleStartAnim(
                    m_btl.ProgStage.GetBattleNowForDisp(), m_btl.ProgStage.BattleMax ) )

                {
                    return false;
                }
            }
            else
            {
                if( !_cCardCtrl.BattleStartAnim(
                    m_btl.ProgStage.GetBattleNowForDisp(), m_btl.ProgStage.BattleMax ) )
                {
                    return false;
                }
            }
            _cCardCtrl.BattleStartAnimReset();
        }
        return is_end;
    }

    /// <summary>
    /// Mirrors the card controller's boss start result so the state machine can poll it.
    /// </summary>
    private bool BossBattleStartAnim()
    {
        if (!_cCardCtrl.BossStartAnim())
        {
            return false;
        }
        return true;
        
    }


// 中断系データセーブ
    public btlSaveData.ProgBattle GetSaveData()
    {
        btlSaveData.ProgBattle ret = new btlSaveData.ProgBattle();
        ret.proc = (int) Proc;
        return ret;
    }

    /// <summary>
    /// Rebuilds a saved battle. Wave setup runs first (InitEnemy filters by the save), then
    /// existing enemies appear at once. The deal-card animation runs with the camera skipped, and
    /// the method waits for all start coroutines. The saved Proc is then restored, later-appearing
    /// enemies are added, and ProgGame restores its own part.
    /// </summary>
    public IEnumerator RestoreSaveData()
    {
        btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
        
        // まず教会などに居たキャラの状態を作る必要がある
        Proc_BattleStart();
        yield return null;

        // 敵は即座に出現状態に入る
        foreach ( btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy )
        {
            if( !charaEnemy.IsExist() )
            {
                continue;
            }
            charaEnemy.AppearImmediately();
        }

        opeEnemy.SetCharaDelay( 0.0f );
        
        // 「カード配布」の演出を行う
        battleMain.Instance.ProgStage.BattleStartCoroutineStarter(btlProgStage.BATTLE_START_COROUTINE.DEAL_CARD_ANIM);
        // カメラの動きをスキップして終了させる
        m_btl.BattleCamera.DemoCameraMotion_PlayEndProc();
        // 演出終了待ち
        while (m_btl.ProgStage.GetBattleStartCoroutineNum() > 0)
        {
            yield return null;
        }

        btlSaveData.ProgBattle saveBattle = bsSingleton<btlSaveLoad>.Instance.SaveData.prog_battle;

        // Casts the saved int back; this depends on the enum order being unchanged.
        Proc = (ePROC) saveBattle.proc;

        // バトル開始後に出現する敵は出現状態に入る
        AddEnemyAppearImmediately(bsSingleton<btlSaveLoad>.Instance.SaveData.list_chara_enemy);

        // カードの初期化を真っ先に行っているので、力尽きた状態、または行動終了状態であれば、キャラの状態を設定する事が可能
        yield return null;
        
        yield return m_btl.StartCoroutine(ProgGame.RestoreSaveData());
    }

    /// <summary>
    /// Repeats every frame until each living enemy that is missing from the sync list, or has hp
    /// &lt;= 0 there, has been made lost. A false from LostImmediately forces another pass.
    /// Example: a living slot 1 missing from the list is retried until LostImmediately succeeds.
    /// Synced enemies are then added, and ProgGame resumes.
    /// </summary>
    public IEnumerator ResumeSyncData()
    {
	    btlSocketBattle socket = m_btl.SocketManager.Battle;
	    btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
	    // 生存している敵で、同期情報にないキャラクターは("HPが0以下である事"と同等)力尽きた状態にして出現状態に入る
	    bool isHpMinus = false;

	    while ( !isHpMinus )
	    {
		    isHpMinus = true;
		    foreach ( btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy )
		    {
			    if ( charaEnemy.IsEnemyDead() )
			    {
				    continue;
			    }
			    var item = socket.SyncBtl.ListCharaEnemy
				    .Find( p => p.enemy_id == charaEnemy.EnemyId && p.chara_base.chara_index == charaEnemy.CharaIndex );
			    if ( item == null || item.hp <= 0 )
			    {
				    if ( !charaEnemy.LostImmediately() )
				    {
					    isHpMinus = false;
				    }
			    }
		    }

		    // 力尽きた状態にできなかった敵がいれば次のフレームでやり直す
		    if ( !isHpMinus )
		    {
			    yield return null;
		    }
	    }

	    AddEnemyAppearImmediately(socket.SyncBtl.ListCharaEnemy);
	    yield return null;

	    yield return m_btl.StartCoroutine( ProgGame.ResumeSyncData() );
    }

    /// <summary>
    /// 敵の情報をリストに追加する
    /// </summary>
    private void SetAddEnemyData( List<btlSaveData.CharaEnemy> listSaveCharaEnemy )
    {
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

        foreach ( var item in listSaveCharaEnemy )
        {
            // 削除されている敵は何もしない
            if ( item.chara_base.state == 0 )
            {
                continue;
            }

            if ( item.hp <= 0 )
            {
            	continue;
            }
            
            btlCharaEnemy charaEnemy = opeEnemy.m_charaEnemy[item.chara_base.chara_index];
            // 既に敵が存在する場合は敵の追加は行わない
            if ( charaEnemy.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_INIT )
            {
                continue;
            }
            
            Table.EnemyTable.Param enemyParam = bsSingleton<gdTable>.Instance.Enemy.Item( item.enemy_id );
            // 敵のIDが存在しない場合はログを出して終了する
            if ( enemyParam == null )
            {
                NativeLog.nPrintE( "ResumeSyncData enemy null. " 
                                   + "enemy_id=" + item.enemy_id + ", "
                                   + "chara_index=" + item.chara_base.chara_index );
                m_btl.Error.SetError(btlError.TYPE.MULTIPLAY_SYNC_FAILED, string.Empty, string.Empty);
                // An unknown enemy id sets a sync error and stops the loop, so later entries are
                // not added.
                break;
            }

            // Built from the saved entry; only position, id and level come from it.
            gdBtlEnemy gdEnemy = new gdBtlEnemy();
            gdEnemy._positionNo = item.chara_base.chara_index;
            gdEnemy._enemyId = item.enemy_id;
            gdEnemy._level = item.chara_base.level;
            gdEnemy._isEnemyDrop = false;
            gdEnemy._coin = 0;
            gdEnemy._drop = null;
            
            charaEnemy.SetData(enemyParam, gdEnemy, m_btl.ProgStage.BattleNow, false);
        }
    }
    
    /// <summary>
    /// 敵を即時出現状態にする
    /// </summary>
    private void AddEnemyAppearImmediately( List<btlSaveData.CharaEnemy> listSaveCharaEnemy )
    {
        SetAddEnemyData( listSaveCharaEnemy );
        btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

        foreach ( var item in listSaveCharaEnemy )
        {
            // 削除されている敵は何もしない
            if ( item.chara_base.state == 0 )
            {
                continue;
            }

            if( item.hp <= 0 )
            {
            	continue;
            }
            
            btlCharaEnemy charaEnemy = opeEnemy.m_charaEnemy[item.chara_base.chara_index];
            // 初期状態以外は何もしない(INITで処理が留まっている場合があるので)
            if ( charaEnemy.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_INIT )
            {
                continue;
            }

            charaEnemy.AppearImmediately();
        }
    }

}
