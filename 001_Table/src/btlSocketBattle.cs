/*
 * Keeps the client-side state of one multiplayer battle: the participant list, the battle key,
 * replies to each notification type from each user, and buffers of battle data synced over the
 * socket. Socket packets come in through the Set/Add methods. Checks such as IsRecvNotifyAll then
 * compare each stored reply key with a key that GetNotifyKey builds from KeyBattle, so replies
 * only match after SetSocketDataPlayerInfo has accepted a key. Resume handling moves a Player
 * through exit, wait, start and completion flags, and UpdateResumeEnableNpc sends
 * RESUME_IMPOSSIBLE for exited players who can no longer return. Several methods read
 * battleMain.Instance and gdUserData, so those must exist before they run.
 */
using System;
using System.Collections.Generic;
using static battleCommon;

//------------------------------------------------------
//@brief btlSocketBattle
//		バトルソケット
//------------------------------------------------------
public class btlSocketBattle
{
	//通知データ
	public class Notify
	{
		public long npcUserId = 0;
		public int hp = 0;
		/// <summary>
		/// Built from the packet's KeyUserId, KeySendCount and position fields; IsRecvNotify
		/// compares it with the expected key for the notify type.
		/// </summary>
		public btlSocketRoom.KeyInfo key = new btlSocketRoom.KeyInfo();
	};

	/// <summary>
	/// Entries are recreated by SetSocketDataPlayerInfo on each accepted player-info packet, so
	/// resume flags and bdrExit set earlier go back to their defaults then.
	/// </summary>
	public class Player
	{
		public long userId = 0;
		public cCARD_CTRL.eOWNER eOwner;
		/// <summary>
		/// Also set to true when a human player exits. SetResumeStart clears it, and
		/// SyncNpcFlagResume overwrites it from the operation data.
		/// </summary>
		public bool isNpc = false;
		/// <summary>
		/// UpdateResumeEnableNpc skips these, so only players who became NPC by exiting are checked
		/// for resume.
		/// </summary>
		public bool isFirstNpc = false;
		public string npcName;
		
		public bool isResumeWait = false;
		/// <summary>
		/// While true, IsResumeEnable returns true without checking position or survival.
		/// SetResumeWait, SetResumeComp and an exit clear it.
		/// </summary>
		public bool isResumeStart = false;
		/// <summary>
		/// Filled by Setup() at exit. A battle value of -1 removes the player from the resume
		/// candidates that UpdateResumeEnableNpc walks.
		/// </summary>
		public BattleDealRound bdrExit = new BattleDealRound();
	};

	/// <summary>
	/// Only stored through SetResumeState; nothing in this class branches on it.
	/// </summary>
	public enum RESUME_STATE
	{
		NONE = 0,
		READY,
		REQUEST,
		WAIT,
		IMPOSSIBLE,
		FORE,
	}

										//通知管理辞書{ 通知Enum, {userId, data}}
	Dictionary<btlSktDataNotify.NOTIFY, Dictionary<long, Notify> >	m_dicNotifyUserKey;

	public List<Player>		ListPlayer { get; private set; }

	List<long>				ListPlayerIdResumedFinalWave { get; set; }	//ラストウェーブで復帰したユーザーIDリスト

	public btlSocketRoom.KeyInfo	KeyBattle { get; private set; }

	/// <summary>
	/// Latest non-lost sync packet; SetSyncBtl replaces it only under its send-count rule.
	/// </summary>
	public btlSktDataSyncBtl		SyncBtl { get; private set; }

	/// <summary>
	/// Collects packets with Timing 4 until ClearSyncBtlEnemyLost; SyncBtl is never touched by
	/// them.
	/// </summary>
	List<btlSktDataSyncBtl>	ListSyncBtlEnemyLost { get; set; }

	public bool				IsBattleJoined { get; private set; }

	public bool				IsBattleRetire { get; set; }

	public bool				IsFinalBattleStart { get; set; }

	public bool				IsRequestBattleStartCommit { get; set; }

	public RESUME_STATE ResumeState { get; private set; }

	public btlSocketRoom.KeyInfo	KeyResume { get; private set; }

	public List<btlSktDataDeckSkillReserve>	ListEnemyDeckSkillReserce { get; private set; }
	List<btlSktDataPlayerHp>	ListPlayerHp { get; set; }

