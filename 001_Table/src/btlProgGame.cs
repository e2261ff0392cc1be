/*
 * Runs one battle game as a per-frame state machine over deals, moving Proc one step on each
 * Update call. While rounds are played it hands each frame to btlProgRound, then reacts to that
 * object's deal-end, battle-end or stage-end state. At deal end it removes deal-timed buffs,
 * advances the deal counters and clears used cards, then fades out and back in. Outside PvE it
 * also waits on socket join and sync coroutines before the next deal. Start must run before
 * GameStart or Update because it fetches battleMain and creates ProgRound, and SetCardCtrl must
 * supply the card controller before any dealing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btlProgGame
{
	/// <summary>
	/// GetSaveData stores Proc as an int and RestoreSaveData casts it back, so reordering or
	/// inserting members changes what saved numbers mean.
	/// </summary>
	public enum ePROC
	{
		PROC_None = 0,

		PROC_SetupSyncDealData,
		PROC_SyncDealStartWaitNewUser,

		PROC_GameStart,
		PROC_EvBattleStartComminAPIWait,

		PROC_DealEnd,
		PROC_DealEndAnim,
		PROC_DealEndFade,

		PROC_JoinWaitStart,
		PROC_JoinWaitEnd,
		PROC_SyncDealStartWait,

		PROC_DealStart,
		PROC_BattleStartSyncWait,

		PROC_BattleEnd,
		PROC_StageEnd,

		PROC_RoundStart,
		PROC_WaitRoundEnd,
	}

	private battleMain		m_btl;

	private cCARD_CTRL		_cCardCtrl;
	/// <summary>
	/// Cleared before the commit coroutine starts and set true by the callback, or at once if the
	/// commit was already requested; PROC_EvBattleStartComminAPIWait polls it.
	/// </summary>
	private bool			IsEvBattleStartCommitEnd;
	/// <summary>
	/// Update polls IsEnd on this sequence and on m_sktSeqSyncBattle, then drops the reference once
	/// the wait is over.
	/// </summary>
	private btlSktSeqJoinWait m_sktSeqJoinWait;
	private btlSktSeqSyncBattle m_sktSeqSyncBattle;

	/// <summary>
	/// Applied to every operator in AbsoluteDealEnd, so buffs tied to the DEAL_END timing expire
	/// once per finished deal.
	/// </summary>
	private readonly btlBuffRemove _buffRemoveDeal = new btlBuffRemove(Table.eBuffEraseTimingTable.DEAL_END);

	public btlProgRound ProgRound
	{
		get;
		private set;
	}

	public ePROC Proc
	{
		get;
		private set;
	}

	public string GetProcStr()
	{
		// While rounds are running, this reports the round's own state rather than
		// "game:PROC_WaitRoundEnd".
		if (Proc == ePROC.PROC_WaitRoundEnd)
		{
			return ProgRound.GetProcStr();
		}
		return "game:" + Proc.ToString();
	}

	public sbyte	DealNow
	{
		get;
		private set;
	}
	/// <summary>
	/// Counts only deals that end while ProgStage.IsBattleFinal is true.
	/// </summary>
	public sbyte	DealFinalWave
	{
		get;
		private set;
	}
	public bool		IsDealFinish
	{
		get;
		set;
	}
	public bool		IsProcBattleStartSyncWait
	{
		get
		{
			return (Proc == ePROC.PROC_BattleStartSyncWait);
		}
	}
	public bool		IsProcBattleEnd
	{
		get
		{
			return (Proc == ePROC.PROC_BattleEnd);
		}
	}
	public bool		IsProcStageEnd
	{
		get
		{
			return (Proc == ePROC.PROC_StageEnd);
		}
	}

	public void SetDealNow( int dealNow ){
		// The cast keeps only the low byte, so a value outside -128..127 wraps; for example, 200
		// becomes -56.
		DealNow = (sbyte)dealNow;
	}

	public void GameStart()
	{
		// In PvE, or for a user already joined to the socket battle, play starts at once; a newly
		// joining user first waits for DEAL_START sync data.
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE   ||   m_btl.SocketManager.Battle.IsBattleJoined)
		{
			m_btl.SocketManager.Battle.SetBattleJoined();
			Proc = ePROC.PROC_GameStart;
		}
		else
		{
			// 新規加入ユーザ
			m_sktSeqSyncBattle = new btlSktSeqSyncBattle();
			m_btl.StartCoroutine(m_sktSeqSyncBattle.Start(btlSktDataSyncBtl.TIMING.DEAL_START, false));
			Proc = ePROC.PROC_SyncDealStartWaitNewUser;
		}
	}

	public void		Start()
	{
		m_btl = battleMain.GetInstance();

		ProgRound = new btlProgRound();
		ProgRound.Start();
	}

	public void		Init()
	{
		DealNow = 0;
		DealFinalWave = 0;
		IsDealFinish = false;
	}

	public void		SetCardCtrl(cCARD_CTRL ctrl)
	{
		// カードコントローラセット
		_cCardCtrl = ctrl;
		ProgRound.SetCardCtrl(_cCardCtrl);
	}

	public void		ResetDealNow()
	{
		DealNow = 0;
	}

	public void		Update()
	{
		switch (Proc)
		{
		case ePROC.PROC_SyncDealStartWaitNewUser:
			if (m_sktSeqSyncBattle != null   &&   m_sktSeqSyncBattle.IsEnd)
			{
				btlSocketBattle sktBattle = m_btl.SocketManager.Battle;
				// Enemy state is applied only when the received sync data comes from the DEAL_END
				// timing.
				if (sktBattle.SyncBtl != null   &&   sktBattle.SyncBtl.Timing == (int)btlSktDataSyncBtl.TIMING.DEAL_END)
				{
					btlSocketUtil.ApplaySyncBattleEnemy(sktBattle.SyncBtl, false);
				}
				m_btl.SocketManager.Battle.SetBattleJoined();
				Proc = ePROC.PROC_GameStart;
			}
			break;

		case ePROC.PROC_GameStart:
			// PvE skips the battle-start commit request and goes straight to the first round.
			if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
			{
				Proc = ePROC.PROC_RoundStart;
			}
			else
			{
				IsEvBattleStartCommitEnd = false;
				m_btl.StartCoroutine(NetEvBattleStartCommit());
				Proc = ePROC.PROC_EvBattleStartComminAPIWait;
			}
			break;

		case ePROC.PROC_EvBattleStartComminAPIWait:
			if (IsEvBattleStartCommitEnd)
			{
				Proc = ePROC.PROC_RoundStart;
			}
			break;

		case ePROC.PROC_RoundStart:
			ProgRound.RoundStart();
			Proc = ePROC.PROC_WaitRoundEnd;
			break;

		case ePROC.PROC_WaitRoundEnd:
			// ラウンド進行
			{
				ProgRound.Update();
				// Checked in this order, so a deal end wins over a battle end, and a battle end
				// wins over a stage end, when more than one is reported.
				if (ProgRound.IsProcDealEnd)
				{
					Proc = ePROC.PROC_DealEnd;    // 戦闘ターン終了
				}
				else if (ProgRound.IsProcBattleEnd)
				{
					// A battle end still runs the deal-end bookkeeping (buff removal, counters,
					// round reset) but skips the used-card cleanup and fade.
					AbsoluteDealEnd();
					Proc = ePROC.PROC_BattleEnd;
				}
				else if (ProgRound.IsProcStageEnd)
				{
					Proc = ePROC.PROC_StageEnd;
				}
			}
			break;

		case ePROC.PROC_DealEnd:
			// ターン終了
			Proc_DealEnd();
			Proc = ePROC.PROC_DealEndAnim;
			break;

		case ePROC.PROC_DealEndAnim:
			bool bEndDealAnim;
			// CleanUpUsedCard is called again on each frame until it reports that it is finished.
			bEndDealAnim = Proc_DealEndAnim();
			if (bEndDealAnim)
			{
				bsSingleton<bsFadeManager>.Instance.Play(false);	// フェードアウト
				foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
				{
					opePlayer.ClearUIFriendCardCount();
				}
				Proc = ePROC.PROC_DealEndFade;
			}
			break;

		case ePROC.PROC_DealEndFade:
			// The field is re-initialised only after the fade-out has finished, so the reset is
			// not visible on screen.
			if (!bsSingleton<bsFadeManager>.Instance.IsFinish())
			{
				break;
			}
			m_btl.ProgStage.StageFieldInit();
			bsSingleton<bsFadeManager>.Instance.Play(true);	// フェードイン
			if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
			{
				Proc = ePROC.PROC_DealStart;
			}
			else
			{
				Proc = ePROC.PROC_JoinWaitStart;
			}
			break;

		case ePROC.PROC_JoinWaitStart:
			m_sktSeqJoinWait = new btlSktSeqJoinWait();
			m_btl.StartCoroutine(m_sktSeqJoinWait.Start());
			Proc = ePROC.PROC_JoinWaitEnd;
			break;

		case ePROC.PROC_JoinWaitEnd:
			if (m_sktSeqJoinWait != null   &&   m_sktSeqJoinWait.IsEnd)
			{
				// IsJoinOther is read before the sequence is dropped, because the sync step needs
				// it.
				bool isJoinOther = m_sktSeqJoinWait.IsJoinOther;
				m_sktSeqJoinWait = null;
				// 同期荒振りラウンド待ち受け用プロセス
				m_sktSeqSyncBattle = new btlSktSeqSyncBattle();
				m_btl.StartCoroutine(m_sktSeqSyncBattle.Start(btlSktDataSyncBtl.TIMING.DEAL_START, isJoinOther));
				Proc = ePROC.PROC_SyncDealStartWait;
			}
			break;

		case ePROC.PROC_SyncDealStartWait:
			if (m_sktSeqSyncBattle != null   &&   m_sktSeqSyncBattle.IsEnd)
			{
				m_sktSeqSyncBattle = null;
				Proc = ePROC.PROC_DealStart;
			}
			break;

		case ePROC.PROC_DealStart:
			// ターン開始
			m_btl.ProgStage.BattleStartCoroutineStarter(btlProgStage.BATTLE_START_COROUTINE.DEAL_CARD_ANIM);
			Proc = ePROC.PROC_BattleStartSyncWait;
			break;
		}
	}
	
	private void	Proc_DealEnd()
	{
		AbsoluteDealEnd();
	}

	private void AbsoluteDealEnd(){
		foreach (btlOpeBase opeBase in m_btl.OpeHolder.ListOpeBase)
		{
			_buffRemoveDeal.Start( opeBase );
		}

		// ターン終了
		++DealNow;
		// Each call adds one to DealNow, and also to DealFinalWave during the final battle.
		if (m_btl.ProgStage.IsBattleFinal)
		{
			++DealFinalWave;
		}
		ProgRound.ResetRoundNow();  // ラウンド進行上の入力フラグ降ろす
	}
	
	private bool	Proc_DealEndAnim()
	{
		bool bEnd;
		bEnd = _cCardCtrl.CleanUpUsedCard();
		return bEnd;
	}

	private IEnumerator NetEvBattleStartCommit()
	{
		// Once a commit has succeeded the callback sets IsRequestBattleStartCommit, so later games
		// skip the network request and only raise the flag.
		if (m_btl.SocketManager.Battle.IsRequestBattleStartCommit)
		{
			IsEvBattleStartCommitEnd = true;
			yield break;
		}

		netSeqEvBattleStartCommit netEvBattleStartCommit = new netSeqEvBattleStartCommit(
			Callback_EvBattleStartCommit, gdUserData.Battle.RoomId);
		yield return m_btl.StartCoroutine(netEvBattleStartCommit);
		// The BOOST_UPDATE notify is sent only after the commit sequence has run, never on the
		// early-exit path.
		btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.BOOST_UPDATE);
		yield break;
	}
	
	private bool Callback_EvBattleStartCommit( bsNetReqEvBattleStartCommit.Result result )
	{
		IsEvBattleStartCommitEnd = true;
		m_btl.SocketManager.Battle.IsRequestBattleStartCommit = true;
		return true;
	}

	/// <summary>
	/// Shuffles, deals, runs DealAnim once per frame until it reports done, then applies the PvE
	/// continue exchange and refreshes friend card counts before telling ProgStage the start
	/// coroutine has finished.
	/// </summary>
	public IEnumerator	Proc_DealCardAnim()
	{
		Proc_DealStart();                     // ターン開始時 山札シャッフル
		yield return null;
		Proc_DealCard();                      // カード配る
		yield return null;

		NativeLog.nPrintD("Proc_DealCardAnim _cCardCtrl.DealAnim Start");
		while (true)
		{
			bool bFin = false;
			bFin = _cCardCtrl.DealAnim();
			if (bFin)
			{
				break;
			}
			yield return null;
		}
		NativeLog.nPrintD("Proc_DealCardAnim _cCardCtrl.DealAnim End");


		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
		{
			btlOpePlayer opePlayer = m_btl.OpeHolder.OpeLocalPlayer;
			if (opePlayer.Continue.exchangeCardNum > 0)
			{
				yield return m_btl.StartCoroutine(ExchangeWeakHandCardStrongStackCard(
					opePlayer.CardCtrlOwner, opePlayer.Continue.exchangeCardNum));
			}

			// The continue data is cleared even when no exchange was due, so the bonus applies to
			// one deal only.
			opePlayer.Continue.Clear();
		}

		// ターン分配されたフレンドカードによって画面表示されているカード枚数表示の更新.
		foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
		{
			opePlayer.UpdateUIFriendCardCount();
		}

		m_btl.ProgStage.BattleStartCoroutineFinish();
	}

	public IEnumerator ExchangeWeakHandCardStrongStackCard( cCARD_CTRL.eOWNER eOwner, int exchangeNum )
	{
		NativeLog.nPrintD("ExchangeWeakHandCardStrongStackCard start eOwner=" + eOwner + ", exchangeNum=" + exchangeNum);
		// Each pass waits one second and then makes a single attempt, and a failed attempt is
		// logged and not retried; for example, exchangeNum 3 with one failure gives two swaps over
		// about three seconds.
		for (int i = 0; i < exchangeNum; ++i)
		{
			yield return new WaitForSeconds(1f);

			sbyte handCardIdx;
			sbyte stacCardIdx;
			if (!_cCardCtrl.ExchangeWeakHandCardStrongStackCard(
				eOwner, out handCardIdx, out stacCardIdx))
			{
				NativeLog.nPrintE("ExchangeWeakHandCardStrongStackCard failed.");
				continue;
			}
			cCARD_CTRL.cCARD handCard = _cCardCtrl.GetCard(handCardIdx);
			UICard uiCard = _cCardCtrl.GetSpecifiedPlayerHand((sbyte)eOwner, handCard.m_nIdx);
			if( uiCard == null )
			{
				NativeLog.nPrintE("ContinueGvE uiPlayerCard null. eOwner=" + eOwner + ", handCard.m_nIdx=" + handCard.m_nIdx);
				continue;
			}
			// The UI card keeps its slot index but is redrawn with the newly swapped card data.
			uiCard.SetCard(uiCard.Index, handCard);
		}

		yield return null;

		// The hand is laid out again once, after all swaps are done.
		yield return m_btl.StartCoroutine(_cCardCtrl.RepositionHand((sbyte)eOwner));
	}

	private void Proc_DealStart()
	{
		// Nine cards are needed for each operator; for example, two operators need 18, and a
		// smaller stack first takes back the discards.
		int cardNum = (9 * m_btl.GetOperatorMax());   // 出場人数分
		if (_cCardCtrl.GetStackNum() < cardNum)
		{
			// 山札に出場人数分のカード無い
			_cCardCtrl.SetShuffle(); // 捨て札を山札へ移行
		}
		if (_cCardCtrl.IsNeedShuffle())
		{
			_cCardCtrl.Shuffle();            // シャッフル
		}
		ProgRound.ResetRoundNow();  // ラウンド進行上の入力フラグ降ろす
	}
	
	private void	Proc_DealCard()
	{
		// 末尾がWINならPLAYER始める、敗北ならENEMY始める
		cCARD_CTRL.eOWNER eDealOwner = cCARD_CTRL.eOWNER.OWNER_P1;
		// The first deal (DealNow 0) always starts with P1; after that the round winner's side
		// starts, and any result other than a PLAYER win hands it to the enemy.
		if (DealNow > 0)
		{
			if (ProgRound.RoundWinSide == btlProgRound.WIN_SIDE.PLAYER)
			{
				eDealOwner = cCARD_CTRL.eOWNER.OWNER_P1;
			}
			else
			{
				btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
				eDealOwner = opeEnemy.CardCtrlOwner;
			}
		}
		// Falls back to P1 when the enemy has no card owner assigned.
		if (eDealOwner == cCARD_CTRL.eOWNER.OWNER_NONE)
		{
			eDealOwner = cCARD_CTRL.eOWNER.OWNER_P1;
		}

		// 手札配布
		_cCardCtrl.Deal((sbyte)m_btl.GetOperatorMax(), eDealOwner);

		// Exchanges run right after dealing and before the deal animation, so the animation shows
		// the swapped hands.
		ExchangeDealCard();	// 配布直後カード交換

		ProgRound.ResetRoundWinType();
		IsDealFinish = false;
	}

	private void ExchangeDealCard(){
		ExchangeDealCardPlayerEnemy();
		ExchangeDealCardEnemySpade3();
	}

	private void ExchangeDealCardPlayerEnemy(){
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
		{
			if (m_btl.TutorialManager.IsTutorialEnable)
				return;

			btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
			if (opeEnemy == null)
			{
				NativeLog.nPrintE("opeEnemy null");
				return;
			}
			Table.BattleWaveTable.Param waveParam = bsSingleton<gdTable>.Instance.BattleWave.Item(opeEnemy.BattleWaveId);
			if (waveParam == null)
			{
				NativeLog.nPrintE("battleWave null. opeEnemy.BattleWaveId=" + opeEnemy.BattleWaveId);
				return;
			}
			int waveExchangeCardNum = waveParam.card_exchange_num;
			// A positive count makes the local player the weak side and the enemy the strong side,
			// and a negative count reverses this; for example, -2 swaps two cards with the enemy
			// as the weak side, and 0 swaps none.
			if (waveExchangeCardNum == 0)
			{
				NativeLog.nPrintD("<color=teal>waveExchangeCardNum=" + waveExchangeCardNum + "</color>");
				return;
			}

			cCARD_CTRL.eOWNER ownerWeak, ownerStrong;
			if (waveExchangeCardNum > 0)
			{
				ownerWeak = m_btl.OpeHolder.OpeLocalPlayer.CardCtrlOwner;
				ownerStrong = m_btl.OpeHolder.OpeEnemy.CardCtrlOwner;
			}
			else
			{
				ownerStrong = m_btl.OpeHolder.OpeLocalPlayer.CardCtrlOwner;
				ownerWeak = m_btl.OpeHolder.OpeEnemy.CardCtrlOwner;
			}
			_cCardCtrl.ExchangeWeakHandCardStrongHandCard(ownerWeak, ownerStrong, Mathf.Abs(waveExchangeCardNum), true);
		}
	}

	private void ExchangeDealCardEnemySpade3()
	{
		if (m_btl.TutorialManager.IsTutorialEnable)
			return;

		// Nothing is exchanged when IsEnemyHoldSpade3Enable is set.
		if (_cCardCtrl.IsEnemyHoldSpade3Enable)
			return;

		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		if (opeEnemy == null)
		{
			NativeLog.nPrintE("opeEnemy null");
			return;
		}
		_cCardCtrl.ExchangeSpade3HandCardWeakStackCard(opeEnemy.CardCtrlOwner);
	}

	public btlSaveData.ProgGame GetSaveData()
	{
		// Only Proc and DealNow are saved; DealFinalWave and IsDealFinish are not saved.
		btlSaveData.ProgGame saveData = new btlSaveData.ProgGame();

		saveData.proc = (int)Proc;
		saveData.deal_now = DealNow;

		return saveData;
	}

	public IEnumerator RestoreSaveData()
	{
		// A restored game is marked as joined, so a later GameStart will not repeat the new-user
		// sync.
		m_btl.SocketManager.Battle.SetBattleJoined();

		btlSaveData.ProgGame saveGame = bsSingleton<btlSaveLoad>.Instance.SaveData.prog_game;
		Proc = (ePROC)saveGame.proc;
		DealNow = (sbyte)saveGame.deal_now;

		yield return m_btl.StartCoroutine(ProgRound.RestoreSaveData());

		yield break;
	}

	public IEnumerator ResumeSyncData()
	{
		btlSocketBattle sktBattle = m_btl.SocketManager.Battle;

		// 山札強制リセット
		while (!_cCardCtrl.CleanUpUsedCard())
		{
			yield return null;
		}
		_cCardCtrl.SetShuffle();
		_cCardCtrl.Shuffle();

		_cCardCtrl.Deal((sbyte)m_btl.GetOperatorMax(), cCARD_CTRL.eOWNER.OWNER_P1);
		ExchangeDealCard();
		
		yield return null;

		while (!_cCardCtrl.DealAnim())
		{
			yield return null;
		}
		yield return null;

		// The deal number comes from the socket sync data, so this needs SyncBtl to be set before
		// resuming.
		DealNow = (sbyte)sktBattle.SyncBtl.Deal;
		yield return m_btl.StartCoroutine(ProgRound.ResumeSyncData());

		yield break;
	}
}
