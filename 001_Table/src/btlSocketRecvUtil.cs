/*
 * Routes each received battle socket packet to a handler chosen by its data type. Each handler
 * applies the packet to shared state reached through battleMain.Instance: the room
 * (btlSocketRoom), the battle and resume state (btlSocketBattle), the per-owner operators in
 * OpeHolder, and the global user data in gdUserData. RecvCommon is the entry point, and NOTIFY
 * packets are dispatched a second time by notify kind in RecvNotify. Most handlers drop null data
 * first, then check the sender (often it must be the room host) and whether this client has joined
 * the battle and is in the NONE resume state. Only after those checks do they write fields or send
 * replies through btlSocketSendUtil. Validation failures mostly return false, while several
 * handlers return true for packets they skip because the battle is not joined or a resume is under
 * way.
 */
using System;
using UnityEngine;

/// <summary>
/// All members are static and hold no state of their own. They dereference battleMain.Instance and
/// its SocketManager without null checks, so both must exist before any packet is handled.
/// </summary>
public class btlSocketRecvUtil {
	//-----------------------------------------------------------
	//  common
	//-----------------------------------------------------------
	///<summary>
	///受信処理
	///@param dataBase : 受信データベース
	///@retval true : 次に受信処理を行わない
	///@retval false : 次に受信処理を行う
	///</summary>
	public static bool RecvCommon(btlSktDataBase dataBase) {
		// A null packet is logged and reported as false before its type is read.
		if (dataBase==null) {
			NativeLog.nPrintE("");
			return false;
		}
		NativeLog.nPrintD("RecvCommon start. type="+dataBase.GetDataType());
		// Each case casts with 'as' to the matching subclass. A packet whose object type does not
		// match its declared type therefore reaches its handler as null and takes that handler's
		// null path.
		switch ( dataBase.GetDataType() ) {
		case btlSktDataBase.TYPE.NOTIFY:
			return RecvNotify(dataBase as btlSktDataNotify);
		case btlSktDataBase.TYPE.ENTER_ROOM:
			return RecvEnterRoom(dataBase as btlSktDataEnterRoom);
		case btlSktDataBase.TYPE.ROOM_INFO:
			return RecvRoomInfo(dataBase as btlSktDataRoomInfo);
		case btlSktDataBase.TYPE.PLAYER_INFO:
			return RecvPlayerInfo(dataBase as btlSktDataPlayerInfo);
		case btlSktDataBase.TYPE.PLAYER_EXIT_RESERVE:
			return RecvPlayerExitReserve(dataBase as btlSktDataPlayerExitReserve);
		case btlSktDataBase.TYPE.PLAYER_EXIT_RSV_CANCEL:
			return RecvPlayerExitRsvCancel(dataBase as btlSktDataPlayerExitRsvCancel);
		case btlSktDataBase.TYPE.PLAYER_EXIT_NODE_SERVER:
			return RecvPlayerExitNodeServer(dataBase as btlSktDataPlayerExitNodeServer);
		case btlSktDataBase.TYPE.PLAYER_EXIT_CLIENT:
			return RecvPlayerExitClient(dataBase as btlSktDataPlayerExitClient);
		case btlSktDataBase.TYPE.SYNC_BTL:
			return RecvSyncBtl(dataBase as btlSktDataSyncBtl);
		case btlSktDataBase.TYPE.PUT_CARD:
			return RecvPutCard(dataBase as btlSktDataPutCard);
		case btlSktDataBase.TYPE.DECK_SKILL_INVOKE:
			return RecvDeckSkillInvoke(dataBase as btlSktDataDeckSkillInvoke);
		case btlSktDataBase.TYPE.PLAYER_HP:
			return RecvPlayerHp(dataBase as btlSktDataPlayerHp);
		case btlSktDataBase.TYPE.CONTINUE:
			return RecvContinue(dataBase as btlSktDataContinue);
		case btlSktDataBase.TYPE.RESUME_WAIT:
			return RecvResumeWait(dataBase as btlSktDataResumeWait);
		case btlSktDataBase.TYPE.RESUME_START:
			return RecvResumeStart(dataBase as btlSktDataResumeStart);
		case btlSktDataBase.TYPE.CHAT:
			return RecvChat(dataBase as btlSktDataChat);
		case btlSktDataBase.TYPE.REENTER_ROOM:
			return RecvReEnterRoom(dataBase as btlSktDataReEnterRoom);
		case btlSktDataBase.TYPE.DECK_SKILL_RESERVE:
			return RecvDeckSkillReserve(dataBase as btlSktDataDeckSkillReserve);
		}
		// Any type without a case, including enum values added later, ends here and reports false.
		NativeLog.nPrintE("RecvCommon unknown. type="+dataBase.GetDataType());
		return false;
	}

	/// <summary>
	/// For non-null data this always returns false; a null packet returns true.
	/// </summary>
	public static bool RecvNotify(btlSktDataNotify data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return true;
		}

		battleMain bm = battleMain.Instance;
		// The notify is stored on the battle socket before dispatch, so every notify kind is
		// recorded, including kinds with no case below.
		bm.SocketManager.Battle.SetNotifyData(data);

