/*
 * Runs the join phase of a multiplayer battle as a coroutine started through battleMain, with
 * separate paths for the host and a client. The host may first wait for others to join, then
 * closes room entry and sends room and player information. A client shows a wait indicator and
 * polls until the received room key has caught up with the battle key. It then either sends as a
 * newly promoted host or checks that it is in the player list. Both paths then fetch missing user
 * details, initialise player objects, send a build-complete notify, load resources and wait for
 * every peer's notify. After that the host reopens entry and IsEnd becomes true; the client's
 * forced-termination and not-listed exits return early and leave IsEnd false.
 */
using System.Collections;
using static battleCommon;
using Table;
using UnityEngine;

/// <summary>
/// マルチバトル途中参加待ち／受信バッファ作成 シーケンスクラス
/// </summary>
public class btlSktSeqJoinWait
{
	#region メンバ変数

	/// <summary>ゲームの本体</summary>
	private battleMain m_btl;

	/// <summary>バトルスタートボタンが押されたか</summary>
	private bool m_isBattleStartButton;

	#endregion

	#region プロパティ

	/// <summary>シーケンス完了したらtrue</summary>
	public bool IsEnd { get; private set; }

	/// <summary>GvEで途中参加のユーザーがいたらtrue</summary>
	public bool IsJoinOther { get; private set; }

	#endregion

	#region public メソッド

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public btlSktSeqJoinWait()
	{
		this.m_btl = battleMain.Instance;
	}

