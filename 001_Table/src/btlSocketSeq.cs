/*
 * Coroutine sequences for the multiplayer battle socket layer. They cover resuming after a
 * disconnect, the pause before a round while a resuming player rejoins, syncing battle state at
 * battle or deal start, the round-end notify exchange, and escalating a silent peer to an exit
 * reservation and then a forced exit. Each class is driven through battleMain.StartCoroutine and
 * shows progress through flags such as IsEnd. All of them poll the shared SocketManager (Room,
 * Battle, SeqTimeOut) once per frame with yield return null. Waits are bounded by
 * btlSocketTimeOutUtil: on timeout they either set an error and stop, or extend the time and pass
 * the peer to btlSktSeqTimeOut.TryStart.
 */
using System.Collections;
using System.Collections.Generic;
using btl = battleCommon;

//--------------------------------------------------------------------------------------------------------
//  ゲーム中遷移系
//--------------------------------------------------------------------------------------------------------
public class btlSktSeqResume
{
	/// <summary>
	/// Cached battleMain singleton; the source of SocketManager, Error and the coroutine runner for
	/// every step below.
	/// </summary>
	private battleMain m_btl;

	/// <summary>
	/// True only when the whole handshake finishes; every error or stage-clear exit leaves it
	/// false.
	/// </summary>
	public bool IsEnd { get; private set; }
	/// <summary>
	/// Set when the host's STAGE_CLEAR notify arrives during the request or wait phase; IsEnd stays
	/// false in that case, so callers must check this flag separately.
	/// </summary>
	public bool IsStageClear { get; private set; }

	public btlSktSeqResume()
	{
		m_btl = battleMain.Instance;
	}

