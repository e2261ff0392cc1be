/*
 * Runs the WebSocket link for a multiplayer battle. StartConnect creates the socket and starts
 * ConnectCoroutine, and each Update call then acts on the connection state. While the link is
 * valid, an Update sends at most one queued outgoing message, processes received data and sends a
 * heartbeat when the link has been idle. Incoming text frames go from OnMessage into a locked
 * message queue and are parsed later on the Update path. They are filtered by sender and
 * exit-reserve state, then sorted into normal, interrupt and pool containers. A reconnect first
 * repeats the server re-enter request and then reopens the socket, and failures that run past
 * their limits are reported through the battle error object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using WebSocketSharp;

public class btlSocketManager
{
    /// <summary>
    /// Connection phase read by Update. CONNECTING stops a second ConnectCoroutine from running,
    /// and ERROR is set only when forced termination is seen during a connect. Update does nothing
    /// in NONE or ERROR.
    /// </summary>
    private enum STATE
    {
        NONE,
        CONNECTED,
        CONNECT_FAILED, // Connecting stateで再接続に失敗
        CONNECTING,
        ERROR,
    };

    private battleMain               m_btl;
    private bsWebSocket              m_ws;
    private string                   m_url;
    private STATE                    m_eState;

    /// <summary>
    /// Realtime of the last real Connect attempt. Connect skips unforced attempts made within
    /// RECONNECT_INTERVAL seconds of it.
    /// </summary>
    private float                    m_connectTime;
    /// <summary>
    /// Raised by each real Connect attempt and reset to zero by every valid connected Update. Once
    /// it exceeds CONNECT_RETRY_COUNT_MAX, Connect sets an error instead of connecting.
    /// </summary>
    private int                      m_connectRetryCount;
    private float                    m_connectWarningTime;
    /// <summary>
    /// Time of the last valid connected Update or the last Connect call. UpdateConnected starts a
    /// reconnect once MULTIPLAY_TIME_OUT_SKT_RESTORE_WAIT passes without this time being refreshed.
    /// </summary>
    private float                    m_connectErrorTime;
    /// <summary>
    /// True while the socket is treated as usable. It is cleared when a connect starts, when a send
    /// fails, and when there has been neither a receive nor an IsAlive confirmation for
    /// PING_INTERVAL seconds.
    /// </summary>
    private bool                     m_isSocketValid;
    /// <summary>
    /// Time the socket was last confirmed by IsAlive. The newer of this and m_recvLastTime decides
    /// whether the link is stale.
    /// </summary>
    private float                    m_aliveLastTime;

    /// <summary>
    /// Filled by OnMessage with raw JSON text and drained by ProcessRecvMsg.
    /// </summary>
    private btlSocketMsgQueue        m_msgQueue;
    /// <summary>
    /// Normal items are handled in arrival order and the queue is emptied on each pass. Interrupt
    /// items stay until they can be handled. Pool items are only kept here and exposed through
    /// ListRecvDataPool.
    /// </summary>
    private Queue<btlSktDataBase>    m_queRecvDataNormal;
    private List<btlSktDataBase>     m_listRecvDataInterrupt;
    private List<btlSktDataBase>     m_listRecvDataPool;
    /// <summary>
    /// Messages from users marked for exit. They are held until RestoreRecvDataExitReserve replays
    /// them or the Clear or Remove methods drop them.
    /// </summary>
    private List<btlSktDataBase>     m_listRecvDataExitReserve;

    /// <summary>
    /// Outgoing messages. TrySend sends only the head, and the head stays queued until the socket
    /// reports success.
    /// </summary>
    private Queue<btlSktDataSend>    m_queSendData;
    /// <summary>
    /// Counts consecutive send failures and is reset by any successful send.
    /// </summary>
    private int                      m_sendRetryCount;
    private float                    m_sendLastTime;
    private float                    m_recvLastTime;

    /// <summary>
    /// Set only by the success callback of the re-enter request, so it stays false when the request
    /// fails.
    /// </summary>
    private bool                     m_isNetEvBattleReEnterSuccess = false;
    /// <summary>
    /// Becomes true only when the server echoes this user's own enter-room message. IsSocketValid
    /// requires it.
    /// </summary>
    private bool                     m_isNodeEnterSuccess = false;

    /// <summary>
    /// Counts WSE0004 replies. It is reset when an enter-room echo arrives.
    /// </summary>
    private int m_WSE0004RetryCount = 0;

    /// <summary>
    /// Limits are read from the constant property table on every access, not cached.
    /// </summary>
    private int SEND_RETRY_COUNT_MAX
    {
        get { return cmnConstProperty.Value(Table.eConstantPropertyTable.SOCKET_SEND_RETRY_COUNT_MAX); }
    }
    private int CONNECT_RETRY_COUNT_MAX
    {
        get { return cmnConstProperty.Value(Table.eConstantPropertyTable.SOCKET_CONNECT_RETRY_COUNT_MAX); }
    }
    private int RECONNECT_INTERVAL
    {
        get { return cmnConstProperty.Value(Table.eConstantPropertyTable.SOCKET_RECONNECT_INTERVAL); }
    }
    private int PING_INTERVAL
    {
        get { return cmnConstProperty.Value(Table.eConstantPropertyTable.MULTIPLAY_PING_INTERVAL); }
    }
    private int RE_ENTER_RETRY_COUNT_MAX
    {
        get { return cmnConstProperty.Value(Table.eConstantPropertyTable.MULTIPLAY_REENTER_RETRY_COUNT_MAX); }
    }
    private int RE_ENER_RETRY_INTERVAL
    {
        get { return cmnConstProperty.Value(Table.eConstantPropertyTable.MULTIPLAY_REENTER_RETRY_INTERVAL); }
    }

    /// <summary>
    /// Fixed at 5. The first four WSE0004 replies each resend enter-room. The fifth fails the check
    /// 5 &lt; 5 and is raised as NODE_WSE0004.
    /// </summary>
    private int WSE0004_RETRY_COUNT_MAX
    {
        get { return 5; }
    }

    public bool IsSinglePlay { get; set; }
    public bool IsEnd { get; private set; }

    /// <summary>
    /// Returns the live list, not a copy. Null entries are removed at the end of each
    /// ProcessRecvData pass.
    /// </summary>
    public List<btlSktDataBase> ListRecvDataPool
    {
        get { return m_listRecvDataPool; }
    }

    public int SendDataCount { get; private set; }
    /// <summary>
    /// Time the last message from another user got past the unknown-user check. This includes
    /// messages that are then held for exit reserve.
    /// </summary>
    public float RecvOtherLastTime { get; private set; }

    public btlSocketRoom Room { get; private set; }
    public btlSocketBattle Battle { get; private set; }

    public btlSktSeqTimeOut SeqTimeOut { get; private set; }

    /// <summary>
    /// Binds to the battleMain instance, which runs this class's coroutines and holds the error
    /// state. No socket exists until StartConnect, so until then Update returns at once.
    /// </summary>
    public btlSocketManager()
    {
        NativeLog.nPrintD("btlSocketManager New!");

        m_btl = battleMain.Instance;

        IsEnd = false;
        m_eState = STATE.NONE;
        m_msgQueue = new btlSocketMsgQueue();

        m_queRecvDataNormal = new Queue<btlSktDataBase>();
        m_listRecvDataInterrupt = new List<btlSktDataBase>();
        m_listRecvDataPool = new List<btlSktDataBase>();
        m_listRecvDataExitReserve = new List<btlSktDataBase>();

        m_queSendData = new Queue<btlSktDataSend>();
        m_sendRetryCount = 0;
        m_isSocketValid = false;

        Room = new btlSocketRoom();
        Battle = new btlSocketBattle();
        SeqTimeOut = new btlSktSeqTimeOut();
    }

    /// <summary>
    /// Increments before returning, so the first call returns 1.
    /// </summary>
    public int IncSendDataCount()
    {
        SendDataCount++;
        return SendDataCount;
    }

    /// <summary>
    /// The first ConnectCoroutine is forced past the reconnect throttle and sends enter-room rather
    /// than re-enter. Only this method subscribes OnMessage.
    /// </summary>
    public void StartConnect(string url)
    {
        IsSinglePlay = false;
        m_url = url;

        m_ws = new bsWebSocket(url);
        
        m_ws.OnMessage += OnMessage;

        m_btl.StartCoroutine(ConnectCoroutine(true, true));
    }

    /// <summary>
    /// With isNullClear false, only the connection is closed, and the socket object and handler are
    /// kept so a later Connect can reuse them. With true, the handler is removed, the socket is
    /// destroyed, m_ws becomes null and IsEnd is set. Exceptions are logged and not rethrown.
    /// </summary>
    public void Close(bool isNullClear)
    {
        try
        {
            if (m_ws != null)
            {
                NativeLog.nPrintD("<color=lime>btlSocketManager Close</color>");
                m_ws.Close();

                if (isNullClear)
                {
                    m_ws.OnMessage -= OnMessage;
                    m_ws.Destroy();

                    m_ws = null;

                    IsEnd = true;
                }
            }
        }
        catch (Exception ex)
        {
            NativeLog.nPrintE("btlSocket Close Exception. msg=" + ex.Message);
        }
    }

    /// <summary>
    /// True only after both a confirmed socket and the server's echo of this user's enter-room.
    /// ConnectCoroutine clears both flags when a connect starts.
    /// </summary>
    public bool IsSocketValid()
    {
        if (!m_isSocketValid)
        {
            return false;
        }

        return m_isNodeEnterSuccess;
    }

    private bool IsSocketAlive()
    {
        if (m_ws == null)
        {
            return false;
        }

        bool bIsAlive = m_ws.IsAlive;

        return bIsAlive;
    }

    public bool IsSocketConnected()
    {
        if (m_ws == null)
        {
            return false;
        }
        
        return m_ws.IsConnected;
    }      

    /// <summary>
    /// Returns without work in single play, after forced termination, before StartConnect or after
    /// a null-clearing Close.
    /// </summary>
    public void Update()
    {
        if (IsSinglePlay)
        {
            return;
        }

        if (m_btl.Error.IsForcedTermination)
        {
            return;
        }

        if (m_ws == null)
        {
            return;
        }

        switch (m_eState)
        {
            case STATE.CONNECTED:
                UpdateConnected();
                break;

            case STATE.CONNECT_FAILED:
                UpdateConnectFailed();
                break;

            case STATE.CONNECTING:
                UpdateConnecting();
                break;
        }
    }

    /// <summary>
    /// A dropped connection goes straight to reconnect. Otherwise staleness is checked against the
    /// newer of the last alive check and the last receive. For example, with a PING_INTERVAL of 5
    /// and the last receive 6 seconds ago, the link is marked invalid and IsAlive is queried again
    /// in the same call.
    /// </summary>
    private void UpdateConnected()
    {
        
        if (!IsSocketConnected())
        {
            m_btl.StartCoroutine(ConnectCoroutine(false, false));
            return;
        }

        float connectedInterval = PING_INTERVAL;

        float tmp = UnityEngine.Time.realtimeSinceStartup - UnityEngine.Mathf.Max(m_aliveLastTime, m_recvLastTime);
        if (tmp > connectedInterval)
        {
            m_isSocketValid = false;
        }

        if (!m_isSocketValid)
        {
            bool isAlive = IsSocketAlive();
            if (isAlive)
            {
                m_isSocketValid = true;
                m_aliveLastTime = UnityEngine.Time.realtimeSinceStartup;
            }
        }

        // On a valid call, connect retries are reset, one message is sent, received data is
        // processed, and a heartbeat may be sent. Refreshing m_connectErrorTime here restarts the
        // restore wait that is checked below.
        if (m_isSocketValid)
        {
            m_connectRetryCount = 0;

            TrySend();

            ProcessRecvData();

            TrySendHeartBeat();

            m_connectErrorTime = UnityEngine.Time.realtimeSinceStartup;

            return;
        }

        float curTime = UnityEngine.Time.realtimeSinceStartup;

        float connectRetryWaitTime = battleCommon.MULTIPLAY_TIME_OUT_SKT_RESTORE_WAIT;
        if (curTime - m_connectWarningTime > 0.5f)
        {
            m_connectWarningTime = curTime;
        }

        // Reconnects only after the link has been invalid for the whole restore wait since the
        // last valid call or Connect. ConnectCoroutine ignores the request while already
        // CONNECTING.
        if (curTime - m_connectErrorTime > connectRetryWaitTime)
        {
            m_btl.StartCoroutine(ConnectCoroutine(false, false));
        }
    }

    /// <summary>
    /// Starts a non-first ConnectCoroutine, which sets CONNECTING before its first yield, so later
    /// Updates do not start more until it finishes.
    /// </summary>
    private void UpdateConnectFailed()
    {
        m_btl.StartCoroutine(ConnectCoroutine(false, false));
    }

    private void UpdateConnecting()
    {
    }

    /// <summary>
    /// An unforced call within RECONNECT_INTERVAL seconds of the last attempt returns without being
    /// counted. Each real attempt raises the retry count. For example, with a maximum of 3, the
    /// fourth attempt without a valid Update in between sets SOCKET_CONNECT_RETRY_COUNT_OVER and
    /// does not connect.
    /// </summary>
    private void Connect(bool isForce)
    {
        if (m_ws == null)
        {
            return;
        }

        float curTime = UnityEngine.Time.realtimeSinceStartup;
        float diff = curTime - m_connectTime;
        if (!isForce && diff < RECONNECT_INTERVAL)
        {
            return;
        }

        NativeLog.nPrintD("btlSocketManager connect start url=" + m_url);

        m_connectTime = curTime;

        m_connectRetryCount++;
        if (m_connectRetryCount > CONNECT_RETRY_COUNT_MAX)
        {
            NativeLog.nPrintE("btlSocket m_connectRetryCount=" + m_connectRetryCount);
            m_btl.Error.SetError(btlError.TYPE.SOCKET_CONNECT_RETRY_COUNT_OVER, string.Empty, string.Empty);
            return;
        }

        m_ws.Connect();
        // Restarts the restore wait from this attempt, so UpdateConnected does not reconnect again
        // straight away.
        m_connectErrorTime = UnityEngine.Time.realtimeSinceStartup;

        NativeLog.nPrintD("<color=lime>btlSocketManager connect end m_connectRetryCount=" + m_connectRetryCount + ", IsConnected=" + m_ws.IsConnected + ", IsAlive=" + m_ws.IsAlive + "</color>");
    }

    /// <summary>
    /// isFirst chooses the direct enter-room path over the re-enter sequence and message. isForce
    /// lets only the first Connect in the loop skip the throttle. Clearing both validity flags
    /// first keeps IsSocketValid false until the server echoes the new enter.
    /// </summary>
    private IEnumerator ConnectCoroutine(bool isFirst, bool isForce)
    {
        if (m_eState == STATE.CONNECTING)
        {
            NativeLog.nPrintE(string.Empty);
            yield break;
        }

        if (m_ws == null)
        {
            yield break;
        }

        NativeLog.nPrintD("<color=lime>StartConnect</color>");

        m_eState = STATE.CONNECTING;

        bool isNodeEnterSuccessLast = m_isNodeEnterSuccess;
        m_isNodeEnterSuccess = false;
        m_isSocketValid = false;

        NativeLog.nPrintD("<color=magenta>m_isNodeEnterSuccess false, isNodeEnterSuccessLast=" + isNodeEnterSuccessLast + "</color>");

        // A reconnect repeats the server re-enter request first. That request closes the socket if
        // it is still connected, so the loop below always reopens it.
        if (!isFirst)
        {
            yield return m_btl.StartCoroutine(ReEnterCoroutine());
        }

        if (m_btl.Error.IsForcedTermination)
        {
            m_eState = STATE.ERROR;
            yield break;
        }

        bool isForceTemp = isForce;
        // Polls once per frame until the socket is both connected and alive. Only forced
        // termination stops it; the Connect throttle spaces out the real attempts.
        while (!IsSocketConnected() || !IsSocketAlive())
        {
            Connect(isForceTemp);
            isForceTemp = false;

            if (m_btl.Error.IsForcedTermination)
            {
                m_eState = STATE.ERROR;
                yield break;
            }

            yield return null;
        }

        if (IsSocketConnected())
        {
            // Stamping the alive time keeps UpdateConnected from treating the new link as stale on
            // its first call.
            m_isSocketValid = true;
            m_aliveLastTime = UnityEngine.Time.realtimeSinceStartup;

            if (isFirst)
            {
                btlSocketSendUtil.SendEnterRoom();
            }
            else
            {
                btlSocketSendUtil.SendReEnterRoom();
            }
        }

        if (IsSocketConnected())
        {
            m_eState = STATE.CONNECTED;
        }
        else
        {
            m_eState = STATE.CONNECT_FAILED;
        }
    }

    /// <summary>
    /// When the battle is joined and other players exist, pending sends are dropped and a FORE
    /// resume state moves to READY. The socket is then closed but kept, and the re-enter request is
    /// retried up to RE_ENTER_RETRY_COUNT_MAX times.
    /// </summary>
    private IEnumerator ReEnterCoroutine()
    {
        if (Battle.IsBattleJoined)
        {
            if (Battle.IsExistOtherPlayer())
            {
                NativeLog.nPrintD("<color=magenta>ReEnterCoroutine ClearSendQue</color>");
                ClearSendQue();

                if (Battle.ResumeState == btlSocketBattle.RESUME_STATE.FORE)
                {
                    NativeLog.nPrintD("<color=magenta>RESUME_STATE.READY ReEnterCoroutine</color>");
                    Battle.SetResumeState(btlSocketBattle.RESUME_STATE.READY);                      
                }
            }
        }

        if (IsSocketConnected())
        {
            NativeLog.nPrintD("<color=magenta>ReEnterCoroutine Close</color>");

            Close(false);
        }            

        // WaitForSeconds runs on scaled time, so multiplying by timeScale keeps the real wait near
        // the interval when play is sped up. For example, an interval of 2 at timeScale 3 waits 6
        // scaled seconds, about 2 real seconds. Below 1 the factor stays 1.
        float reEnterInterval = (float)RE_ENER_RETRY_INTERVAL * UnityEngine.Mathf.Max(Time.timeScale, 1.0f);
        string netEvBattleReEnterResultCode = string.Empty;
        for (int i = 0; i < RE_ENTER_RETRY_COUNT_MAX; i++)
        {
            m_isNetEvBattleReEnterSuccess = false;

            netSeqEvBattleReEnter netEvBattleReEnter;
            yield return m_btl.StartCoroutine(netEvBattleReEnter = new netSeqEvBattleReEnter(
                (bsNetReqEvBattleReEnter.Result result) =>
                {
                    m_isNetEvBattleReEnterSuccess = true;
                    return true;
                },
                gdUserData.Battle.RoomId
                )
            );

            if (m_isNetEvBattleReEnterSuccess)
            {
                break;
            }

            // Only read after a failure, and the last value is passed to the error below.
            netEvBattleReEnterResultCode = netEvBattleReEnter.ResultCode;

            // These result codes stop the retries at once, without waiting.
            if (netEvBattleReEnterResultCode == "E1402" || netEvBattleReEnterResultCode == "E1403" || netEvBattleReEnterResultCode == "E1418")
            {
                break;
            }

            yield return new WaitForSeconds(reEnterInterval);
        }

        // The error type depends on whether the battle had already been joined.
        if (!m_isNetEvBattleReEnterSuccess)
        {
            NativeLog.nPrintW("btlSocket netSeqEvBattleReEnter failed");

            if (Battle.IsBattleJoined)
            {
                m_btl.Error.SetError(btlError.TYPE.SOCKET_REENTER_FAILED_AFTER_JOIN, netEvBattleReEnterResultCode, string.Empty);
            }
            else
            {
                m_btl.Error.SetError(btlError.TYPE.SOCKET_REENTER_FAILED_BEFORE_JOIN, netEvBattleReEnterResultCode, string.Empty);
            }
        }
    }

    /// <summary>
    /// Only queues the message; TrySend delivers it during a valid connected Update. In single play
    /// the message is dropped.
    /// </summary>
    public void Send(btlSktDataSend data)
    {
        if (IsSinglePlay)
        {
            return;
        }

        m_queSendData.Enqueue(data);
        NativeLog.nPrintD("<color=green>m_queSendData Add. count:" + m_queSendData.Count + "</color>");
    }

    public void ClearSendQue()
    {
        NativeLog.nPrintD("<color=magenta>m_queSendData Clear. count:" + m_queSendData.Count + "</color>");
        m_queSendData.Clear();
    }

    /// <summary>
    /// Serializes and sends only the head message. On failure the message stays at the head for the
    /// next call, and the socket is marked invalid so UpdateConnected checks IsAlive again. More
    /// than SEND_RETRY_COUNT_MAX consecutive failures set an error.
    /// </summary>
    private void TrySend()
    {
        if (m_queSendData.Count <= 0)
        {
            return;
        }

        if (m_ws == null)
        {
            return;
        }

        btlSktDataSend peekSend = m_queSendData.Peek();
        string strDataSendJson = bsJsonMapper.ToJson(peekSend);
        bool isSuccess = m_ws.Send(strDataSendJson);

        if (isSuccess)
        {
            btlSktDataSend send = m_queSendData.Dequeue();
            m_sendRetryCount = 0;
            m_sendLastTime = UnityEngine.Time.realtimeSinceStartup;

            NativeLog.nPrintD("<color=green>Send data_type=" + (btlSktDataBase.TYPE)send.Type + ", queSendData:" + m_queSendData.Count + "</color>");
        }
        else
        {
            NativeLog.nPrintE("調査用ログ。Send false");
            m_isSocketValid = false;
            m_sendRetryCount++;
            if (m_sendRetryCount > SEND_RETRY_COUNT_MAX)
            {
                NativeLog.nPrintE("btlSocket m_sendRetryCount=" + m_sendRetryCount);
                m_btl.Error.SetError(btlError.TYPE.SOCKET_SEND_RETRY_COUNT_OVER, string.Empty, string.Empty);
            }
            else
            {
                NativeLog.nPrintW("btlSocket m_sendRetryCount=" + m_sendRetryCount);
            }
        }
    }

    /// <summary>
    /// New text is parsed and sorted first, then interrupt items are handled, then normal ones. The
    /// pool is only cleared of nulls.
    /// </summary>
    private void ProcessRecvData()
    {
        ProcessRecvMsg();
        ProcessRecvDataInterrupt();
        ProcessRecvDataNormal();
        m_listRecvDataPool.RemoveAll((btlSktDataBase p) => { return (p == null); });
    }

    /// <summary>
    /// The loop body runs once, so at most one message is taken per call and the rest wait for
    /// later calls. The receive time is stamped only for non-empty text.
    /// </summary>
    private void ProcessRecvMsg()
    {
        for (int i = 0; i < 1; i++)
        {
            string strDataSendJson = string.Empty;
            int queCount = m_msgQueue.Dequeue(ref strDataSendJson);
            if (!string.IsNullOrEmpty(strDataSendJson))
            {
                m_recvLastTime = UnityEngine.Time.realtimeSinceStartup;
                ProcessRecvMsgOne(strDataSendJson);
            }

            if (queCount <= 0)
            {
                break;
            }
        }
    }

    /// <summary>
    /// While retired, every message is ignored. Text without the Type and Data keys, unparseable
    /// JSON, node errors and unconvertible types are dropped. Echoes of this user's own messages
    /// are never dispatched, but an echoed enter-room marks the node enter as successful. Any
    /// exception is logged and the message dropped.
    /// </summary>
    private void ProcessRecvMsgOne(string strDataSendJson)
    {
        try
        {
            const string JSON_TYPE = "\"Type\":";
            const string JSON_DATA = "\"Data\":";

            if (Battle.IsBattleRetire)
            {
                NativeLog.nPrintD("btlSocket ProcessRecvMsgOne ignore retire");
                return;
            }

            if (!strDataSendJson.Contains(JSON_TYPE) || !strDataSendJson.Contains(JSON_DATA))
            {
                NativeLog.nPrintW("btlSocket OnMessageText str contains error. str=" + strDataSendJson);
                return;
            }

            btlSktDataSend dataSend = bsJsonMapper.ToObject<btlSktDataSend>(strDataSendJson);
            if (dataSend == null)
            {
                NativeLog.nPrintW("btlSocket OnMessageText dataSend null. str=" + strDataSendJson);
                return;
            }
            NativeLog.nPrintD("<color=purple>btlSocket OnMessageText data_type=" + (btlSktDataBase.TYPE)dataSend.Type + ", user_id=" + dataSend.SendUserId + ", code=" + dataSend.ErrorCode + ", msg=" + dataSend.SysMsg + "</color>");

            if (IsNodeError(dataSend))
            {
                return;
            }

            btlSktDataBase dataBase = btlSocketUtil.ConvDataSendToBase(dataSend);
            if (dataBase == null)
            {
                NativeLog.nPrintW("btlSocket OnMessageText dataBase null. data_type=" + (btlSktDataBase.TYPE)dataSend.Type);
                return;
            }

            if (dataBase.SendUserId == gdUserData.General.UserId)
            {
                if (btlSocketUtil.IsDataTypeEnterRoom(dataBase.GetDataType()))
                {
                    m_isNodeEnterSuccess = true;
                    m_WSE0004RetryCount = 0;
                    NativeLog.nPrintD("<color=magenta>m_isNodeEnterSuccess true</color>");
                }

                return;
            }

            ProcessRecvMsgOneData(dataBase);
        }
        catch (Exception)
        {
            NativeLog.nPrintW("btlSocket OnMessageText exception. ToObject str=" + strDataSendJson);
        }
    }

    /// <summary>
    /// Returns false only for an empty code or WSS0000, which lets the message through. Every other
    /// code is consumed. WSE0004 below its cap resends enter-room. Everything else, including
    /// WSE0004 at the cap, sets the matching NODE error, and codes not listed map to NODE_WSE.
    /// </summary>
    private bool IsNodeError(btlSktDataSend dataSend)
    {
        if (string.IsNullOrEmpty(dataSend.ErrorCode))
        {
            return false;
        }

        if(dataSend.ErrorCode == "WSS0000")
        {
            return false;
        }

        if (dataSend.ErrorCode == "WSE0004")
        {
            m_WSE0004RetryCount++;

            if (m_WSE0004RetryCount < WSE0004_RETRY_COUNT_MAX)
            {
                NativeLog.nPrintD("<color=magenta>WSE0004 SendEnterRoom. m_WSE0004RetryCount=" + m_WSE0004RetryCount + "</color>");
                btlSocketSendUtil.SendEnterRoom();
                return true;
            }
        }

        NativeLog.nPrintE("ErrorCode=" + dataSend.ErrorCode);
        if (dataSend.ErrorCode == "WSE0001")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0001, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0002")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0002, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0003")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0003, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0004")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0004, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0005")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0005, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0006")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0006, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0007")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0007, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0008")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0008, dataSend.ErrorCode, string.Empty);
        }
        else if (dataSend.ErrorCode == "WSE0009")
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE0009, dataSend.ErrorCode, string.Empty);
        }
        else
        {
            m_btl.Error.SetError(btlError.TYPE.NODE_WSE, dataSend.ErrorCode, string.Empty);
        }

        return true;
    }

    /// <summary>
    /// Messages from users not in the room go on only if ProcessRecvMsgOneDataUnknownUser allows
    /// them. For a user marked for exit, only an exit-reserve cancel notify, or ROOM_INFO or
    /// PLAYER_EXIT_CLIENT whose keys IsNew accepts, go on; everything else is held. Messages that
    /// pass are routed by kind, and unknown kinds are logged and dropped.
    /// </summary>
    private void ProcessRecvMsgOneData(btlSktDataBase dataBase)
    {
        NativeLog.nPrintD("ProcessRecvMsgOneData start. dataBase.SendUserId=" + dataBase.SendUserId);

        if (!Room.IsExistUser(dataBase.SendUserId))
        {
            if (!ProcessRecvMsgOneDataUnknownUser(dataBase))
            {
                NativeLog.nPrintD("<color=orange>ProcessRecvMsgOneData return unknown user. SendUserId=" + dataBase.SendUserId + "</color>");
                return;
            }
        }

        // Stamped before the exit-reserve check, so held messages still update the last contact
        // time.
        RecvOtherLastTime = UnityEngine.Time.realtimeSinceStartup;

        if (Room.IsExitReserve(dataBase.SendUserId))
        {
            bool isExitRsvCancelRequest = true;

            if (dataBase.GetDataType() == btlSktDataBase.TYPE.NOTIFY)
            {
                btlSktDataNotify dataNotify = dataBase as btlSktDataNotify;

                if (dataNotify != null)
                {
                    btlSktDataNotify.NOTIFY eNotify = (btlSktDataNotify.NOTIFY)dataNotify.NotifyType;

                    if (eNotify == btlSktDataNotify.NOTIFY.EXIT_RSV_CANCEL_REQUEST)
                    {
                        isExitRsvCancelRequest = false;
                    }
                }
            }

            if (dataBase.GetDataType() == btlSktDataBase.TYPE.ROOM_INFO)
            {
                btlSktDataRoomInfo dataRoomInfo = dataBase as btlSktDataRoomInfo;
                if (dataRoomInfo != null)
                {
                    battleCommon.BattleDealRoundTurn DealRoundTurn = new battleCommon.BattleDealRoundTurn();
                    
                    if (DealRoundTurn.IsNew(dataRoomInfo.KeyBattle, dataRoomInfo.KeyDeal, dataRoomInfo.KeyRound, dataRoomInfo.KeyTurn))
                    {
                        isExitRsvCancelRequest = false;
                    }
                }
            }

            if (dataBase.GetDataType() == btlSktDataBase.TYPE.PLAYER_EXIT_CLIENT)
            {
                btlSktDataPlayerExitClient dataPlayerExitClient = dataBase as btlSktDataPlayerExitClient;
                if (dataPlayerExitClient != null)
                {
                    battleCommon.BattleDealRoundTurn DealRoundTurn = new battleCommon.BattleDealRoundTurn();

                    if (DealRoundTurn.IsNew(dataPlayerExitClient.KeyBattle, dataPlayerExitClient.KeyDeal, dataPlayerExitClient.KeyRound, dataPlayerExitClient.KeyTurn))
                    {
                        isExitRsvCancelRequest = false;
                    }
                }
            }

            // Still true means no exception matched, so the message waits in the reserve list.
            if (isExitRsvCancelRequest)
            {
                m_listRecvDataExitReserve.Add(dataBase);
                NativeLog.nPrintD("ProcessRecvMsgOneData IsExitReserve true. isExitRsvCancelRequest false.");
                return;
            }
        }

        switch (dataBase.GetDataKind())
        {
            case btlSktDataBase.KIND.NORMAL:
                m_queRecvDataNormal.Enqueue(dataBase);
                NativeLog.nPrintD("m_queRecvDataNormal Enqueue. count=" + m_queRecvDataNormal.Count);
                break;

            case btlSktDataBase.KIND.INTERRUPT:
                m_listRecvDataInterrupt.Add(dataBase);
                NativeLog.nPrintD("m_listRecvDataInterrupt Add. count=" + m_listRecvDataInterrupt.Count);
                break;

            case btlSktDataBase.KIND.POOL:
                m_listRecvDataPool.Add(dataBase);
                NativeLog.nPrintD("m_listRecvDataPool Add. count=" + m_listRecvDataPool.Count);
                break;

            default:
                NativeLog.nPrintD("btlSocket OnMessageText unknown. kind=" + dataBase.GetDataKind() + ", type=" + dataBase.GetDataType());
                break;
        }
    }

    /// <summary>
    /// Returns true only when the message may continue. Resume-request and resume-possible notifies
    /// are handled here and stop. While a resume for the sender is enabled in FORE state, every
    /// message stops. Version-error notifies are handled. Otherwise only enter-room and ROOM_INFO
    /// messages pass.
    /// </summary>
    private bool ProcessRecvMsgOneDataUnknownUser(btlSktDataBase dataBase)
    {
        if (dataBase.GetDataType() == btlSktDataBase.TYPE.NOTIFY)
        {
            btlSktDataNotify dataNotify = dataBase as btlSktDataNotify;
            if (dataNotify != null)
            {
                btlSktDataNotify.NOTIFY eNotify = (btlSktDataNotify.NOTIFY)dataNotify.NotifyType;
                switch (eNotify)
                {
                    case btlSktDataNotify.NOTIFY.RESUME_REQUEST:
                        btlSocketRecvUtil.RecvNotifyResumeRequest(dataNotify);
                        NativeLog.nPrintD("ProcessRecvMsgOneDataUnknownUser RecvNotifyResumeRequest");
                        return false;

                    case btlSktDataNotify.NOTIFY.RESUME_IS_POSSIBLE:
                        btlSocketSendUtil.SendNotifyNpc(btlSktDataNotify.NOTIFY.RESUME_IMPOSSIBLE, dataNotify.SendUserId);
                        NativeLog.nPrintD("<color=magenta>RESUME_IMPOSSIBLE ProcessRecvMsgOneDataUnknownUser. userId=" + dataNotify.SendUserId + " </color>");
                        return false;
                }
            }
        }

        if (Battle.IsResumeEnable(dataBase.SendUserId) && Battle.ResumeState == btlSocketBattle.RESUME_STATE.FORE)
        {
            //プレイヤー復帰中に復帰中プレイヤーが落ちた場合PlayerExitClientが送られて来てそのまま
            //終了処理としてしまうので排除
            if (dataBase.GetDataType() == btlSktDataBase.TYPE.PLAYER_EXIT_CLIENT)
            {
                btlSktDataPlayerExitClient dataPlayerExitClient = dataBase as btlSktDataPlayerExitClient;
                if (dataPlayerExitClient != null && dataPlayerExitClient.ExitUserId == gdUserData.General.UserId)
                {
                    battleCommon.BattleDealRoundTurn DealRoundTurn = new battleCommon.BattleDealRoundTurn();
                    // Unlike the exit-reserve checks, Setup is called here before IsNew compares
                    // the keys.
                    DealRoundTurn.Setup();

                    if (DealRoundTurn.IsNew(dataPlayerExitClient.KeyBattle, dataPlayerExitClient.KeyDeal, dataPlayerExitClient.KeyRound, dataPlayerExitClient.KeyTurn))
                    {
                        btlSocketRecvUtil.RecvPlayerExitClient(dataPlayerExitClient);
                        return false;
                    }
                }
            }

            // Only the host answers, by resending room info and a player exit for the sender.
            if (gdUserData.Battle.IsHost)
            {
                btlSocketSendUtil.SendRoomInfo(this.Room);
                btlSocketSendUtil.SendPlayerExit(dataBase.SendUserId);
            }

            NativeLog.nPrintD("<color=magenta>ProcessRecvMsgOneData IsResumeEnable true. Not ENTER_ROOM. SendUserId=" + dataBase.SendUserId + "</color>");
            return false;
        }

        if (dataBase.GetDataType() == btlSktDataBase.TYPE.NOTIFY)
        {
            btlSktDataNotify dataNotify = dataBase as btlSktDataNotify;
            if (dataNotify != null && dataNotify.NotifyType == (int)btlSktDataNotify.NOTIFY.VERSION_ERROR)
            {
                btlSocketRecvUtil.RecvNotifyVersionError(dataNotify);
                return false;
            }
        }

        if (!btlSocketUtil.IsDataTypeEnterRoom(dataBase.GetDataType()) && dataBase.GetDataType() != btlSktDataBase.TYPE.ROOM_INFO)
        {
            NativeLog.nPrintW("btlSocket OnMessageText user not exist. user_id=" + dataBase.SendUserId + ", data_type=" + dataBase.GetDataType());
            return false;
        }

        return true;
    }

    /// <summary>
    /// Enter-room items stay while Room.IsEnterEnable is false and are tried again on later calls.
    /// Handled items are nulled in place and removed after the loop, so indices do not shift during
    /// the loop.
    /// </summary>
    private void ProcessRecvDataInterrupt()
    {
        if (m_listRecvDataInterrupt.Count <= 0)
        {
            return;
        }

        for (int i = 0; i < m_listRecvDataInterrupt.Count; i++)
        {
            btlSktDataBase dataBase = m_listRecvDataInterrupt[i];
            if (dataBase == null)
            {
                continue;
            }

            if (btlSocketUtil.IsDataTypeEnterRoom(dataBase.GetDataType()) && !Room.IsEnterEnable)
            {
                continue;
            }

            btlSocketRecvUtil.RecvCommon(dataBase);
            m_listRecvDataInterrupt[i] = null;
        }

        m_listRecvDataInterrupt.RemoveAll((btlSktDataBase p) => { return (p == null); });
    }

    /// <summary>
    /// Empties the whole queue in arrival order on each call.
    /// </summary>
    private void ProcessRecvDataNormal()
    {
        while(m_queRecvDataNormal.Count > 0)
        {
            btlSktDataBase dataBase = m_queRecvDataNormal.Dequeue();
            if (dataBase == null)
            {
                continue;
            }

            btlSocketRecvUtil.RecvCommon(dataBase);
        }
    }

    public void ClearRecvDataExitReserve()
    {
        m_listRecvDataExitReserve.Clear();
        NativeLog.nPrintD("RemoveRecvDataExitReserve Clear");
    }

    /// <summary>
    /// Drops held messages from this sender without replaying them.
    /// </summary>
    public void RemoveRecvDataExitReserve(long userId)
    {
        int removeCount = m_listRecvDataExitReserve.RemoveAll((btlSktDataBase p) => { return (p.SendUserId == userId); });
        NativeLog.nPrintD("RemoveRecvDataExitReserve userId=" + userId + ", count=" + removeCount);
    }

    /// <summary>
    /// Held messages are passed back through ProcessRecvMsgOneData in their original order. If the
    /// user is still marked for exit, a message is added back to the reserve list, which is no
    /// longer being iterated.
    /// </summary>
    public void RestoreRecvDataExitReserve(long userId)
    {
        int restoreCount = 0;
        // The copy is taken before removal, so messages held again during the replay go into the
        // cleaned list.
        List<btlSktDataBase> listRestore = new List<btlSktDataBase>(m_listRecvDataExitReserve);
        RemoveRecvDataExitReserve(userId);
        foreach(btlSktDataBase dataBase in listRestore)
        {
            if (dataBase.SendUserId != userId)
            {
                continue;
            }

            ProcessRecvMsgOneData(dataBase);
            restoreCount++;
        }

        NativeLog.nPrintD("RestoreRecvDataExitReserve userId=" + userId + ", count=" + restoreCount);
    }

    /// <summary>
    /// Sends a heartbeat notify when neither a send nor a receive has happened within the host or
    /// guest interval. For example, with a guest interval of 3 and the last activity 4 seconds ago,
    /// a guest sends one.
    /// </summary>
    private void TrySendHeartBeat()
    {
        float hostInterval  = cmnConstProperty.Value(Table.eConstantPropertyTable.SOCKET_HOST_HEART_BEAT_INTERVAL);
        float guestInterval = cmnConstProperty.Value(Table.eConstantPropertyTable.SOCKET_GUEST_HEART_BEAT_INTERVAL);

        float diff = UnityEngine.Time.realtimeSinceStartup - UnityEngine.Mathf.Max(m_sendLastTime, m_recvLastTime);
        float interval = gdUserData.Battle.IsHost ? hostInterval : guestInterval;
        if(diff > interval)
        {
            btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.HEART_BEAT);
        }
    }

    /// <summary>
    /// Socket callback. It keeps only non-empty text frames and queues the raw string; parsing
    /// waits for ProcessRecvMsg.
    /// </summary>
    private void OnMessage(System.Object sender, MessageEventArgs ev)
    {
        if (!ev.IsText)
        {
            return;
        }

        string strData = ev.Data.ToString();

        if (string.IsNullOrEmpty(strData))
        {
            return;
        }

        if (m_msgQueue == null)
        {
            return;
        }

        m_msgQueue.Enqueue(strData);
    }
}