	//コンストラクタ
	public btlSocketBattle()
	{
		// Every collection and key is created here. KeyBattle keeps KeyInfo's defaults until a
		// player-info packet is accepted.
		ListPlayer = new List<Player>();
		ListPlayerIdResumedFinalWave = new List<long>();
		KeyBattle = new btlSocketRoom.KeyInfo();
		m_dicNotifyUserKey = new Dictionary<btlSktDataNotify.NOTIFY, Dictionary<long, Notify> >();
		IsBattleJoined = false;
		IsBattleRetire = false;
		IsFinalBattleStart = false;
		IsRequestBattleStartCommit = false;
		ResumeState = RESUME_STATE.NONE;
		KeyResume = new btlSocketRoom.KeyInfo();
		ListSyncBtlEnemyLost = new List<btlSktDataSyncBtl>();
		ListEnemyDeckSkillReserce = new List<btlSktDataDeckSkillReserve>();
		ListPlayerHp = new List<btlSktDataPlayerHp>();
	}

	//バトルに参加したか
	public void	SetBattleJoined()
	{
		IsBattleJoined = true;
	}

	//リジュームステートをセット
	public void	SetResumeState( RESUME_STATE state )
	{
		ResumeState = state;
	}

	//通知データをセット
	public void SetNotifyData( btlSktDataNotify data )
	{
		// The integer NotifyType is cast straight to the enum, so an unknown value is stored under
		// its own key and only GetNotifyKey logs it.
		btlSktDataNotify.NOTIFY eNotify = (btlSktDataNotify.NOTIFY)data.NotifyType ;
		
		// The per-type dictionary is created the first time a reply of that type arrives.
		if ( !m_dicNotifyUserKey.ContainsKey( eNotify ) )
		{
			m_dicNotifyUserKey[eNotify] = new Dictionary<long, Notify>() 
			;
		}

		
		Notify notify = new Notify()
		{
			key = new btlSocketRoom.KeyInfo()
			{
				userId = data.KeyUserId,
				sendCount = data.KeySendCount,
				bdrt = new BattleDealRoundTurn()
				{
					battle = data.KeyBattle,
					deal = data.KeyDeal,
					round = data.KeyRound,
					turn = data.KeyTurn,
				}
			},
			npcUserId = data.NpcUserId,
			hp = data.Hp,
		};
		
		// Indexed by SendUserId, so a later reply from the same sender overwrites the earlier one.
		// Only the newest reply per sender and type is kept, even when it is stale.
		m_dicNotifyUserKey[eNotify][data.SendUserId] = notify;
	}

	//バトル参加者全員の通知結果が返ってきているか
	public bool IsRecvNotifyAll( btlSktDataNotify.NOTIFY eNotify )
	{
		long userIdNotRecv;
		return IsRecvNotifyAll( eNotify, out userIdNotRecv );
	}
	/// <summary>
	/// Returns true only when every non-NPC player has a stored reply of this type whose key equals
	/// GetNotifyKey's. Example: players A (human), B (NPC) and C (human); B is skipped, and if C's
	/// reply carries an older sendCount the result is false with userIdNotRecv = C. With no reply
	/// of this type at all the result is false and the out value stays -1. With no human players it
	/// is true.
	/// </summary>
	public bool IsRecvNotifyAll( btlSktDataNotify.NOTIFY eNotify, out long userIdNotRecv )
	{
		userIdNotRecv = -1 ;
		
		//既に同じ通知数があるか
		if ( !m_dicNotifyUserKey.ContainsKey( eNotify ) )
		{
			return false;
		}
		
		Dictionary<long, Notify> dicNotify = m_dicNotifyUserKey[eNotify];
		if ( null == dicNotify )
		{
			return false;
		}
		btlSocketRoom.KeyInfo keyNotify = GetNotifyKey( eNotify );
		
		//通知が返ってきているか
		foreach ( btlSocketBattle.Player sPlayer in ListPlayer )
		{	//NPCは除く
			if ( sPlayer.isNpc )
			{
				continue;
			}
			
			//通知データに値がない
			if ( !dicNotify.ContainsKey(sPlayer.userId) )
			{
				userIdNotRecv = sPlayer.userId;
				return false;
			}
			
			//Keyが一致するか
			if ( !dicNotify[sPlayer.userId].key.IsEqual( keyNotify ) )
			{
				userIdNotRecv = sPlayer.userId;
				return false;
			}
		}
		return true;
	}