	/// <summary>
	/// Phases run in a fixed order: wait for a valid socket, send RESUME_REQUEST with retries until
	/// the state becomes WAIT, wait for a TURN_START sync that matches the resume key, pull all
	/// sync data, then report RESUME_COMP. Any yield break before the end leaves IsEnd false.
	/// </summary>
	public IEnumerator Start()
	{
		// Both flags are reset so one instance can run more than one resume.
		IsEnd = false;
		IsStageClear = false;

		var sktRoom = m_btl.SocketManager.Room;
		var sktBattle = m_btl.SocketManager.Battle;
		
		//────────────────────────────────────────
		//	再接続待ち
		//	管理者がソケットを再接続しなかった場合はタイムアウト
		//────────────────────────────────────────
		{
			var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RESUME_WAIT, "GvE 再接続待ち");
			// Checked every frame; the only way out other than success is the error on timeout.
			while (! m_btl.SocketManager.IsSocketValid())
			{
				if (sktTimeOutUtil.IsTimeOut())
				{
					m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_TRY_CONNECT_TIMUOUT, string.Empty, string.Empty);
					yield break;
				}

				yield return null;
			}
		}

		// Exit reservations held by the room and by the received data are cleared once the socket
		// is valid again, before any resume traffic is sent.
		sktRoom.ClearExitReserve();
		m_btl.SocketManager.ClearRecvDataExitReserve();

		//────────────────────────────────────────
		//	Indicator開始
		//────────────────────────────────────────
		var sktIndicatorWait = new btlSocketIndicatorWait();
		{
			int descriptionId = Table.eDescriptionTable.GVE_WAIT_006_RESUME_START;
			sktIndicatorWait.Start(descriptionId, 0f);
		}

		// The resume key is cleared before the request goes out, so the TURN_START match below
		// compares against a key set after this point.
		sktBattle.ClearResumeKey();

		//────────────────────────────────────────
		//	再開要求送信
		//────────────────────────────────────────
		float resumeRequestRetryIntarval = btl.MULTIPLAY_RESUME_REQUEST_RETRY_INTERVAL;
		// Real time is used, so Time.timeScale does not stretch the retry interval.
		float resumeRequestTime = UnityEngine.Time.realtimeSinceStartup;
		// REQUEST is set before sending; the loop below ends only when other code moves the state
		// to WAIT.
		sktBattle.SetResumeState(btlSocketBattle.RESUME_STATE.REQUEST);
		// リトライ対象なので中止にならないこと
		btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RESUME_REQUEST);

		//────────────────────────────────────────
		//	再開要求返事待ち
		//────────────────────────────────────────
		{
			var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RESUME_REQUEST, "GvE 再開要求の返信待ち");
			// Order inside the loop: a stage clear wins over a timeout seen in the same frame,
			// then IMPOSSIBLE ends with an error, and only then is a resend considered.
			while (sktBattle.ResumeState != btlSocketBattle.RESUME_STATE.WAIT)
			{
				//	再開要求中にステージクリア対応
				if (sktBattle.IsRecvNotify(btlSktDataNotify.NOTIFY.STAGE_CLEAR, sktRoom.HostUserId))
				{
					IsStageClear = true;
					sktIndicatorWait.End();
					NativeLog.nPrintD("<color=magenta>RecvNotify BATTLE_CLEAR</color>");
					yield break;
				}

				//	タイムアウト処理
				if (sktTimeOutUtil.IsTimeOut())
				{
					m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_RESPONSE_TIMEOUT, string.Empty, string.Empty);
					yield break;
				}

				//	再開不可
				if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.IMPOSSIBLE)
				{
					m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_IMPOSSIBLE, string.Empty, string.Empty);
					yield break;
				}

				//	送信リトライ
				float elapsedResumeRequest = UnityEngine.Time.realtimeSinceStartup - resumeRequestTime;
				// The interval is measured from the last send. For example, with a 3 s interval
				// and 3.2 s elapsed, the request is resent and the clock restarts from that
				// moment.
				if (elapsedResumeRequest > resumeRequestRetryIntarval)
				{
					btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RESUME_REQUEST);
					resumeRequestTime = UnityEngine.Time.realtimeSinceStartup;
				}

				yield return null;
			}
		}

		//	再開不可
		if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.IMPOSSIBLE)
		{
			m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_IMPOSSIBLE, string.Empty, string.Empty);
			yield break;
		}

		//────────────────────────────────────────
		//	再開待ち
		//────────────────────────────────────────
		{
			// Uses the same RESUME_WAIT limit as the socket wait, with a fresh start time.
			var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RESUME_WAIT, "GvE 再開待ち");
			float timeRetry = UnityEngine.Time.realtimeSinceStartup;
			float retryInterval = 10.0f;	// 10秒間隔
			// The larger of the two constants; the host-silence check below is applied only when
			// this value is above 30 s.
			float timeOutHostExit = UnityEngine.Mathf.Max(btl.MULTIPLAY_TIME_OUT_ALLOW_JOIN_HOST_EXIT, btl.MULTIPLAY_TIME_OUT_RESUME_REQUEST);
			while (true)
			{
				// Timing is stored as an int on the sync data and cast back here for the
				// comparison.
				btlSktDataSyncBtl.TIMING eTiming = (btlSktDataSyncBtl.TIMING)sktBattle.SyncBtl.Timing;

				//	バトル進行中を取得してたら再開が成功している
				if (eTiming == btlSktDataSyncBtl.TIMING.TURN_START &&
					sktBattle.KeyResume.userId == sktBattle.SyncBtl.SendUserId &&
					sktBattle.KeyResume.bdrt.battle == sktBattle.SyncBtl.Battle &&
					sktBattle.KeyResume.bdrt.deal == sktBattle.SyncBtl.Deal &&
					sktBattle.KeyResume.bdrt.round == sktBattle.SyncBtl.Round &&
					sktBattle.KeyResume.bdrt.turn == sktBattle.SyncBtl.Turn)
				{
					break;
				}

				//	再開待ち中にステージクリア対応
				if (sktBattle.IsRecvNotify(btlSktDataNotify.NOTIFY.STAGE_CLEAR, sktRoom.HostUserId))
				{
					IsStageClear = true;
					sktIndicatorWait.End();
					NativeLog.nPrintD("<color=magenta>RecvNotify BATTLE_CLEAR</color>");
					yield break;
				}

				//	再開中にホストが終了したときタイムアウトで例外エラーにならないように考慮
				if (timeOutHostExit > 30.0f)
				{
					// Measures the time since anything was last received from another peer;
					// silence longer than timeOutHostExit fails with the same error as the general
					// timeout.
					float elapsed = UnityEngine.Time.realtimeSinceStartup - m_btl.SocketManager.RecvOtherLastTime;
					if (elapsed > timeOutHostExit)
					{
						m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_WAIT_TURN_START_TIMEOUT, string.Empty, string.Empty);
						yield break;
					}
				}

				//	タイムアウト処理
				if (sktTimeOutUtil.IsTimeOut())
				{
					m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_WAIT_TURN_START_TIMEOUT, string.Empty, string.Empty);
					yield break;
				}

				//	再開不可
				if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.IMPOSSIBLE)
				{
					m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_IMPOSSIBLE, string.Empty, string.Empty);
					yield break;
				}

				//	リトライ処理
				float elapsedRetry = UnityEngine.Time.realtimeSinceStartup - timeRetry;
				// RESUME_IS_POSSIBLE is resent each time the interval passes; timeRetry starts
				// when this phase starts, so the first send is one interval in.
				if (elapsedRetry > retryInterval)
				{
					btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RESUME_IS_POSSIBLE);
					timeRetry = UnityEngine.Time.realtimeSinceStartup;
				}

				yield return null;
			}
			// Reached only through the break on a matched sync, so the indicator is closed here
			// just on the success path.
			sktIndicatorWait.End();
		}

		//────────────────────────────────────────
		//	Sync全データ取得
		//────────────────────────────────────────
		cmnLoadingIndicator.Display(true, true);
		// The loading indicator stays up until battleMain.ResumeSyncData has run to completion as
		// a nested coroutine.
		yield return m_btl.StartCoroutine(m_btl.ResumeSyncData());
		cmnLoadingIndicator.Display(false, true);

		//────────────────────────────────────────
		//	NpcFlagを取得
		//────────────────────────────────────────
		sktBattle.SyncNpcFlagResume();

		//────────────────────────────────────────
		//	再開完了
		//────────────────────────────────────────
		{
			// The state goes back to NONE before RESUME_COMP is sent; btlSktSeqTimeOut's waits
			// stop early whenever the state is not NONE.
			sktBattle.SetResumeState(btlSocketBattle.RESUME_STATE.NONE);
			btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RESUME_COMP);
		}

		//────────────────────────────────────────
		//	終了
		//────────────────────────────────────────
		IsEnd = true;

		yield break;
	}
}

//--------------------------------------------------------------------------------------------------------
//	RoundStart直前での再開待ち
//--------------------------------------------------------------------------------------------------------
public class btlSktSeqResumeWait
{
	/// <summary>
	/// Cached battleMain singleton.
	/// </summary>
	private battleMain m_btl;

