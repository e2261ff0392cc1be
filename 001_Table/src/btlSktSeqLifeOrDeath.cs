/*
 * Exchanges HP and continue decisions among the battle participants at a given timing, as a
 * coroutine started through battleMain. Start sends this client's HP, and the host also sends each
 * NPC's HP. If the local player is dead, a continue dialog is shown and the continue request is
 * made to the server, followed by sending either a continue with the chosen exchange count or a
 * retire notify. Unless the local player retired, Start then polls the other players' HP for the
 * same timing and current deal, round and turn, waiting on dead players' continue data. It then
 * applies the received HP and, if anyone continued, records the continuing players. Result ends as
 * RETIRE, CONTINUE or NORMAL, and IsEnd turns true last.
 */
using System.Collections;
using System.Collections.Generic;
using static battleCommon;
using Table;
using UnityEngine;

/// <summary>
/// マルチバトル生死確認シーケンスクラス(死亡状態と、コンティニューを受信する)
/// </summary>
public class btlSktSeqLifeOrDeath
{
	#region 定数・エントリ定義

	/// <summary>処理結果の種別</summary>
	public enum RESULT
	{
		/// <summary>
		/// NONE only exists while Start runs; Start turns it into NORMAL when nobody retired or
		/// continued.
		/// </summary>
		NONE     = 0,	// 未設定
		RETIRE,			// リタイア
		CONTINUE,		// コンティニュー
		NORMAL,			// 処理は正常終了
	}

	#endregion

	#region メンバ変数

	/// <summary>ゲームの本体</summary>
	private battleMain m_btl;

	/// <summary>コンティニューするならtrue</summary>
	private bool m_isContinue;

	/// <summary>コンティニューする場合の所持権交換回数</summary>
	private int m_exchangeNum;
	
	/// <summary>バトルコンティニューに成功したらtrue</summary>
	private bool m_isNetBattleContinueSuccess;

	/// <summary>ソケット用のインジケータチェック</summary>
	private btlSocketIndicatorWait m_sktIndicatorWait;

	#endregion

	#region プロパティ

	/// <summary>シーケンス完了したらtrue</summary>
	public bool IsEnd { get; private set; }

	/// <summary>処理結果 btlSktSeqLifeOrDeath.RESULT</summary>
	public btlSktSeqLifeOrDeath.RESULT Result { get; private set; }

	#endregion

	#region public メソッド

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public btlSktSeqLifeOrDeath()
	{
		this.m_btl = battleMain.Instance;
		// The single indicator is shared by Start, ConfirmContinue and RecvLifeOrDeathState, which
		// each end, pause, resume or restart it in turn.
		this.m_sktIndicatorWait = new btlSocketIndicatorWait();
		
	}

	/// <summary>
	/// シーケンス開始
	/// </summary>
	///<param name ="eTiming">死亡を送信するタイミング</param>
	public IEnumerator Start(btlSktDataPlayerHp.TIMING eTiming)
	{
		NativeLog.nPrintD("<color=maroon>btlSktSeqLifeOrDeath Start</color>");
		this.IsEnd = false;
		this.Result = RESULT.NONE;

		this.m_sktIndicatorWait.StartCommon();

		//--------
		// コンティニューの送信
		//--------
		yield return this.m_btl.StartCoroutine(this.SendLifeOrDeathState(eTiming));
		
		this.m_sktIndicatorWait.Reset();
		
		//--------
		// コンティニューの受信
		//--------
		if (this.Result != RESULT.RETIRE) {
			// A local retire skips receiving; otherwise the receive can also set CONTINUE when
			// another dead player has continued.
			yield return this.m_btl.StartCoroutine(this.RecvLifeOrDeathState(eTiming));
            if (this.Result == RESULT.CONTINUE)
            {
                // Continuing owners are collected whether the continue came from the local player
                // or from another player.
                this.CollectContinueOwner(eTiming);
            }
        }

		this.m_sktIndicatorWait.End();

		//--------
		// 後始末
		//--------
		if (this.Result == RESULT.NONE)
		{
			this.Result = RESULT.NORMAL;
		}

		this.IsEnd = true;
		NativeLog.nPrintD("<color=maroon>btlSktSeqLifeOrDeath End</color>");
	}