		// NotifyType is cast straight to the enum. Values without a case are stored above and
		// otherwise ignored.
		btlSktDataNotify.NOTIFY eNotify = (btlSktDataNotify.NOTIFY)data.NotifyType;

		NativeLog.nPrintD(
			"<color=purple>RecvNotify eNotify="+eNotify+
			", userId="+data.SendUserId+"</color>"
		);

		switch ( eNotify ) {
		case btlSktDataNotify.NOTIFY.RETIRE:
			RecvNotifyRetire(data);
			break;
		case btlSktDataNotify.NOTIFY.RESUME_REQUEST:
			RecvNotifyResumeRequest(data);
			break;
		case btlSktDataNotify.NOTIFY.RESUME_IS_POSSIBLE:
			RecvNotifyResumeIsPossible(data);
			break;
		case btlSktDataNotify.NOTIFY.RESUME_IMPOSSIBLE:
			RecvNotifyResumeImpossible(data);
			break;
		case btlSktDataNotify.NOTIFY.RESUME_COMP:
			RecvNotifyResumeComp(data);
			break;
		case btlSktDataNotify.NOTIFY.RECRUIT_FLAG:
			RecvNotifyRecruitFlag(data);
			break;
		case btlSktDataNotify.NOTIFY.BOOST_UPDATE:
			RecvNotifyBoostUpdate(data);
			break;
		case btlSktDataNotify.NOTIFY.VERSION_ERROR:
			RecvNotifyVersionError(data);
			break;
		}