	/// <summary>
	/// Created once and reused by every Start call and by both the host phase and the wait phase,
	/// so text set in one phase is still shown in the next until Reset.
	/// </summary>
	private btlSocketIndicatorWait m_sktIndicatorWait;

	/// <summary>
	/// Set true at the end of Start; no branch in Start returns early.
	/// </summary>
	public bool IsEnd { get; private set; }

	public btlSktSeqResumeWait()
	{
		m_btl = battleMain.Instance;
		m_sktIndicatorWait = new btlSocketIndicatorWait();
	}

	/// <summary>
	/// The host first runs ResumeWaitHost, which always ends by sending RESUME_WAIT_END. Then any
	/// participant, host included, waits for the host's RESUME_WAIT_END if the turn owner is still
	/// marked as waiting to resume.
	/// </summary>
	public IEnumerator Start()
	{
		NativeLog.nPrintD(string.Format("<color=maroon>{0} Start</color>", this.GetType().Name));

		IsEnd = false;
		m_sktIndicatorWait.StartCommon();

		if (gdUserData.Battle.IsHost)
		{
			yield return m_btl.StartCoroutine(ResumeWaitHost());
		}
		
		m_sktIndicatorWait.Reset();

		// Evaluated again after the host phase, so it reflects any changes made while the host
		// handled the resuming player.
		if (IsTurnOwnerResumeWait())
		{
			yield return m_btl.StartCoroutine(WaitNotifyResumeWaitEnd());
		}

		m_sktIndicatorWait.End();
		IsEnd = true;

		NativeLog.nPrintD(string.Format("<color=maroon>{0} End</color>", this.GetType().Name));
		yield break;
	}

	//────────────────────────────────────────
	//	次の番が再開待ちかチェック
	//────────────────────────────────────────
	private bool IsTurnOwnerResumeWait()
	{
		// Every link must hold: the turn owner resolves to a btlOpePlayer of type NPC, and its
		// socket player entry exists with isResumeWait set. Any missing link returns false.
		var opePlayer = m_btl.OpeHolder.GetOpeBase(m_btl.ProgTurn.TurnOwner) as btlOpePlayer;
		if (opePlayer == null) return false;
		if (opePlayer.PlayerType != btlOpePlayer.PLAYER_TYPE.NPC) return false;

		var sktPlayer = m_btl.SocketManager.Battle.GetPlayerByUserId(opePlayer.UserId);
		if (sktPlayer == null) return false;
		if (! sktPlayer.isResumeWait) return false;

		return true;
	}

	//────────────────────────────────────────
	//	次の番が再開待ちならホストは処理を行い待つ
	//────────────────────────────────────────
	private IEnumerator ResumeWaitHost()
	{
		// Runs only on the host, and only does work when the turn owner is waiting to resume.
		if (IsTurnOwnerResumeWait())
		{
			var opePlayer = m_btl.OpeHolder.GetOpeBase(m_btl.ProgTurn.TurnOwner) as btlOpePlayer;
			if (opePlayer != null)
			{
				//	すでにEnter済みなら何もしない
				//	まだなら参加保留に入れる
				btlSocketRoom sktRoom = m_btl.SocketManager.Room;
				// The user is entered with the second argument true (join pending, per the
				// comment) only if absent; room info is broadcast only after that change.
				if (! sktRoom.IsExistUser(opePlayer.UserId))
				{
					// 参加保留に入れる
					sktRoom.EnterUser(opePlayer.UserId, true);

					//	全員へルーム情報を送る
					btlSocketSendUtil.SendRoomInfo(sktRoom);
				}
				// 再開待ちプレイヤを再開に参加させる指示を送る
				btlSocketSendUtil.SendResumeStart(opePlayer.UserId);
				// 再開したプレイヤに今の状態になってほしいので強制的にTURN_STARTにする
				btlSocketSendUtil.SendSyncBtl(btlSktDataSyncBtl.TIMING.TURN_START, btlSktDataSyncBtl.ENEMY_LOST_KEY.NONE);

				// タイムアウト付きで完了通知を待つ
				var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RESUME_COMP_WAIT, "GvE 再開完了通知待ち");
				var sktBattle = m_btl.SocketManager.Battle;
				btlSktDataNotify.NOTIFY eNotify = btlSktDataNotify.NOTIFY.RESUME_COMP;
				int descriptionId = Table.eDescriptionTable.GVE_WAIT_002_RESUME;
				m_sktIndicatorWait.SetText(descriptionId, 0f);
				while (true)
				{
					// 完了通知受信
					if (sktBattle.IsRecvNotify(eNotify, opePlayer.UserId))
					{
						break;
					}

					// 再開不可
					if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
					{
						break;
					}

					// タイムアウト
					if (sktTimeOutUtil.IsTimeOut())
					{
						// パケット落ちたかもしれない時用
						// 強制退場させて、再開待ちを解除
						btlSocketUtil.ExitUser(opePlayer.UserId, false);
						break;
					}

					yield return null;
				}
			}
		}

