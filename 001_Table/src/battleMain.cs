/*
 * Runs a battle scene as a Unity component and acts as its static entry point. Start creates the
 * managers, fixes the random seed, builds the stage progress object and picks a first state from
 * the battle mode: a PvE restore, a PvE start commit, or a GvE socket connection where the host
 * fills the room. Update then advances a small state machine each frame and hands control to
 * ProgStage once the stage starts. The seed getters layer battle, deal, round and turn counters
 * onto one base value. Each purpose then adds its own offset, so both sides of a battle can derive
 * the same random values.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary> 戦闘 </summary>
public class battleMain : MonoBehaviour
{
	/// <summary> 各処理 </summary>
	private enum ePROC : int
	{
		/// <summary> 定義なし </summary>
		PROC_None = 0,

		/// <summary> 戦闘開始コミットのAPI待ち </summary>
		PROC_BattleStartComminAPIWait,

		/// <summary> ステージ開始 </summary>
		PROC_StageStart,

		/// <summary> ステージ終了待ち </summary>
		PROC_WaitStageEnd,

		/// <summary> リストア開始 </summary>
		PROC_RestoreStart,

		/// <summary> リストア終了待ち </summary>
		PROC_WaitRestoreEnd
	} // enum ePROC

	/// <summary>
	/// The numbers here match the offsets the seed getters add, for example 1 in SeedForCardShuffle
	/// and 2 in GetSeedForAI.
	/// </summary>
	private enum SEED
	{
		// 注意：　同じシードが使われなければ何でも良い
		NONE = 0,

		/// <summary> カードシャッフル </summary>
		CARD_SHUFFLE = 1,

		/// <summary> AI </summary>
		AI = 2,

		/// <summary> 時間（ラウンド/ディール/バトル）付きバフ消滅 </summary>
		BUFF_REMOVE = 3,

		/// <summary> デッキスキル </summary>
		DECK_SKILL = 4,

		/// <summary> カードスキル </summary>
		CARD_SKILL = 5,

		/// <summary> ラウンド開始前ダメージ </summary>
		ROUND_DAMAGE = 6,

		/// <summary> スキルダメージ </summary>
		SKILL_DAMAGE = 7,

		/// <summary> 守備側ダメージ乱数幅取得 </summary>
		PLAYER_DEFENCE = 8,

		/// <summary> デッキスキル予約判定 </summary>
		DECK_SKILL_RESERVE_JUDGE = 9,

		/// <summary> ラウンドにつき一回 </summary>
		DRAW_LOCK_CARD = 10,

		/// <summary> プレイヤースキル決定時 </summary>
		PLAYER_SKILL_DECISION = 11,

		/// <summary> ラウンドがスキル使用可能か </summary>
		ROUND_ACT_ENABLE = 12,

		/// <summary> NPCの名前シャッフル </summary>
		NPC_NAME_SHUFFLE = 13
	} // enum SEED


	/// <summary> アチーブメント </summary>
	public btlAchievement Achivement { get; private set; }


	/// <summary> 戦闘開始コミット済みか </summary>
	private bool IsBattleStartCommitEnd;

	/// <summary> 現在の処理 </summary>
	private ePROC _eProc;

	/// <summary> FPS計測 </summary>
	private float _fFpsAccumulated;

	/// <summary>
	/// Countdown that Start sets from _fFpsUpdateInterval.
	/// </summary>
	private float _fFpsTimeUntilNextInterval;

	private int _iFpsNumFrames;

	private string _strFpsFormat;

	/// <summary>
	/// Public, so Unity can set it from the inspector before Start copies it into the countdown.
	/// </summary>
	public float _fFpsUpdateInterval = 1f;

	/// <summary> ステージ進行 </summary>
	public btlProgStage ProgStage { get; private set; }

	/// <summary> バトル進行 </summary>
	public btlProgBattle ProgBattle
	{
		// The progress accessors each dereference the previous level, so they are usable only
		// after Start has created ProgStage and the nested objects exist.
		get { return ProgStage.ProgBattle; }
	}

	/// <summary> ゲーム進行 </summary>
	public btlProgGame ProgGame
	{
		get { return ProgBattle.ProgGame; }
	}

	/// <summary> ラウンド進行 </summary>
	public btlProgRound ProgRound
	{
		get { return ProgGame.ProgRound; }
	}

	/// <summary> ターン進行 </summary>
	public btlProgTurn ProgTurn
	{
		get { return ProgRound.ProgTurn; }
	}

	/// <summary> カードコントローラ </summary>
	private cCARD_CTRL _cCardCtrl
	{
		// Same object as GetCardCtrl returns, read fresh from ProgStage each time.
		get { return ProgStage.CardCtrl; }
	}

	public cCARD_CTRL GetCardCtrl()
	{
		return ProgStage.CardCtrl;
	}


	/// <summary>リソース管理 </summary>
	public btlResourceManager ResManager { get; private set; }

	/// <summary>操作ホルダー </summary>
	public btlOpeHolder OpeHolder { get; private set; }

	/// <summary> Operator最大数の取得</summary>
	/// <returns>OperatorMax</returns>
	public int GetOperatorMax()
	{
		// Modes other than PvE and GvE fall through and get 0.
		int ret = 0;

		switch (gdUserData.Battle.Mode)
		{
			case gdUserBattle.MODE.PvE:
				ret = 2;
				break;

			case gdUserBattle.MODE.GvE:
				ret = 4;
				break;
		} // switch( gdUserData.Battle.Mode )

		return ret;
	} // GetOperatorMax()

	/// <summary> ローカルプレイヤーのインターフェイスの取得</summary>
	/// <returns>ローカルプレイヤーのインターフェイス</returns>
	public btlOpePlayer GetOpePlayer()
	{
		return OpeHolder.OpeLocalPlayer;
	}

	/// <summary> 敵(NPC)のインターフェイスの取得</summary>
	/// <returns>敵(NPC)のインターフェイス</returns>
	public btlOpeEnemy GetOpeEnemy()
	{
		return OpeHolder.OpeEnemy;
	}

	/// <summary> btlCharaBaseの取得</summary>
	/// <param name="eOwner">カードのオーナー</param>
	/// <param name="charaIndex">キャラのスロットインデックス</param>
	/// <returns>btlCharaBase</returns>
	public btlCharaBase GetCharaBase(cCARD_CTRL.eOWNER eOwner, int charaIndex)
	{
		btlOpeBase opeBase = OpeHolder.GetOpeBase(eOwner);
		// An owner with no operator yields null rather than an exception.
		if (opeBase == null)
		{
			return null;
		}

		return opeBase.GetCharaBase(charaIndex);
	} // GetCharaBase()

	/// <summary> バトルカメラ</summary>
	public battleCamera BattleCamera
	{
		// Unlike the other progress accessors this checks for null, so Update, LateUpdate and
		// UpdateGraphicLevel stay safe to call once OnDestroy has cleared ProgStage.
		get { return ProgStage != null ? ProgStage.BattleCamera : null; }
	}

	/// <summary> ソケット通信管理 </summary>
	public btlSocketManager SocketManager { get; private set; }

	/// <summary> チュートリアルの状態管理 </summary>
	public btlTutorialManager TutorialManager { get; private set; }

	/// <summary> エラーハンドリング</summary>
	public btlError Error { get; private set; }

	// 乱数シード //////////////////////////////////////////////////////////////

	/// <summary> シード </summary>
	private int Seed { get; set; }

	/// <summary> シード（基準） </summary>
	private int SeedBase
	{
		get
		{
			// In PvE the base is the local Seed plus the battle token cast to int. Other modes
			// share the room's seed, so every client in a room derives the same values.
			if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
			{
				return Seed + (int)gdUserData.Battle.BattleToken;
			}

			return SocketManager.Room.Seed;
		}
	} // SeedBase

	/// <summary> シード（バトル） </summary>
	private int SeedBattle
	{
		// Each counter gets 1 added, so index 0 still contributes. With SeedBase 5000, BattleNow
		// 0, DealNow 2, RoundNow 1 and TurnNow 4, the chain gives 1,005,000, then 1,035,000, then
		// 1,035,200, then 1,035,205.
		get { return SeedBase + (ProgStage.BattleNow + 1) * 1000000; }
	} // SeedBattle

	/// <summary> シード（ディール） </summary>
	private int SeedDeal
	{
		// The deal, round and turn parts keep separate decimal places only while DealNow, RoundNow
		// and TurnNow each stay below 99.
		get { return SeedBattle + (ProgGame.DealNow + 1) * 10000; }
	} // SeedDeal

	/// <summary> シード（ラウンド） </summary>
	private int SeedRound
	{
		get { return SeedDeal + (ProgRound.RoundNow + 1) * 100; }
	} // SeedRound

	/// <summary> シード（ターン） </summary>
	private int SeedTurn
	{
		get { return SeedRound + (ProgTurn.TurnNow + 1); }
	} // SeedTurn

	/// <summary> カードシャッフルのシード </summary>
	public int SeedForCardShuffle
	{
		// Built on SeedDeal, so the shuffle seed stays the same for every round and turn of one
		// deal.
		get { return SeedDeal + 1; }
	}

	/// <summary> AI用のシード取得 </summary>
	/// <returns> ターンNoから計算したシード </returns>
	public int GetSeedForAI(cCARD_CTRL.eOWNER eOwner)
	{
		// eOwnerはenumで0か1、つまりplayerかenemyか
		return SeedTurn + 2 + (int)eOwner * 50;
	} // GetSeedForAI()


	/// <summary> 時間バフ削除用のシード取得（バトル） </summary>
	/// <param name="eOwner"> カードの所有者 </param>
	/// <returns> バトル番号から計算したシード </returns>
	public int GetSeedForBuffRemoveBattle(cCARD_CTRL.eOWNER eOwner)
	{
		// Casting eOwner to int and multiplying by 50 moves the second side's seeds apart. With
		// SeedBattle 1,005,000 and owner value 1 this returns 1,005,053.
		return SeedBattle + 3 + (int)eOwner * 50;
	} // GetSeedForBuffRemoveBattle()

	/// <summary> 時間バフ削除用のシード取得（ディール）</summary>
	/// <param name="eOwner"> カードの所有者 </param>
	/// <returns> ディール番号から計算したシード </returns>
	public int GetSeedForBuffRemoveDeal(cCARD_CTRL.eOWNER eOwner)
	{
		// Shares offset 3 with the other buff-removal getters; only the level of the base seed
		// differs.
		return SeedDeal + 3 + (int)eOwner * 50;
	} // GetSeedForBuffRemoveDeal()

	/// <summary> 時間バフ削除用のシード取得（ラウンド） </summary>
	/// <param name="eOwner"> カードの所有者 </param>
	/// <returns> ラウンド番号から計算したシード </returns>
	public int GetSeedForBuffRemoveRound(cCARD_CTRL.eOWNER eOwner)
	{
		return SeedRound + 3 + (int)eOwner * 50;
	} // GetSeedForBuffRemoveRound()

	/// <summary> 時間バフ削除用のシード取得（ターン）</summary>
	/// <param name="eOwner"> カードの所有者 </param>
	/// <returns> ターン番号から計算したシード </returns>
	public int GetSeedForBuffRemoveTurn(cCARD_CTRL.eOWNER eOwner)
	{
		return SeedTurn + 3 + (int)eOwner * 50;
	} // GetSeedForBuffRemoveTurn()


	/// <summary>デッキスキル用のシード取得</summary>
	/// <param name="eOwner">カードの所有者</param>
	/// <param name="count">デッキスキル回数</param>
	public int GetSeedForDeckSkill(cCARD_CTRL.eOWNER eOwner, int count)
	{
		// count tells apart repeated deck-skill rolls by the same owner within one turn.
		return SeedTurn + 4 + (int)eOwner * 50 + count;
	} // GetSeedForDeckSkill()

	/// <summary> カードスキル用のシード取得 </summary>
	/// <param name="eOwner">カードの所有者</param>
	/// <param name="charaIndex">キャラスロット番号</param>
	public int GetSeedForCardSkill(cCARD_CTRL.eOWNER eOwner, int charaIndex)
	{
		// charaIndex is added directly, so each character slot gets its own seed.
		return SeedTurn + 5 + (int)eOwner * 50 + charaIndex;
	} // GetSeedForCardSkill()

	/// <summary> ラウンド間ダメージ用のシード取得 </summary>
	/// <param name="eOwner">カードの所有者</param>
	public int GetSeedForRoundDamage(cCARD_CTRL.eOWNER eOwner)
	{
		return SeedTurn + 6 + (int)eOwner * 50;
	} // GetSeedForRoundDamage()

	/// <summary> スキル間ダメージ用のシード取得 </summary>
	/// <param name="eOwner">カードの所有者</param>
	/// <param name="charaIndex">キャラスロット番号</param>
	/// <param name="invokeCount">スキル積発動/スキル発動回数</param>
	public int GetSeedForSkillDamage(cCARD_CTRL.eOWNER eOwner, int charaIndex, int invokeCount)
	{
		// Slot and invoke count are combined as charaIndex*5 + invokeCount. Slot 2 with
		// invokeCount 1 adds 7+10+1 = 18 to SeedTurn for owner value 0.
		return SeedTurn + 7 + (int)eOwner * 50 + charaIndex * 5 + invokeCount;
	} // GetSeedForSkillDamage()

	/// <summary> 守備側ダメージ乱数の取得</summary>
	/// <param name="eOwner">カードの所有者</param>
	public int GetSeedForPlayerDefence(cCARD_CTRL.eOWNER eOwner)
	{
		return SeedTurn + 8 + (int)eOwner * 50;
	} // GetSeedForPlayerDefence()

	/// <summary> デッキスキル予約判定でのシード取得</summary>
	public int GetSeedForDeckSkillReserveJudge(cCARD_CTRL.eOWNER eOwner, int count)
	{
		return SeedTurn + 9 + (int)eOwner * 50 + count;
	} // GetSeedForDeckSkillReserveJudge()

	/// <summary> ラウンドにつきロックカードのドローのシード取得 </summary>
	public int GetSeedForDrawLockCard(cCARD_CTRL.eOWNER eOwner)
	{
		return SeedTurn + 10 + (int)eOwner * 50;
	} // GetSeedForDrawLockCard()

	/// <summary> プレイヤーのスキル決定でのシード取得 </summary>
	/// <returns> プレイヤーのスキル決定時のシード </returns>
	public int GetSeedForPlayerSkillDecision()
	{
		// No owner term, so both sides get the same value for a given turn.
		return SeedTurn + 11;
	} // GetSeedForPlayerSkillDecision()

	/// <summary>
	/// ラウンドの[P]スキル使用可能かのシード
	/// </summary>
	public int GetSeedForRoundActEnable()
	{
		// Like the skill-decision seed, this is shared by both sides and changes each turn.
		return SeedTurn + 12;
	} // GetSeedForRoundActEnable()

	/// <summary>
	/// NPCの名前決定時のシード
	/// </summary>
	public int GetSeedForNpcNameShuffle()
	{
		// Uses only SeedBase, so it stays the same through the whole session and needs no progress
		// objects.
		return SeedBase + 13;
	}


	public void DestroyGO(GameObject go, float t = 0)
	{
		// Lets classes that are not MonoBehaviours destroy objects, with an optional delay of t
		// seconds.
		Destroy(go, t);
	} // DestroyGO


	//	============================================================================
	//	===== Initialize ===========================================================
	//	============================================================================

	// インスタンス参照
	private static battleMain _instance;

	public static battleMain GetInstance()
	{
		// Null before Awake runs and again after OnDestroy.
		return _instance;
	} //	GetinstanceBattleMain()

	public static battleMain Instance
	{
		get { return _instance; }
	} // Instance


	// アウェイク
	private void Awake()
	{
		// The instance is the battleMain found on the object named "_exe", not necessarily this
		// component. If that object is missing, Find gives null and the next line throws.
		GameObject goExe = GameObject.Find("_exe");
		_instance = goExe.GetComponent<battleMain>();
	} // Awake()

	// 開始
	private void Start()
	{
		NativeLog.nPrintD("battleMain Start");

		// Created first so the error handler exists before any of the later setup.
		Error = new btlError();

		_fFpsTimeUntilNextInterval = _fFpsUpdateInterval;

		// Removed again in OnDestroy so the input singleton does not keep calling a destroyed
		// component.
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin += OnTouchBegin;

		btlEffUtil.CreateEffectIdArray();

		Achivement = new btlAchievement();
		ResManager = new btlResourceManager();
		SocketManager = new btlSocketManager();
		// Must exist before DecideSeed, which reads TutorialManager.IsTutorialEnable.
		TutorialManager = new btlTutorialManager();
		OpeHolder = new btlOpeHolder();

		_eProc = ePROC.PROC_None;

		// Runs before ProgStage is built and before the rooms below copy Seed.
		DecideSeed();

		battleCommon.InitBuffSkillProcessDic();

		cmnLoadingIndicator.Display(true, true);

		ProgStage = new btlProgStage();
		ProgStage.Start();

		switch (gdUserData.Battle.Mode)
		{
			case gdUserBattle.MODE.PvE:
				// A pending restore skips the start commit and lets Update start RestoreSaveData.
				if (bsSingleton<btlSaveLoad>.Instance.IsRestore)
				{
					_eProc = ePROC.PROC_RestoreStart;
				}
				else
				{
					if (!TutorialManager.IsTutorialEnable)
					{
						// Stores a BATTLE_MAIN_START snapshot outside tutorials; restoring that
						// type sends the battle back to PROC_StageStart.
						bsSingleton<btlSaveLoad>.Instance.StoreStart();
						bsSingleton<btlSaveLoad>.Instance.Store(btlSaveData.TYPE.BATTLE_MAIN_START);
					}

					_eProc = ePROC.PROC_BattleStartComminAPIWait;
					// The flag is cleared before the coroutine starts. Update stays in the wait
					// state until Callback_BattleStartCommit or the tutorial shortcut sets it.
					IsBattleStartCommitEnd = false;
					StartCoroutine(NetBattleStartCommit());
				}

				// PvE still builds a one-member room with the local user as host.
				SocketManager.IsSinglePlay = true;
				gdUserData.Battle.SetHost();

				btlSocketRoom room = SocketManager.Room;
				room.Seed = Seed;
				room.EnterUser(gdUserData.General.UserId, false);
				room.DecideHost();
				break;

			case gdUserBattle.MODE.GvE:
				// GvE has no start commit and goes straight to stage start on the next Update.
				_eProc = ePROC.PROC_StageStart;

				// Keeps the screen awake during the networked battle.
				Screen.sleepTimeout = SleepTimeout.NeverSleep;
				cmnNetworkIndicator.SetOpenDelayEnabled(true);

				// Only the host seeds the room and creates the NPC data and NPC name list.
				if (gdUserData.Battle.IsHost)
				{
					btlSocketRoom hostRoom = SocketManager.Room;
					hostRoom.Seed = Seed;
					hostRoom.EnterUser(gdUserData.General.UserId, false);
					hostRoom.DecideHost();
					hostRoom.CreateNpcData();
					hostRoom.CreateNpcNameIdList();
				}

				// Every GvE client connects to the node URL, host or not.
				SocketManager.StartConnect(gdUserData.Battle.NodeUrl);

				if (gdUserData.Battle.IsHost)
				{
					// The host queries room members and status only after the connection has been
					// started.
					StartCoroutine(NetEventRoomInit());
				}
				break;

			default:
				// Unknown modes only log; _eProc stays PROC_None, so Update then runs only the
				// camera and socket.
				NativeLog.nPrintE("gdUserData.Battle.Mode=" + gdUserData.Battle.Mode);
				break;
		} // switch( gdUserData.Battle.Mode )
	} // Start()

	/// <summary> シードの決定 </summary>
	private void DecideSeed()
	{
		// Seeds Unity's global Random from the battle token in PvE or the room ID otherwise, so
		// the same token or room always draws the same Seed. This also resets the sequence for any
		// other user of UnityEngine.Random.
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
		{
			if (gdUserData.Battle.BattleToken < int.MaxValue)
			{
				UnityEngine.Random.seed = (int)gdUserData.Battle.BattleToken;
			}
			else
			{
				// Tokens of int.MaxValue or more are reduced modulo int.MaxValue; a token of
				// 2,147,483,648 gives 1.
				UnityEngine.Random.seed = (int)(gdUserData.Battle.BattleToken % int.MaxValue);
			}
		}
		else
		{
			UnityEngine.Random.seed = gdUserData.Battle.RoomId;
		}

		// Range with int arguments excludes the maximum, so Seed is at least 0 and below
		// 0x3FFFFFFF.
		Seed = UnityEngine.Random.Range(0, 0x3FFFFFFF);

		if (TutorialManager.IsTutorialEnable)
		{
			// Tutorials replace the drawn value with the tutorial data's own seed.
			Seed = TutorialManager.TutorialData.GetSeed();
		}
	} // DecideSeed()

	// 破棄
	private void OnDestroy()
	{
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= OnTouchBegin;

		btlEffUtil.DestroyEffectIdArray();

		// Closes the socket connection when one was created, then drops the references.
		if (SocketManager != null)
		{
			SocketManager.Close(true);
		}

		Achivement = null;
		ResManager = null;
		SocketManager = null;
		TutorialManager = null;
		OpeHolder = null;
		ProgStage = null;

		// Clears the static reference so Instance and GetInstance return null afterwards.
		_instance = null;
	} // OnDestroy()

	private void OnTouchBegin(bsTouchData touchData)
	{
	} // OnTouchBegin()


	//	============================================================================
	//	===== 更新 =================================================================
	//	============================================================================

	private void Update()
	{
		// The camera and socket are updated every frame whatever the current state.
		if (BattleCamera != null)
		{
			BattleCamera.Update();
		}

		if (SocketManager != null)
		{
			SocketManager.Update();
		}

		switch (_eProc)
		{
			case ePROC.PROC_None:
				break;

			case ePROC.PROC_BattleStartComminAPIWait:
				// Waits for Callback_BattleStartCommit or the tutorial shortcut to set the flag.
				if (IsBattleStartCommitEnd)
				{
					_eProc = ePROC.PROC_StageStart;
				}
				break;

			case ePROC.PROC_StageStart:
				ProgStage.StageStart();
				// StageStart is called once; later frames only call ProgStage.Update.
				_eProc = ePROC.PROC_WaitStageEnd;
				break;

			case ePROC.PROC_WaitStageEnd:
				ProgStage.Update();
				break;

			case ePROC.PROC_RestoreStart:
				// The state changes before the coroutine starts, so the next frame does not start
				// a second restore.
				_eProc = ePROC.PROC_WaitRestoreEnd;
				StartCoroutine(RestoreSaveData());
				break;

			case ePROC.PROC_WaitRestoreEnd:
				// Idle state; RestoreSaveData chooses the next state when it finishes.
				break;
		} // switch( _eProc )
	} // Update()

	private void LateUpdate()
	{
		if (BattleCamera != null)
		{
			// Runs the camera's late step after all Update calls of the frame.
			BattleCamera.LateUpdate();
		}
	} // LateUpdate()


	/// <summary>
	/// バトル開始コミット処理
	/// </summary>
	private IEnumerator NetBattleStartCommit()
	{
		if (TutorialManager.IsTutorialEnable)
		{
			// チュートリアル時は処理しない
			IsBattleStartCommitEnd = true;
			// Tutorials mark the commit as done at once and make no network request.
			yield break;
		}

		var work = new netSeqBattleStartCommit(Callback_BattleStartCommit,
													  gdUserData.Battle.BattleToken, false);

		// Waits for the commit request sequence to finish.
		yield return StartCoroutine(work);
	} // NetBattleStartCommit()


	/// <summary>
	/// バトル開始コミット処理コールバック
	/// </summary>
	/// <param name="result">結果</param>
	/// <returns>成否</returns>
	private bool Callback_BattleStartCommit(bsNetReqBattleStartCommit.Result result)
	{
		// The result is not inspected; any response ends the wait, and the callback always returns
		// true.
		IsBattleStartCommitEnd = true;
		return true;
	} // Callback_BattleStartCommit()


	/// <summary> 部屋イベント処理</summary>
	private IEnumerator NetEventRoomInit()
	{
		// タイトルから受け取る室ID
		var room = SocketManager.Room;
		int roomId = gdUserData.Battle.RoomId;
		//	ルームメンバ取得
		yield return StartCoroutine(room.NetEvRoomChangeMember());
		//	ルームステータス取得
		yield return StartCoroutine(room.NetEvRoomChangeStatus());
	} // NetEventRoomInit()


	/// <summary>
	/// 戦闘インスタンス生成
	/// </summary>
	public void InitOperator(GameObject goWorld)
	{
		// OpeHolder exists only after Start, so call this after Start has run.
		OpeHolder.Create(goWorld);

	} // InitOperator()


	//	============================================================================
	//	===== その他 ===============================================================
	//	============================================================================

	/// <summary>
	/// プレイヤー側かの判定
	/// </summary>
	/// <param name="eOwner">持ち主</param>
	/// <returns>結果</returns>
	public bool IsPlayerSide(cCARD_CTRL.eOWNER eOwner)
	{
		btlOpeBase opeBase = OpeHolder.GetOpeBase(eOwner);
		if (opeBase == null)
		{
			// A missing operator logs an empty error and counts as not on the player side.
			Debug.LogError("");
			return false;
		}

		if (opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// 全キャラクター色の単純設定
	/// </summary>
	/// <param name="stCol">色</param>
	public void SetAllCharaMaterialColor(Color stCol)
	{
		// Applies the colour to the characters of every operator in OpeHolder.
		foreach (btlOpeBase opeBase in OpeHolder.ListOpeBase)
		{
			opeBase.SetAllCharaMaterialColor(stCol);
		}
	}

	public IEnumerator Event_Fade(battleCommon.eFADE_COLOR eCol)
	{
		// Yields at least one frame before the fade starts.
		yield return new WaitForSeconds(0.0f);
		// Plays the fade with false for 1.25 s and polls IsFinish each frame. It then waits 0.55 s
		// and plays it with true, so the whole sequence takes at least about 3 s of scaled time.
		bsSingleton<bsFadeManager>.Instance.Play(false, 1.25f, (int)eCol, false);

		while (true)
		{
			if (bsSingleton<bsFadeManager>.Instance.IsFinish()) break;
			yield return null;
		}

		yield return new WaitForSeconds(0.55f);
		bsSingleton<bsFadeManager>.Instance.Play(true, 1.25f, (int)eCol, false);

		while (true)
		{
			if (bsSingleton<bsFadeManager>.Instance.IsFinish()) break;
			yield return null;
		}
	}

	public void UpdateGraphicLevel(gdUserDataOption.GRAPHIC eGraphic)
	{
		if (BattleCamera != null)
		{
			// Does nothing while there is no camera.
			BattleCamera.UpdateGraphicLevel(eGraphic);
		}
	}

	public btlSaveData.BattleMain GetSaveData()
	{
		var ret = new btlSaveData.BattleMain();
		// Only the state number is saved; RestoreSaveData casts it back to ePROC.
		ret.proc = (int)_eProc;
		return ret;
	}

	public IEnumerator RestoreSaveData()
	{
		var eType = (btlSaveData.TYPE)bsSingleton<btlSaveLoad>.Instance.SaveData.type;
		switch (eType)
		{
			// A snapshot taken at battle start simply restarts the stage.
			case btlSaveData.TYPE.BATTLE_MAIN_START:
				_eProc = battleMain.ePROC.PROC_StageStart;
				cmnLoadingIndicator.Display(false, true);
				break;

			case btlSaveData.TYPE.TURN_START:
				// Changes the time scale to a table constant while the stage state is rebuilt. The
				// card controller's speed then takes its place when a controller exists.
				int RESTORE_TIME_SCALE = cmnConstProperty.Value(Table.eConstantPropertyTable.BTL_RESTORE_TIME_SCALE);
				Time.timeScale = RESTORE_TIME_SCALE;
				yield return StartCoroutine(ProgStage.RestoreSaveData());
				Achivement.RestoreSaveData();
				var cardCtrl = GetCardCtrl();
				if (cardCtrl != null)
				{
					Time.timeScale = cardCtrl.CurrentSpeed();
				}

				cmnLoadingIndicator.Display(false, true);
				// Plays the fade with true over 2 s and waits for it to finish before the battle
				// resumes.
				bsSingleton<bsFadeManager>.Instance.Play(true, 2.0f);
				while (!bsSingleton<bsFadeManager>.Instance.IsFinish())
				{
					yield return null;
				}

				// Resumes in the state held in the save; any other save type leaves the state at
				// PROC_WaitRestoreEnd.
				_eProc = (ePROC)bsSingleton<btlSaveLoad>.Instance.SaveData.battle_main.proc;
				break;
		}

		// Clears the save data after every save type, including unhandled ones.
		bsSingleton<btlSaveLoad>.Instance.Clear();
	}

	public IEnumerator ResumeSyncData()
	{
		// Waits for the stage-level resume sync to finish.
		yield return StartCoroutine(ProgStage.ResumeSyncData());
	}

	public sealed class Loader : scnLoader
	{
		public override IEnumerator Routine()
		{
			var listUiSE = new List<int>();
			// Collects the IDs of the resident and battle sound-effect groups into one list, loads
			// them into the UiSE mixer group and completes at once.
			bsSingleton<bsAudioManager>.Instance.SE_GetDataList(listUiSE,Table.eSoundSETable_GroupID.RESIDENT);
			bsSingleton<bsAudioManager>.Instance.SE_GetDataList(listUiSE,Table.eSoundSETable_GroupID.BATTLE);
			bsAudioRoot.LoadSeData(bsAudioMixerController.eMixierGroup.UiSE,listUiSE);
			yield break;
		} // Routine()
	}
} // public class battleMain