	/// <summary>
	/// シーケンス開始
	/// </summary>
	public IEnumerator Start()
	{
		NativeLog.nPrintD("<color=maroon>btlSktSeqJoinWait Start</color>");

		// Both flags are reset here so the instance can be run again, and IsEnd stays false until
		// the very last step of the sequence.
		this.IsEnd = false;
		this.IsJoinOther = false;

		// One indicator serves both branches and is later paused, reset and ended, so each branch
		// must start it before the shared tail runs.
		btlSocketIndicatorWait sktIndicatorWait = new btlSocketIndicatorWait();

        if (gdUserData.Battle.IsHost)
        {
            //----------
            // ホスト
            //----------

            //------------------------
            // 他の人の参加の待ち合わせ
            //------------------------

            // 最初はバトル開始されていない
            if (!this.m_btl.SocketManager.Battle.IsBattleJoined)
            {
                // The join wait only runs while the battle has not yet been joined; on later
                // entries the host goes straight to sending.
                yield return this.m_btl.StartCoroutine(this.WaitJoinOtherUser());
            }

            int descriptionId = eDescriptionTable.NULL;

            // A user waiting to join switches the indicator to the guest-load text and sets
            // IsJoinOther; otherwise descriptionId stays NULL and the common indicator is used.
            if (this.m_btl.SocketManager.Room.IsExistJoinWaitUser())
            {
                descriptionId = eDescriptionTable.GVE_WAIT_000_GUEST_LOAD;
                this.IsJoinOther = true;
            }

            //--------
            // 情報送信
            //--------
            if (this.m_btl.ProgStage.IsBattleFinal)
            {
                // The final-battle flag is set before SendPlayerInfo runs.
                this.m_btl.SocketManager.Battle.IsFinalBattleStart = true;
            }

            // 送信時にロック
            this.m_btl.SocketManager.Room.IsEnterEnable = false;

            // Entry was closed on the line above and is reopened by the host only after every
            // peer's build-complete notify, so nobody can enter between the send and the end of
            // player construction.
            yield return this.m_btl.StartCoroutine(this.SendPlayerInfo());

            if (descriptionId == eDescriptionTable.NULL)
            {
                sktIndicatorWait.StartCommon();
            }
            else
            {
                sktIndicatorWait.Start(descriptionId, 0f);
            }
        }
        else
        {
            //------------
            // クライアント
            //------------

            int descriptionId = eDescriptionTable.NULL;

            // A client that has not joined yet shows the join-wait text; a joined client shows the
            // load text only when someone is waiting to join.
            if (!this.m_btl.SocketManager.Battle.IsBattleJoined)
            {
                descriptionId = eDescriptionTable.GVE_WAIT_001_GUEST_JOIN;
            }
            else if (this.m_btl.SocketManager.Room.IsExistJoinWaitUser())
            {
                descriptionId = eDescriptionTable.GVE_WAIT_000_GUEST_LOAD;
                this.IsJoinOther = true;
            }

            if (descriptionId == eDescriptionTable.NULL)
            {
                sktIndicatorWait.StartCommon();
            }
            else
            {
                sktIndicatorWait.Start(descriptionId, 0f);
            }

            //--------
            // 情報受信
            //--------
            yield return this.m_btl.StartCoroutine(this.RecvPlayerInfo());

            // 強制終了になっていたら終了する
            if (this.m_btl.Error.IsForcedTermination)
            {
                // Ending here leaves IsEnd false.
                yield break;
            }

            // RecvPlayerInfo also stops as soon as this client becomes host, so the new host
            // closes entry and sends the room state itself.
            if (gdUserData.Battle.IsHost) // 情報受信中にホストになる場合もある
            {
                // 送信時にロック
                this.m_btl.SocketManager.Room.IsEnterEnable = false;

                yield return this.m_btl.StartCoroutine(this.SendPlayerInfo());
            }
            else
            {
                // 部屋情報の中に自分がいるのかどうかで判定する
                bool isExist = this.m_btl.SocketManager.Battle.ListPlayer.Exists(p => p.userId == gdUserData.General.UserId);

                // A client that does not find its own user id in the received player list records
                // a join failure and stops without reaching the shared steps.
                if (!isExist)
                {
                    Debug.LogError("btlError.TYPE.SOCKET");
                    this.m_btl.Error.SetError(btlError.TYPE.SOCKET_JOIN_FAILED);
                    yield break;
                }
            }
        }

        // The indicator is paused while users are fetched and resources load, then reset before
        // the notify wait.
        sktIndicatorWait.Pause();

        // プレイヤー所有クラス作成
        yield return this.m_btl.StartCoroutine(this.CreateJoinUserData());

        // ピアの構築完了通知の待ち受け
        sktIndicatorWait.Reset();
        yield return this.m_btl.StartCoroutine(this.WaitNotifyCreatePlayerComp());

        // IsHost is read again here because a client can be promoted during the receive; whoever
        // is host now reopens the entry that was closed before sending.
        if (gdUserData.Battle.IsHost)
        {
            // ロック解除
            this.m_btl.SocketManager.Room.IsEnterEnable = true;
        }

        sktIndicatorWait.End();
        this.IsEnd = true;
        NativeLog.nPrintD("<color=maroon>btlSktSeqJoinWait End</color>");
    }

    #endregion

    #region private メソッド