		// RESUME_WAIT_END送信
		btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RESUME_WAIT_END);
		m_btl.SocketManager.Room.ClearResumeCompWaitAddTime();

		yield break;
	}

	//────────────────────────────────────────
	// ホストから待ち終了通知を待つ
	//────────────────────────────────────────
	private IEnumerator WaitNotifyResumeWaitEnd()
	{
		// Uses the larger of the two limits.
		int timeOut = UnityEngine.Mathf.Max(btl.MULTIPLAY_TIME_OUT_RESUME_COMP_WAIT, btl.MULTIPLAY_TIME_OUT_RECV);
		var sktTimeOutUtil = new btlSocketTimeOutUtil(timeOut, "GvE 再開待ち終了通知待ち");
		var sktRoom = m_btl.SocketManager.Room;
		var sktBattle = m_btl.SocketManager.Battle;
		btlSktDataNotify.NOTIFY eNotify = btlSktDataNotify.NOTIFY.RESUME_WAIT_END;
		bool isIndicatorTextChange = false;
		while (true)
		{
			//	待ち終了
			if (sktBattle.IsRecvNotify(eNotify, sktRoom.HostUserId))
			{
				break;
			}

			//	ホストは何度も送り続ける
			if (gdUserData.Battle.IsHost)
			{
				// The host resends every frame until the loop ends, not on an interval.
				btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RESUME_WAIT_END);
			}
			
			//	強制退場
			if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
			{
				break;
			}

			//	タイムアウト
			if (sktTimeOutUtil.IsTimeOut())
			{
				//	通信落ちを想定しタイムアウトを延長
				sktTimeOutUtil.AddExtraTime(btl.MULTIPLAY_TIME_OUT_EXTRA_TIME);

				// ホストへ退場希望
				this.m_btl.SocketManager.SeqTimeOut.TryStart(sktRoom.HostUserId, sktTimeOutUtil.IsForceTimeOut());
			}

			// 次の番のプレイヤが再開を開始したら文言を変更
			if (!isIndicatorTextChange)
			{
				var opePlayer = m_btl.OpeHolder.GetOpeBase(m_btl.ProgTurn.TurnOwner) as btlOpePlayer;
				if (opePlayer != null)
				{
					btlSocketBattle.Player sktPlayer = m_btl.SocketManager.Battle.GetPlayerByUserId(opePlayer.UserId);
					if (sktPlayer != null)
					{
						if (sktPlayer.isResumeStart)
						{
							int descriptionId = Table.eDescriptionTable.GVE_WAIT_002_RESUME;
							m_sktIndicatorWait.SetText(descriptionId, 0f);
							isIndicatorTextChange = true;
						}
					}
				}
			}
			yield return null;
		}
		// Clears the timeout helper and the room's resume wait time on the single exit path of the
		// loop.
		sktTimeOutUtil.Clear();
		sktRoom.ClearResumeCompWaitAddTime();

		yield break;
	}
}

//--------------------------------------------------------------------------------------------------------
//	バトル同期
//--------------------------------------------------------------------------------------------------------
public class btlSktSeqSyncBattle
{
	/// <summary>
	/// Cached battleMain singleton.
	/// </summary>
	private battleMain m_btl;

	public bool IsEnd { get; private set; }

	public btlSktSeqSyncBattle()
	{
		m_btl = battleMain.Instance;
	}

	/// <summary>
	/// eTiming is expected to be BATTLE_START or DEAL_START; isJoinOther only selects the
	/// guest-loading indicator text.
	/// </summary>
	public IEnumerator Start(btlSktDataSyncBtl.TIMING eTiming, bool isJoinOther)
	{
		NativeLog.nPrintD("<color=maroon>btlSktSeqSyncBattle Start</color>");

		IsEnd = false;

		//────────────────────────────────────────
		//	Indicator開始
		//────────────────────────────────────────
		var sktIndicatorWait = new btlSocketIndicatorWait();
		{
			if (isJoinOther)
			{
				int descriptionId = Table.eDescriptionTable.GVE_WAIT_000_GUEST_LOAD;
				sktIndicatorWait.Start(descriptionId, 0f);
			}
			else
			{
				sktIndicatorWait.StartCommon();
			}
		}

		//────────────────────────────────────────
		//	バトル情報の同期処理
		//────────────────────────────────────────
		if (gdUserData.Battle.IsHost)
		{
			//	ホストはMasterDataを送信
			yield return m_btl.StartCoroutine(SendSyncBattle(eTiming));
		}
		else
		{
			//	ゲストはバトルデータを受信・適用
			yield return m_btl.StartCoroutine(RecvSyncBattle(eTiming));

			//	複数に対応するために一度でも受信したらホストへ転送
			if (gdUserData.Battle.IsHost)
			{
				yield return m_btl.StartCoroutine(SendSyncBattle(eTiming));
			}
		}

		//────────────────────────────────────────
		//	再開で復帰した時はすぐに完了通知を返し、バトル同期中表示を終了する
		//────────────────────────────────────────
		sktIndicatorWait.Reset();

		//────────────────────────────────────────
		//	バトル情報の完了処理
		//────────────────────────────────────────
		btlSktDataNotify.NOTIFY eNotify = btlSktDataNotify.NOTIFY.NONE;
		// Maps the timing to its completion notify. Any other timing logs an error, and eNotify
		// stays NONE for the send and wait below.
		switch (eTiming)
		{
			case btlSktDataSyncBtl.TIMING.BATTLE_START: eNotify = btlSktDataNotify.NOTIFY.SYNC_BATTLE_START_COMP; break;
			case btlSktDataSyncBtl.TIMING.DEAL_START: eNotify = btlSktDataNotify.NOTIFY.SYNC_DEAL_START_COMP; break;
			default: NativeLog.nPrintE("btlSktSeqSyncBattle eTiming unknown. eTiming=" + eTiming); break;
		}
		// Every participant sends its completion notify and then waits for everyone else's.
		var sktBattle = m_btl.SocketManager.Battle;
		{
			//	全員の準備完了を送信
			btlSocketSendUtil.SendNotify(eNotify);

			//	全ユーザーの準備完了を待つ
			yield return m_btl.StartCoroutine(WaitNotifySyncBattleComp(eTiming, eNotify));
		}

		sktIndicatorWait.End();

		//────────────────────────────────────────
		//	終了
		//────────────────────────────────────────
		IsEnd = true;

		NativeLog.nPrintD("<color=maroon>btlSktSeqSyncBattle End</color>");
		yield break;
	}