	//通知データを取得
	public Notify GetNotifyData( btlSktDataNotify.NOTIFY eNotify, long sendUserId )
	{
		//通知が返ってきているか
		if ( !IsRecvNotify( eNotify, sendUserId ) )
		{
			return null;
		}
		
		//既に同じ通知数があるか
		if ( !m_dicNotifyUserKey.ContainsKey( eNotify ) )
		{
			return null;
		}
		
		if ( !m_dicNotifyUserKey[eNotify].ContainsKey( sendUserId ) )
		{
			return null;
		}
		return m_dicNotifyUserKey[eNotify][sendUserId];
	}

	//通知結果が返ってきているか
	public bool IsRecvNotify( btlSktDataNotify.NOTIFY eNotify, long userId )
	{
		btlSocketRoom.KeyInfo keyNotify = GetNotifyKey( eNotify );
		return IsRecvNotify( eNotify, userId, keyNotify );
	}
	/// <summary>
	/// This overload lets callers check against a key other than the one GetNotifyKey would build.
	/// </summary>
	public bool IsRecvNotify( btlSktDataNotify.NOTIFY eNotify, long userId, btlSocketRoom.KeyInfo keyNotify )
	{
		//既に同じ通知数があるか
		if ( !m_dicNotifyUserKey.ContainsKey( eNotify ) )
		{
			return false;
		}
		
		Dictionary<long, Notify> dicNotify = m_dicNotifyUserKey[eNotify];
		if ( null == dicNotify )
		{
			return false;
		}
		
		//通知データに値がない
		if ( !dicNotify.ContainsKey(userId) )
		{
			return false;
		}
		
		//Keyが一致するか
		if ( !dicNotify[userId].key.IsEqual( keyNotify ) )
		{
			return false;
		}
		return true;
	}

	//チェック用通知キーを取得
	public btlSocketRoom.KeyInfo GetNotifyKey( btlSktDataNotify.NOTIFY eNotify )
	{
		// Most types return KeyBattle itself, the same instance, so SetSocketDataPlayerInfo's
		// updates to KeyBattle change what those replies must match. Deal start, round end, resume
		// wait end, resume comp and enemy deck skill info build a new key instead. It takes
		// KeyBattle's userId and sendCount and the bdrt values that Setup() produces, not
		// KeyBattle's own position.
		btlSocketRoom.KeyInfo keyNotify = null;
		
		switch ( eNotify )
		{
		case btlSktDataNotify.NOTIFY.HEART_BEAT:					//心拍通知
																	keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.CREATE_PLAYER_COMP:			//プレイヤー生成完了通知
																	keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.SYNC_BATTLE_START_COMP:		//バトル開始同期完了
			keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.SYNC_DEAL_START_COMP:			//ディール開始同期完了
			keyNotify = GetNotifyKeySyncDealStartComp();
			break;
		case btlSktDataNotify.NOTIFY.ROUND_END_NEXT_ROUND:			//ロスト判定OK
																	keyNotify = GetNotifyKeyRoundEnd();
			break;
		case btlSktDataNotify.NOTIFY.ROUND_END_DEAL_END:			//カード情報
																	keyNotify = GetNotifyKeyRoundEnd();
			break;
		case btlSktDataNotify.NOTIFY.RETIRE:						//リタイア
																	keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.RESUME_REQUEST:				//復帰依頼
																	keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.RESUME_WAIT_END:				//復帰待機完了
			keyNotify = GetNotifyResumeWaitEnd();
			break;
		case btlSktDataNotify.NOTIFY.RESUME_COMP:					//復帰完了
			keyNotify = GetNotifyResumeComp();
			break;
		case btlSktDataNotify.NOTIFY.RESUME_IS_POSSIBLE:			//復帰可能
			keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.RESUME_IMPOSSIBLE:			//復帰不可
			keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.RECRUIT_FLAG:				//募集フラグ
			keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.BOOST_UPDATE:				//ブーストアップ
			keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.VERSION_ERROR:				//バージョン異常
			keyNotify = KeyBattle;
			break;
		case btlSktDataNotify.NOTIFY.STAGE_CLEAR:				//ステージクリア
			keyNotify = KeyBattle;
			break;
        case btlSktDataNotify.NOTIFY.ENEMY_DECK_SKILL_INFO_COMP:	//デッキスキル情報完了
			keyNotify = GetNotifyEnemyDeckSkillInfoComp();
			break;
		// An unknown type logs an error and returns null; IsRecvNotify then passes that null into
		// IsEqual.
		default:
			//逸脱値
			NativeLog.nPrintE("GetNotifyKey eNotify unknown. eNotify=" + eNotify);
			break;
		}
		return keyNotify;
	}