		return false;
	}

	/// <summary>
	/// A retire from another user removes that user through ExitUser; a retire echoed back from
	/// this client is skipped.
	/// </summary>
	public static void RecvNotifyRetire(btlSktDataNotify data) {
		//自分は処理しない
		if (gdUserData.General.UserId==data.SendUserId) {
			return;
		}
		btlSocketUtil.ExitUser(data.SendUserId, false);
	}

	/// <summary>
	/// Another player asks to resume. Only a client in NONE state acts on it; a guest also acts
	/// only when the host sent it and the guest is a host candidate.
	/// </summary>
	public static void RecvNotifyResumeRequest(btlSktDataNotify data) {
		if (data==null) {
			return;
		}
		//自分は処理しない
		if (gdUserData.General.UserId==data.SendUserId) {
			return;
		}

		battleMain bm = battleMain.Instance;
		btlSocketRoom socketRoom = bm.SocketManager.Room;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		// A client that is itself resuming, in any state other than NONE, ignores other users'
		// resume requests.
		if (socketBattle.ResumeState!=btlSocketBattle.RESUME_STATE.NONE) {
			return;
		}
		if (gdUserData.Battle.IsGuest) {
			if (socketRoom.HostUserId!=data.SendUserId) {
				return;
			}
			if (!socketRoom.IsHostCandidate(gdUserData.General.UserId)) {
				return;
			}
		}

		// The requester is removed if the room still lists it, and a guest removes it
		// unconditionally, before any re-entry below.
		if ( socketRoom.IsExistUser(data.SendUserId) || gdUserData.Battle.IsGuest ) {
			btlSocketUtil.ExitUser(data.SendUserId, false);
		}

		// If the requester cannot resume, a RESUME_IMPOSSIBLE notify targeting it is sent and it
		// stays removed from the room.
		if (!bm.SocketManager.Battle.IsResumeEnable(data.SendUserId)) {
			NativeLog.nPrintD(
				"<color=magenta>RESUME_IMPOSSIBLE RecvNotifyResumeRequest IsResumeEnable false. userId="+
				data.SendUserId+" </color>"
			);
			btlSocketSendUtil.SendNotifyNpc(
				btlSktDataNotify.NOTIFY.RESUME_IMPOSSIBLE,
				data.SendUserId
			);
			return;
		}
		//通常処理
		socketRoom.EnterUser(data.SendUserId, true);
		btlSocketSendUtil.SendRoomInfo(socketRoom);
		btlSocketSendUtil.SendResumeWait(data.SendUserId);
	}

	/// <summary>
	/// Only the host (a non-guest) reacts, and only to another user's notify. It stays silent when
	/// resume is allowed and answers RESUME_IMPOSSIBLE otherwise.
	/// </summary>
	public static void RecvNotifyResumeIsPossible(btlSktDataNotify data) {
		if (data==null) {
			return;
		}

		battleMain bm = battleMain.Instance;

		//自分は処理しない
		if (data.SendUserId==gdUserData.General.UserId) {
			return;
		}

		if ( gdUserData.Battle.IsGuest ) {
			//ゲストは処理しない
			return;
		}

		// The empty branch is deliberate in effect: only the disallowed case sends anything.
		if (bm.SocketManager.Battle.IsResumeEnable(data.SendUserId)) {
		} else {
			NativeLog.nPrintD(
				"<color=magenta>RecvNotifyResumeIsPossible RecvNotifyResumeRequest IsResumeEnable false. userId="+
				data.SendUserId+" </color>"
			);
			btlSocketSendUtil.SendNotifyNpc(
				btlSktDataNotify.NOTIFY.RESUME_IMPOSSIBLE,
				data.SendUserId
			);
		}
	}

	/// <summary>
	/// Every client that receives this marks the named NPC user as invalid for resume. Only the
	/// client that is that user also sets its own resume state to IMPOSSIBLE.
	/// </summary>
	public static void RecvNotifyResumeImpossible(btlSktDataNotify data) {
		if (data==null) {
			return;
		}

		battleMain bm = battleMain.Instance;

		if ( data.NpcUserId == gdUserData.General.UserId ) {
			bm.SocketManager.Battle.SetResumeState(
				btlSocketBattle.RESUME_STATE.IMPOSSIBLE
			);
		}

		bm.SocketManager.Battle.InvalidResumeNpc(data.NpcUserId);
	}

	/// <summary>
	/// There is no sender or guest check, so every receiving client records the sender both in the
	/// final-wave resumed list and as resume-complete.
	/// </summary>
	public static void RecvNotifyResumeComp(btlSktDataNotify data) {
		if (data==null) {
			return;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;
		socketBattle.AddResumedUserIdFinalWave(data.SendUserId);
		socketBattle.SetResumeComp(data.SendUserId);
	}

	/// <summary>
	/// The Hp field carries the flag here. A value of 0 disables entry, and any other value, for
	/// example 1 or -1, enables it. Nothing happens when there is no card controller.
	/// </summary>
	public static void RecvNotifyRecruitFlag(btlSktDataNotify data) {
		if (data==null) {
			return;
		}

		battleMain bm = battleMain.Instance;

		bool bEntry = (data.Hp==0)?false:true;

		cCARD_CTRL cardCtrl = bm.GetCardCtrl();
		if (cardCtrl!=null) {
			cardCtrl.SetEntry(bEntry);
		}
	}

	/// <summary>
	/// The flag is set before StartCoroutine runs the coroutine's first step, so that step already
	/// sees IsBoostUpdate as true.
	/// </summary>
	public static void RecvNotifyBoostUpdate(btlSktDataNotify data) {
		if (data==null) {
			return;
		}

		battleMain bm = battleMain.Instance;
		bm.SocketManager.Room.IsBoostUpdate = true;
		bm.StartCoroutine(bm.SocketManager.Room.TryNetEvBoostList());
	}

	public static void RecvNotifyVersionError(btlSktDataNotify data) {
		if (data==null) {
			return;
		}

		// The error is raised only when the version carried in the notify differs from this
		// client's SOCKET_DATA_VERSION; a notify with a matching version is ignored.
		if (data.Version==btlSktDataBase.SOCKET_DATA_VERSION) {
			return;
		}

		string strDispTxt = string.Empty;
		battleMain bm = battleMain.Instance;
		bm.Error.SetError(btlError.TYPE.SOCKET_VERSION_ERROR, string.Empty, strDispTxt);
	}

	//-----------------------------------------------------------
	//  top
	//-----------------------------------------------------------
	public static bool RecvEnterRoom(btlSktDataEnterRoom data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}
		return RecvEnterRoomCommon(data.UserId, data.RoomId, data.Version);
	}

	public static bool RecvReEnterRoom(btlSktDataReEnterRoom data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}
		return RecvEnterRoomCommon(data.UserId, data.RoomId, data.Version);
	}

	/// <summary>
	/// Only the host handles room entry. Guests, clients not in NONE state, other protocol
	/// versions and other room ids are all rejected with false.
	/// </summary>
	private static bool RecvEnterRoomCommon(long UserId, int RoomId, int Version) {
		if ( gdUserData.Battle.IsGuest ) {
			//ゲストは処理しない
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketRoom socketRoom = bm.SocketManager.Room;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		if (socketBattle.ResumeState!=btlSocketBattle.RESUME_STATE.NONE) {
			return false;
		}
		// A version mismatch rejects the entry and sends a VERSION_ERROR notify, which receivers
		// handle in RecvNotifyVersionError.
		if (Version != btlSktDataBase.SOCKET_DATA_VERSION) {
			NativeLog.nPrintW(
				"RecvEnterRoom Version Invalid. Version="+
				Version+", SOCKET_DATA_VERSION="+btlSktDataBase.SOCKET_DATA_VERSION
			);
			btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.VERSION_ERROR);
			return false;
		}
		if (RoomId!=gdUserData.Battle.RoomId) {
			NativeLog.nPrintE(
				"RecvEnterRoom RoomId Invalid. RoomId="+
				RoomId+", gd RoomId="+gdUserData.Battle.RoomId
			);
			return false;
		}
		//ホスト自分の場合は登録しない
		if (socketRoom.HostUserId!=UserId) {
			socketRoom.EnterUser(UserId, false);
		}
		// Room info is sent even when the entering user is the host itself, so every accepted
		// entry produces a room-info send.
		btlSocketSendUtil.SendRoomInfo(socketRoom);

		return true;
	}

	public static bool RecvRoomInfo(btlSktDataRoomInfo data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketRoom socketRoom = bm.SocketManager.Room;

		// Room info is accepted only when all three checks pass: the sender is the host the packet
		// names, that host id is not -1, and the host appears in the user list. The first check
		// that fails returns false and leaves the room unchanged.
		if (data.SendUserId!=data.HostUserId) {
			NativeLog.nPrintE(
				"RecvRoomInfo error. send_user_id=" + data.SendUserId +
				", host_user_id=" + data.HostUserId
			);
			return false;
		}

		if (data.HostUserId==-1) {
			NativeLog.nPrintE("RecvRoomInfo error. HostUserId=" + data.HostUserId );
			return false;
		}

		if (!data.ListUser.Exists(p=>p.UserId==data.HostUserId) ) {
			NativeLog.nPrintE("RecvRoomInfo error. HostUserId not exists ListUser" + data.HostUserId );
			return false;
		}

		socketRoom.SetSocketData(data);

		// Once the room holds the new data, a client whose id differs from the new host id marks
		// itself a guest. Nothing here clears the guest flag when this client turns out to be the
		// host.
		if (socketRoom.HostUserId!=gdUserData.General.UserId) {
			gdUserData.Battle.SetGuest();
		}

		return true;
	}

	public static bool RecvPlayerInfo(btlSktDataPlayerInfo data) {
		if(data==null){ 
			NativeLog.nPrintE("data null");
			return false;
		}
		battleMain bm = battleMain.Instance;
		// Player info is accepted only from the current room host.
		if (data.SendUserId!=bm.SocketManager.Room.HostUserId) {
			NativeLog.nPrintE(
				"RecvPlayerInfo error. send_user_id=" + data.SendUserId + "" +
				", HostUserId=" + bm.SocketManager.Room.HostUserId
			);
			return false;
		}
		bm.SocketManager.Battle.SetSocketDataPlayerInfo(data);
		return true;
	}

	///<summary>退出の予約を受信</summary>
	public static bool RecvPlayerExitReserve(btlSktDataPlayerExitReserve data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketRoom socketRoom = bm.SocketManager.Room;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		// The reservation is recorded for the named user before any check of the sender or the
		// target.
		socketRoom.ReserveExit(data);

		//自分の場合はサーバーに報告
		if (data.ExitUserId==gdUserData.General.UserId) {

			btlSocketBattle.Player sktPlayer = socketBattle.GetPlayerByUserId(data.SendUserId);
			if (
				sktPlayer==null ||
				sktPlayer.isNpc ||
				sktPlayer.isResumeWait ||
				sktPlayer.isResumeStart
			) {
				NativeLog.nPrintE("RecvPlayerExitReserve sktPlayer invalid. SendUserId="+data.SendUserId);
				btlSocketUtil.ExitUser(data.SendUserId, false);
			}

			// The key that ReserveExit stored above is sent with EXIT_RSV_CANCEL_REQUEST. If no
			// key is found, false is returned and nothing is sent.
			btlSocketRoom.KeyInfo keyExitReserve = socketRoom.GetExitReserveKey(data.ExitUserId);
			if (keyExitReserve==null) {
				NativeLog.nPrintE("RecvPlayerExitReserve keyExitReserve null. exit_user_id="+data.ExitUserId);
				return false;
			}

			btlSocketSendUtil.SendNotify(btlSktDataNotify.NOTIFY.EXIT_RSV_CANCEL_REQUEST, keyExitReserve);
		}

		return true;
	}

	public static bool RecvPlayerExitRsvCancel(btlSktDataPlayerExitRsvCancel data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		// A packet whose sender is also the user being cancelled is rejected without touching the
		// reservation.
		if ( data.SendUserId==data.CancelUserId ) {
			NativeLog.nPrintE(
				"RecvPlayerExitRsvCancel error. send_user_id=" + data.SendUserId + "" +
				", cancel_user_id=" + data.CancelUserId
			);
			return false;
		}
		// The reservation is removed first, then RestoreRecvDataExitReserve is called for the same
		// user. This pairs with RemoveRecvDataExitReserve in RecvPlayerExitClient, which discards
		// the same data once the exit goes through.
		bm.SocketManager.Room.RemoveExitReserve(data.CancelUserId);

		//リストア
		bm.SocketManager.RestoreRecvDataExitReserve(data.CancelUserId);

		return true;
	}

	public static bool RecvPlayerExitNodeServer(btlSktDataPlayerExitNodeServer data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;
		// Server-side exits apply only in NONE state. When the exiting user is this client, an
		// error is logged but the exit still goes ahead.
		if (socketBattle.ResumeState != btlSocketBattle.RESUME_STATE.NONE ) {
			return false;
		}

		if (data.UserId == gdUserData.General.UserId){
			NativeLog.nPrintE("");
		}
		btlSocketUtil.ExitUser(data.UserId, false);
		return true;
	}

	public static bool RecvPlayerExitClient(btlSktDataPlayerExitClient data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		//自分に対する
		if (data.ExitUserId==gdUserData.General.UserId) {

			if (socketBattle.IsBattleJoined) {
				if (socketBattle.ResumeState == btlSocketBattle.RESUME_STATE.NONE) {
					//取得
					battleCommon.BattleDealRoundTurn bdrtCur = new battleCommon.BattleDealRoundTurn();
					// bdrtCur is filled by Setup, and bdrtKey is built from the packet's key
					// fields for the comparison below.
					bdrtCur.Setup();
					battleCommon.BattleDealRoundTurn bdrtKey = new battleCommon.BattleDealRoundTurn();
					bdrtKey.battle = data.KeyBattle;
					bdrtKey.deal = data.KeyDeal;
					bdrtKey.round = data.KeyRound;
					bdrtKey.turn = data.KeyTurn;

					// The exit key is compared with the current battle/deal/round/turn. If the key
					// is the same as or newer than the current position, pending sends are cleared
					// and the client goes to READY. If the key is older, the sender is dropped
					// instead.
					if ( bdrtCur.IsNew(bdrtKey) || bdrtCur.IsEqualBDRT(bdrtKey) ) {
						NativeLog.nPrintD("<color=magenta>RecvPlayerExitClient ClearSendQue</color>");
						bm.SocketManager.ClearSendQue();

						NativeLog.nPrintD("<color=magenta>RESUME_STATE.READY RecvPlayerExitClient</color>");
						socketBattle.SetResumeState( btlSocketBattle.RESUME_STATE.READY );
					} else {
						NativeLog.nPrintE("RecvPlayerExitClient data.SendUserId="+data.SendUserId);
						btlSocketUtil.ExitUser(data.SendUserId, false);
					}
				} else {
					// A client that is already resuming skips the comparison but still clears its
					// reservation below.
					NativeLog.nPrintD(
						"<color=magenta>RecvPlayerExitClient through. ResumeState=" +
						socketBattle.ResumeState+"</color>"
					);
				}
			} else {
				// Being told to exit before joining the battle raises a SOCKET_EXIT_BEFORE_JOIN
				// error.
				NativeLog.nPrintE("RecvPlayerExitClient not BattleJoined.");
				bm.Error.SetError(btlError.TYPE.SOCKET_EXIT_BEFORE_JOIN, string.Empty, string.Empty);
			}

			bm.SocketManager.Room.RemoveExitReserve(data.ExitUserId);
			bm.SocketManager.RemoveRecvDataExitReserve(data.ExitUserId);
			return true;
		}

		// For another user's exit, only a packet from the host is accepted. A rejected packet
		// returns false and leaves that user's reservation and stored data in place.
		if (data.SendUserId!=bm.SocketManager.Room.HostUserId) {
			NativeLog.nPrintW(
				"RecvPlayerExit error. send_user_id=" + data.SendUserId + "" +
				", HostUserId=" + bm.SocketManager.Room.HostUserId
			);
			return false;
		}

		socketBattle.SetSocketDataPlayerExit(data);

		// The exiting user's operator, if there is one, becomes an NPC and its lock-on index is
		// reset to -1.
		btlOpePlayer opePlayer = bm.OpeHolder.GetOpePlayerByUserId(data.ExitUserId);
		if (opePlayer != null) {
			opePlayer.SetPlayerType( btlOpePlayer.PLAYER_TYPE.NPC );
			opePlayer.SetLockEnemyIdx( -1 );
		}


		//退出するユーザーの通信データを破棄
		bm.SocketManager.Room.RemoveExitReserve(data.ExitUserId);
		bm.SocketManager.RemoveRecvDataExitReserve(data.ExitUserId);
		return true;
	}

	///<summary>バトル初期化情報受信</summary>
	public static bool RecvSyncBtl(btlSktDataSyncBtl data) {
		battleMain bm = battleMain.Instance;
		// Battle initial sync is accepted only from the room host and is passed whole to
		// SetSyncBtl.
		if (data.SendUserId!=bm.SocketManager.Room.HostUserId) {
			NativeLog.nPrintW(
				"RecvSyncBtl error. send_user_id=" + data.SendUserId + "" +
				", HostUserId=" + bm.SocketManager.Room.HostUserId
			);
			return false;
		}
		btlSocketBattle socketBattle = bm.SocketManager.Battle;
		socketBattle.SetSyncBtl(data);
		return true;
	}

	public static bool RecvPutCard(btlSktDataPutCard data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;

		// Card plays that arrive before the battle is joined, or during any resume state, are
		// dropped but still reported as true.
		if (!bm.SocketManager.Battle.IsBattleJoined || bm.SocketManager.Battle.ResumeState!=btlSocketBattle.RESUME_STATE.NONE ) {
			NativeLog.nPrintD("RecvPutCard ignore");
			return true;
		}

		// PutOwner selects the operator. For a human (non-NPC) player the sender must be that
		// player. NPC players and operators that are not players accept a play from any sender.
		btlOpeBase opeBase = bm.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)data.PutOwner);
		if (opeBase==null) {
			NativeLog.nPrintE("opeBase null. put_owner="+data.PutOwner);
			return false;
		}
		btlOpePlayer opePlayer = opeBase as btlOpePlayer;
		if (opePlayer!=null && opePlayer.PlayerType!=btlOpePlayer.PLAYER_TYPE.NPC) {
			if (opePlayer.UserId!=data.SendUserId) {
				NativeLog.nPrintE(
					"RecvPutCard error player. playerUserId="+opePlayer.UserId+", send_user_id="+data.SendUserId
				);
				return false;
			}
		}
		// The play is written into the operator's PutCard slot together with its
		// battle/deal/round/turn key.
		opeBase.PutCard.bdrt.battle = data.Battle;
		opeBase.PutCard.bdrt.deal = data.Deal;
		opeBase.PutCard.bdrt.round = data.Round;
		opeBase.PutCard.bdrt.turn = data.Turn;
		opeBase.PutCard.ePutType = (cCARD_CTRL.ePUT_TYPE)data.PutType;
		opeBase.PutCard.putStren = data.PutStren;
		opeBase.PutCard.listCardUniqueId = data.ListCardUniqueId;
		//Player特殊設定
		if (opePlayer!=null) {
			// Only player operators take the target index, which is narrowed to sbyte.
			opePlayer.SetLockEnemyIdx( (sbyte)data.TargetCharaIndex );
		}
		NativeLog.nPrintD("RecvPutCard end.");

		return true;
	}

	public static bool RecvDeckSkillInvoke(btlSktDataDeckSkillInvoke data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;

		// The same join and NONE-state gate as RecvPutCard applies; ignored packets return true.
		if (!bm.SocketManager.Battle.IsBattleJoined || bm.SocketManager.Battle.ResumeState!=btlSocketBattle.RESUME_STATE.NONE ) {
			NativeLog.nPrintD("RecvDeckSkillInvoke ignore");
			return true;
		}

		// The skill id must exist in the deck skill table before any operator state is changed.
		Table.DeckSkillTable.Param deckSkill = bsSingleton<gdTable>.Instance.DeckSkill.Item(data.DeckSkillId);
		if (deckSkill==null) {
			NativeLog.nPrintE("deckSkill null. DeckSkillId="+data.DeckSkillId);
			return false;
		}
		btlOpeBase opeBase = bm.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)data.PutOwner);
		if (opeBase==null) {
			NativeLog.nPrintE("opeBase null. put_owner="+data.PutOwner);
			return false;
		}
		btlOpePlayer opePlayer = opeBase as btlOpePlayer;
		// For players, the sender check matches RecvPutCard. The skill's need_gauge is then
		// subtracted and the id is appended to the round list. The use is stored in either the
		// turn slot or the round slot, depending on IsPlayerDeskSkillTurn.
		if (opePlayer!=null) {
			if (opePlayer.PlayerType!=btlOpePlayer.PLAYER_TYPE.NPC && opePlayer.UserId!=data.SendUserId) {
				NativeLog.nPrintE(
					"RecvPutCard error player. playerUserId="+opePlayer.UserId+", send_user_id="+data.SendUserId
				);
				return false;
			}
			opePlayer.SetLockEnemyIdx( (sbyte)data.TargetCharaIndex );
			opePlayer.SubDeckSkillGauge(deckSkill.need_gauge);
			opePlayer.ListDeckSkillIdRound.Add(data.DeckSkillId);
			if ( btlSkillUtil.IsPlayerDeskSkillTurn(data.DeckSkillId) ) {
				opePlayer.UseDeckSkill.bdrt.battle = data.Battle;
				opePlayer.UseDeckSkill.bdrt.deal = data.Deal;
				opePlayer.UseDeckSkill.bdrt.round = data.Round;
				opePlayer.UseDeckSkill.bdrt.turn = data.Turn;
				opePlayer.UseDeckSkill.deckSkillId = data.DeckSkillId;
				opePlayer.UseDeckSkill.gaugeCur = data.GaugeCur;
			} else {
				opePlayer.UseDeckSkillRound.bdrt.battle = data.Battle;
				opePlayer.UseDeckSkillRound.bdrt.deal = data.Deal;
				opePlayer.UseDeckSkillRound.bdrt.round = data.Round;
				opePlayer.UseDeckSkillRound.bdrt.turn = data.Turn;
				opePlayer.UseDeckSkillRound.deckSkillId = data.DeckSkillId;
				opePlayer.UseDeckSkillRound.gaugeCur = data.GaugeCur;
			}
		} else {
			// Any operator that is not a player goes to RecvDeckSkillInvokeEnemy. Its result is
			// ignored, so this method still returns true.
			RecvDeckSkillInvokeEnemy(data);
		}
		NativeLog.nPrintD("RecvDeckSkillInvoke end.");

		return true;
	}

	/// <summary>
	/// Records an enemy's deck skill use in its UseDeckSkill slot and clears the reservation of the
	/// character at CharaIndex. Owners that are not btlOpeEnemy are rejected.
	/// </summary>
	public static bool RecvDeckSkillInvokeEnemy(btlSktDataDeckSkillInvoke data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlOpeBase opeBase = bm.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)data.PutOwner);
		if (opeBase==null) {
			NativeLog.nPrintE("opeBase null. put_owner="+data.PutOwner);
			return false;
		}
		btlOpeEnemy opeEnemy = opeBase as btlOpeEnemy;
		if (opeEnemy==null) {
			NativeLog.nPrintE("opeEnemy null");
			return false;
		}
		opeEnemy.UseDeckSkill.bdrt.battle = data.Battle;
		opeEnemy.UseDeckSkill.bdrt.deal = data.Deal;
		opeEnemy.UseDeckSkill.bdrt.round = data.Round;
		opeEnemy.UseDeckSkill.bdrt.turn = data.Turn;
		opeEnemy.UseDeckSkill.deckSkillId = data.DeckSkillId;
		opeEnemy.UseDeckSkill.gaugeCur = data.GaugeCur;
		opeEnemy.ClearDeckSkillReserve(data.CharaIndex);

		return true;
	}

	public static bool RecvPlayerHp(btlSktDataPlayerHp data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		// Only the join check applies here, so HP packets are accepted even during a resume.
		if ( !socketBattle.IsBattleJoined ) {
			NativeLog.nPrintD("RecvPlayerHp ignore");
			return true;
		}

		btlOpePlayer opePlayer = bm.OpeHolder.GetOpePlayerByUserId(data.SendUserId);
		if (opePlayer==null) {
			NativeLog.nPrintE("opePlayer null. send_user_id="+data.SendUserId);
			return false;
		}
		// An NPC player's HP is accepted only from the host, while a human player's HP is accepted
		// only from that player.
		if (opePlayer.PlayerType==btlOpePlayer.PLAYER_TYPE.NPC) {
			if (data.SendUserId!=bm.SocketManager.Room.HostUserId) {
				NativeLog.nPrintE(
					"RecvPlayerHp error. send_user_id=" + data.SendUserId +
					", HostUserId=" + bm.SocketManager.Room.HostUserId
				);
				return false;
			}
		} else {
			if (opePlayer.UserId!=data.SendUserId) {
				NativeLog.nPrintE(
					"RecvPlayerHp error player. playerUserId="+opePlayer.UserId+", send_user_id="+data.SendUserId
				);
				return false;
			}
		}
		// The packet is passed to AddPlayerHp only after the owner check passes.
		socketBattle.AddPlayerHp(data);

		return true;
	}

	public static bool RecvContinue(btlSktDataContinue data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		// Only the join check applies; a continue is stored even during a resume.
		if (!bm.SocketManager.Battle.IsBattleJoined ) {
			NativeLog.nPrintD("RecvContinue ignore");
			return true;
		}

		btlOpePlayer opePlayer = bm.OpeHolder.GetOpePlayerByUserId(data.SendUserId);
		if (opePlayer==null) {
			NativeLog.nPrintE("opePlayer null. send_user_id="+data.SendUserId);
			return false;
		}
		if (opePlayer.UserId!=data.SendUserId) {
			NativeLog.nPrintE(
				"RecvContinue error player. playerUserId="+opePlayer.UserId+", send_user_id="+data.SendUserId
			);
			return false;
		}

		// The continue choice is stored with its timing key, cast to btlSktDataPlayerHp.TIMING,
		// and its battle/deal/round/turn key.
		opePlayer.Continue.exchangeCardNum = data.ExchangeCardNum;
		opePlayer.Continue.keyTiming = (btlSktDataPlayerHp.TIMING)data.KeyTiming;
		opePlayer.Continue.keyBDRT.battle = data.KeyBattle;
		opePlayer.Continue.keyBDRT.deal = data.KeyDeal;
		opePlayer.Continue.keyBDRT.round = data.KeyRound;
		opePlayer.Continue.keyBDRT.turn = data.KeyTurn;

		return true;
	}

	public static bool RecvResumeWait(btlSktDataResumeWait data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		if ( !socketBattle.IsBattleJoined ) {
			NativeLog.nPrintD("RecvResumeWait ignore");
			return true;
		}

		// Resume-wait packets are accepted only from the host.
		if (data.SendUserId!=bm.SocketManager.Room.HostUserId) {
			NativeLog.nPrintE(
				"RecvResumeWait error. send_user_id=" + data.SendUserId +
				", HostUserId=" + bm.SocketManager.Room.HostUserId
			);
			return false;
		}

		// If this client is the resumer, it moves from REQUEST to WAIT and leaves any other state
		// alone. Otherwise the named user is marked as waiting on the battle side.
		if (data.ResumeUserId == gdUserData.General.UserId) {
			if (socketBattle.ResumeState == btlSocketBattle.RESUME_STATE.REQUEST) {
				socketBattle.SetResumeState(btlSocketBattle.RESUME_STATE.WAIT);
			}
		} else {
			socketBattle.SetResumeWait(data.ResumeUserId);
		}

		return true;
	}

	public static bool RecvResumeStart(btlSktDataResumeStart data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;
		btlSocketRoom socketRoom = bm.SocketManager.Room;

		if ( !socketBattle.IsBattleJoined ) {
			NativeLog.nPrintD("RecvResumeStart ignore");
			return true;
		}

		if (data.SendUserId!=socketRoom.HostUserId) {
			NativeLog.nPrintE(
				"RecvResumeStart error. send_user_id=" + data.SendUserId +
				", HostUserId=" + socketRoom.HostUserId
			);
			return false;
		}

		// SetResumeStart runs for every accepted packet, including when this client is the
		// resumer.
		socketBattle.SetResumeStart(data);

		// For another user's resume, that user's operator goes back to OTHER_PLAYER, reversing the
		// NPC type set in RecvPlayerExitClient. The room also adds time to its resume-complete
		// wait.
		if (data.ResumeUserId != gdUserData.General.UserId) {
			btlOpePlayer opePlayer = bm.OpeHolder.GetOpePlayerByUserId(data.ResumeUserId);
			if (opePlayer!=null) {
				opePlayer.SetPlayerType(btlOpePlayer.PLAYER_TYPE.OTHER_PLAYER);
			}
			socketRoom.SetResumeCompWaitAddTime();
		}

		return true;
	}

	public static bool RecvChat(btlSktDataChat data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;
		btlSocketBattle socketBattle = bm.SocketManager.Battle;

		if ( !socketBattle.IsBattleJoined ) {
			NativeLog.nPrintD("RecvResumeStart ignore");
			return true;
		}

		btlOpePlayer opePlayer = bm.OpeHolder.GetOpePlayerByUserId(data.SendUserId);
		// The chat index is turned into text through the sender's own player data. An unknown
		// sender, missing player data or empty text returns false and shows nothing.
		if ( (opePlayer==null) || (opePlayer.GdBtlPlayer==null) ) {
			return false;
		}
		string strChat = opePlayer.GdBtlPlayer.GetChatWord(data.chatIndex);
		if (string.IsNullOrEmpty(strChat)) {
			return false;
		}
		cCARD_CTRL cardCtrl = bm.GetCardCtrl();
		if (cardCtrl!=null) {
			// The word is shown at the sender's field position, and only when a card controller
			// exists.
			cardCtrl.DispChatWord(opePlayer.FieldPos, strChat);
		}

		return true;
	}

	public static bool RecvDeckSkillReserve(btlSktDataDeckSkillReserve data) {
		if (data==null) {
			NativeLog.nPrintE("data null");
			return false;
		}

		battleMain bm = battleMain.Instance;

		if (!bm.SocketManager.Battle.IsBattleJoined || bm.SocketManager.Battle.ResumeState!=btlSocketBattle.RESUME_STATE.NONE ) {
			NativeLog.nPrintD("RecvDeckSkillReserve ignore");
			return true;
		}

		// Enemy deck skill reservations are accepted only from the host, and only after the join
		// and NONE-state gate.
		if (data.SendUserId!=bm.SocketManager.Room.HostUserId) {
			NativeLog.nPrintE(
				"RecvDeckSkillReserve error. send_user_id=" + data.SendUserId +
				", HostUserId=" + bm.SocketManager.Room.HostUserId
			);
			return false;
		}

		btlOpeBase opeBase = bm.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)data.DeckSkillOwner);
		if (opeBase==null) {
			NativeLog.nPrintE("opeBase null. put_owner="+data.DeckSkillOwner);
			return false;
		}
		btlOpeEnemy opeEnemy = opeBase as btlOpeEnemy;
		if (opeEnemy==null) {
			NativeLog.nPrintE("opeEnemy null. put_owner="+data.DeckSkillOwner);
			return false;
		}

		// A cancel targets one enemy character. The index must lie within m_charaEnemy (for
		// example 0 to 2 when there are 3 enemies), the slot must be non-null and the enemy must
		// be alive. The break animation plays only if a reservation was active, but the
		// reservation is cleared either way.
		if (data.IsCancel) {
			if (data.CharaIndex<0 || data.CharaIndex>=opeEnemy.m_charaEnemy.Length) {
				NativeLog.nPrintE("RecvDeckSkillReserve CharaIndex invalid. CharaIndex="+data.CharaIndex);
				return false;
			}
			btlCharaEnemy charaEnemy = opeEnemy.m_charaEnemy[data.CharaIndex];
			if (charaEnemy == null) {
				NativeLog.nPrintE("RecvDeckSkillReserve charaEnemy null. CharaIndex="+data.CharaIndex);
				return false;
			}
			if (charaEnemy.IsEnemyDead()) {
				NativeLog.nPrintE("RecvDeckSkillReserve charaEnemy dead. CharaIndex="+data.CharaIndex);
				return false;
			}
			if (charaEnemy.DeckSkillReserve.IsEnable) {
				BattleUICharacterEnemy battleUICharacterEnemy = charaEnemy.GetBattleUICharacter();
				if (battleUICharacterEnemy != null) {
					battleUICharacterEnemy.PlayDeckSkillBreak(null);
				}
			}
			charaEnemy.DeckSkillReserve.Clear();
		} else {
			// A reservation that is not a cancel is passed whole to the battle socket.
			bm.SocketManager.Battle.AddEnemyDeckSkillReserve(data);
		}

		NativeLog.nPrintD("RecvDeckSkillReserve end.");

		return true;
	}
}
