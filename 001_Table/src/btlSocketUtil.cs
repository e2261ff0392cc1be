/*
 * Builds, encodes and decodes the battle's socket packets, and applies received sync data to the
 * local battle state. Most Send methods in btlSocketSendUtil fill one btlSktData packet and hand
 * it to SendCommon. Many of them also stamp the current battle, deal, round and turn from a
 * freshly set-up BattleDealRoundTurn. SendCommon stamps sender id and send count, turns the packet
 * into JSON, Base64-encodes it into a btlSktDataSend wrapper, sends it and replays it locally.
 * btlSocketUtil.ConvDataSendToBase reverses that encoding on receipt, and btlSocketTimeOutUtil
 * times waits in real seconds.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Static builders for outgoing packets; every method reads shared state through
/// battleMain.Instance and gdUserData, so they are only usable while a battle and its SocketManager
/// exist.
/// </summary>
public class btlSocketSendUtil
{
    /// <summary>
    /// Announces this user in the room; IsBattleJoined is copied from the socket battle state so
    /// receivers can tell a fresh entrant from one already in the battle (see
    /// IsEnterRoomBattleJoined).
    /// </summary>
    public static bool SendEnterRoom()
    {
        battleMain btl = battleMain.Instance;
        btlSktDataEnterRoom data = new btlSktDataEnterRoom();
        data.UserId = gdUserData.General.UserId;
        data.RoomId = gdUserData.Battle.RoomId;
        data.Version = btlSocketUtil.SOCKET_DATA_VERSION;
        data.IsBattleJoined = btl.SocketManager.Battle.IsBattleJoined;
        return SendCommon(data);
    }
    
      /// <summary>
      /// Same fields as SendEnterRoom, but sent as the REENTER_ROOM type; IsDataTypeEnterRoom
      /// treats both types alike.
      /// </summary>
      public static bool SendReEnterRoom()
    {
        battleMain btl = battleMain.Instance;
        btlSktDataReEnterRoom data = new btlSktDataReEnterRoom();
        data.UserId = gdUserData.General.UserId;
        data.RoomId = gdUserData.Battle.RoomId;
        data.Version = btlSocketUtil.SOCKET_DATA_VERSION;
        data.IsBattleJoined = btl.SocketManager.Battle.IsBattleJoined;
        return SendCommon(data);
    }

    /// <summary>
    /// Refuses to send while a resume is in progress (ResumeState not NONE) and returns false
    /// without touching the room.
    /// </summary>
    public static bool SendRoomInfo(btlSocketRoom room)
    {
        battleMain btl = battleMain.Instance;
        if (btl.SocketManager.Battle.ResumeState != btlSocketBattle.RESUME_STATE.NONE)
        {
            return false;
        }

        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        // Setup fills battle, deal, round and turn from the current progress, so the key records
        // the exact point the room info belongs to.
        bdrt.Setup();

        // キー情報
        room.SetKeyInfo(gdUserData.General.UserId, btl.SocketManager.SendDataCount, bdrt);

        // SetKeyInfo runs first so the snapshot taken here carries the key; SendDataCount is read
        // before SendCommon calls IncSendDataCount for this packet.
        btlSktDataRoomInfo roomInfo = room.GetSocketData();
        // Both room coroutines are started before the send, on battleMain, so they run on its
        // lifetime rather than this static class.
        btl.StartCoroutine(room.NetEvRoomChangeMember());
        btl.StartCoroutine(room.NetEvRoomChangeStatus());
        // ROOM_INFO is the one type SendCommon does not replay into RecvCommon, so the coroutines
        // above are the local side of this change.
        return SendCommon(roomInfo);
    }

    public static bool SendPlayerInfo(btlSocketRoom room)
    {
        // The room builds the whole player packet; only the send is done here.
        btlSktDataPlayerInfo data = room.GetSocketDataPlayerInfo();
        return SendCommon(data);
    }

    /// <summary>
    /// Marks a user as about to leave; the key fields record who asked, their send count before
    /// this packet, and the battle position at the time.
    /// </summary>
    public static bool SendPlayerExitReserve(long exitUserId)
    {
        btlSktDataPlayerExitReserve data = new btlSktDataPlayerExitReserve();
        battleMain btl = battleMain.Instance;

        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

        data.ExitUserId = exitUserId;
        data.KeyUserId = gdUserData.General.UserId;
        data.KeySendCount = btl.SocketManager.SendDataCount;
        data.KeyBattle = bdrt.battle;
        data.KeyDeal = bdrt.deal;
        data.KeyRound = bdrt.round;
        data.KeyTurn = bdrt.turn;
        return SendCommon(data);
    }

    /// <summary>
    /// Withdraws an earlier exit reservation; only the cancelled user id is carried, with no battle
    /// key.
    /// </summary>
    public static bool SendPlayerExitRsvCancel(long cancelUserId)
    {
        btlSktDataPlayerExitRsvCancel data = new btlSktDataPlayerExitRsvCancel();

        data.CancelUserId = cancelUserId;
        return SendCommon(data);
    }

    /// <summary>
    /// Reports a completed exit; carries the battle position key but no key user id or send count.
    /// </summary>
    public static bool SendPlayerExit(long exitUserId)
    {
        btlSktDataPlayerExitClient data = new btlSktDataPlayerExitClient();

        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

        data.ExitUserId = exitUserId;
        data.KeyBattle = bdrt.battle;
        data.KeyDeal = bdrt.deal;
        data.KeyRound = bdrt.round;
        data.KeyTurn = bdrt.turn;

        return SendCommon(data);
    }

    /// <summary>
    /// Sends a snapshot whose size grows with the timing: each later timing includes the sections
    /// of the earlier ones.
    /// </summary>
    public static bool SendSyncBtl(btlSktDataSyncBtl.TIMING eTiming, btlSktDataSyncBtl.ENEMY_LOST_KEY eEnemyLostKey)
    {
        battleMain btl = battleMain.Instance;
        btlSktDataSyncBtl data = new btlSktDataSyncBtl();
        // Clear runs first so sections skipped by the flags below keep the values Clear gives
        // them.
        data.Clear();
        data.Timing = (int)eTiming;

        bool isBattleInit = false;
        bool isDealInit = false;
        bool isTurnInit = false;
        // Example: TURN_START sets all three flags, DEAL_START sets battle and deal, BATTLE_START
        // only battle, ENEMY_LOST only deal; any other timing sends just the common part.
        switch (eTiming)
        {
            case btlSktDataSyncBtl.TIMING.BATTLE_START:
                isBattleInit = true;
                break;
            case btlSktDataSyncBtl.TIMING.DEAL_START:
                isBattleInit = true;
                isDealInit = true;
                break;
            case btlSktDataSyncBtl.TIMING.TURN_START:
                isBattleInit = true;
                isDealInit = true;
                isTurnInit = true;
                break;
            case btlSktDataSyncBtl.TIMING.ENEMY_LOST:
                isDealInit = true;
                break;
        }

        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

        // 共通
        data.KeyUserId = gdUserData.General.UserId;
        // Read before SendCommon increments the counter for this packet.
        data.KeySendCount = btl.SocketManager.SendDataCount;
        data.Battle = bdrt.battle;
        data.Deal = bdrt.deal;
        data.Round = bdrt.round;
        data.Turn = bdrt.turn;
        data.EnemyLostKey = (int)eEnemyLostKey;

        // バトル開始時
        if (isBattleInit == true)
        {
            // Battle section: every local operation player's save data plus the round order and
            // the last round winner, which ApplaySyncBattle restores.
            data.ListOpePlayer = btlSocketUtil.GetOpePlayerList();
            data.TurnRotationGvE = (int)btl.ProgRound.TurnRotationGvE;
            data.IsRoundFirstEnemy = btl.ProgRound.IsRoundFirstEnemy;
            data.RoundWinSide = (int)btl.ProgRound.RoundWinSide;
            data.RoundWinOwner = (int)btl.ProgRound.RoundWinOwner;
        }
        // ラウンド開始時
        if (isDealInit == true)
        {
            // Deal section: enemy operation data and only enemies whose IsExist is true;
            // ApplaySyncBattleEnemy and ApplaySyncBattleEnemyLost read these.
            data.OpeEnemy = btl.OpeHolder.OpeEnemy.GetSaveData();
            data.ListCharaEnemy = btlSocketUtil.GetCharaEnemyList();
        }

        // ターン開始時
        if (isTurnInit == true)
        {
            // Turn section: turn owner, summons per player in ListOpePlayer order, and the card
            // control state.
            data.TurnOwner = (int)btl.ProgTurn.TurnOwner;
            data.ListListCharaSummon = btlSocketUtil.GetCharaSummonList();
            data.CardCtrl = btl.GetCardCtrl().GetSaveData();
        }
        return SendCommon(data);
    }

    /// <summary>
    /// The caller passes bdrt, so the key is the position the card was played in, not the position
    /// when the send happens.
    /// </summary>
    public static bool SendPutCard(battleCommon.BattleDealRoundTurn bdrt, cCARD_CTRL.eOWNER eOwner, cCARD_CTRL.ePUT_TYPE ePutType, int putStren, List<int> listCardUniqueId, int targetCharaIndex)
    {
        btlSktDataPutCard data = new btlSktDataPutCard();

        data.Battle = bdrt.battle;
        data.Deal = bdrt.deal;
        data.Round = bdrt.round;
        data.Turn = bdrt.turn;

        data.PutOwner = (int)eOwner;
        data.PutType = (int)ePutType;
        data.PutStren = putStren;

        data.ListCardUniqueId = listCardUniqueId;
        data.TargetCharaIndex = targetCharaIndex;

        return SendCommon(data);
    }

    /// <summary>
    /// As with SendPutCard, bdrt comes from the caller.
    /// </summary>
    public static bool SendDeckSkillInvoke(battleCommon.BattleDealRoundTurn bdrt, cCARD_CTRL.eOWNER eOwner, int charaIndex, int deckSkillId, int gaugeCur, int targetCharaIndex, bool isEnemy)
    {
        btlSktDataDeckSkillInvoke data = new btlSktDataDeckSkillInvoke();

        data.Battle = bdrt.battle;
        data.Deal = bdrt.deal;
        data.Round = bdrt.round;
        data.Turn = bdrt.turn;

        data.PutOwner = (int)eOwner;
        data.CharaIndex = charaIndex;
        data.DeckSkillId = deckSkillId;

        // Send前に書き換えられてしまうのでここで確保
        data.GaugeCur = gaugeCur;

        data.TargetCharaIndex = targetCharaIndex;

        // 敵は送らず自分にだけ処理させる
        if(isEnemy == true)
            return btlSocketRecvUtil.RecvDeckSkillInvokeEnemy(data);

        return SendCommon(data);
    }


    /// <summary>
    /// HP report for any user id, keyed by timing and current battle position so receivers can
    /// match it to the moment it was taken.
    /// </summary>
    public static bool SendPlayerHp(long userId, int hp, btlSktDataPlayerHp.TIMING eTiming)
    {
        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

        btlSktDataPlayerHp data = new btlSktDataPlayerHp();
        data.UserId = userId;
        data.Hp = hp;
        data.KeyTiming = (int)eTiming;

        data.KeyBattle = bdrt.battle;
        data.KeyDeal = bdrt.deal;
        data.KeyRound = bdrt.round;
        data.KeyTurn = bdrt.turn;

        return SendCommon(data);
    }

    /// <summary>
    /// Uses the PlayerHp TIMING enum for its key; exchangeCardNum is carried as given.
    /// </summary>
    public static bool SendContinue(int exchangeCardNum, btlSktDataPlayerHp.TIMING eTiming)
    {
        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

        btlSktDataContinue data = new btlSktDataContinue();
        data.ExchangeCardNum = exchangeCardNum;
        data.KeyTiming = (int)eTiming;

        data.KeyBattle = bdrt.battle;
        data.KeyDeal = bdrt.deal;
        data.KeyRound = bdrt.round;
        data.KeyTurn = bdrt.turn;

        return SendCommon(data);
    }

    /// <summary>
    /// Only the resuming user's id is sent; no position key.
    /// </summary>
    public static bool SendResumeWait(long resumeUserId)
    {
        battleMain btl = battleMain.Instance;
        btlSocketBattle sktBattle = btl.SocketManager.Battle;
        btlSktDataResumeWait data = new btlSktDataResumeWait();
        data.ResumeUserId = resumeUserId;
        return SendCommon(data);
    }

    /// <summary>
    /// Unlike SendResumeWait this carries the current battle position, giving the point at which
    /// the resume starts.
    /// </summary>
    public static bool SendResumeStart(long resumeUserId)
    {
        battleMain btl = battleMain.Instance;
        btlSocketBattle sktBattle = btl.SocketManager.Battle;

        battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
        bdrt.Setup();

        btlSktDataResumeStart data = new btlSktDataResumeStart();
        data.ResumeUserId = resumeUserId;
        data.KeyBattle = bdrt.battle;
        data.KeyDeal = bdrt.deal;
        data.KeyRound = bdrt.round;
        data.KeyTurn = bdrt.turn;
        return SendCommon(data);
    }

    /// <summary>
    /// Only the chat index is sent; receivers map it to a message.
    /// </summary>
    public static bool SendChat(int chatIndex)
    {
        btlSktDataChat data = new btlSktDataChat();
        data.chatIndex = chatIndex;
        return SendCommon(data);
    }

    /// <summary>
    /// Reserves a deck skill for reserveTurn; IsCancel false marks this as a reservation.
    /// </summary>
    public static bool SendDeckSKillReserve(cCARD_CTRL.eOWNER eOwner, int charaIndex, int deckSkillId, int reserveTurn)
    {
        btlSktDataDeckSkillReserve data = new btlSktDataDeckSkillReserve();

        data.DeckSkillOwner = (int)eOwner;
        data.DeckSkillId = deckSkillId;
        data.CharaIndex = charaIndex;
        data.ReserveTurn = reserveTurn;
        data.IsCancel = false;

        return SendCommon(data);
    }

    /// <summary>
    /// Cancel uses the same packet type with IsCancel true, the NULL deck skill id and turn 0, so
    /// only owner and character index identify what is cancelled.
    /// </summary>
    public static bool SendDeckSKillReserveCancel(cCARD_CTRL.eOWNER eOwner, int charaIndex)
    {
        btlSktDataDeckSkillReserve data = new btlSktDataDeckSkillReserve();

        data.DeckSkillOwner = (int)eOwner;
        data.DeckSkillId = Table.eDeckDiskTable.NULL;
        data.CharaIndex = charaIndex;
        data.ReserveTurn = 0;
        data.IsCancel = true;

        return SendCommon(data);
    }

    /// <summary>
    /// Sends straight to the SocketManager with a chat payload (index 0) while the wrapper Type is
    /// the caller's value. Unlike SendCommon it skips the null and IsEnd checks and does not replay
    /// the packet locally.
    /// </summary>
    public static void SendTest(btlSktDataBase.TYPE type)
    {
        battleMain btl = battleMain.Instance;

        btlSktDataChat dataChat = new btlSktDataChat();
        dataChat.chatIndex = 0;
        dataChat.SendUserId = gdUserData.General.UserId;
        dataChat.SendCount = btl.SocketManager.IncSendDataCount();

        btlSktDataSend data = new btlSktDataSend();
        data.Version = btlSocketUtil.SOCKET_DATA_VERSION;
        data.Type = (int)type;
        // Data is set from the encoded JSON and SetData also attaches the object, the same pair
        // SendCommon sets.
        data.Data = btlSocketUtil.EncodeBase64(bsJsonMapper.ToJson(dataChat));
        data.SetData(dataChat);
        // 送信
        btl.SocketManager.Send(data);
    }

    /// <summary>
    /// The Notify overloads funnel into one builder; npcUserId -1 and hp 0 are the values passed
    /// when the caller gives none.
    /// </summary>
    public static bool SendNotify(btlSktDataNotify.NOTIFY eNotify)
    {
        return SendNotifyHp(eNotify, 0);
    }

    public static bool SendNotifyHp(btlSktDataNotify.NOTIFY eNotify, int hp)
    {
        return SendNotifyNpcHp(eNotify, -1, hp);
    }

    public static bool SendNotifyNpc(btlSktDataNotify.NOTIFY eNotify, long npcUserId)
    {
        return SendNotifyNpcHp(eNotify, npcUserId, 0);
    }

    public static bool SendNotifyNpcHp(btlSktDataNotify.NOTIFY eNotify, long npcUserId, int hp)
    {
        battleMain btl = battleMain.Instance;
        btlSocketBattle sktBattle = btl.SocketManager.Battle;

        // The key comes from state kept by btlSocketBattle for this notify type; with none stored,
        // nothing is sent and false is returned.
        btlSocketRoom.KeyInfo key = sktBattle.GetNotifyKey(eNotify);
        if (key == null)
        {
            NativeLog.nPrintE("SendNotify key null. eNotify=" + eNotify);
            return false;
        }
        return SendNotify(eNotify, key.userId, key.sendCount, key.bdrt.battle, key.bdrt.deal, key.bdrt.round, key.bdrt.turn, npcUserId, hp);
    }

    /// <summary>
    /// Uses the caller's key directly; key must not be null, since its fields are read without a
    /// check.
    /// </summary>
    public static bool SendNotify(btlSktDataNotify.NOTIFY eNotify, btlSocketRoom.KeyInfo key)
    {
        return SendNotify(eNotify, key.userId, key.sendCount, key.bdrt.battle, key.bdrt.deal, key.bdrt.round, key.bdrt.turn, -1, 0);
    }

    /// <summary>
    /// Builds the notify packet from explicit key values, so a notify can refer to a position other
    /// than the current one.
    /// </summary>
    public static bool SendNotify(btlSktDataNotify.NOTIFY eNotify, long userId, int sendCount, int battle, int deal, int round, int turn, long npcUserId, int hp)
    {
        btlSktDataNotify data = new btlSktDataNotify();
        data.NotifyType = (int)eNotify;
        data.KeyUserId = userId;
        data.KeySendCount = sendCount;

        data.KeyBattle = battle;
        data.KeyDeal = deal;
        data.KeyRound = round;
        data.KeyTurn = turn;

        // The version is set on the inner packet here as well as on the wrapper in SendCommon.
        data.Version = btlSocketUtil.SOCKET_DATA_VERSION;

        data.NpcUserId = npcUserId;
        data.Hp = hp;

        NativeLog.nPrintD("<color=green>SendNotify eNotify=" + eNotify
            + ", userId=" + userId
            + ", sendCount=" + sendCount
            + ", battle=" + battle
            + ", deal=" + deal
            + ", round=" + round
            + ", turn=" + turn
            + ", ver=" + data.Version
            + "</color>");

        // RETIRE sets IsBattleRetire before sending, so the flag is set even if SendCommon then
        // returns false.
        if (eNotify == btlSktDataNotify.NOTIFY.RETIRE)
        {
            battleMain btl = battleMain.Instance;
            btl.SocketManager.Battle.IsBattleRetire = true;
        }

        return SendCommon(data);
    }

    /// <summary>
    /// Shared tail of every Send method except SendTest: returns false without sending or counting
    /// when there is no SocketManager or it has ended.
    /// </summary>
    private static bool SendCommon(btlSktDataBase dataBase)
    {
        battleMain btl = battleMain.Instance;
        if (btl.SocketManager == null)
        {
            NativeLog.nPrintE("SendCommon SocketManager null");
            return false;
        }

        if (btl.SocketManager.IsEnd == true)
        {
            NativeLog.nPrintW("SendCommon SocketManager IsEnd");
            return false;
        }

        // セット
        dataBase.SendUserId = gdUserData.General.UserId;
        // The send count only advances for packets that pass the checks above, so refused sends
        // leave no gap.
        dataBase.SendCount = btl.SocketManager.IncSendDataCount();

        // データを作る
        string strData = bsJsonMapper.ToJson(dataBase);
        // Example: JSON text "ab" becomes UTF-8 bytes 0x61 0x62 and then "YWI=";
        // ConvDataSendToBase undoes both steps.
        string dataEncoded = btlSocketUtil.EncodeBase64(strData);
        btlSktDataSend data = new btlSktDataSend();
        data.Version = btlSocketUtil.SOCKET_DATA_VERSION;
        // The wrapper type comes from the packet itself and is what ConvDataSendToBase switches on
        // to pick the class to deserialize.
        data.Type = (int)dataBase.GetDataType();
        data.Data = dataEncoded;
        data.SetData(dataBase);

        // 送信
        btl.SocketManager.Send(data);

        // 自分の送信データをそのまま受ける
        if(dataBase.GetDataType() != btlSktDataBase.TYPE.ROOM_INFO)
        {
            // Every packet except ROOM_INFO is processed locally through the same receive path as
            // remote ones, so the sender applies its own action through that path too.
            btlSocketRecvUtil.RecvCommon(dataBase);
        }

        return true;
    }

}

/// <summary>
/// Wait timer based on Time.realtimeSinceStartup, which keeps running when Time.timeScale is
/// changed; the clock starts when the object is built.
/// </summary>
public class btlSocketTimeOutUtil
{
    private battleMain m_btl;
    private float m_startTime;              // 読み込み開始した時間
    private float m_timeOut;                // タイムアウト時間
    /// <summary>
    /// Added only to the normal timeout in IsTimeOut; Remain and IsForceTimeOut do not use it.
    /// </summary>
    private float m_extraTime = 0f;         // 追加時間

    public btlSocketTimeOutUtil(float timeOut, string strDebug)
    {
        m_btl = battleMain.Instance;
        m_startTime = Time.realtimeSinceStartup;
        m_extraTime = 0f;     // 追加時間は0で初期化

        SetTimeOut(timeOut);
        SetDebugText(strDebug, false);
    }

    /// <summary>
    /// Same as the other constructor; isDebugText1 is only passed on to SetDebugText.
    /// </summary>
    public btlSocketTimeOutUtil(float timeOut, string strDebug, bool isDebugText1)
    {
        m_btl = battleMain.Instance;
        m_startTime = Time.realtimeSinceStartup;
        m_extraTime = 0f;     // 追加時間は0で初期化

        SetTimeOut(timeOut);
        SetDebugText(strDebug, isDebugText1);
    }

    public float Elapsed
    {
        get
        {
            return (Time.realtimeSinceStartup - m_startTime);
        }
    }

    /// <summary>
    /// Clamped at zero: timeout 10 and elapsed 12 give 0, not -2; extra time is not counted.
    /// </summary>
    public float Remain
    {
        get
        {
            return Mathf.Max(m_timeOut - Elapsed, 0f);
        }
    }

    public float GetTimeOut()
    {
        return m_timeOut;
    }

    /// <summary>
    /// Changing the timeout does not restart the clock; the new limit applies to time already
    /// elapsed.
    /// </summary>
    public void SetTimeOut(float timeOut)
    {
        m_timeOut = timeOut;
    }

    /// <summary>
    /// Amounts add up: two calls of 5 extend the limit by 10.
    /// </summary>
    public void AddExtraTime(float time)
    {
        m_extraTime += time;
    }

    public void SetDebugText(string strDebug, bool isDebugText1)
    {
    }

    /// <summary>
    /// Strictly greater: timeout 10, extra 5, elapsed 15.0 is not yet a timeout, 15.1 is.
    /// </summary>
    public bool IsTimeOut()
    {
        float nElapsedTime = Elapsed;
        bool isTimeOut = (nElapsedTime > (m_timeOut + m_extraTime));

        return isTimeOut;
    }

    // 標準より長めに待つ
    public bool IsForceTimeOut()
    {
        // The coefficient comes from the constant table; with a coefficient of 2 and timeout 10
        // this fires after 20 seconds, and extra time is not counted.
        float coeff = cmnConstProperty.Value(Table.eConstantPropertyTable.MULTIPLAY_FORCE_TIME_OUT_COEFF);
        float nElapsedTime = Elapsed;
        bool isTimeOut = (nElapsedTime > (m_timeOut * coeff));
        return isTimeOut;
    }

    public void Clear()
    {
    }

}

/// <summary>
/// Helpers for both directions: decoding received wrappers, Base64 text, host handover on exit,
/// collecting save data to send and applying received sync data.
/// </summary>
public class btlSocketUtil
{
    /// <summary>
    /// Written into every wrapper by SendCommon and into the enter, re-enter and notify packets.
    /// </summary>
    public const int SOCKET_DATA_VERSION = 14;  // べた打ちバージョン

    /// <summary>
    /// Reverses SendCommon: Base64 to UTF-8 JSON, then the wrapper Type selects the class; an
    /// unlisted type logs an error and returns null.
    /// </summary>
    public static btlSktDataBase ConvDataSendToBase(btlSktDataSend dataSend)
    {
        // デコード
        string strData = DecodeBase64(dataSend.Data);

        // データにして返す
        btlSktDataBase dataBase = null;
        btlSktDataBase.TYPE eType = (btlSktDataBase.TYPE)dataSend.Type;
        switch (eType)
        {
            case btlSktDataBase.TYPE.NOTIFY:
                dataBase = bsJsonMapper.ToObject<btlSktDataNotify>(strData);
                break;

            case btlSktDataBase.TYPE.ENTER_ROOM:
                dataBase = bsJsonMapper.ToObject<btlSktDataEnterRoom>(strData);
                break;

            case btlSktDataBase.TYPE.ROOM_INFO:
                dataBase = bsJsonMapper.ToObject<btlSktDataRoomInfo>(strData);
                break;

            case btlSktDataBase.TYPE.PLAYER_INFO:
                dataBase = bsJsonMapper.ToObject<btlSktDataPlayerInfo>(strData);
                break;

            case btlSktDataBase.TYPE.PLAYER_EXIT_RESERVE:
                dataBase = bsJsonMapper.ToObject<btlSktDataPlayerExitReserve>(strData);
                break;

            case btlSktDataBase.TYPE.PLAYER_EXIT_RSV_CANCEL:
                dataBase = bsJsonMapper.ToObject<btlSktDataPlayerExitRsvCancel>(strData);
                break;

            case btlSktDataBase.TYPE.PLAYER_EXIT_NODE_SERVER:
                dataBase = bsJsonMapper.ToObject<btlSktDataPlayerExitNodeServer>(strData);
                break;

            case btlSktDataBase.TYPE.PLAYER_EXIT_CLIENT:
                dataBase = bsJsonMapper.ToObject<btlSktDataPlayerExitClient>(strData);
                break;

            case btlSktDataBase.TYPE.SYNC_BTL:
                dataBase = bsJsonMapper.ToObject<btlSktDataSyncBtl>(strData);
                break;

            case btlSktDataBase.TYPE.PUT_CARD:
                dataBase = bsJsonMapper.ToObject<btlSktDataPutCard>(strData);
                break;

            case btlSktDataBase.TYPE.DECK_SKILL_INVOKE:
                dataBase = bsJsonMapper.ToObject<btlSktDataDeckSkillInvoke>(strData);
                break;

            case btlSktDataBase.TYPE.PLAYER_HP:
                dataBase = bsJsonMapper.ToObject<btlSktDataPlayerHp>(strData);
                break;

            case btlSktDataBase.TYPE.CONTINUE:
                dataBase = bsJsonMapper.ToObject<btlSktDataContinue>(strData);
                break;

            case btlSktDataBase.TYPE.RESUME_WAIT:
                dataBase = bsJsonMapper.ToObject<btlSktDataResumeWait>(strData);
                break;

            case btlSktDataBase.TYPE.RESUME_START:
                dataBase = bsJsonMapper.ToObject<btlSktDataResumeStart>(strData);
                break;

            case btlSktDataBase.TYPE.CHAT:
                dataBase = bsJsonMapper.ToObject<btlSktDataChat>(strData);
                break;

            case btlSktDataBase.TYPE.REENTER_ROOM:
                dataBase = bsJsonMapper.ToObject<btlSktDataReEnterRoom>(strData);
                break;

            case btlSktDataBase.TYPE.DECK_SKILL_RESERVE:
                dataBase = bsJsonMapper.ToObject<btlSktDataDeckSkillReserve>(strData);
                break;
            default:
                NativeLog.nPrintE("btlSocket OnMessageText eType unknown. eType=" + eType);
                return null;
        }
        // A null result from the mapper is logged with the raw JSON and still returned, so callers
        // must handle null.
        if (dataBase == null)
            NativeLog.nPrintW("btlSocket OnMessageText dataBase null. eType=" + eType + ", str=" + strData);

        return dataBase;
    }

    public static string EncodeBase64(string strData)
    {
        // UTF8でbyteへ変換
        System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
        byte[] bytesOrg = enc.GetBytes(strData);
        // エンコード
        return Convert.ToBase64String(bytesOrg);
    }

    /// <summary>
    /// Convert.FromBase64String throws FormatException on text that is not valid Base64; nothing
    /// here catches it.
    /// </summary>
    public static string DecodeBase64(string strData)
    {
        // エンコード済みをbyteへ変換
        // デコード
        byte[] bytesDecoded = Convert.FromBase64String(strData);
        // byteからUTF8
        System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
        return enc.GetString(bytesDecoded);
    }

    /// <summary>
    /// Groups ENTER_ROOM and REENTER_ROOM so callers treat both entry kinds the same.
    /// </summary>
    public static bool IsDataTypeEnterRoom(btlSktDataBase.TYPE type)
    {
        switch (type)
        {
            case btlSktDataBase.TYPE.ENTER_ROOM:
            case btlSktDataBase.TYPE.REENTER_ROOM:
                return true;
        }
        return false;
    }

    /// <summary>
    /// Works for either entry packet; any other packet, or null, yields false.
    /// </summary>
    public static bool IsEnterRoomBattleJoined(btlSktDataBase dataBase)
    {
        btlSktDataEnterRoom data = dataBase as btlSktDataEnterRoom;
        if (data != null)
            return data.IsBattleJoined;

        btlSktDataReEnterRoom dataRe = dataBase as btlSktDataReEnterRoom;
        if (dataRe != null)
            return dataRe.IsBattleJoined;

        return false;
    }

    /// <summary>
    /// Removes a user and, when this client ends up as host, broadcasts the new room and the exit.
    /// Nothing is done during a resume.
    /// </summary>
    public static void ExitUser(long userId, bool isForce)
    {
        battleMain btl = battleMain.Instance;
        btlSocketRoom sktRoom = btl.SocketManager.Room;
        btlSocketBattle sktBattle = btl.SocketManager.Battle;

        if (sktBattle.ResumeState != btlSocketBattle.RESUME_STATE.NONE)
        {
            NativeLog.nPrintE("ExitUser sktBattle.ResumeState=" + sktBattle.ResumeState);
            return;
        }

        // ホスト判定
        if (gdUserData.Battle.IsGuest && isForce == false)
        {
            if (sktRoom.HostUserId != userId)
            {
                return;
            }
            if(sktRoom.IsHostCandidate(gdUserData.General.UserId) == false)
            {
                return;
            }
        }

        // プレイヤー除去
        sktRoom.ExitUser(userId);

        // バトルに入る前に通信が切れるケースがある
        if (gdUserData.Battle.IsGuest && btl.SocketManager.Battle.IsBattleJoined == false)
        {
            NativeLog.nPrintW("ExitUser IsBattleJoined false!");
            return;
        }

        // ホスト判定
        if (isForce == true)
        {
            sktRoom.DecideHostForce();
        }
        else
        {
            sktRoom.DecideHost();
        }

        // ホストが自分でない → ホスト情報がずれてる
        if (sktRoom.HostUserId != gdUserData.General.UserId)
        {
            NativeLog.nPrintE("RecvNotifyRetire hostUserId invalid. sktRoom.HostUserId=" + sktRoom.HostUserId + ", myUserId=" + gdUserData.General.UserId);
            return;
        }

        // 自分がホストに昇格
        if (gdUserData.Battle.IsGuest == true)
        {
            // A guest that was chosen takes the host role before sending, so the packets below go
            // out as host.
            gdUserData.Battle.SetHost();
        }

        // room情報を送る
        btlSocketSendUtil.SendRoomInfo(sktRoom);

        // プレイヤー離脱を送る
        btlSocketSendUtil.SendPlayerExit(userId);
    }

    /// <summary>
    /// Save data for every entry in ListOpePlayer, in list order, with no existence filter.
    /// </summary>
    public static List<btlSaveData.OpePlayer> GetOpePlayerList()
    {
        battleMain btl = battleMain.Instance;

        // 全自分操作キャラを取得
        List<btlSaveData.OpePlayer> retList = new List<btlSaveData.OpePlayer>();
        foreach (btlOpePlayer opePlayer in btl.OpeHolder.ListOpePlayer)
        {
            retList.Add(opePlayer.GetSaveData());
        }

        return retList;
    }

    /// <summary>
    /// Only enemies with IsExist true are included, so list positions need not match slots in
    /// m_charaEnemy.
    /// </summary>
    public static List<btlSaveData.CharaEnemy> GetCharaEnemyList()
    {
        battleMain btl = battleMain.Instance;
        btlOpeEnemy opeEnemy = btl.OpeHolder.OpeEnemy;

        // 全エネミー操作キャラを取得
        List<btlSaveData.CharaEnemy> retList = new List<btlSaveData.CharaEnemy>();
        foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
        {
            if (!charaEnemy.IsExist())
                continue;
            retList.Add(charaEnemy.GetSaveData());
        }

        return retList;
    }

    /// <summary>
    /// One inner list per operation player in ListOpePlayer order, kept even when empty, so the
    /// outer index lines up with the player order; inner lists hold only existing summons.
    /// </summary>
    public static List<List<btlSaveData.CharaSummon>> GetCharaSummonList()
    {
        // 全サマナーの、サモンキャラを取得
        List<List<btlSaveData.CharaSummon>> retListList = new List<List<btlSaveData.CharaSummon>>();
        battleMain btl = battleMain.Instance;
        List<btlSaveData.OpePlayer> listOpePlayer = new List<btlSaveData.OpePlayer>();
        foreach (btlOpePlayer opePlayer in btl.OpeHolder.ListOpePlayer)
        {
            List<btlSaveData.CharaSummon> listCharaList = new List<btlSaveData.CharaSummon>();
            foreach (btlCharaSummon charaSummon in opePlayer.m_charaSummon)
            {
                if (!charaSummon.IsExist())
                    continue;
                listCharaList.Add(charaSummon.GetSaveData());
            }
            retListList.Add(listCharaList);
        }
        return retListList;
    }

    /// <summary>
    /// A match needs owner, character index and master id all equal; within a list Find takes the
    /// first match.
    /// </summary>
    public static bool IsExistChara(btlCharaSummon charaSummon, List<List<btlSaveData.CharaSummon>> listListCharaSummon)
    {
        foreach (List<btlSaveData.CharaSummon> listChara in listListCharaSummon)
        {
            btlSaveData.CharaSummon saveChara = listChara.Find(p =>
                p.chara_base.owner == (int)charaSummon.OpeBase.CardCtrlOwner &&
                p.chara_base.chara_index == charaSummon.CharaIndex &&
                p.chara_base.master_id == charaSummon.GetCharaMasterID());
            if (saveChara != null)
            {
                // A match with state 0 does not count and the search moves to the next list; true
                // is returned only for a match with a nonzero state.
                if (saveChara.chara_base.state == 0)
                    continue;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Applies only the battle section of a sync, for BATTLE_START, DEAL_START and TURN_START;
    /// other timings change nothing here.
    /// </summary>
    public static void ApplaySyncBattle(btlSktDataSyncBtl data)
    {
        if (data == null)
        {
            NativeLog.nPrintE("ApplaySyncBattle data null");
            return;
        }

        battleMain btl = battleMain.Instance;

        // 引数
        btlSktDataSyncBtl.TIMING eTiming = (btlSktDataSyncBtl.TIMING)data.Timing;

        // パーツ選定
        bool isBattleInit = false;
        switch (eTiming)
        {
            case btlSktDataSyncBtl.TIMING.BATTLE_START:
            case btlSktDataSyncBtl.TIMING.DEAL_START:
            case btlSktDataSyncBtl.TIMING.TURN_START:
                isBattleInit = true;
                break;
        }

        // バトル初期化
        if (isBattleInit == true)
        {
            // The received stage battle and deal number replace the local ones before the rest is
            // restored.
            btl.ProgStage.SetBattleNow(data.Battle);
            btl.ProgGame.SetDealNow(data.Deal);

            // 自分操作キャラ
            btlSocketUtil.ApplaySyncBattleOpePlayer(data.ListOpePlayer);

            // ターンの進み方
            btl.ProgRound.SetTurnRotationGvE((btlProgRound.TURN_ROTATION_GVE)data.TurnRotationGvE);

            // ラウンドごとに敵,味方の順番変更
            btl.ProgRound.SetRoundFirstEnemy(data.IsRoundFirstEnemy);

            // Turn rotation and the round-first flag are set above these two init calls; keep that
            // order.
            btl.ProgRound.InitTurnOwnerOrder();
            btl.ProgRound.InitTurnCursor();

            // Last round winner side and owner are copied as sent by SendSyncBtl.
            btl.ProgRound.RoundWinSide = (btlProgRound.WIN_SIDE)data.RoundWinSide;
            btl.ProgRound.RoundWinOwner = (cCARD_CTRL.eOWNER)data.RoundWinOwner;
        }

        return;
    }

    /// <summary>
    /// Restores enemies from a DEAL_START or TURN_START sync, the timings that fill the enemy
    /// section; any other timing logs an error and returns.
    /// </summary>
    public static void ApplaySyncBattleEnemy(btlSktDataSyncBtl data, bool isBeforeAppear)
    {
        if (data == null)
        {
            NativeLog.nPrintE("ApplaySyncBattleBeforeAppearEnemy data null");
            return;
        }

        battleMain btl = battleMain.Instance;

        // 引数
        btlSktDataSyncBtl.TIMING eTiming = (btlSktDataSyncBtl.TIMING)data.Timing;

        switch (eTiming)
        {
            case btlSktDataSyncBtl.TIMING.DEAL_START:
            case btlSktDataSyncBtl.TIMING.TURN_START:
                break;
            default:
                NativeLog.nPrintE("ApplaySyncBattleBeforeAppearEnemy eTiming error. eTiming=" + eTiming);
                return;
        }

        btlOpeEnemy opeEnemy = btl.OpeHolder.OpeEnemy;

        // 初期化
        if (isBeforeAppear == false)
        {
            opeEnemy.RestoreSaveData(data.OpeEnemy, true);
        }

        // 全キャラ別のステータス情報を復帰
        opeEnemy.RestoreSaveDataChara(data.ListCharaEnemy, isBeforeAppear);

        return;
    }

    /// <summary>
    /// For ENEMY_LOST syncs: only enemy HP is restored from ListCharaEnemy, which the sender fills
    /// because that timing sets the deal flag.
    /// </summary>
    public static void ApplaySyncBattleEnemyLost(btlSktDataSyncBtl data)
    {
        if (data == null)
        {
            NativeLog.nPrintE("ApplaySyncBattleEnemyLost data null");
            return;
        }

        battleMain btl = battleMain.Instance;

        btlOpeEnemy opeEnemy = btl.OpeHolder.OpeEnemy;

        opeEnemy.RestoreHP(data.ListCharaEnemy);
    }

    /// <summary>
    /// A null or empty list does nothing; each entry is matched to a local player by its card
    /// control owner.
    /// </summary>
    public static void ApplaySyncBattleOpePlayer(List<btlSaveData.OpePlayer> listOpePlayer)
    {
        if (listOpePlayer == null || listOpePlayer.Count <= 0)
            return;

        battleMain btl = battleMain.Instance;

        // キャラ情報を復帰
        foreach (btlSaveData.OpePlayer data in listOpePlayer)
        {
            // 操作を元にキャラを取得
            btlOpePlayer opePlayer = btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)data.ope_base.card_ctrl_owner) as btlOpePlayer;
            // Entries with no matching operation player, or one that is not a btlOpePlayer, are
            // logged and skipped.
            if(opePlayer == null)
            {
                NativeLog.nPrintE("ApplaySyncBattleOpePlayer opePlayer null");
                continue;
            }

            #region デバッグ
            // For the local player the received values are only compared and a warning logged on
            // any difference; nothing is changed in this region.
            if (opePlayer.IsLocalPlayer())
            {
                if (opePlayer.UserId != data.user_id
                    || opePlayer.GetHP() != data.disp_hp
                    || opePlayer.GetHPMax() != data.disp_hp_max
                    || opePlayer.EnemyInfoOpenCount != data.enemy_info_open_count
                    || opePlayer.Group != (btlOpeBase.GROUP)data.ope_base.player_group
                    || opePlayer.CardCtrlOwner != (cCARD_CTRL.eOWNER)data.ope_base.card_ctrl_owner
                    || opePlayer.GetCriticalRatio() != data.ope_base.critical_ratio
                    || opePlayer.GetDeckSkillGauge() != data.ope_base.deck_skill_gauge
                    )
                {
                    NativeLog.nPrintW("ApplaySyncBattleOpePlayer localPlayer data unmatch, "
                     + "userId:" + opePlayer.UserId + "==" + data.user_id + ", "
                     + "hp:" + opePlayer.GetHP() + "==" + data.disp_hp + ", "
                     + "hp_max:" + opePlayer.GetHPMax() + "==" + data.disp_hp_max + ", "
                     + "enemyInfoCount:" + opePlayer.EnemyInfoOpenCount + "==" + data.enemy_info_open_count + ", "
                     + "group:" + opePlayer.Group + "==" + (btlOpeBase.GROUP)data.ope_base.player_group + ", "
                     + "owner:" + opePlayer.CardCtrlOwner + "==" + (cCARD_CTRL.eOWNER)data.ope_base.card_ctrl_owner + ", "
                     + "criticalRatio:" + opePlayer.GetCriticalRatio() + "==" + data.ope_base.critical_ratio + ", "
                     + "deckSkillGauge:" + opePlayer.GetDeckSkillGauge() + "==" + data.ope_base.deck_skill_gauge + ""
                     );
                }
            }
            #endregion

            // プレイヤー情報
            if (opePlayer.IsLocalPlayer())
            {
                // リセットアップ対応
                if(btl.SocketManager.Battle.ResumeState != btlSocketBattle.RESUME_STATE.NONE)
                {
                    opePlayer.RestoreSaveDataLocalPlayerResume(data);
                }
            }
            else
            {
                opePlayer.RestoreSaveData(data, true);
            }
        }
    }
}