	//────────────────────────────────────────
	//	バトルデータ送信
	//────────────────────────────────────────
	private IEnumerator SendSyncBattle(btlSktDataSyncBtl.TIMING eTiming)
	{
		// A single send with no retry or wait; guests poll for the data in RecvSyncBattle.
		btlSocketSendUtil.SendSyncBtl(eTiming, btlSktDataSyncBtl.ENEMY_LOST_KEY.NONE);
		yield break;
	}

	//────────────────────────────────────────
	//	バトルデータ受信
	//────────────────────────────────────────
	private IEnumerator RecvSyncBattle(btlSktDataSyncBtl.TIMING eTiming)
	{
		var sktRoom = m_btl.SocketManager.Room;
		var sktBattle = m_btl.SocketManager.Battle;
		string strDebug = "GvE バトル同期情報受信待ち";
		var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RECV, strDebug);

		// bd gives the battle and deal values that the received sync is compared against.
		var bd = new btl.BattleDeal();
		bd.Setup();

		bool isSuccess = false;
		while (true)
		{
			// A sync is accepted only if its battle is ahead of the local one, or the battle matches and its deal is at or ahead.
			// For example, local battle 2 / deal 3 accepts 2/3 or 3/1, but not 2/2.
			if (sktBattle.SyncBtl != null &&
				(bd.battle < sktBattle.SyncBtl.Battle ||
				 (bd.battle == sktBattle.SyncBtl.Battle && bd.deal <= sktBattle.SyncBtl.Deal)))
			{
				// Once joined, only an exact timing match is accepted. Before joining, a
				// DEAL_START sync is also accepted, so a late joiner can pick up a deal already in
				// progress.
				if (sktBattle.IsBattleJoined)
				{
					//	進行中はTimingが一致しているものだけを適用する
					if (sktBattle.SyncBtl.Timing == (int)eTiming)
					{
						isSuccess = true;
						break;
					}
				}
				else
				{
					//	進行前はTimingが一致しているか、DEAL_STARTなら適用する(その他なら無視)
					if (sktBattle.SyncBtl.Timing == (int)eTiming ||
						sktBattle.SyncBtl.Timing == (int)btlSktDataSyncBtl.TIMING.DEAL_START)
					{
						isSuccess = true;
						break;
					}
				}
			}

			//	ホストは送り先なので終了
			if (gdUserData.Battle.IsHost) break;

			// 受取待ち中に再開不可の通知を受け取りえらー.
			if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
			{
				// A READY resume state while waiting sets an error and leaves isSuccess false, so
				// nothing is applied.
				NativeLog.nPrintE("btlError.TYPE.SOCKET");
				m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_READY_BTL_SYNC, string.Empty, string.Empty);
				break;
			}

			//	タイムアウト
			if (sktTimeOutUtil.IsTimeOut())
			{
				//	通信落ちを想定しタイムアウトを延長
				sktTimeOutUtil.AddExtraTime(btl.MULTIPLAY_TIME_OUT_EXTRA_TIME);

				// After joining, a timeout asks to exit the host and keeps waiting. Before
				// joining, only a forced timeout ends the wait with an error; otherwise the loop
				// continues on the extended time.
				if (sktBattle.IsBattleJoined)
				{
					//	参加後はホストに退場希望
					this.m_btl.SocketManager.SeqTimeOut.TryStart(sktRoom.HostUserId, sktTimeOutUtil.IsForceTimeOut());
				}
				else
				{
					//	参加前なら終了
					if (sktTimeOutUtil.IsForceTimeOut())
					{
						NativeLog.nPrintE("btlError.TYPE.SOCKET");
						m_btl.Error.SetError(btlError.TYPE.SOCKET_TIMEOUT_BEFORE_JOINED, string.Empty, string.Empty);
						break;
					}
				}
			}