    /// <summary>
    /// 他のユーザーの参加待ち合わせ
    /// </summary>
    private IEnumerator WaitJoinOtherUser()
    {
        // Polls once per frame and leaves the wait when recruiting stops, on timeout or when the
        // start button is pressed, none of which sets an error. A resume state of READY also ends
        // the wait, but records an error first.
        btlSocketRoom sktRoom = this.m_btl.SocketManager.Room;
        btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;

        btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil(MULTIPLAY_TIME_OUT_JOIN_OTHER, "GvE 乱入待ち");

        // The flag is cleared before the button callback is registered, so a press from an earlier
        // run cannot end this wait at once.
        this.m_isBattleStartButton = false;
		this.m_btl.GetCardCtrl ().SetBattleStartVisible (true, this.OnBattleStartButton);
        while (true)
        {
            if (!sktRoom.IsRoomMemberRecruit())
            {
                break;
            }

            if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
            {
                NativeLog.nPrintE("btlError.TYPE.SOCKET");
                this.m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_BEFORE_JOIEND);
                break;
            }

            if (sktTimeOutUtil.IsTimeOut())
            {
                break;
            }

            if (this.m_isBattleStartButton) {
                // 開始ボタンが押されたら待ち合わせを終了する
                break;
            }

            yield return null;
        }
        // The timer is cleared and the start button is hidden with a null callback, whichever
        // condition ended the loop.
        sktTimeOutUtil.Clear();
		this.m_btl.GetCardCtrl().SetBattleStartVisible(false, null);
    }

    /// <summary>
    /// 途中参加待ち状態を解除
    /// </summary>
    private void OnBattleStartButton() {
        this.m_isBattleStartButton = true;
    }

    /// <summary>
    /// プレイヤー情報の送信
    /// </summary>
    private IEnumerator SendPlayerInfo()
    {
        // Room info is sent before player info; both are sent in the same frame and the coroutine
        // ends at once, so callers can still yield on it.
        btlSocketRoom sktRoom = this.m_btl.SocketManager.Room;
        btlSocketSendUtil.SendRoomInfo(sktRoom);
        btlSocketSendUtil.SendPlayerInfo(sktRoom);

        yield break;
    }

    /// <summary>
    /// プレイヤー情報の受信
    /// </summary>
    private IEnumerator RecvPlayerInfo()
    {
        btlSocketRoom sktRoom = this.m_btl.SocketManager.Room;
        btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;

		// A joined client waits with the receive timeout; one that has not joined yet uses the
		// allow-join timeout.
		float timeOut = sktBattle.IsBattleJoined ? MULTIPLAY_TIME_OUT_RECV : MULTIPLAY_TIME_OUT_ALLOW_JOIN;
        float timeOutHostExit = MULTIPLAY_TIME_OUT_ALLOW_JOIN_HOST_EXIT;

        string strDebug = "GvE プレイヤー情報受信待ち";

        btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil(timeOut, strDebug);

		// bd is set up once before the loop, so the target stays fixed while the room key keeps
		// updating. Example: with bd at battle 2 and deal 3, a room key of 2/3, 2/5 or 3/0 passes
		// the order test, while 2/2 or 1/9 does not.
		BattleDeal bd = new BattleDeal ();
		bd.Setup();
		while (true)
		{
            // The loop ends only when the received room key is at or past the current battle and
            // deal (a later battle, or the same battle at or past the deal) and it matches the
            // battle key.
            if ((bd.battle < sktRoom.KeyRoom.bdrt.battle
              || (bd.battle == sktRoom.KeyRoom.bdrt.battle && bd.deal <= sktRoom.KeyRoom.bdrt.deal))
             && sktRoom.KeyRoom.IsEqual(sktBattle.KeyBattle))
            {
                // 部屋情報と、プレイヤー情報が一致したら終了
                break;
            }

            // バトル未開始で、部屋に自分だけしかいない場合は待ち合わせを中止する
            if (!sktBattle.IsBattleJoined)
            {
                // The host-exit check only runs when that timeout is above 30 seconds. Example:
                // with a 60-second limit, a last receive at 100 s and a current time of 161 s,
                // elapsed is 61 and the error is raised.
                if (timeOutHostExit > 30f)
                {
                    float elapsed = Time.realtimeSinceStartup - this.m_btl.SocketManager.RecvOtherLastTime;
                    if (elapsed > timeOutHostExit)
                    {
                        NativeLog.nPrintE("btlError.TYPE.SOCKET");
                        this.m_btl.Error.SetError(btlError.TYPE.SOCKET_HOST_EXIT_BEFORE_JOIEND);
                        break;
                    }
                }

                // A room count of one means only this client is left, which is treated as the host
                // having gone.
                if (sktRoom.GetUserCount() == 1)
                {
                    NativeLog.nPrintE("btlError.TYPE.SOCKET");
                    this.m_btl.Error.SetError(btlError.TYPE.SOCKET_HOST_EXIT_BEFORE_JOIEND);
                    break;
                }
            }

            // ホストに入れ替わっていたら終了
            if (gdUserData.Battle.IsHost)
            {
                // Becoming host ends the wait without an error, and Start then sends as host.
                break;
            }

            if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
            {
                NativeLog.nPrintE("btlError.TYPE.SOCKET");
                this.m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_BEFORE_JOIEND);
                break;
            }

            // タイムアウト処理
            if (sktTimeOutUtil.IsTimeOut())
            {
                // Each timeout adds extra time and keeps polling. A joined client starts the
                // timeout sequence against the host; an unjoined one records an error only once
                // the forced timeout is reached.
                sktTimeOutUtil.AddExtraTime(MULTIPLAY_TIME_OUT_EXTRA_TIME);

                if (sktBattle.IsBattleJoined)
                {
                    this.m_btl.SocketManager.SeqTimeOut.TryStart(sktRoom.HostUserId, sktTimeOutUtil.IsForceTimeOut());
                }
                else if (sktTimeOutUtil.IsForceTimeOut())
                {
                    NativeLog.nPrintE("btlError.TYPE.SOCKET");
                    this.m_btl.Error.SetError(btlError.TYPE.SOCKET_TIMEOUT_BEFORE_JOINED);
                    break;
                }
            }

			yield return null;
		}

        // The exit-reserve count and the timer are cleared however the loop ended.
        this.m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();
        sktTimeOutUtil.Clear();
    }

    /// <summary>
    /// プレイヤー所有クラスを作成する
    /// </summary>
    private IEnumerator CreateJoinUserData()
    {
        var sktBattle = this.m_btl.SocketManager.Battle;
        GameObject goWorld = this.m_btl.ProgStage.GoWorld;

        // 足りないユーザーの情報を取得する
        while (true)
        {
            // Each pass starts by assuming every player is known; any fetch clears isExist, so
            // another full pass runs and the loop only ends on a pass that needed no fetch.
            bool isExist = true;
            foreach (var player in sktBattle.ListPlayer)
            {
                if (gdUserData.Battle.IsExistPlayer(player.userId))
                {
                    // NPC names of players who are already known are refreshed from the received
                    // list on every pass.
                    if (player.isNpc && !string.IsNullOrEmpty(player.npcName))
                    {
                        gdUserData.Battle.SetNpcName(player.userId, player.npcName);
                    }
                }
                else
                {
                    isExist = false;

					// The local callback adds the player using isNpc and npcName from the current
					// loop item.
					bool cb(bsNetReqFriendDetail.Result result) {
						gdUserData.Battle.AddFriendPlayer(result, player.isNpc, player.npcName);
						return true;
					}

					// フレンド詳細を取得する
					yield return this.m_btl.StartCoroutine(
						new netSeqFriendDetail(
							new netSequence<bsNetReqFriendDetail.Result>.NetSeqCallback(cb), player.userId)
					);
                    yield return null;
                }
            }

            if (isExist)
            {
                break;
            }
        }

		// プレイヤー所有クラスを生成

		foreach (var player in sktBattle.ListPlayer)
		{
			// Player objects are found by owner slot. One whose user id matches and whose type
			// already fits is kept: a human local player, a human other player or an NPC. Any
			// other case is re-initialised as an NPC or as another player.
			btlOpeBase opeBase = this.m_btl.OpeHolder.GetOpeBase(player.eOwner);
			btlOpePlayer opePlayer = opeBase as btlOpePlayer;

			if (opePlayer == null)
			{
				Debug.LogError("");
			}
			else
			{
				if (opePlayer.UserId == player.userId)
				{
					if (opePlayer.IsLocalPlayer())
					{
						if (player.isNpc)
						{
							NativeLog.nPrintE("");
						}
						else
						{
							continue;
						}
					}
					else if (opePlayer.PlayerType == btlOpePlayer.PLAYER_TYPE.OTHER_PLAYER)
					{
						if (!player.isNpc)
						{
							continue;
						}
					}
					else if (opePlayer.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC)
					{
						if (player.isNpc)
						{
							continue;
						}
					}
				}

				btlOpePlayer.PLAYER_TYPE ePlayerType = player.isNpc ? btlOpePlayer.PLAYER_TYPE.NPC : btlOpePlayer.PLAYER_TYPE.OTHER_PLAYER;

				opePlayer.Init(goWorld, player.userId, ePlayerType);
                // Replacement is only marked for a player joining a final battle that is already
                // under way, that is, with DealNow above zero.
                if (sktBattle.IsBattleJoined
                 && this.m_btl.ProgStage.IsBattleFinal
                 && this.m_btl.ProgGame.DealNow > 0)
                {
                    opePlayer.EventEvaluate.SetReplace();
                }

                NativeLog.nPrintD("CreateJoinUserData userId=" + player.userId + ", playerType=" + ePlayerType);
			}
		}

        //-----------
        // リソース準備
        //-----------
        btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.CREATE_PLAYER_COMP);

        // The build-complete notify has already been sent by this point. Resource loading then
        // runs and is polled every frame until IsLoadEnd.
        yield return this.m_btl.StartCoroutine(this.m_btl.ResManager.LoadResourcePlayer());

        while (!this.m_btl.ResManager.IsLoadEnd())
        {
            yield return null;
        }

        //-----------------
        // テクスチャ差し替え
        //-----------------
        yield return bsCoroutine.StartCoroutine(cCARD_CTRL.texPool.InitPool_AllPlayer());

    }

    /// <summary>
    /// ピアの構築完了通知の待ち受け
    /// </summary>
    private IEnumerator WaitNotifyCreatePlayerComp()
	{
        // Polls until every peer's CREATE_PLAYER_COMP has arrived. On a timeout with the battle
        // joined, the timer is extended and the timeout sequence is started only when a missing
        // sender can be named.
        btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil(MULTIPLAY_TIME_OUT_CREATE_PLAYER, "GvE プレイヤー構築完了通知待ち");
        btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;

        while (true)
        {
            // 受信したらシーケンス終了
            long userIdNotRecv;
            if (sktBattle.IsRecvNotifyAll(btlSktDataNotify.NOTIFY.CREATE_PLAYER_COMP, out userIdNotRecv))
            {
                break;
            }

            if (sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
            {
                NativeLog.nPrintE("btlError.TYPE.SOCKET");
                this.m_btl.Error.SetError(btlError.TYPE.SOCKET_RESUME_BEFORE_JOIEND);
                break;
            }

            // タイムアウト処理
            if (sktTimeOutUtil.IsTimeOut())
            {
                if (sktBattle.IsBattleJoined)
                {
                    // A value of -1 means no missing user was identified, so neither the extension
                    // nor the timeout sequence runs.
                    if (userIdNotRecv != -1)
                    {
                        sktTimeOutUtil.AddExtraTime(MULTIPLAY_TIME_OUT_EXTRA_TIME);
                        this.m_btl.SocketManager.SeqTimeOut.TryStart(userIdNotRecv, sktTimeOutUtil.IsForceTimeOut());
                    }
                }
                else if (sktTimeOutUtil.IsForceTimeOut())
                {
                    NativeLog.nPrintE("btlError.TYPE.SOCKET");
                    this.m_btl.Error.SetError(btlError.TYPE.SOCKET_TIMEOUT_BEFORE_JOINED);
                    break;
                }
            }

            yield return null;
        }

        // The exit-reserve count and timer are cleared on every exit path.
        this.m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();
        sktTimeOutUtil.Clear();
    }

    #endregion

}