	//ディール開始同期完了用のキー作成
	private btlSocketRoom.KeyInfo GetNotifyKeySyncDealStartComp()
	{
		// Unlike the other builders, this one does not assign a new bdrt and calls Setup on the
		// one KeyInfo's constructor provides.
		btlSocketRoom.KeyInfo	keyNotify = new btlSocketRoom.KeyInfo()
		{
			userId = KeyBattle.userId,
			sendCount = KeyBattle.sendCount,
		};
		
		keyNotify.bdrt.Setup();	//クリアしておく
		
		return keyNotify;
	}

	//ラウンド終了通知用のキー作成
	private btlSocketRoom.KeyInfo GetNotifyKeyRoundEnd()
	{
		btlSocketRoom.KeyInfo	keyNotify = new btlSocketRoom.KeyInfo()
		{
			userId = KeyBattle.userId,
			sendCount = KeyBattle.sendCount,
			bdrt = new BattleDealRoundTurn(),
		};
		
		keyNotify.bdrt.Setup();	//クリアしておく
		
		return keyNotify;
	}
	
	//復帰待機完了用のキー作成
	private btlSocketRoom.KeyInfo GetNotifyResumeWaitEnd()
	{
		btlSocketRoom.KeyInfo	keyNotify = new btlSocketRoom.KeyInfo()
		{
			userId = KeyBattle.userId,
			sendCount = KeyBattle.sendCount,
			bdrt = new BattleDealRoundTurn(),
		};
		
		keyNotify.bdrt.Setup();	//クリアしておく
		
		return keyNotify;
	}

	//復帰完了用のキー作成
	private btlSocketRoom.KeyInfo GetNotifyResumeComp()
	{
		btlSocketRoom.KeyInfo	keyNotify = new btlSocketRoom.KeyInfo()
		{
			userId = KeyBattle.userId,
			sendCount = KeyBattle.sendCount,
			bdrt = new BattleDealRoundTurn(),
		};
		
		keyNotify.bdrt.Setup();	//クリアしておく
		
		return keyNotify;
	}

	//デッキスキル情報完了用のキー作成
	private btlSocketRoom.KeyInfo GetNotifyEnemyDeckSkillInfoComp()
	{
		btlSocketRoom.KeyInfo	keyNotify = new btlSocketRoom.KeyInfo()
		{
			userId = KeyBattle.userId,
			sendCount = KeyBattle.sendCount,
			bdrt = new BattleDealRoundTurn(),
		};
		
		keyNotify.bdrt.Setup();	//クリアしておく
		
		return keyNotify;
	}

	//ユーザーIDで参加者情報を取得
	public Player	GetPlayerByUserId( long userId )
	{
		// Returns the first match, or null when the user is not listed.
		return ListPlayer.Find( p => p.userId == userId );
	}

	//所有者名で参加者情報を取得
	public Player	GetPlayerByOwner( cCARD_CTRL.eOWNER eOwner )
	{
		return ListPlayer.Find( p => p.eOwner == eOwner );
	}

	//参加者がいるか
	public bool	IsExistPlayer( long userId )
	{
		return ListPlayer.Exists( p => p.userId == userId );
	}

	//自分以外のプレイヤーがいるか
	public bool IsExistOtherPlayer()
	{
		// Counts only humans other than the local user; exited players are marked isNpc and so are
		// not counted.
		return ListPlayer.Exists( p => ( p.userId != gdUserData.General.UserId ) && !p.isNpc );
	}