			yield return null;
		}

		// The sync is applied only when the accept check matched; other loop exits apply nothing.
		if (isSuccess)
		{
			btlSocketUtil.ApplaySyncBattle(sktBattle.SyncBtl);
		}

		// Clearing the exit reservation counts here means btlSktSeqTimeOut's per-user count toward
		// its maximum starts over after each sync wait.
		m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();
		sktTimeOutUtil.Clear();

		yield break;
	}

	//────────────────────────────────────────
	//	バトル同期受信完了待ち
	//────────────────────────────────────────
	private IEnumerator WaitNotifySyncBattleComp(btlSktDataSyncBtl.TIMING eTiming, btlSktDataNotify.NOTIFY eNotify)
	{
		// Bounded by the SYNC_BTL_COMP limit, extended on each timeout.
		var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_SYNC_BTL_COMP, "GvE バトル同期完了通知待ち");
		var sktBattle = m_btl.SocketManager.Battle;

		// 受け取った時点で受信済み(プログラムの事情で改善できていない)
		if (!sktBattle.IsBattleJoined &&
			eTiming == btlSktDataSyncBtl.TIMING.BATTLE_START &&
			sktBattle.SyncBtl != null &&
			sktBattle.SyncBtl.Timing == (int)btlSktDataSyncBtl.TIMING.DEAL_START)
		{
			NativeLog.nPrintD("WaitNotifySyncBattleStartComp skip. call BATTLE_START, data DEAL_START.");
			yield break;
		}

		// The first completion marks the battle as joined. The host also starts the room status
		// update as a separate coroutine without waiting for it.
		if (! sktBattle.IsBattleJoined)
		{
			sktBattle.SetBattleJoined();
			if (gdUserData.Battle.IsHost)
			{
				m_btl.StartCoroutine(m_btl.SocketManager.Room.NetEvRoomChangeStatus());
			}
		}

		while (true)
		{
			//	完了受け取りチェック
			long userIdNotRecv;
			// userIdNotRecv names a user still missing the notify; -1 means none, so a timeout
			// requests an exit only when a specific user is known.
			if (sktBattle.IsRecvNotifyAll(eNotify, out userIdNotRecv))
			{
				break;
			}

			// 完了受け取り待ち中に再開不可の通知を受け取りえらー.
			if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
			{
				break;
			}
			
			//	タイムアウト
			if (sktTimeOutUtil.IsTimeOut() && userIdNotRecv != -1L)
			{
				//	通信落ちを想定しタイムアウトを延長
				sktTimeOutUtil.AddExtraTime(btl.MULTIPLAY_TIME_OUT_EXTRA_TIME);

				//	ホストへ退場希望
				this.m_btl.SocketManager.SeqTimeOut.TryStart(userIdNotRecv, sktTimeOutUtil.IsForceTimeOut());
			}

			yield return null;
		}
		// Reservation counts and the timeout helper are cleared when the wait ends.
		m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();
		sktTimeOutUtil.Clear();

		yield break;
	}
}

//--------------------------------------------------------------------------------------------------------
//  RoundEnd
//--------------------------------------------------------------------------------------------------------
public class btlSktSeqRoundEnd
{
	/// <summary>
	/// Cached battleMain singleton.
	/// </summary>
	private battleMain m_btl;

	public bool IsEnd { get; private set; }

	public btlSktSeqRoundEnd()
	{
		m_btl = battleMain.Instance;
	}

	/// <summary>
	/// Runs the round-end notify exchange under an indicator, then, on the host, the room updates.
	/// IsEnd is set after both.
	/// </summary>
	public IEnumerator Start()
	{
		NativeLog.nPrintD(string.Format("<color=maroon>{0} Start</color>", this.GetType().Name));

		IsEnd = false;

		// Indicator 開始
		var sktIndicatorWait = new btlSocketIndicatorWait();
		sktIndicatorWait.StartCommon();

		yield return m_btl.StartCoroutine(SendRecvRoundEndNotiry());
		
		sktIndicatorWait.End();


		//────────────────────────────────────────
		//	ホストはルーム更新
		//	※失敗しても動作は継続可能なので純粋に待つだけにする
		//────────────────────────────────────────
		if (gdUserData.Battle.IsHost)
		{
			// Yielded directly as an IEnumerator, which Unity runs as a nested coroutine before
			// continuing.
			yield return UpdateRoundEndHost();
		}

		//────────────────────────────────────────
		//	終了
		//────────────────────────────────────────
		IsEnd = true;

		NativeLog.nPrintD(string.Format("<color=maroon>{0} End</color>", this.GetType().Name));
		yield break;
	}