	/// <summary>
	/// 自分→全員 に死亡を送信する処理
	/// </summary>
	/// <param name="eTiming">死亡状態に遷移する/したタイミング</param>
	private IEnumerator SendLifeOrDeathState(btlSktDataPlayerHp.TIMING eTiming)
	{
		//-----
		// NPCのHPをホストが送る
		//-----
		if (gdUserData.Battle.IsHost)
		{
			this.SendNpcHP(eTiming);
		}

		//-----
		// HPの送信
		//-----
		btlOpePlayer opeLocalPlayer = this.m_btl.OpeHolder.OpeLocalPlayer;

		btlSocketSendUtil.SendPlayerHp(opeLocalPlayer.UserId, opeLocalPlayer.GetHP(), eTiming);

		//-----
		// 自分がHPが0のなら、自分のコンティニュー情報を送信
		//-----
		if (opeLocalPlayer.IsDead())
		{
			// These defaults make a declined, timed-out or failed dialog count as a retire.
			this.m_isContinue = false;   // コンティニューをNOにしておく
			this.m_exchangeNum = 0;      // 交換回数を0にしておく
			yield return this.m_btl.StartCoroutine(this.ConfirmContinue());
			
			if (this.m_isContinue)
			{
				this.Result = RESULT.CONTINUE;
				// Only the local dead player's choice is sent here: a continue carries the
				// exchange count, a retire goes out as a notify.
				btlSocketSendUtil.SendContinue(this.m_exchangeNum, eTiming);
			}
			else
			{
				this.Result = RESULT.RETIRE;
				btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.RETIRE);
			}
		}

