/*
 * Tracks a multiplayer battle room of up to three users and gives each one a free owner seat from
 * battleCommon.OWNER_ARRAY_GVE, plus an entry number that decides who hosts. Seats that no user
 * holds are filled with NPC players. Their user IDs and names come from shuffled lists, read in
 * turn through wrap-around indexes. Room state goes out and comes back as btlSktDataRoomInfo, and
 * a KeyInfo key of user, send count and battle/deal/round/turn drops snapshots older than the
 * local one. Coroutines report member, recruit-status and boost changes to the server, except in
 * PvE mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btlSocketRoom
{
    /// <summary>
    /// Cap on DicUser entries: EnterUser checks it for resumes, IsRoomMemberRecruit checks it for
    /// fresh entries, and NetEvRoomChangeMember uses it to limit the resumable NPC seats it
    /// reports.
    /// </summary>
    private const int USER_MAX = 3;

    /// <summary>
    /// HostUserId -1 means no host, and RecruitState UNKNOWN makes the first IsChangeRoomStatus
    /// call report a change. Both HP rates start at 1.0, so with no event row, boss HP at or below
    /// 100% closes recruiting once the final battle starts.
    /// </summary>
    public btlSocketRoom()
    {
        DicUser = new Dictionary<long, User>();
        IsEnterEnable = true;
        HostUserId = -1;
        KeyRoom = new KeyInfo();
        DicUserExitReserve = new Dictionary<long, KeyInfo>();
        ListNpcUserId = new List<long>();
        NpcListIndex = 0;
        ListNpcNameId = new List<int>();
        NpcNameListIndex = 0;
        RecruitEndHpRate = 1.0f;
        BossHpRateForRecruitFlag = 1.0f;
        RecruitState = RECRUIT_STATE.UNKNOWN;

        Table.EventBattleTable.Param EventBattle = bsSingleton<gdTable>.Instance.EventBattle.Item(gdUserData.Battle.EventBattleId);
        if (EventBattle != null)
        {
            // The table stores a percentage. For example, recruit_end_hp_rate 30 gives a
            // RecruitEndHpRate of 0.3.
            RecruitEndHpRate = EventBattle.recruit_end_hp_rate / 100.0f;
        }
    }
    
    /// <summary>
    /// Holds -1 when no host is set. Only DecideHost, DecideHostForce and SetSocketData change it.
    /// </summary>
    public long HostUserId
    {
        get;
        private set;
    }

    /// <summary>
    /// This class never reads Seed. It only copies the value into and out of the room socket data.
    /// </summary>
    public int Seed
    {
        get;
        set;
    }

    /// <summary>
    /// The entry number the next entering user receives. SetSocketData can overwrite it with a
    /// remote value.
    /// </summary>
    public int EntryCount
    {
        get;
        private set;
    }

    private Dictionary<long, User> DicUser
    {
        get;
        set;
    }

    public bool IsEnterEnable
    {
        get;
        set;
    }

    public KeyInfo KeyRoom
    {
        get;
        set;
    }

    /// <summary>
    /// Maps an exiting user's ID to the key recorded when ReserveExit stored the reservation.
    /// </summary>
    public Dictionary<long, KeyInfo> DicUserExitReserve
    {
        get;
        set;
    }

    private List<long> ListNpcUserId
    {
        get;
        set;
    }

    private int NpcListIndex
    {
        get;
        set;
    }

    private List<int> ListNpcNameId
    {
        get;
        set;
    }

    private int NpcNameListIndex
    {
        get;
        set;
    }

    private float RecruitEndHpRate
    {
        get;
        set;
    }

    /// <summary>
    /// The average boss HP fraction (0 to 1) computed by UpdateBossHpRate. Recruiting closes when
    /// it is at or below RecruitEndHpRate.
    /// </summary>
    private float BossHpRateForRecruitFlag
    {
        get;
        set;
    }

    /// <summary>
    /// The recruit flag last sent by NetEvRoomChangeStatus, compared by IsChangeRoomStatus to avoid
    /// resending the same status.
    /// </summary>
    private RECRUIT_STATE RecruitState
    {
        get;
        set;
    }

    public bool IsBoostUpdate
    {
        get;
        set;
    }

    /// <summary>
    /// A one-shot request flag. TryNetEvRoomChangeMember clears it before sending.
    /// </summary>
    public bool IsSendNetEvRoomChangeMember
    {
        get;
        set;
    }

    public int ResumeCompWaitAddTime
    {
        get;
        private set;
    }

    /// <summary>
    /// Returns false without changing state when entry is disabled, the user is already present,
    /// the room is full or no seat can be given. On success the user is added with a seat and the
    /// next entry number.
    /// </summary>
    public bool EnterUser(long userId, bool isResume)
    {
        if (!IsEnterEnable)
        {
            return false;
        }

        if (DicUser.ContainsKey(userId))
        {
            NativeLog.nPrintW("ContainsKey userId=" + userId);
            return false;
        }

        // A resuming user only needs a free slot. The boss-HP and NPC checks in
        // IsRoomMemberRecruit apply only to fresh entries.
        if (isResume)
        {
            if (DicUser.Count >= USER_MAX)
            {
                NativeLog.nPrintW("EnterUser failed. DicUser.Count=" + DicUser.Count + ", USER_MAX=" + USER_MAX);
                return false;
            }
        }
        else
        {
            if (!IsRoomMemberRecruit())
            {
                NativeLog.nPrintW("EnterUser failed. IsRoomMemberRecruit false. ContainsKey m_dicUser.Count=" + DicUser.Count);
                return false;
            }
        }

        cCARD_CTRL.eOWNER eOwnerEmpty = GetEmptyOwner(userId, isResume);
        if (eOwnerEmpty == cCARD_CTRL.eOWNER.OWNER_NONE)
        {
            NativeLog.nPrintE("EnterUser failed. eOwnerEmpty none");
            return false;
        }

        // Raises EntryCount past every existing EntryNum so numbers stay unique even after
        // SetSocketData loaded a lower count. For example, with EntryNums 0 and 4 and EntryCount
        // 2, the new user gets 5 and EntryCount becomes 6.
        foreach (var user in DicUser)
        {
            EntryCount = Mathf.Max(EntryCount, user.Value.EntryNum + 1);
        }

        DicUser[userId] = new User(userId, eOwnerEmpty, EntryCount);
        NativeLog.nPrintD("<color=blue>EnterUser success. userId=" + userId + ", userCount=" + DicUser.Count + "</color>");
        EntryCount++;

        return true;
    }

    /// <summary>
    /// Returns OWNER_NONE when every seat is taken. A resume takes the seat of the NPC already
    /// playing under that user ID. A fresh entry takes the first free seat whose NPC is not skipped
    /// by the bdrExit test, or else the first free seat.
    /// </summary>
    private cCARD_CTRL.eOWNER GetEmptyOwner(long userId, bool isResume)
    {
        // Builds a bitmask of occupied seats. For example, users in owner values 1 and 2 give
        // 0b110.
        int currentOwner = 0;
        foreach (var user in DicUser)
        {
            currentOwner |= (1 << ((int)user.Value.Owner & 0x1f));
        }

        List<cCARD_CTRL.eOWNER> ListOwner = new List<cCARD_CTRL.eOWNER>();
        foreach (cCARD_CTRL.eOWNER owner in battleCommon.OWNER_ARRAY_GVE)
        {
            int bit = 1 << (int)owner;
            if ((currentOwner & bit) != 0)
            {
                continue;
            }

            ListOwner.Add(owner);
        }
        if (ListOwner.Count <= 0)
        {
            return cCARD_CTRL.eOWNER.OWNER_NONE;
        }

        battleMain bl = battleMain.Instance;

        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        // A resume still needs at least one free seat above. It fails unless the battle has an NPC
        // player registered under the same user ID.
        if (isResume)
        {
            btlSocketBattle.Player player = sktBattle.GetPlayerByUserId(userId);
            if (player != null && player.isNpc)
            {
                return player.eOwner;
            }
            else
            {
                NativeLog.nPrintW("GetEmptyOwner isResume failed.");
                return cCARD_CTRL.eOWNER.OWNER_NONE;
            }
        }

        // Before any battle players exist, seats are simply given in OWNER_ARRAY_GVE order.
        if (sktBattle.ListPlayer.Count <= 0)
        {
            return ListOwner[0];
        }
        
        // A freshly set-up BattleDeal is the reference value. A free seat whose NPC has a bdrExit
        // equal to it is passed over in favour of a later free seat.
        battleCommon.BattleDeal bdInit = new battleCommon.BattleDeal();
        bdInit.Setup();
        foreach (cCARD_CTRL.eOWNER owner in ListOwner)
        {
            btlSocketBattle.Player player = sktBattle.GetPlayerByOwner(owner);
            if (player != null && player.isNpc && player.bdrExit.IsEqualBD(bdInit))
            {
                continue;
            }
            return owner;
        }

        return ListOwner[0];
    }

    /// <summary>
    /// Does not touch HostUserId. DecideHost later notices that the stored host has left and picks
    /// a new one.
    /// </summary>
    public void ExitUser(long userId)
    {
        bool r = DicUser.Remove(userId);
        if (r)
        {
            NativeLog.nPrintD("<color=magenta>ExitUser success. userId=" + userId + "</color>");
        }
        else
        {
            NativeLog.nPrintE("ExitUser failed. userId=" + userId);
        }
    }

    /// <summary>
    /// Keeps the current host while that user is still in DicUser. Otherwise it picks the user with
    /// the smallest EntryNum, and on a tie the one enumerated first wins. For example, with
    /// EntryNums 3 and 1, the user with 1 becomes host. Returns false only when the room is empty.
    /// </summary>
    public bool DecideHost()
    {
        if (HostUserId != -1L)
        {
            if (DicUser.ContainsKey(HostUserId))
            {
                return true;
            }
            else
            {
                HostUserId = -1L;
            }
        }

        User HostTemp = null;
        foreach (var user in DicUser)
        {
            if ((HostTemp != null) && (HostTemp.EntryNum <= user.Value.EntryNum))
            {
                continue;
            }

            HostTemp = user.Value;
        }

        if (HostTemp == null)
        {
            NativeLog.nPrintE("DecideHost HostTemp null");
            return false;
        }

        HostUserId = HostTemp.UserId;

        return true;
    }

    /// <summary>
    /// Makes the local user host without checking DicUser membership.
    /// </summary>
    public bool DecideHostForce()
    {
        HostUserId = gdUserData.General.UserId;
        return true;
    }

    /// <summary>
    /// The next host in line: the non-host user with the smallest EntryNum, or -1 when no such user
    /// exists.
    /// </summary>
    private long GetHostCandidate()
    {
        User User1st = null;
        foreach (var user in DicUser)
        {
            if (user.Value.UserId == HostUserId)
            {
                continue;
            }

            if ((User1st != null) && (User1st.EntryNum <= user.Value.EntryNum))
            {
                continue;
            }

            User1st = user.Value;
        }

        if (User1st == null)
        {
            return -1;
        }

        return User1st.UserId;
    }

    /// <summary>
    /// For example, with a host at EntryNum 0 and others at 2 and 5, only the host and the EntryNum
    /// 2 user get true.
    /// </summary>
    public bool IsHostCandidate(long userId)
    {
        if (HostUserId == userId)
        {
            return true;
        }

        long candidate = GetHostCandidate();
        if (candidate == userId)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// The NPC ID list is shuffled with a generator seeded by the room ID.
    /// </summary>
    public void CreateNpcData()
    {
        ListNpcUserId.Clear();

        // The list stays empty here, so GetNpcUserID returns -1 until data arrives through
        // SetSocketData.
        if ((gdUserData.Battle.NpcUserIdList == null) || (gdUserData.Battle.NpcUserIdList.Count <= 0))
        {
            NativeLog.nPrintE("gdUserData.Battle.NpcUserIdList null or empty.");
            return;
        }
        
        ListNpcUserId.AddRange(gdUserData.Battle.NpcUserIdList);

        btlRand Rand = new btlRand(gdUserData.Battle.RoomId);
        battleCommon.Shuffle(ListNpcUserId, Rand);
    }

    /// <summary>
    /// The index moves forward before the read and wraps at the end. With three IDs and the index
    /// at 0, calls return elements 1, 2, 0, 1 and so on.
    /// </summary>
    public long GetNpcUserID()
    {
        if (ListNpcUserId.Count <= 0)
        {
            return -1L;
        }

        NpcListIndex++;
        if (NpcListIndex >= ListNpcUserId.Count)
        {
            NpcListIndex = 0;
        }

        return ListNpcUserId[NpcListIndex];
    }

    /// <summary>
    /// Fills every name ID from start to end inclusive; for example, start 10 and end 12 give 10,
    /// 11, 12. The list is then shuffled with the seed from battleMain.
    /// </summary>
    public void CreateNpcNameIdList()
    {
        ListNpcNameId.Clear();
        int start = cmnConstProperty.Value(Table.eConstantPropertyTable.NPC_NAME_ID_START);
        int end = cmnConstProperty.Value(Table.eConstantPropertyTable.NPC_NAME_ID_END);
        for (int source_id = start; source_id <= end; source_id++)
        {
            ListNpcNameId.Add(source_id);
        }

        int NpcNameShuffleSeed = battleMain.Instance.GetSeedForNpcNameShuffle();
        btlRand Rand = new btlRand(NpcNameShuffleSeed);
        battleCommon.Shuffle(ListNpcNameId, Rand);
    }

    /// <summary>
    /// Walks the shuffled name IDs the same way GetNpcUserID walks its list: move forward first,
    /// then wrap. Logs an error and returns String.Empty when the list is empty.
    /// </summary>
    public string GetNpcName()
    {
        string blank = String.Empty;
        if (ListNpcNameId.Count <= 0)
        {
            NativeLog.nPrintE("ListNpcNameId.Count=" + ListNpcNameId.Count);
            return blank;
        }

        NpcNameListIndex++;
        if (NpcNameListIndex >= ListNpcNameId.Count)
        {
            NpcNameListIndex = 0;
        }

        int source_id = ListNpcNameId[NpcNameListIndex];
        return cmnTableString.GetName(source_id);
    }

    public cCARD_CTRL.eOWNER GetOwner(long userId)
    {
        if (!DicUser.ContainsKey(userId))
        {
            return cCARD_CTRL.eOWNER.OWNER_NONE;
        }

        return DicUser[userId].Owner;
    }

    public bool IsExistUser(long userId)
    {
        return DicUser.ContainsKey(userId);
    }

    public int GetUserCount()
    {
        return DicUser.Count;
    }

    /// <summary>
    /// Copies the fields one by one into KeyRoom's own bdrt, so KeyRoom never shares the caller's
    /// object.
    /// </summary>
    public void SetKeyInfo(long userId, int sendCount, battleCommon.BattleDealRoundTurn bdrt)
    {
        KeyRoom.userId = userId;
        KeyRoom.sendCount = sendCount;

        KeyRoom.bdrt.battle = bdrt.battle;
        KeyRoom.bdrt.deal = bdrt.deal;
        KeyRoom.bdrt.round = bdrt.round;
        KeyRoom.bdrt.turn = bdrt.turn;
    }

    /// <summary>
    /// Snapshots the room for sending. The NPC ID list travels whole, but only the index of the NPC
    /// name list is sent; the receiver builds its own name list.
    /// </summary>
    public btlSktDataRoomInfo GetSocketData()
    {
        btlSktDataRoomInfo data = new btlSktDataRoomInfo();

        data.ListUser = new List<btlSktDataRoomInfo.User>();
        foreach (var user in DicUser)
        {
            btlSktDataRoomInfo.User dataUser = new btlSktDataRoomInfo.User();
            dataUser.UserId = user.Value.UserId;
            dataUser.Owner = (int)user.Value.Owner;
            dataUser.EntryNum = user.Value.EntryNum;

            data.ListUser.Add(dataUser);
        }

        data.HostUserId = HostUserId;
        data.EntryCount = EntryCount;
        data.Seed = Seed;

        data.ListNpcUserId = new List<long>();
        data.ListNpcUserId.AddRange(ListNpcUserId);
        data.NpcListIndex = NpcListIndex;

        data.NpcNameListIndex = NpcNameListIndex;

        data.KeyUserId = KeyRoom.userId;
        data.KeySendCount = KeyRoom.sendCount;

        data.KeyBattle = KeyRoom.bdrt.battle;
        data.KeyDeal = KeyRoom.bdrt.deal;
        data.KeyRound = KeyRoom.bdrt.round;
        data.KeyTurn = KeyRoom.bdrt.turn;

        return data;
    }

    /// <summary>
    /// Ignores a snapshot from the same key user whose send count is not newer than the local one.
    /// A strictly older count is logged as an error. Otherwise it ignores the snapshot when the
    /// local battle, deal, round and turn are later when compared field by field in that order. For
    /// example, local (2,1,0,5) against incoming (2,1,1,0) is not later, so the snapshot is
    /// applied.
    /// </summary>
    public void SetSocketData(btlSktDataRoomInfo data)
    {
        if ((KeyRoom.userId == data.KeyUserId) && ( KeyRoom.sendCount >= data.KeySendCount))
        {
            if (KeyRoom.sendCount > data.KeySendCount)
            {
                NativeLog.nPrintE("Key.sendCount=" + KeyRoom.sendCount + ", data.key_send_count=" + data.KeySendCount);
            }
            return;
        }
        else if ((KeyRoom.bdrt.battle > data.KeyBattle) ||
               ((KeyRoom.bdrt.battle == data.KeyBattle) && (KeyRoom.bdrt.deal > data.KeyDeal)) ||
               ((KeyRoom.bdrt.battle == data.KeyBattle) && (KeyRoom.bdrt.deal == data.KeyDeal) && (KeyRoom.bdrt.round > data.KeyRound)) ||
               ((KeyRoom.bdrt.battle == data.KeyBattle) && (KeyRoom.bdrt.deal == data.KeyDeal) && (KeyRoom.bdrt.round == data.KeyRound) && (KeyRoom.bdrt.turn > data.KeyTurn)))
        {
            NativeLog.nPrintW("Key.bd.battle=" + KeyRoom.bdrt.battle + ", data.key_battle=" + data.KeyBattle +
                           "Key.bd.deal=" + KeyRoom.bdrt.deal + ", data.key_deal=" + data.KeyDeal +
                           "Key.bd.round=" + KeyRoom.bdrt.round + ", data.key_round=" + data.KeyRound +
                           "Key.bd.turn=" + KeyRoom.bdrt.turn + ", data.key_turn=" + data.KeyTurn);
            return;
        }

        // Replaces the whole member table. If a user ID appears twice in ListUser, the last entry
        // wins.
        DicUser.Clear();

        if (data.ListUser != null)
        {
            foreach (var user in data.ListUser)
            {
                User parsedUser = new User(user.UserId, (cCARD_CTRL.eOWNER)user.Owner, user.EntryNum);
                DicUser[user.UserId] = parsedUser;
            }
        }

        // The received host is kept only when that ID is among the received users; otherwise no
        // host is set.
        HostUserId = -1L;
        if (DicUser.ContainsKey(data.HostUserId))
        {
            HostUserId = DicUser[data.HostUserId].UserId;
        }

        EntryCount = data.EntryCount;
        Seed = data.Seed;

        ListNpcUserId.Clear();
        // data.ListNpcUserId must not be null, since List.AddRange throws on null.
        ListNpcUserId.AddRange(data.ListNpcUserId);
        NpcListIndex = data.NpcListIndex;
        NpcNameListIndex = data.NpcNameListIndex;

        KeyRoom.userId = data.KeyUserId;
        KeyRoom.sendCount = data.KeySendCount;

        KeyRoom.bdrt.battle = data.KeyBattle;
        KeyRoom.bdrt.deal = data.KeyDeal;
        KeyRoom.bdrt.round = data.KeyRound;
        KeyRoom.bdrt.turn = data.KeyTurn;

        // The name list is built locally only once. After that, only the received index moves
        // through it.
        if (ListNpcNameId.Count <= 0)
        {
            CreateNpcNameIdList();
        }
    }

    /// <summary>
    /// GetPlayerInfo may draw new NPC IDs and names, which moves the NPC indexes, and the indexes
    /// are read afterwards so the sent values include those draws. A player count that differs from
    /// the seat count is only logged.
    /// </summary>
    public btlSktDataPlayerInfo GetSocketDataPlayerInfo()
    {
        btlSktDataPlayerInfo data = new btlSktDataPlayerInfo();
        data.ListPlayer = new List<btlSktDataPlayerInfo.Player>();

        data.KeyUserId = KeyRoom.userId;
        data.KeySendCount = KeyRoom.sendCount;

        data.KeyBattle = KeyRoom.bdrt.battle;
        data.KeyDeal = KeyRoom.bdrt.deal;
        data.KeyRound = KeyRoom.bdrt.round;
        data.KeyTurn = KeyRoom.bdrt.turn;

        List<btlSocketBattle.Player> listPlayer = GetPlayerInfo();
        if (listPlayer.Count != battleCommon.OWNER_ARRAY_GVE.Length)
        {
            NativeLog.nPrintE("listPlayer.Count=" + listPlayer.Count + ", OWNER_ARRAY_GVE.Length=" + battleCommon.OWNER_ARRAY_GVE.Length);
        }
        foreach (btlSocketBattle.Player player in listPlayer)
        {
            btlSktDataPlayerInfo.Player dataPlayer = new btlSktDataPlayerInfo.Player();
            dataPlayer.UserId = player.userId;
            dataPlayer.Owner = (int)player.eOwner;
            dataPlayer.IsNpc = player.isNpc;
            dataPlayer.IsFirstNpc = player.isFirstNpc;
            dataPlayer.NpcName = player.npcName;
            
            data.ListPlayer.Add(dataPlayer);
        }

        data.NpcListIndex = NpcListIndex;
        data.NpcNameListIndex = NpcNameListIndex;

        return data;
    }

    /// <summary>
    /// Only the two NPC indexes are taken from the data; its player list is not used here.
    /// </summary>
    public void SetSocketDataPlayerInfo(btlSktDataPlayerInfo data)
    {
        NpcListIndex = data.NpcListIndex;
        NpcNameListIndex = data.NpcNameListIndex;
    }

    /// <summary>
    /// Lists the room users first, in dictionary order, then one NPC for each free seat in
    /// OWNER_ARRAY_GVE order. Each user's seat bit is recorded so that seat is skipped in the NPC
    /// pass.
    /// </summary>
    public List<btlSocketBattle.Player> GetPlayerInfo()
    {
        List<btlSocketBattle.Player> ListPlayer = new List<btlSocketBattle.Player>();

        int bitExist = 0;
        foreach (var user in DicUser)
        {
            btlSocketBattle.Player player = new btlSocketBattle.Player();
            player.userId = user.Value.UserId;
            player.eOwner = user.Value.Owner;
            player.isNpc = false;
            player.isFirstNpc = false;
            player.npcName = String.Empty;

            ListPlayer.Add(player);

            bitExist |= (1 << ((int)player.eOwner & 0x1f));
        }

        battleMain bl = battleMain.Instance;

        foreach (cCARD_CTRL.eOWNER owner in battleCommon.OWNER_ARRAY_GVE)
        {
            int bit = 1 << (int)owner;
            if ((bitExist & bit) != 0)
            {
                continue;
            }

            long userIdNext = -1L;
            bool isFirstNpcNext = true;
            string npcNameNext = String.Empty;

            // A living NPC operator in that seat keeps its user ID, name and isFirstNpc value. If
            // the operator is missing, is not an NPC or is dead, new values are drawn below.
            btlOpePlayer opePlayer = bl.OpeHolder.GetOpeBase(owner) as btlOpePlayer;
            if ((opePlayer != null) && (opePlayer.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC) && (!opePlayer.IsDead()))
            {
                userIdNext = opePlayer.UserId;
                btlSocketBattle.Player player = bl.SocketManager.Battle.GetPlayerByUserId(userIdNext);
                if (player != null)
                {
                    isFirstNpcNext = player.isFirstNpc;
                }

                npcNameNext = opePlayer.GetUserName();
            }

            // Each draw moves the round-robin indexes forward. An empty NPC ID list leaves the
            // user ID at -1.
            if (userIdNext == -1L)
            {
                userIdNext = GetNpcUserID();
                isFirstNpcNext = true;

                npcNameNext = GetNpcName();
            }

            btlSocketBattle.Player playerNext = new btlSocketBattle.Player();
            playerNext.userId = userIdNext;
            playerNext.eOwner = owner;
            playerNext.isNpc = true;
            playerNext.isFirstNpc = isFirstNpcNext;
            playerNext.npcName = npcNameNext;

            ListPlayer.Add(playerNext);
        }

        return ListPlayer;
    }

    /// <summary>
    /// Overwrites any earlier reservation for the same exiting user.
    /// </summary>
    public void ReserveExit(btlSktDataPlayerExitReserve data)
    {
        KeyInfo key = new KeyInfo();
        key.userId = data.KeyUserId;
        key.sendCount = data.KeySendCount;

        key.bdrt.battle = data.KeyBattle;
        key.bdrt.deal = data.KeyDeal;
        key.bdrt.round = data.KeyRound;
        key.bdrt.turn = data.KeyTurn;
        
        DicUserExitReserve[data.ExitUserId] = key;
    }

    /// <summary>
    /// Returns the stored KeyInfo itself, or null with an error log when the user has no
    /// reservation.
    /// </summary>
    public KeyInfo GetExitReserveKey(long userId)
    {
        if (!DicUserExitReserve.ContainsKey(userId))
        {
            NativeLog.nPrintE("GetExitReserveKey none. userId=" + userId);
            return null;
        }

        return DicUserExitReserve[userId];
    }

    public bool IsExitReserve(long userId)
    {
        return DicUserExitReserve.ContainsKey(userId);
    }

    /// <summary>
    /// A missing entry is only logged as a warning.
    /// </summary>
    public void RemoveExitReserve(long userId)
    {
        bool r = DicUserExitReserve.Remove(userId);
        if (r)
        {
            NativeLog.nPrintD("RemoveExitReserve success. userId=" + userId);
        }
        else
        { 
            NativeLog.nPrintW("RemoveExitReserve failed. userId=" + userId);
        }
    }

    public void ClearExitReserve()
    {
        DicUserExitReserve.Clear();
    }

    //ユーザ数3人もしくはボスHPが募集終了率以下ならば、マッチング加入不可。
    public bool IsRoomMemberRecruit()
    {
        if (DicUser.Count >= USER_MAX)
        {
            return false;
        }

        if (!IsRoomMemberRecruitBossHp())
        {
            return false;
        }

        // Once battle players exist, recruiting also needs at least one NPC seat that is either a
        // first NPC or has a bdrExit.battle below zero.
        battleMain bl = battleMain.Instance;
        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        if ((sktBattle.ListPlayer != null) && (sktBattle.ListPlayer.Count > 0))
        {
            bool isNpc1stExist = false;
            foreach (btlSocketBattle.Player player in sktBattle.ListPlayer)
            {
                if (!player.isNpc)
                {
                    continue;
                }

                if (player.isFirstNpc)
                {
                    isNpc1stExist = true;
                    break;
                }
                else
                {
                    if (player.isNpc && (player.bdrExit.battle < 0))
                    {
                        isNpc1stExist = true;
                        break;
                    }
                }
            }

            if (!isNpc1stExist)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Recruiting can close on boss HP only after the final battle has started. For example, with
    /// an end rate of 0.3, an average boss HP of 0.25 returns false.
    /// </summary>
    public bool IsRoomMemberRecruitBossHp()
    {
        battleMain bl = battleMain.Instance;
        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        if ((sktBattle.IsFinalBattleStart) && (BossHpRateForRecruitFlag <= RecruitEndHpRate))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Sends the member list to the server: every room user, then every battle player who is not a
    /// first NPC and not already listed. NPCs are added only when IsResumeEnable allows it and the
    /// list is below USER_MAX. The callback ignores the result.
    /// </summary>
    public IEnumerator NetEvRoomChangeMember()
    {
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
        {
            yield break;
        }

        battleMain bl = battleMain.Instance;
        int roomId = gdUserData.Battle.RoomId;

        List<bsNetRoomMember> listMember = new List<bsNetRoomMember>();
        foreach (var user in DicUser)
        {
            bsNetRoomMember member = new bsNetRoomMember();
            member.user_id = user.Value.UserId;
            // is_guest is 0 for the host and 1 for everyone else.
            member.is_guest = (user.Value.UserId == HostUserId) ? 0 : 1;

            listMember.Add(member);
        }

        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        foreach (btlSocketBattle.Player sktPlayer in sktBattle.ListPlayer)
        {
            if (sktPlayer.isFirstNpc)
            {
                continue;
            }
            if (listMember.Exists(p => p.user_id == sktPlayer.userId))
            {
                continue;
            }
            if (sktPlayer.isNpc)
            {
                if (!sktBattle.IsResumeEnable(sktPlayer.userId))
                {
                    continue;
                }
                if (listMember.Count >= USER_MAX)
                {
                    NativeLog.nPrintE("NetEvRoomChangeMember member add error. listMember.Count=" + listMember.Count + ",  user_id=" + sktPlayer.userId);
                    continue;
                }
            }

            bsNetRoomMember member = new bsNetRoomMember();
            member.user_id = sktPlayer.userId;
            member.is_guest = (sktPlayer.userId == HostUserId) ? 0 : 1;
            listMember.Add(member);
            NativeLog.nPrintD("NetEvRoomChangeMember Add ResumeMember user_id=" + sktPlayer.userId);
        }


        yield return bl.StartCoroutine(new netSeqEvRoomChangeMember(delegate (bsNetReqEvRoomChangeMember.Result result)
        { return true; }, roomId, listMember));
    }

    /// <summary>
    /// Clears the flag before sending, so a request raised while this one runs sets the flag again
    /// and is sent on a later call.
    /// </summary>
    public IEnumerator TryNetEvRoomChangeMember()
    {
        if (IsSendNetEvRoomChangeMember)
        {
            IsSendNetEvRoomChangeMember = false;

            battleMain bl = battleMain.Instance;
            yield return bl.StartCoroutine(NetEvRoomChangeMember());
        }
    }

    /// <summary>
    /// The status is BEFORE_BATTLE before joining, BOSS_BATTLE_JOIN_ENABLE in the final stage, and
    /// NORMAL_BATTLE otherwise. The recruit flag is computed before the request, and RecruitState
    /// plus a RECRUIT_FLAG notify are updated only after the request finishes.
    /// </summary>
    public IEnumerator NetEvRoomChangeStatus()
    {
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
        {
            yield break;
        }

        battleMain bl = battleMain.Instance;
        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        int roomId = gdUserData.Battle.RoomId;
        bsNetReqEvRoomChangeStatus.STATUS eStatus = bsNetReqEvRoomChangeStatus.STATUS.BEFORE_BATTLE;

        bool isRecruit = IsRoomMemberRecruit();
        if (!sktBattle.IsBattleJoined)
        {
            eStatus = bsNetReqEvRoomChangeStatus.STATUS.BEFORE_BATTLE;
        }
        else if (bl.ProgStage.IsBattleFinal)
        {
            eStatus = bsNetReqEvRoomChangeStatus.STATUS.BOSS_BATTLE_JOIN_ENABLE;
        }
        else
        {
            eStatus = bsNetReqEvRoomChangeStatus.STATUS.NORMAL_BATTLE;
        }

        yield return bl.StartCoroutine(new netSeqEvRoomChangeStatus(delegate (bsNetReqEvRoomChangeStatus.Result result)
        { return true; }, roomId, eStatus, isRecruit));

        // Recording the sent flag makes IsChangeRoomStatus return false until the recruit
        // condition flips again.
        RecruitState = isRecruit ? RECRUIT_STATE.TRUE : RECRUIT_STATE.FALSE;
        btlSocketSendUtil.SendNotifyHp(btlSktDataNotify.NOTIFY.RECRUIT_FLAG, isRecruit ? 1 : 0);
    }

    /// <summary>
    /// Sends only when the current recruit flag differs from the last one sent. The first call
    /// always sends, because UNKNOWN matches neither value.
    /// </summary>
    public IEnumerator TryNetEvRoomChangeStatus()
    {
        if (IsChangeRoomStatus())
        {
            battleMain bl = battleMain.Instance;
            yield return bl.StartCoroutine(NetEvRoomChangeStatus());
        }
    }

    private bool IsChangeRoomStatus()
    {
        bool isRecruit = IsRoomMemberRecruit();
        RECRUIT_STATE recruitState = isRecruit ? RECRUIT_STATE.TRUE : RECRUIT_STATE.FALSE;
        if (recruitState != RecruitState)
        {
            return true;
        }

        return false;
    }

    private IEnumerator NetEvBoostList()
    {
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
        {
            yield break;
        }

        battleMain bl = battleMain.Instance;
        int roomId = gdUserData.Battle.RoomId;

        yield return bl.StartCoroutine(new netSeqEvBoostList(delegate (bsNetReqEvBoostList.Result result)
        { return true; }, roomId));
    }

    /// <summary>
    /// Fetches the boost list only while IsBoostUpdate is set.
    /// </summary>
    public IEnumerator TryNetEvBoostList()
    {
        if (IsBoostUpdate)
        {
            battleMain bl = battleMain.Instance;
            yield return bl.StartCoroutine(NetEvBoostList());
            // The flag is cleared after the request ends; an update raised during the request
            // starts its own fetch (btlSocketRecvUtil.RecvNotifyBoostUpdate), so it is not lost.
            IsBoostUpdate = false;
        }
    }

    /// <summary>
    /// True when some room user other than the local one has no battle player entry yet. Always
    /// false in PvE.
    /// </summary>
    public bool IsExistJoinWaitUser()
    {
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
        {
            return false;
        }

        battleMain bl = battleMain.Instance;
        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        foreach (var user in DicUser)
        {
            if (user.Value.UserId == gdUserData.General.UserId)
            {
                continue;
            }

            btlSocketBattle.Player player = sktBattle.GetPlayerByUserId(user.Value.UserId);
            if (player == null)
            {
                NativeLog.nPrintD("<color=blue>IsExistJoinWaitUser true. userId=" + user.Value.UserId + "</color>");
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Averages each boss's current/max HP fraction. For example, bosses at 50/100 and 30/60 give
    /// (0.5 + 0.5) / 2 = 0.5. As host, it sends a status update only when that average crosses
    /// RecruitEndHpRate in either direction.
    /// </summary>
    public IEnumerator UpdateBossHpRate()
    {
        battleMain bl = battleMain.Instance;
        btlSocketBattle sktBattle = bl.SocketManager.Battle;
        if (!sktBattle.IsFinalBattleStart)
        {
            yield break;
        }


        // Captured before the recompute so a crossing of the threshold can be detected.
        bool isRecruitEndBefore = (BossHpRateForRecruitFlag <= RecruitEndHpRate);

        float BossHpRateSum = 0.0f;
        int BossCount = 0;

        btlOpeEnemy OpeEnemy = bl.OpeHolder.OpeEnemy;
        foreach (btlCharaEnemy ce in OpeEnemy.m_charaEnemy)
        {
            if (!ce.IsBoss)
            {
                continue;
            }

            float BossHpCur = ce.GetHP();
            float BossHpMax = ce.GetMaxHP();
            // A boss with max HP 0 adds nothing to the sum but still counts, which lowers the
            // average. For example, 80/100 alongside such a boss gives 0.4.
            if (BossHpMax > 0)
            {
                BossHpRateSum += (BossHpCur / BossHpMax);
            }
            BossCount++;
        }

        if (BossCount > 0)
        {
            BossHpRateForRecruitFlag = (BossHpRateSum / BossCount);
        }
        else
        {
            // With no bosses the rate becomes 0, which is at or below any non-negative end rate,
            // so recruiting closes.
            BossHpRateForRecruitFlag = 0.0f;
        }

        if (gdUserData.Battle.IsHost)
        {
            bool isRecruitEndAfter = (BossHpRateForRecruitFlag <= RecruitEndHpRate);

            if (isRecruitEndBefore != isRecruitEndAfter)
            {
                yield return bl.StartCoroutine(NetEvRoomChangeStatus());
            }
        }
    }

    public void ClearResumeCompWaitAddTime()
    {
        ResumeCompWaitAddTime = 0;
    }

    /// <summary>
    /// Uses the larger of the two multiplayer timeouts.
    /// </summary>
    public void SetResumeCompWaitAddTime()
    {
        ResumeCompWaitAddTime = Mathf.Max(battleCommon.MULTIPLAY_TIME_OUT_RESUME_COMP_WAIT, battleCommon.MULTIPLAY_TIME_OUT_RECV);
    }


    /// <summary>
    /// A room member's user ID, seat and entry number, fixed at construction.
    /// </summary>
    public class User
    {
        public User(long user_id, cCARD_CTRL.eOWNER owner, int entry_num)
        {
            UserId = user_id;
            Owner = owner;
            EntryNum = entry_num;
        }

        public long UserId
        {
            get;
            private set;
        }

        public cCARD_CTRL.eOWNER Owner
        {
            get;
            private set;
        }

        public int EntryNum
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// A mutable ordering key used by SetSocketData and exit reservations. bdrt starts as a new
    /// instance so its fields can be assigned at once.
    /// </summary>
    public class KeyInfo
    {
        public long userId;
        public int sendCount;

        public battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();

        /// <summary>
        /// A null key is never equal. Otherwise all three parts must match.
        /// </summary>
        public bool IsEqual(KeyInfo key)
        {
            if (key == null)
            {
                return false;
            }

            return (this.userId == key.userId) && (this.sendCount == key.sendCount) && (this.bdrt.IsEqualBDRT(key.bdrt));
        }
    }

    /// <summary>
    /// UNKNOWN differs from both sent values, so the first status check always counts as a change.
    /// </summary>
    private enum RECRUIT_STATE
    {
        UNKNOWN = 0,
        TRUE = 1,
        FALSE = 2,
    }

}