	//────────────────────────────────────────
	//	ラウンド終了通知送信
	//────────────────────────────────────────
	private IEnumerator SendRoundEndNotify()
	{
		// ※処理中に遅延ユーザーが存在していたら、この段階で存在しない可能性があります。

		var sktRoom = m_btl.SocketManager.Room;
		// Any user still in join-wait at round end makes the host send DEAL_END instead of
		// NEXT_ROUND.
		if (sktRoom.IsExistJoinWaitUser())
		{
			// ここに来ているのに参加保留に居るやつは同期に失敗したやつなので、強制的に交代後ゲーム開始にするよう指示。
			btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.ROUND_END_DEAL_END);
		}
		else
		{
			// 通常通り待機に戻す
			btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.ROUND_END_NEXT_ROUND);
		}
		yield break;
	}

	//────────────────────────────────────────
	//	ラウンド終了通知送受信
	//────────────────────────────────────────
	private IEnumerator SendRecvRoundEndNotiry()
	{
		var sktRoom = m_btl.SocketManager.Room;
		var sktBattle = m_btl.SocketManager.Battle;
		string strDebug = "GvE ラウンド終了通知受信待ち";
		var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RECV, strDebug);
		// Both round-end notifies are read only from HostUserId; a READY resume state also ends
		// the loop without setting IsDealFinish.
		while (true)
		{
			//	送信
			if (gdUserData.Battle.IsHost)
			{
				// The host resends its round-end notify on every pass of the loop until it sees
				// its own notify.
				yield return m_btl.StartCoroutine(SendRoundEndNotify());
			}

			//	受信
			if (sktBattle.IsRecvNotify(btlSktDataNotify.NOTIFY.ROUND_END_DEAL_END, sktRoom.HostUserId))
			{
				// Only DEAL_END sets IsDealFinish; NEXT_ROUND leaves the deal state unchanged.
				m_btl.ProgGame.IsDealFinish = true;
				break;
			}
			if (sktBattle.IsRecvNotify(btlSktDataNotify.NOTIFY.ROUND_END_NEXT_ROUND, sktRoom.HostUserId))
			{
				break;
			}

			//	再開不可
			if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
			{
				break;
			}

			//	タイムアウト
			if (sktTimeOutUtil.IsTimeOut())
			{
				//	通信落ちを想定しタイムアウトを延長
				sktTimeOutUtil.AddExtraTime(btl.MULTIPLAY_TIME_OUT_EXTRA_TIME);

				// ホストへ退場希望
				this.m_btl.SocketManager.SeqTimeOut.TryStart(sktRoom.HostUserId, sktTimeOutUtil.IsForceTimeOut());
			}

			yield return null;
		}
		sktTimeOutUtil.Clear();

		yield break;
	}

	//────────────────────────────────────────
	//	ラウンド終了時のルーム管理情報の切り替え
	//────────────────────────────────────────
	private IEnumerator UpdateRoundEndHost()
	{
		// GvGだけ
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE) yield break;

		// Returns at once in PvE mode. Otherwise it refreshes the resumable NPC list, then changes
		// members, then updates the status, waiting for each step in that order.
		var sktRoom = m_btl.SocketManager.Room;

		// 再開可能なNPCのIndexリストを作成
		m_btl.SocketManager.Battle.UpdateResumeEnableNpc();

		// 参加保留のメンバーをメンバーへ変更
		yield return m_btl.StartCoroutine(sktRoom.TryNetEvRoomChangeMember());

		// Room情報のステータスを更新させる
		yield return m_btl.StartCoroutine(sktRoom.TryNetEvRoomChangeStatus());

		yield break;
	}

} // class btlSktSeqRoundEnd

//--------------------------------------------------------------------------------------------------------
//	異常系 退場予約・退場処理（既に退場しているか、あるいは退場処理中のユーザーへの再試行は行われない）
//--------------------------------------------------------------------------------------------------------
public class btlSktSeqTimeOut
{
	/// <summary>
	/// Cached battleMain singleton.
	/// </summary>
	private battleMain m_btl;

	/// <summary>
	/// True means idle; the constructor starts it true. Start sets it false and back to true on
	/// both of its return paths, so only one run exists at a time and requests made during a run
	/// are dropped, not queued.
	/// </summary>
	private bool IsEnd { get; set; }	// 再入不可

	// 退場予約送信回数
	private Dictionary<long, int> m_dicUserExitReserveCount = new Dictionary<long, int>();  // キー：ユーザーID

	public btlSktSeqTimeOut()
	{
		m_btl = battleMain.Instance;
		IsEnd = true;
	}

	/// <summary>
	/// Resets every per-user count, so the next timeout for any user starts again from one.
	/// </summary>
	public void ClearExitReserveCount()
	{
		m_dicUserExitReserveCount.Clear();
	}

	/// <summary>
	/// Filters out a -1 id, the local user, and users not in the room. A non-forced guest may only
	/// target the host, and only if it is itself a host candidate. A run already in progress also
	/// blocks the request. Anything that passes starts Start on battleMain.
	/// </summary>
	public void TryStart(long userId, bool isForce)
	{
		if (userId == -1L)
		{
			NativeLog.nPrintE("TryStart USER_ID_NONE");
			return;
		}

		//	自分のidなら無視
		if (gdUserData.General.UserId == userId)
		{
			NativeLog.nPrintE(string.Format("TryStart my userId. userId={0}", userId));
			return;
		}

		var sktRoom = m_btl.SocketManager.Room;

		//	いないなら無視
		if (!sktRoom.IsExistUser(userId))
		{
			NativeLog.nPrintE(string.Format("TryStart userId not exist. userId={0}", userId));
			return;
		}

		//	ゲストの時入力制御
		if (gdUserData.Battle.IsGuest && !isForce)
		{
			//	ホストじゃない時は無視
			if (sktRoom.HostUserId != userId) return;

			//	自分がホスト候補じゃない時は無視
			if (! sktRoom.IsHostCandidate(gdUserData.General.UserId))
			{
				return;
			}
		}

		//	実行中なら新たな実行を無視
		if (!IsEnd) return;

		if (isForce)
		{
			NativeLog.nPrintW(string.Format("btlSktSeqTimeOut isForce={0}", isForce));
		}
		m_btl.StartCoroutine(Start(userId, isForce));
	}