		yield break;
	}

	/// <summary>
	/// Only NPC-type players are sent. The host calls this once when sending, and again on every
	/// polling frame in which an NPC's HP is still missing.
	/// </summary>
	private void SendNpcHP(btlSktDataPlayerHp.TIMING eTiming)
	{
		foreach (var player in m_btl.OpeHolder.ListOpePlayer)
		{
			if (player.PlayerType != btlOpePlayer.PLAYER_TYPE.NPC) continue;
			btlSocketSendUtil.SendPlayerHp(player.UserId, player.GetHP(), eTiming);
		}
	}

	/// <summary>
	/// コンティニュー確認
	/// </summary>
	private IEnumerator ConfirmContinue()
	{
		battleMain btl = battleMain.Instance;

		// The indicator is ended while the dialog is shown and started again at the end of this
		// method.
		this.m_sktIndicatorWait.End();

        BattleUIContinueDialog dialog = null;
		// PvE uses one dialog prefab and every other mode uses the GvE prefab; both get the same
		// dialog component.
		if(gdUserData.Battle.Mode == gdUserBattle.MODE.PvE) {
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_continue_dialog, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(obj, cmnUIManager.Cam2d.transform);
			dialog = obj.AddComponent<BattleUIContinueDialog>();
		} else {
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_continue_dialog_GvE, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(obj, cmnUIManager.Cam2d.transform);
			dialog = obj.AddComponent<BattleUIContinueDialog>();
		}
        dialog.name = "battle_continue_dialog";

		btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil(MULTIPLAY_TIME_OUT_CONTINUE, "GvE コンティニュー入力待ち");

        battleCommon.CONTINUE_STATE eContinueState = battleCommon.CONTINUE_STATE.WAIT;
		while(true) {
			eContinueState = dialog.State;
			if(eContinueState != battleCommon.CONTINUE_STATE.WAIT) {
				break;
			}

			// Outside PvE, a resume state of READY or an expired timer closes the dialog as a
			// decline; in PvE the loop waits for the player with no time limit.
			if (gdUserData.Battle.Mode != gdUserBattle.MODE.PvE){
				// 復帰待ちになっているならコンティニューしない
				if (btl.SocketManager.Battle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
				{
					eContinueState = battleCommon.CONTINUE_STATE.NOT_CONTINUE;
					dialog.Close(false);
					break;
				}

				if (sktTimeOutUtil.IsTimeOut())
				{
					NativeLog.nPrintD("Continue TimeOut");
					eContinueState = battleCommon.CONTINUE_STATE.NOT_CONTINUE;
					dialog.Close(false);
					break;
				}
				// The remaining time is shown rounded up, so 4.2 seconds displays as 5.
				dialog.Time = (int)Mathf.Ceil(sktTimeOutUtil.Remain);
			}
			yield return null;
		}

		sktTimeOutUtil.Clear();

		if (eContinueState != battleCommon.CONTINUE_STATE.NOT_CONTINUE)
		{
			// A choice is only kept if the server request succeeds; otherwise it is turned into a
			// decline, which leads to a retire being sent.
			yield return this.m_btl.StartCoroutine(this.NetBattleContinue(eContinueState));
			if (!this.m_isNetBattleContinueSuccess) {
				eContinueState = battleCommon.CONTINUE_STATE.NOT_CONTINUE;
			}
		}

		// Each EXCHANGE_CARD state maps to its exchange count of 1, 2 or 3; any other state is
		// logged and stays a decline.
		this.m_isContinue = false;
		this.m_exchangeNum = 0;
		switch (eContinueState)
		{
			case battleCommon.CONTINUE_STATE.NOT_CONTINUE:
				// 何もしない
				break;
			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_1:
				this.m_isContinue = true;
				this.m_exchangeNum = 1;
				break;
			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_2:
				this.m_isContinue = true;
				this.m_exchangeNum = 2;
				break;
			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_3:
				this.m_isContinue = true;
				this.m_exchangeNum = 3;
				break;
			default:
				NativeLog.nPrintE("btlContinue error. BattleUIContinueDialog.State=" + eContinueState);
				break;
		}

		yield return null;
		
		this.m_sktIndicatorWait.StartCommon();
		
	}

	private IEnumerator NetBattleContinue(battleCommon.CONTINUE_STATE eContinueState)
	{
		// Success starts false and only a callback sets it. A tutorial counts as success without
		// sending a request, and modes other than PvE and GvE send nothing, so they stay false.
		this.m_isNetBattleContinueSuccess = false;

		if (m_btl.TutorialManager.IsTutorialEnable)
		{
			this.m_isNetBattleContinueSuccess = true;
			yield break;
		}
		
		switch(gdUserData.Battle.Mode) {
			case gdUserBattle.MODE.PvE: {
				yield return this.m_btl.StartCoroutine(this.NetBattleContinuePvE(eContinueState));
				break;
			}
			case gdUserBattle.MODE.GvE: {
				yield return this.m_btl.StartCoroutine(this.NetBattleContinueGvE(eContinueState));
				break;
			}
		}
	}
	
	private IEnumerator NetBattleContinuePvE(battleCommon.CONTINUE_STATE eContinueState)
	{

		// A state without a mapping leaves the type NONE, which is logged and still sent.
		bsNetReqBattleContinue.CONTINUE_TYPE continueType = bsNetReqBattleContinue.CONTINUE_TYPE.NONE;
		switch (eContinueState)
		{
			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_1:
				continueType = bsNetReqBattleContinue.CONTINUE_TYPE.EXCHANGE_CARD_1;
				break;

			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_2:
				continueType = bsNetReqBattleContinue.CONTINUE_TYPE.EXCHANGE_CARD_2;
				break;

			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_3:
				continueType = bsNetReqBattleContinue.CONTINUE_TYPE.EXCHANGE_CARD_3;
				break;
		}

		if (continueType == bsNetReqBattleContinue.CONTINUE_TYPE.NONE) {
			NativeLog.nPrintE("continueType=" + continueType);
		}

		yield return this.m_btl.StartCoroutine(
			new netSeqBattleContinue(
				new netSequence<bsNetReqBattleContinue.Result>.NetSeqCallback(this.Callback_BattleContinuePvE), gdUserData.Battle.BattleToken, continueType));
	}

	private IEnumerator NetBattleContinueGvE(battleCommon.CONTINUE_STATE eContinueState)
	{
		// Only EXCHANGE_CARD_1 has a GvE mapping; any other state is logged and the request is
		// still sent with NONE.
		bsNetReqEvBattleContinue.CONTINUE_TYPE continueType = bsNetReqEvBattleContinue.CONTINUE_TYPE.NONE;
		switch (eContinueState)
		{
			case battleCommon.CONTINUE_STATE.EXCHANGE_CARD_1:
				continueType = bsNetReqEvBattleContinue.CONTINUE_TYPE.EXCHANGE_CARD_1;
				break;
		}

		if (continueType == bsNetReqEvBattleContinue.CONTINUE_TYPE.NONE) {
			NativeLog.nPrintE("continueType=" + continueType);
		}

		yield return this.m_btl.StartCoroutine(
			new netSeqEvBattleContinue(
				new netSequence<bsNetReqEvBattleContinue.Result>.NetSeqCallback(this.Callback_BattleContinueGvE), gdUserData.Battle.RoomId, continueType));
	}

	private bool Callback_BattleContinuePvE(bsNetReqBattleContinue.Result result)
	{
		// Success depends only on this callback being invoked by the net sequence.
		this.m_isNetBattleContinueSuccess = true;
		return true;
	}

	private bool Callback_BattleContinueGvE(bsNetReqEvBattleContinue.Result result)
	{
		this.m_isNetBattleContinueSuccess = true;
		return true;
	}

	/// <summary>
	/// 他のプレイヤーの死亡確認
	/// </summary>
	/// <param name="eTiming">   死亡状態に遷移する/したタイミング</param>
	private IEnumerator RecvLifeOrDeathState(btlSktDataPlayerHp.TIMING eTiming)
	{
		// タイマー初期化
		float timeOutSyncPlayerHp = MULTIPLAY_TIME_OUT_SYNC_PLAYER_HP;
        // The continue wait is the continue input time plus the receive time, and it is applied
        // once a dead player's continue is still missing.
        float timeOutContinue = MULTIPLAY_TIME_OUT_CONTINUE + MULTIPLAY_TIME_OUT_RECV;
        btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil(timeOutSyncPlayerHp, "GvE 生死状態受信待ち");

        btlSocketRoom sktRoom = this.m_btl.SocketManager.Room;
        btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;
        long userId = gdUserData.General.UserId;
        // bdrt is set up once, so every HP and continue lookup in the loop uses the same deal,
        // round and turn.
        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();

        // 死亡状態の通知
        while (true)
        {
            // Each frame scans the other players and stops at the first one still needing a wait;
            // isWait stays false only when every one of them is settled.
            bool isWait = false;
            bool isWaitContinue = false;
            battleCommon.eFIELD_POS eFieldPosContinue = battleCommon.eFIELD_POS.PLAYER1;
            long timeOutUserId = -1;
            foreach (var player in sktBattle.ListPlayer)
            {
                if (player.userId == userId)
                {
                    continue;   // 自分
                }

                btlSktDataPlayerHp playerHP = sktBattle.GetPlayerHp(player.userId, eTiming, bdrt);

                // An NPC is settled once its HP is present; while it is missing, the host sends
                // NPC HP again.
                if (player.isNpc)
                {
					if (playerHP != null)
					{
						continue;
					}
					if (gdUserData.Battle.IsHost)
					{
						SendNpcHP(eTiming);
					}
				}
				else{

                    // A human is settled by positive HP, or by zero or lower HP with a continue
                    // recorded for this timing and bdrt; a missing HP entry means waiting.
                    if (playerHP != null)
                    {
                        // hp を受信している
                        if (playerHP.Hp > 0)
                        {
                            continue;
                        }

                        // hpが受信できているが0以下
                        var opePlayer = this.m_btl.OpeHolder.GetOpeBase(player.eOwner) as btlOpePlayer;
                        if (opePlayer != null && opePlayer.Continue.IsEqual(eTiming, bdrt)) {
							// コンティニュー持ちだと待つ必要はない
							if (Result == RESULT.NONE) {
								Result = RESULT.CONTINUE;
							}
                            continue;
                        }

                        // hpが0以下で、コンティニュー状態が受信できていない
                        isWaitContinue = true;
                        eFieldPosContinue = opePlayer.FieldPos;

                        // コンティニュー入力待ちの分だけタイムアウトを延ばす
                        if (sktTimeOutUtil.GetTimeOut() < timeOutContinue)
                        {
                            sktTimeOutUtil.SetTimeOut(timeOutContinue);
                        }
                    }
                }

                isWait = true;
                // Timeouts caused by an NPC are charged to the host, since the host sends NPC HP.
                timeOutUserId = player.isNpc ? sktRoom.HostUserId : player.userId;
                break;
			}

			if (!isWait)
			{
				break;
			}

			// A resume state of READY ends the wait without recording an error.
			if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
			{
				break;
			}

			// タイムアウト処理
			if (sktTimeOutUtil.IsTimeOut())
			{
				sktTimeOutUtil.AddExtraTime(MULTIPLAY_TIME_OUT_EXTRA_TIME);
				this.m_btl.SocketManager.SeqTimeOut.TryStart(timeOutUserId, sktTimeOutUtil.IsForceTimeOut());
			}

			// While a dead friend's continue is pending, the friend continue dialog is shown for
			// that player's field position and the indicator is paused.
			if (isWaitContinue)
			{
				this.m_btl.GetCardCtrl().FriendContinueDialog(0, eFieldPosContinue);
				this.m_sktIndicatorWait.Pause();
			}
			else
			{
				this.m_btl.GetCardCtrl().FriendContinueDialogClose();
				this.m_sktIndicatorWait.Resume();
			}

			yield return null;
		}
		this.m_btl.GetCardCtrl().FriendContinueDialogClose();

		this.m_sktIndicatorWait.Reset();
		
		this.m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();
		// The dialog, indicator and timers are cleaned up before HP is applied, whichever way the
		// loop ended.
		sktTimeOutUtil.Clear();

		// hpを反映させる
		this.SyncPlayerHp(eTiming);
	}

	/// <summary>
	/// 受信して残HPを反映させる
	/// </summary>
	/// <param name="eTiming">   死亡時のタイミング</param>
	private void SyncPlayerHp(btlSktDataPlayerHp.TIMING eTiming)
	{
		btlSocketBattle playerInfoListMgr = this.m_btl.SocketManager.Battle;

		//-------------------
		// 他のプレイヤーのHPを反映させる
		//-------------------

        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

		foreach (var player in playerInfoListMgr.ListPlayer)
		{
			if (player.userId == gdUserData.General.UserId)
			{
				continue;
			}

			// -1 marks an HP that was not received; that player is logged and left unchanged.
			int playerHP = -1;
            btlSktDataPlayerHp sktHp = playerInfoListMgr.GetPlayerHp(player.userId, eTiming, bdrt);

            if (sktHp != null)
			{
				playerHP = sktHp.Hp;
			}

			if (playerHP < 0)
			{
				 NativeLog.nPrintW("SyncPlayerHp hp=" + playerHP + ", player.userId=" + player.userId + ", isNpc=" + player.isNpc);
			}
			else
			{
				btlOpePlayer opePlayer = this.m_btl.OpeHolder.GetOpePlayerByUserId(player.userId);
				if (opePlayer == null)
				{
					continue;
				}

				// A mismatch is only logged, and the received HP always overwrites the local
				// value.
				if (opePlayer.GetHP() != playerHP)
				{
					NativeLog.nPrintW("SyncPlayerHp opePlayer.GetHP()=" + opePlayer.GetHP() + ", hp=" + playerHP + ", player.userId=" + player.userId);
				}

				opePlayer.SetHP(playerHP);
			}
		}
	}

    // コンティニューしたプレイヤーを登録する
    private void CollectContinueOwner(btlSktDataPlayerHp.TIMING eTiming)
    {
        // The list is rebuilt from scratch for every human player, local one included, whose
        // continue matches this timing and the current deal, round and turn.
        this.m_btl.ProgRound.Continiue.ListContinueOwner.Clear();

        var bdrt = new BattleDealRoundTurn();
        bdrt.Setup();

        foreach (var item in this.m_btl.OpeHolder.ListOpePlayer)
        {
            if (item.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC) continue;
            if (item.Continue.IsEqual(eTiming, bdrt) == false) continue;
            this.m_btl.ProgRound.Continiue.ListContinueOwner.Add(item.CardCtrlOwner);
        }
    }

	#endregion
}