	//敵データの同期バトルデータをセット
	public void SetSyncBtl( btlSktDataSyncBtl data )
	{
		// Per the existing note, Timing 4 packets are kept in the list whether or not the battle
		// has been joined, and they bypass the send-count rule.
		if ( data.Timing == 4 )
		{	//ロスト処理時に送られてくるデータ
			if ( null != ListSyncBtlEnemyLost )
			{
				ListSyncBtlEnemyLost.Add( data );
			}
			return;
		}
		
		if ( !IsBattleJoined )
		{	//バトル入室後じゃなければ取得しない
			
			//まだ自分のユーザーIDが取得できていない
			if ( !ListPlayer.Exists( p => p.userId == gdUserData.General.UserId ) )
			{
				NativeLog.nPrintD( "<color=red>SetSyncBtl Ignore.</color>" );
				return;
			}
		}
		
		if ( null != SyncBtl )
		{
			// From the same sender, a send count that is not higher is rejected. Example: stored
			// 5, incoming 5 or 4 is ignored with a warning, incoming 6 replaces it. A packet from
			// a different sender always replaces it.
			if ( ( SyncBtl.SendUserId == data.SendUserId ) &&
				 ( SyncBtl.SendCount >= data.SendCount ) )
			{
				NativeLog.nPrintW( "SetSyncBtl error. SyncBtl.send_count=" + SyncBtl.SendCount + ", data.send_count=" + data.SendCount );
				return;
			}
		}
		
		SyncBtl = data;
	}
	public btlSktDataSyncBtl	GetSyncBtlEnemyLost( BattleDealRoundTurn bdrt, btlSktDataSyncBtl.ENEMY_LOST_KEY eEnemyLostKey )
	{
		if ( ( null == ListSyncBtlEnemyLost ) || ( ListSyncBtlEnemyLost.Count <= 0 ) )
		{
			return null;
		}
		
		// When several entries share the same position and lost key, Find returns the one added
		// first.
		var sync = ListSyncBtlEnemyLost.Find( p => 
											( p.Battle == bdrt.battle ) &&
											( p.Deal   == bdrt.deal ) &&
											( p.Round  == bdrt.round ) &&
											( p.Turn   == bdrt.turn ) &&
											( p.Timing == 4 ) &&
											( p.EnemyLostKey == ( int )eEnemyLostKey ) );
		return sync;
	}
	public void	ClearSyncBtlEnemyLost()
	{
		if ( null == ListSyncBtlEnemyLost )
		{
			return;
		}
		ListSyncBtlEnemyLost.Clear();
	}

	//敵デッキスキルリザーブデータをセット
	public void	AddEnemyDeckSkillReserve( btlSktDataDeckSkillReserve data )
	{
		if ( null == ListEnemyDeckSkillReserce )
		{
			return;
		}
		
		// No duplicate check, so the same reservation can be added twice.
		ListEnemyDeckSkillReserce.Add( data );
	}

	//敵デッキスキルリザーブデータをクリア
	public void	ClearEnemyDeckSkillReserve()
	{
		if ( null == ListEnemyDeckSkillReserce )
		{
			return;
		}
		
		ListEnemyDeckSkillReserce.Clear();
	}

	//プレイヤーHPをセット
	public void	AddPlayerHp( btlSktDataPlayerHp data )
	{
		if ( null == ListPlayerHp )
		{
			return;
		}
		ListPlayerHp.Add( data );
	}
	//プレイヤーHPを取得
	public btlSktDataPlayerHp	GetPlayerHp( long userId, btlSktDataPlayerHp.TIMING eTiming, BattleDealRoundTurn bdrt )
	{
		if ( ( null == ListPlayerHp ) || ( ListPlayerHp.Count <= 0 ) )
		{
			return null;
		}
		
		// AddPlayerHp never removes duplicates, so the earliest entry for the same user, timing
		// and position wins.
		var hp = ListPlayerHp.Find( p => 
						( p.UserId == userId ) && 
						( p.KeyTiming == (int)eTiming ) &&
						( p.KeyBattle == bdrt.battle ) &&
						( p.KeyDeal   == bdrt.deal ) &&
						( p.KeyRound  == bdrt.round ) &&
						( p.KeyTurn   == bdrt.turn ) );
		return hp;
	}
	//プレイヤーHPをクリア
	public void	ClearPlayerHp()
	{
		if ( null == ListPlayerHp )
		{
			return;
		}
		ListPlayerHp.Clear();
	}