	/// <summary>
	/// First sends an exit reservation, or exits the user directly once past the count limit. Then
	/// it waits for a cancel request from that user, and finally either confirms the cancel or
	/// forces the exit.
	/// </summary>
	private IEnumerator Start(long userId, bool isForce)
	{
		IsEnd = false;
		NativeLog.nPrintD("btlSktSeqTimeOut start");

		//========================================
		// まず退場予約を送信し、予約キャンセル可能時間を設ける
		//========================================
		{
			// 予約回数カウント
			if (!m_dicUserExitReserveCount.ContainsKey(userId))
			{
				m_dicUserExitReserveCount[userId] = 0;
			}
			// The count is raised before the comparison. With a maximum of 2, the first and second
			// calls send a reservation, and the third call goes straight to ExitUser.
			++m_dicUserExitReserveCount[userId];
			// 規定回数以上なら普通に退場予約をしても意味がないのでいつづける。
			int EXIT_RESERVE_COUNT_MAX = cmnConstProperty.Value(Table.eConstantPropertyTable.MULTIPLAY_EXIT_RESERVE_COUNT_MAX);
			if (m_dicUserExitReserveCount[userId] > EXIT_RESERVE_COUNT_MAX)
			{
				yield return m_btl.StartCoroutine(ExitUser(userId, isForce));
				IsEnd = true;
				yield break;
			}
			
			// 退場予約を送信
			btlSocketSendUtil.SendPlayerExitReserve(userId);
			yield return null;
		}

		//========================================
		//	退場予約キャンセル処理が返ってくるかを待つ。
		//========================================
		var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_EXIT_RESERVE_WAIT, "GvE 退場予約キャンセル待ち", true);
		var sktRoom = m_btl.SocketManager.Room;
		var sktBattle = m_btl.SocketManager.Battle;
		// The key ties the cancel request to this reservation; a null key is only logged, and the
		// wait still runs with it.
		var keyExitReserve = sktRoom.GetExitReserveKey(userId);
		if (keyExitReserve == null)
		{
			NativeLog.nPrintE("btlSktSeqTimeOut keyExitReserve null");
		}
		//	キャンセル処理が帰ってくるのを待つ。
		bool isExitReserveCangel = false;
		while (true)
		{
			// 退場予約キャンセル処理が返ってきたかを取得
			isExitReserveCangel = sktBattle.IsRecvNotify(btlSktDataNotify.NOTIFY.EXIT_RSV_CANCEL_REQUEST, userId, keyExitReserve);
			if (isExitReserveCangel)
			{
				break;
			}

			// 退場予約キャンセル処理待受中に再開不可の通知を受け取った場合は、ループを抜けて退場させる
			if (sktBattle.ResumeState != btlSocketBattle.RESUME_STATE.NONE)
			{
				break;
			}

			//	「退場予約のキャンセル要求」待ちタイムアウト
			if (sktTimeOutUtil.IsTimeOut())
			{
				NativeLog.nPrintD("btlSktSeqTimeOut exit reserve wait end.");
				break;
			}
			yield return null;
		}
		sktTimeOutUtil.Clear();

		//	退場予約の事前終了検知チェック
		//	退場チェック中で、かつ、応答があったなら、退場予約キャンセル状態にして終了。
		if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.NONE)
		{
			// Both follow-ups run only while the resume state is NONE. A cancel request leads to
			// sending the cancel and waiting until the room drops the reservation; no reply within
			// the window leads to a forced exit.
			if (isExitReserveCangel)
			{
				// 取り消し送信
				NativeLog.nPrintD("btlSktSeqTimeOut cancel exit reserve.");
				btlSocketSendUtil.SendPlayerExitRsvCancel(userId);
				// キャンセル完了待ち(省略可能？待たないと不整合が残るかもしれない)
				sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RECV, "GvE 退場予約キャンセル終了待ち", true);
				while (true)
				{
					if (!sktRoom.IsExitReserve(userId))
					{
						break;
					}

					if (sktTimeOutUtil.IsTimeOut())
					{
						NativeLog.nPrintE(string.Empty);
						break;
					}
					yield return null;
				}
			}
			else
			{
				//	強制退場処理
				yield return m_btl.StartCoroutine(ExitUser(userId, isForce));
			}
		}

		// Clears whichever helper is current, which may be the cancel-completion one created
		// above.
		sktTimeOutUtil.Clear();

		// キャンセル処理が返ってきてから次の行動を取るまでにラグがあるとたまにクルクルみたいなシステムラグが出る
		yield return null;

		// Marks the sequence idle again so TryStart accepts new requests.
		IsEnd = true;

		yield break;
	}

	/// <summary>
	/// Calls btlSocketUtil.ExitUser, then waits until the user leaves the room, the resume state
	/// leaves NONE, or the limit passes. The caller is not told which of these ended the wait.
	/// </summary>
	private IEnumerator ExitUser(long userId, bool isForce)
	{
		NativeLog.nPrintD("btlSktSeqTimeOut exit user.");

		btlSocketUtil.ExitUser(userId, isForce);

		// ユーザーが本当に抜けるまで待つ
		var sktRoom = m_btl.SocketManager.Room;
		var sktBattle = m_btl.SocketManager.Battle;
		var sktTimeOutUtil = new btlSocketTimeOutUtil(btl.MULTIPLAY_TIME_OUT_RECV, "GvE 退場待ち", true);
		while (true)
		{
			// 退場確定
			if (!sktRoom.IsExistUser(userId))
			{
				break;
			}

			// 退場待受中に再開不可の通知を受け取った場合終了
			if (sktBattle.ResumeState != btlSocketBattle.RESUME_STATE.NONE)
			{
				break;
			}

			// タイムアウト
			if (sktTimeOutUtil.IsTimeOut()) {
				NativeLog.nPrintE(string.Empty);
				break;
			}
			yield return null;
		}
		sktTimeOutUtil.Clear();

		yield break;
	}

} // class btlSktSeqTimeOut