	//参加者情報をセットする
	public void	SetSocketDataPlayerInfo( btlSktDataPlayerInfo data )
	{
		// First staleness guard, applied only when the key user matches. Example: stored user 10
		// with sendCount 3; a packet for user 10 with count 3 is ignored silently as a repeat,
		// count 2 is logged as an error and ignored, and count 4 goes on. A different key user
		// passes whatever its count.
		if ( ( KeyBattle.userId == data.KeyUserId ) &&
			 ( KeyBattle.sendCount >= data.KeySendCount ) )
		{	//古いデータが来たら無視
			if ( KeyBattle.sendCount > data.KeySendCount )
			{
				NativeLog.nPrintE( "SetPlayerInfo Key.sendCount=" + KeyBattle.sendCount + ", data.key_send_count=" + data.KeySendCount );
			}
			return;
		}

		// Second guard compares battle, deal, round and turn in that order and rejects the packet
		// if the stored position is later. Example: stored (2,1,3,0) against incoming (2,1,2,5) is
		// rejected because round 3 > 2; an equal position passes.
		if ( ( KeyBattle.bdrt.battle > data.KeyBattle ) ||
			 ( KeyBattle.bdrt.battle == data.KeyBattle && KeyBattle.bdrt.deal > data.KeyDeal ) ||
			 ( KeyBattle.bdrt.battle == data.KeyBattle && KeyBattle.bdrt.deal == data.KeyDeal && KeyBattle.bdrt.round > data.KeyRound ) ||
			 ( KeyBattle.bdrt.battle == data.KeyBattle && KeyBattle.bdrt.deal == data.KeyDeal && KeyBattle.bdrt.round == data.KeyRound && KeyBattle.bdrt.turn > data.KeyTurn ) )
		{	//古いデータが来たら無視
			NativeLog.nPrintE( "Key.bd.battle=" + KeyBattle.bdrt.battle + ", data.key_battle=" + data.KeyBattle
					+ "Key.bd.deal=" + KeyBattle.bdrt.deal + ", data.key_deal=" + data.KeyDeal
					+ "Key.bd.round=" + KeyBattle.bdrt.round + ", data.key_round=" + data.KeyRound
					+ "Key.bd.turn=" + KeyBattle.bdrt.turn + ", data.key_turn=" + data.KeyTurn );
			return;
		}

		// Updated in place rather than replaced, so keys already handed out by GetNotifyKey for
		// KeyBattle-based types follow the change.
		KeyBattle.userId = data.KeyUserId;
		KeyBattle.sendCount = data.KeySendCount;
		KeyBattle.bdrt.battle = data.KeyBattle;
		KeyBattle.bdrt.deal = data.KeyDeal;
		KeyBattle.bdrt.round = data.KeyRound;
		KeyBattle.bdrt.turn = data.KeyTurn;

		ListPlayer.Clear();
		foreach ( btlSktDataPlayerInfo.Player sPlayer in data.ListPlayer )
		{
			Player player = new Player()
			{
				userId = sPlayer.UserId,
				eOwner = (cCARD_CTRL.eOWNER)sPlayer.Owner,
				isNpc = sPlayer.IsNpc,
				isFirstNpc = sPlayer.IsFirstNpc,
				npcName = sPlayer.NpcName,
			};
			ListPlayer.Add( player );
		}

		//ルームへの通知
		battleMain bm = battleMain.Instance;
		btlSocketRoom sRoom = bm.SocketManager.Room;
		// The room is told only about packets that passed both guards.
		sRoom.SetSocketDataPlayerInfo( data );
	}

	//プレイヤー退出情報をセットする
	public void	SetSocketDataPlayerExit( btlSktDataPlayerExitClient data )
	{
		// An unknown exit user only logs a warning; otherwise the player becomes NPC, its resume
		// start is cleared and its exit position is recorded.
		Player sPlayer = GetPlayerByUserId( data.ExitUserId );
		if ( null == sPlayer )
		{
			NativeLog.nPrintW( "data.ExitUserId=" + data.ExitUserId );
			return;
		}
		sPlayer.isNpc = true;
		sPlayer.isResumeStart = false;
		sPlayer.bdrExit.Setup();
	}

	//リジューム状態か
	public bool IsResumeEnable( long userId )
	{
		//退出者IDから退出者情報取得
		Player sExitPlayer = GetPlayerByUserId( userId );
		// Checks run in this order: the player is listed, resume has already started (accept), the
		// exit battle and deal equal the current ones, then the character still exists and is
		// alive.
		if ( null == sExitPlayer )
		{
			NativeLog.nPrintD("IsResumeEnable false. player null");
			return false;
		}
		
		//リジュームリクエストを出していたら来させる
		if ( sExitPlayer.isResumeStart )
		{
			return true;
		}
		
		//退出位置 == 現在位置
		BattleDeal bdrNow = new BattleDeal();
		bdrNow.Setup();
		
		// bdrNow is filled by the same Setup call used at exit, so a player who left in another
		// battle or deal is refused here.
		if ( !sExitPlayer.bdrExit.IsEqualBD( bdrNow ) )
		{
			NativeLog.nPrintD("IsResumeEnable false. IsEqualBD false. exitB=" + sExitPlayer.bdrExit.battle + ", B=" + bdrNow.battle + ", exitD=" + sExitPlayer.bdrExit.deal + ", D=" + bdrNow.deal );
			return false;
		}
		
		//キャラが生存しているか
		battleMain bm = battleMain.Instance;
		btlOpePlayer opePlayer = bm.OpeHolder.GetOpePlayerByUserId( userId );
		if ( null == opePlayer )
		{
			NativeLog.nPrintD("IsResumeEnable false. opePlayer null.");
			return false;
		}
		if ( opePlayer.IsDead() )
		{
			NativeLog.nPrintD("IsResumeEnable false. opePlayer dead.");
			return false;
		}
		
		return true;
	}

	//プレイヤーを復帰状態にする
	public void SetResumeWait( long userId )
	{
		// Unknown users are ignored; setting wait cancels any resume start.
		Player player = GetPlayerByUserId( userId );
		if ( null == player )
		{
			return;
		}
		player.isResumeWait = true;
		player.isResumeStart = false;
	}

	//プレイヤーを復帰スタート状態にする
	public void	SetResumeStart( btlSktDataResumeStart data )
	{
		// When the local user is the one resuming, only KeyResume is stored, with the sender's id
		// and send count as its userId and sendCount, and ListPlayer is left as it is.
		if ( data.ResumeUserId == gdUserData.General.UserId )
		{	//復帰プレイヤーは自分なので、復帰キーを保存
			KeyResume.userId	= data.SendUserId;
			KeyResume.sendCount	= data.SendCount;
			KeyResume.bdrt.battle	= data.KeyBattle;
			KeyResume.bdrt.deal	= data.KeyDeal;
			KeyResume.bdrt.round	= data.KeyRound;
			KeyResume.bdrt.turn	= data.KeyTurn;
		}
		else
		{
			//プレイヤーを復帰スタート状態へ
			Player player = GetPlayerByUserId( data.ResumeUserId );
			if ( null == player )
			{
				return;
			}
			// The player counts as human again, and battle -1 keeps UpdateResumeEnableNpc from
			// checking it.
			player.isNpc = false;
			player.isResumeWait = false;
			player.isResumeStart = true;
			player.bdrExit.battle = -1;
		}
	}

	//プレイヤーを完全な復帰状態に
	public void	SetResumeComp( long userId )
	{
		Player player = GetPlayerByUserId( userId );
		if ( null == player )
		{
			return;
		}
		player.isResumeStart = false;
	}

	//リジュームの鍵をクリアする
	public void	ClearResumeKey()
	{
		// Only userId is reset; the send count and position in KeyResume stay as they were.
		KeyResume.userId = -1;
	}

	//NPCフラグを操作情報と同期する
	public void	SyncNpcFlagResume()
	{
		battleMain bm = battleMain.Instance;
		
		foreach ( var player in ListPlayer )
		{	//プレイヤー操作でなければ飛ばす
			// Players whose owner has no btlOpePlayer operation keep their current isNpc value.
			btlOpeBase	opeBase = bm.OpeHolder.GetOpeBase( player.eOwner );
			btlOpePlayer opeP = opeBase as btlOpePlayer;
			if ( null == opeP )
			{
				continue;
			}
			
			player.isNpc = ( opeP.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC ) ;
		}
	}
	
	//リジュームの可否の更新
	public void	UpdateResumeEnableNpc()
	{
		battleMain bm = battleMain.Instance;
		btlSocketRoom sRoom = bm.SocketManager.Room;
		
		// A nonzero constant skips both room checks. With zero, the update runs only while
		// IsRoomMemberRecruitBossHp is true and the room is not recruiting.
		bool isConstMemberRecruit = ( cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_RESUME_IMPOSSIBLE_OVER_ROUND_COUNT ) != 0 );
		if ( !isConstMemberRecruit )
		{
			if ( !sRoom.IsRoomMemberRecruitBossHp() )
			{
				return;
			}
			if ( sRoom.IsRoomMemberRecruit() )
			{	//ルームが募集中なら
				return;
			}
		}
		
		//現在位置
		BattleDealRound bdrNow = new BattleDealRound();
		bdrNow.Setup();
		
		int lastRoundCountFromNpcToFaile	= cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_RESUME_ROUND_COUNT );
		
		foreach ( Player sPlayer in ListPlayer )
		{
			if ( !sPlayer.isNpc )
			{	//NPCでなければ飛ばす
				continue;
			}
			
			if ( sPlayer.isFirstNpc )
			{	//最初からNPCなら飛ばす
				continue;
			}
			
			// Players given battle -1 by SetResumeStart or InvalidResumeNpc are no longer
			// candidates.
			if ( sPlayer.bdrExit.battle < 0 )
			{	//リジューム対象外なので除外
				continue;
			}
			
			bool	isResumeEnable = true;
			
			//リジュームできない
			if ( !IsResumeEnable( sPlayer.userId ) )
			{
				isResumeEnable = false;
				NativeLog.nPrintD( "<color=magenta>RESUME_IMPOSSIBLE UpdateResumeEnableNpc IsResumeEnable false. userId=" + sPlayer.userId + " </color>" );
			}

			// Only rounds are compared. Example: exit round 2, current round 6, limit 3 gives a
			// gap of 4 > 3, so resume is impossible; a gap equal to the limit still allows it.
			int gapRound = (bdrNow.round - sPlayer.bdrExit.round);
			if ( gapRound > lastRoundCountFromNpcToFaile )
			{	//ラウンド経過による不能
				isResumeEnable = false;
				NativeLog.nPrintD( "<color=magenta>RESUME_IMPOSSIBLE UpdateResumeEnableNpc round over. userId=" + sPlayer.userId + " </color>" );
			}
			
			if ( isResumeEnable )	//可能なら飛ばす
			{
				continue;
			}

			// The entry is not changed here; the player leaves the candidates only when
			// bdrExit.battle becomes -1, as InvalidResumeNpc does.
			btlSocketSendUtil.SendNotifyNpc( btlSktDataNotify.NOTIFY.RESUME_IMPOSSIBLE, sPlayer.userId );

			sRoom.IsSendNetEvRoomChangeMember = true;
		}
	}

	//NPCのリジューム情報を無効にする
	public void	InvalidResumeNpc( long userId )
	{
		Player player = GetPlayerByUserId( userId );
		if ( null == player )
		{
			return;
		}
		// Entries for human players are left unchanged.
		if ( !player.isNpc )
		{
			return;
		}
		player.bdrExit.battle = -1;
	}
	
	//ラストウェーブに復帰したユーザーIDを登録する
	public void	AddResumedUserIdFinalWave( long userId )
	{
		if ( null == ListPlayerIdResumedFinalWave )
		{
			return;
		}
		
		battleMain bm = battleMain.Instance;
		// Users are recorded only while the final battle is in progress; a repeated id is not
		// added again.
		if ( !bm.ProgStage.IsBattleFinal )
		{
			return;
		}
		
		if ( ListPlayerIdResumedFinalWave.Contains( userId ) )
		{
			return;
		}
		
		ListPlayerIdResumedFinalWave.Add( userId );
	}

	//ラストウェーブに復帰したユーザーか
	public bool	IsResumedUserFinalWave( long userId )
	{
		if ( null == ListPlayerIdResumedFinalWave )
		{
			return false;
		}
		// This class never clears the list, so a recorded user stays recorded for the life of this
		// object.
		return ListPlayerIdResumedFinalWave.Contains( userId );
	}

}
