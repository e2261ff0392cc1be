/*
 * Drives one battle stage as a per-frame state machine. Update moves Proc through initialization,
 * room-info receipt (skipped in PvE), operator setup, resource loading, object creation and stage
 * start. It then hands each frame to btlProgBattle until that reports stage end. Work that spans
 * frames (loading, room polling, teardown, end and retire requests) runs as coroutines on the
 * battleMain instance, and Update polls the flags they set. StageEnd releases scene resources,
 * sends an end or retire request chosen by IsStageClear and mode, and requests the home scene
 * unless a TITLE result cleared IsNextScene. Start must run before StageStart and Update, because
 * it sets m_btl and ProgBattle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

/// <summary>
/// ステージ進行
/// </summary>
public class btlProgStage
{
	/// <summary>
	/// Chooses which battle-start animation coroutine BattleStartCoroutineStarter launches; NONE
	/// has no case of its own and reaches the default branch, which only logs.
	/// </summary>
	public enum BATTLE_START_COROUTINE
	{
		NONE = 0
		, DEAL_CARD_ANIM    // カードめくりアニメ
		, ENEMY_APPEAR_ANIM
		, ENEMY_BOSS_APPEAR_ANIM
	}

	/// <summary>
	/// Set in Start from battleMain.GetInstance(); every coroutine in this class is started on it,
	/// so they share its lifetime.
	/// </summary>
	private battleMain				m_btl;			// バトル
	/// <summary>
	/// Created fresh in Proc_Init and handed to m_btl.ProgBattle through SetCardCtrl; Proc_Release
	/// destroys its UI objects and sets it to null, so nothing may use it after StageEnd's release
	/// step.
	/// </summary>
	private cCARD_CTRL				_cCardCtrl;                     // カード情報
	/// <summary>
	/// Incremented by BattleStartCoroutineStarter and decremented by BattleStartCoroutineFinish,
	/// which the two enemy appear coroutines call when they finish; callers poll
	/// GetBattleStartCoroutineNum to see when started animations have reported back.
	/// </summary>
	private sbyte					_nBattleStartCoroutineNum;		// バトルスタート時のコルーチン同期用カウント

	/// <summary>
	/// Result of the last SlowMotionPlay check, exposed through IsSlowMotion; Proc_Init resets it
	/// to false.
	/// </summary>
	private bool					_bSlowMotion;					// スロー中

	/// <summary>
	/// Holds the Time.timeScale captured when slow motion begins, so the slowdown can restore it
	/// afterwards instead of assuming 1.
	/// </summary>
	private float					_fBackTimeScale;				// timeScale保存
	/// <summary>
	/// Accumulates Time.deltaTime during slow motion. deltaTime is already scaled, so at timeScale
	/// 0.1 the 0.15 limit takes about 1.5 real seconds.
	/// </summary>
	private float					_fStageChgTime;                 // スロー用


	/// <summary>
	/// バトル進行
	/// </summary>
	public btlProgBattle ProgBattle { get; private set; }

	/// <summary>
	/// カード情報
	/// </summary>
	public cCARD_CTRL CardCtrl { get { return _cCardCtrl; } }

	/// <summary>
	/// ドロップリスト
	/// </summary>
	public List<battleCommon.cDROP> ListDrop = new List<battleCommon.cDROP>();

	/// <summary>
	/// マップ制御
	/// </summary>
	public btlMap Map { get; private set; }

	/// <summary>
	/// カメラ
	/// </summary>
	public battleCamera BattleCamera { get; private set; }

	/// <summary>
	/// 制御状態
	/// </summary>
	public ePROC Proc { get; private set; }

	/// <summary>
	/// 制御状態文字列を取得
	/// </summary>
	public string GetProcStr()
	{
		// バトル終了処理中は、戦闘進行の状態を返す。
		if (this.Proc == ePROC.PROC_WaitBattleEnd)
		{
			// While the battle runs, the battle progression's own state string is more specific,
			// so it is returned as is, without the "stage:" prefix.
			return this.ProgBattle.GetProcStr();
		}

		// Produces strings such as "stage:PROC_Create".
		return "stage:" + this.Proc.ToString();
	}

	/// <summary>
	/// Update visits these states in declaration order, except that PvE skips PROC_RoomInfoRecv and
	/// the end states are entered from PROC_WaitBattleEnd or forced termination. GetSaveData stores
	/// the value as an int, so reordering members changes what saved values mean.
	/// </summary>
	public enum ePROC
	{
		PROC_None = 0
		, PROC_Init				//初期化状態
		, PROC_RoomInfoRecv		//部屋情報受信
		, PROC_InitOperator		//オペレータ初期化
		, PROC_LoadResorce		//リソースロード開始
		, PROC_WaitLoadResorce	//リソースロード終了待ち
		, PROC_Create			//生成
		, PROC_StageStart		//バトルスタート
		, PROC_StageEnd			//バトルエンド
		, PROC_StageEndWait		//バトルエンド待ち
		, PROC_BattleStart		//バトルスタート
		, PROC_WaitBattleEnd	//バトル終了待ち
	}

	/// <summary>
	/// コルーチン開始時のカウントリセット
	/// </summary>
	public void ResetBattleStartCoroutineNum()
	{
		// Clears the counter before a new batch of battle-start coroutines, so
		// GetBattleStartCoroutineNum counts only that batch.
		this._nBattleStartCoroutineNum = 0;
	}

	/// <summary>
	/// 今のバトル回数
	/// </summary>
	public int BattleNow { get; private set; }

	/// <summary>
	/// 今のバトル数を１つ進める
	/// </summary>
	public void IncBattleNow()
	{
		// BattleNow is a zero-based wave index, compared against BattleMax - 1 to detect the final
		// wave.
		BattleNow++;
	}

	/// <summary>
	/// 今のバトル数をセットする
	/// </summary>
	public void SetBattleNow(int battleNow)
	{
		// Used when resuming, for example from socket sync data in ResumeSyncData.
		BattleNow = battleNow;
	}


	/// <summary>
	/// 最終局面フラグ
	/// </summary>
	public bool IsBattleFinal
	{
		get
		{
			// With BattleMax 3 this is true only when BattleNow is 2; if the battle table lookup
			// fell back to 1, the first wave is already final.
			return (this.BattleMax - 1) == this.BattleNow;
		}
	}

	/// <summary>
	/// スローフラグ
	/// </summary>
	public bool IsSlowMotion
	{
		get
		{
			// Reflects only the most recent SlowMotionPlay evaluation; it is not cleared when the
			// slowdown ends.
			return this._bSlowMotion;
		}
	}

	/// <summary>
	/// バトル数
	/// </summary>
	public int BattleMax { get; private set; }
	
	/// <summary>
	/// ボス局面があるバトルの場合true
	/// </summary>
	public bool IsBossMission { get; private set; }

	/// <summary>
	/// ステージクリアフラグ
	/// </summary>
	public bool IsStageClear { get; set; }
	
	/// <summary>
	/// 部屋情報受信終了フラグ
	/// </summary>
	private bool IsRecvRoomInfoEnd { get; set; }

	/// <summary>
	/// 部屋情報受信成功フラグ
	/// </summary>
	private bool IsRecvRoomInfoSuccess { get; set; }

	/// <summary>
	/// 次のSceneへの遷移フラグ
	/// </summary>
	private bool IsNextScene { get; set; }

	/// <summary>
	/// デッキスキル保持オペレータ
	/// </summary>
	public cCARD_CTRL.eOWNER DeckSkillOwner { get; set; }

	/// <summary>
	/// メインゲームオブジェクト
	/// </summary>
	public GameObject GoBattle { get; private set; }

	/// <summary>
	/// ワールドオブジェクト
	/// </summary>
	public GameObject GoWorld { get; private set; }

	/// <summary>
	/// 今のバトル数を取得
	/// </summary>
	/// <returns>バトル数</returns>
	public int GetBattleNowForDisp()
	{
		// Converts the zero-based index to a one-based display number: BattleNow 0 shows as 1.
		return (this.BattleNow + 1);
	}

	/// <summary>
	/// バトル数を取得
	/// </summary>
	/// <returns>バトル数</returns>
	public int GetBattleMaxNum()
	{
		return this.BattleMax;
	}

	/// <summary>
	/// レベル差による補正値(百分率)を取得
	/// </summary>
	/// <param name="iLv">レベル差</param>
	/// <returns>百分率補正値</returns>
	public int GetLevelRatio(int iLv)
	{
		// CONST_PROPERTY 1レベルごとの増減値
		int iRatio = cmnConstProperty.Value(eConstantPropertyTable.ATTACK_DEFENCE_LEVEL_RATIO);
		// The table value is the percentage change per level. If it were 5, a level difference of
		// 2 gives 100 + 10 = 110.
		int iBalance = 100 + (iLv * iRatio);
		// Negative results clamp to 0. With a ratio of 5 and iLv -30, 100 - 150 = -50 becomes 0.
		iBalance = Mathf.Max(iBalance, 0);
		return iBalance;
	}


	/// <summary>
	/// Start
	/// </summary>
	public void Start()
	{
		// Caches the battle singleton and creates the battle progression; both must exist before
		// Update or any coroutine here runs.
		m_btl = battleMain.GetInstance();
		ProgBattle = new btlProgBattle();
		ProgBattle.Start();
		// A new stage starts uncleared; StageEnd reads this flag to choose between the end and
		// retire requests.
		this.IsStageClear = false;
	}

	/// <summary>
	/// シーン開始
	/// </summary>
	public void StageStart()
	{
		// Only arms the state machine; Proc_Init itself runs on the next Update.
		Proc = ePROC.PROC_Init;
	}

	/// <summary>
	/// 更新
	/// </summary>
	public void Update()
	{
		//バトルループ破棄要求
		if (Proc != ePROC.PROC_StageEndWait && m_btl.Error.IsForcedTermination)
		{
			// Checked every frame before the switch, except while already in PROC_StageEndWait, so
			// forced termination starts the teardown coroutine once, from whatever state is
			// current.
			m_btl.StartCoroutine(StageEnd());
			Proc = ePROC.PROC_StageEndWait;
			return;
		}

		switch (Proc)
		{
			// 初期化状態
			case ePROC.PROC_Init:
				Proc_Init();

				// PvE has no room to join, so it goes straight to operator initialization; other
				// modes first poll room info in a coroutine.
				if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
				{
					Proc = ePROC.PROC_InitOperator;
				}
				else
				{
					m_btl.StartCoroutine(RecvRoomInfo());
					Proc = ePROC.PROC_RoomInfoRecv;
				}
				break;
			// 部屋情報受信中
			case ePROC.PROC_RoomInfoRecv:
				// Both flags are needed: RecvRoomInfo sets End even on timeout, and then Success
				// stays false, so the state machine stays here unless the forced-termination check
				// above ends the stage.
				if (this.IsRecvRoomInfoEnd && this.IsRecvRoomInfoSuccess)
				{
					Proc = ePROC.PROC_InitOperator;
				}
				break;
			// オペレータ初期化
			case ePROC.PROC_InitOperator:
				// One-shot steps advance Proc in the same frame, so each runs once per stage.
				Proc_InitOperator();
				Proc = ePROC.PROC_LoadResorce;
				break;
			// リソースロード開始
			case ePROC.PROC_LoadResorce:
				Proc_LoadResource();
				Proc = ePROC.PROC_WaitLoadResorce;
				break;
			// リソースロード終了待ち
			case ePROC.PROC_WaitLoadResorce:
				// Polled every frame until both the shared resources and the card texture pool
				// report completion.
				if (Proc_WaitLoadResource())
				{
					Proc = ePROC.PROC_Create;
				}
				break;
			// シーン進行 初期設定
			case ePROC.PROC_Create:
				// Proc_Create depends on loaded resources, which is why it comes only after the
				// wait state.
				Proc_Create();
				Proc = ePROC.PROC_StageStart;
				break;
			// シーン進行 シーンスタート
			case ePROC.PROC_StageStart:
				Proc_StageStart();
				// Hides the loading indicator once the stage is set up and battle progression is
				// about to start.
				cmnLoadingIndicator.Display(false, true);
				Proc = ePROC.PROC_BattleStart;
				break;

			// シーン終了処理	
			case ePROC.PROC_StageEnd:
				// Normal end path; same coroutine as forced termination, and the wait state below
				// prevents a second start.
				m_btl.StartCoroutine(StageEnd());
				Proc = ePROC.PROC_StageEndWait;
				break;
			// Does nothing; StageEnd's coroutine owns everything from here, including the scene
			// change request.
			case ePROC.PROC_StageEndWait:
				break;

			// バトル進行
			case ePROC.PROC_BattleStart:
				// BattleStart runs once; from then on only ProgBattle.Update drives the battle
				// each frame.
				ProgBattle.BattleStart();
				Proc = ePROC.PROC_WaitBattleEnd;
				break;

			// バトルシーン終了待ち
			case ePROC.PROC_WaitBattleEnd:
				// GvE 戦闘意思決定受信完了待ち
				{
					// Only GvE checks the socket; in other modes isFinishPlan stays false and the
					// battle updates normally.
					bool isFinishPlan = false;
					if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
					{
						if (!m_btl.SocketManager.IsSocketValid())
						{
							isFinishPlan = true;
						}
					}

					if (isFinishPlan)
					{
						// Shows the connect indicator once rather than reopening it every frame
						// while the socket is down.
						if (!cmnGvESyncIndicator.isOpen)
						{
							string text = cmnTableString.GetDescription(eDescriptionTable.GVE_WAIT_007_CONNECT);
							cmnGvESyncIndicator.Display(true, text, cmnGvESyncIndicator.KIND.CONNECT);
						}
						// Leaves the switch, so ProgBattle.Update is skipped and the battle stays
						// paused until the socket is valid again.
						break;
					}
					else
					{
						// Closes the indicator only when it is the CONNECT kind, leaving other
						// sync indicator kinds open.
						if (cmnGvESyncIndicator.isOpen && cmnGvESyncIndicator.Kind == cmnGvESyncIndicator.KIND.CONNECT)
						{
							cmnGvESyncIndicator.Display(false);
						}
					}
				}

				ProgBattle.Update();
				// When the battle progression reports stage end, the next frame starts StageEnd
				// through PROC_StageEnd.
				if (ProgBattle.IsProcStageEnd)
				{
					Proc = ePROC.PROC_StageEnd;
				}
				break;
		}
	}


	/// <summary>
	/// シーン進行 初期化
	/// </summary>
	private void Proc_Init()
	{
		NativeLog.nPrintD("btlProgStage Proc_Init start");

		// Looks up the battle root by scene path; the world object under it is the parent used for
		// operators and avatars later.
		GoBattle = GameObject.Find("_exe/_Battle");
		GoWorld = GoBattle.FindInChildren("World");
		GoWorld.AddComponent<bsTweenRotate>();

		// アイテム演出制御
		this._bSlowMotion = false;             // スロー中

		// Slow motion restores this value only after it has been overwritten with the live
		// timeScale, so 1.0 is just a starting default.
		this._fBackTimeScale = 1.0f;           // timeScale保存

		// バトル開始時
		this.BattleNow = 0;                    // 今のバトル回数

		// Resets game, battle, round and turn progression before the card control and map are
		// built.
		this.m_btl.ProgGame.Init(); 
		this.m_btl.ProgBattle.Init();
		this.m_btl.ProgRound.Init();
		this.m_btl.ProgTurn.Init();

		this._fStageChgTime = 0.0f;            // スロー用

		// バトル数
		this.BattleMax = this.GetBattleMaxNumFromTable(gdUserData.Battle.BattleId);
		// Needs BattleMax first, because the boss check inspects the wave with index BattleMax -
		// 1.
		this.IsBossMission = IsExistBoss(this.BattleMax);

		//落ちたカードリスト
		ListDrop.Clear();

		// カード情報
		_cCardCtrl = new cCARD_CTRL();
		// GvE sets up chat word button events and calls SetCardTimer(false, 0) on the new card
		// control; other modes skip both calls.
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
		{
			_cCardCtrl.SetChatWordButtonEvent();
			_cCardCtrl.SetCardTimer(false, 0);
		}

		// Shares the same card control instance with the battle progression, so both operate on
		// one set of card state.
		m_btl.ProgBattle.SetCardCtrl(this._cCardCtrl);

		//マップ初期化
		Map = new btlMap();
		// The map is initialized here but created only in Proc_Create, after resources are loaded.
		Map.Init();

		NativeLog.nPrintD("btlProgStage Proc_Init end");
	}


	/// <summary>
	/// シーン進行 オペレータ初期化
	/// </summary>
	private void Proc_InitOperator()
	{
		NativeLog.nPrintD("btlProgStage Proc_InitOperator start");

		// Operators are built under GoWorld, which Proc_Init must already have found.
		m_btl.InitOperator(this.GoWorld);
		// Runs after InitOperator, so the card control can set up items for the operators just
		// built.
		_cCardCtrl.InitOperatorItem();

		NativeLog.nPrintD("btlProgStage Proc_InitOperator end");
	}


	/// <summary>
	/// シーン進行 リソースロード開始
	/// </summary>
	private void Proc_LoadResource()
	{
		// Started and not awaited; Update learns of completion through Proc_WaitLoadResource
		// polling.
		m_btl.StartCoroutine(LoadResource());    // 共有リソースロード
	}

	/// <summary>
	/// シーン進行 リソースロード
	/// </summary>
	/// <returns></returns>
	IEnumerator LoadResource()
	{
		NativeLog.nPrintD("btlProgStage LoadResource start");

		// Waits for the shared resource load before the texture pool starts, so the pool begins
		// only after that load completes.
		yield return m_btl.StartCoroutine(m_btl.ResManager.LoadResource());
		_cCardCtrl.InitTexPool();

		NativeLog.nPrintD("btlProgStage LoadResource end");
	}

	/// <summary>
	/// シーン進行 リソースロード終了待ち
	/// </summary>
	/// <returns></returns>
	private bool Proc_WaitLoadResource()
	{
		// Returns false while either the resource manager or the texture pool is still working, so
		// callers keep polling.
		if (!m_btl.ResManager.IsLoadEnd() || !_cCardCtrl.IsTexPoolInitFinished())
			return false;

		NativeLog.nPrintD("btlProgStage Proc_WaitLoadResource end");
		return true;
	}

	/// <summary>
	/// シーンの初期設定
	/// </summary>
	private void Proc_Create()
	{
		NativeLog.nPrintD("btlProgStage Proc_Create start");

		// Instantiates the loaded resources before the camera, map and avatars that use them.
		m_btl.ResManager.CreateResource();	//リソース生成

		// カメラ
		BattleCamera = new battleCamera();
		BattleCamera.Init();		//初期化
		BattleCamera.IdleCameraInit();	//アイドルカメラ初期化
		// Non-PvE modes, such as GvE, also start the waiting camera motion; PvE keeps only the
		// idle camera.
		if (gdUserData.Battle.Mode != gdUserBattle.MODE.PvE)
		{
			BattleCamera.PlayGvEWaitCameraMotionProc();  // 移動標的を敵にセット & 待機中カメラ演出を再生
		}

		// マップ生成
		Map.Create();

		// アバターキャラの生成
		foreach( btlOpeBase opeBase in m_btl.OpeHolder.ListOpeBase )
		{
			// Every operator in the holder gets an avatar under the world object.
			opeBase.CreateAvatarChara( this.GoWorld );
		}

		// キャラ生成の重い初期化処理を事前に処理しておく
		m_btl.StartCoroutine(PreInstantiateChara());

		// 敵のテクスチャ取得
		m_btl.StartCoroutine(_cCardCtrl.InitEnemyTex(gdUserData.Battle.BattleId));

		// The pre-instantiate and enemy texture coroutines above are not awaited, so they may
		// still be running when this returns.
		NativeLog.nPrintD("btlProgStage Proc_Create end");
	}

	/// <summary>
	/// シーン進行 シーンスタート
	/// </summary>
	private void Proc_StageStart()
	{
		//クリア状態で開始しないように
		this.BattleNow = 0;

		//演出用パーティ情報を渡す
		this._cCardCtrl.SetBattleCount(GetBattleNowForDisp(), GetBattleMaxNum());

		// The local player may be absent; then player HP is not pushed to the card control.
		btlOpePlayer opeLP = this.m_btl.OpeHolder.OpeLocalPlayer;
		if (null != opeLP)
		{
			this._cCardCtrl.SetPlayerHP(opeLP.GetHP(), opeLP.GetHPMax());
		}
		this._cCardCtrl.SetLeaderAttr();
		this._cCardCtrl.SetEnemyCardInfoVisible(false);
	}

	/// <summary>
	/// シーン開放
	/// </summary>
	private void Proc_Release()
	{
		// Tears down in order: created resources, camera, map, the static texture pool, then the
		// card control UI, before unloading unused assets.
		m_btl.ResManager.DestroyResource();

		if (BattleCamera != null)
		{
			BattleCamera.Release();
			BattleCamera = null;
		}

		if (Map != null)
		{
			Map.Destroy();
		}

		// TexturePool
		Object.Destroy(cCARD_CTRL.texPool);
		// The pool is static, so nulling it leaves later readers with no pool rather than a
		// destroyed object.
		cCARD_CTRL.texPool = null;

		// CardCtrlのクリア
		_cCardCtrl.DestroyUIObject();
		// After this, any code that reads _cCardCtrl on this instance would see null.
		_cCardCtrl = null;

		// 未使用アセットを削除
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// バトルシーン終了
	/// </summary>
	private IEnumerator StageEnd()
	{
		// GvE 戦闘意思決定受信完了待ち 終了
		cmnGvESyncIndicator.Display(false);

		// デバッグエラー発生時はダイアログを出す
		yield return m_btl.StartCoroutine(m_btl.Error.OpenErrorDialog());

		// フェードアウト待ち
		bsSingleton<bsFadeManager>.Instance.Play(false);
		// Waits one frame at a time until the fade-out finishes before showing the loading
		// indicator and closing the socket.
		while (!bsSingleton<bsFadeManager>.Instance.IsFinish())
		{
			yield return null;
		}

		// Shows the loading indicator, which stays up across the network requests and the scene
		// change below.
		cmnLoadingIndicator.Display(true, true);

		// Closes the socket before sending the end or retire requests; those go through network
		// sequences, not this socket.
		this.m_btl.SocketManager.Close(true);

		// バトルではスリープ無効にしていたので、有効へ戻す。
		Screen.sleepTimeout = SleepTimeout.SystemSetting;

		// 通信ダイアログは即時表示
		cmnNetworkIndicator.SetOpenDelayEnabled(false);

		// 音量オプションを保存
		bsSingleton<gdUserData>.Instance.Local.SaveOption();

		// リソース破棄
		this.Proc_Release();

		// Defaults to moving on; any end, retire or room-status request that returns TITLE sets
		// this false and suppresses the home scene request.
		this.IsNextScene = true;

		// Tutorial battles always take the clear branch, and the network coroutines return at once
		// for tutorials.
		if (m_btl.TutorialManager.IsTutorialEnable)
		{
			// チュートリアルバトルでは通信処理無し
			// バトルが終わったらステージクリアにする
			this.IsStageClear = true;
		}

		// バトルのクリアかゲームオーバーかコマンドキャンセルで終わったかで通信処理を分ける
		if (this.IsStageClear)
		{
			// 戦闘終了通信

			// 倒したカードをレポジトリへ格納
			gdUserData.BattleResult.SetBattleDropList(this.ListDrop);

			// バトル終了通信
			yield return m_btl.StartCoroutine(NetBattleEnd());

			// timeScaleを元に戻す
			Time.timeScale = 1.0f;

			// Reached only if no request asked for the title screen.
			if (this.IsNextScene)
			{
				// Only the first tutorial battle advances the tutorial step and queues the
				// post-battle story; other clears open the result view on the home scene.
				if (m_btl.TutorialManager.IsTutorialEnable && gdUserData.Battle.BattleId == eBattleTable.TUTORIAL_01)
				{
					// チュートリアルのステップを進める
					if (gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.BATTLE_SECOND)
					{
						// The callback returns true whatever the result, so the step update never
						// stops the scene change.
						yield return m_btl.StartCoroutine(gdUserData.Common.TutorialStep.Next(result =>
						{
							return true;
						}));
					}

					// ホームへ戻った時にチュートリアルのストーリーを表示する
					gdOutGame.Instance.StoryList.FromTitle(eStoryTable.STORY_004, gdOutGameStoryList.Timing.End);// チュートリアルバトルクリア後のストーリー
					bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.HOMEMAIN);
				}
				else
				{
					// Sets the default view before requesting the scene, so the home scene opens
					// on the battle result.
					UIViewHolder.defaultView = eViewSettingsTable.UIBattleResultView;
					bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.HOMEMAIN);
				}
			}
		}
		else
		{
			// Suspend data is deleted before the retire request, so a retired battle cannot be
			// resumed whatever the network result.
			btlSaveLoad.DeleteSaveData();

			// 戦闘リタイア通信
			yield return m_btl.StartCoroutine(NetBattleRetire());

			// timeScaleを元に戻す
			Time.timeScale = 1.0f;

			if (this.IsNextScene)
			{
				// Retire returns to the plain home view instead of the result view.
				UIViewHolder.defaultView = eViewSettingsTable.UIHomeView;
				bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.HOMEMAIN);
			}
		}
	}

	/// <summary>
	/// 戦闘終了通信
	/// </summary>
	private IEnumerator NetBattleEnd()
	{
		// Tutorials send nothing; StageEnd still runs its scene logic after this returns.
		if (this.m_btl.TutorialManager.IsTutorialEnable)
		{
			// チュートリアルは終了通信無し
			yield break;
		}

		// Modes other than PvE and GvE send no end request.
		switch (gdUserData.Battle.Mode)
		{
			case gdUserBattle.MODE.PvE:
				yield return this.m_btl.StartCoroutine(this.NetBattleEndPvE());
				break;
			case gdUserBattle.MODE.GvE:
				yield return this.m_btl.StartCoroutine(this.NetBattleEndGvE());
				break;
		}
	}

	/// <summary>
	/// 戦闘終了通信
	/// </summary>	
	private IEnumerator NetBattleEndPvE()
	{
		{
			// ストーリーの追加要求
			Table.BattleTable.Param battle = bsSingleton<gdTable>.Instance.Battle.Item(gdUserData.Battle.BattleId);
			// The epilogue story is requested only when the battle row exists and that story is
			// not yet collected; the end request follows in every case.
			if (battle != null)
			{
				if (!gdUserData.Collection.Story.IsCollected(battle.epilogue_story_id))
				{
					bsReqStory story = new bsReqStory();
					story.story_id = battle.epilogue_story_id;

					List<bsReqStory> storyList = new List<bsReqStory>() { story };

					yield return this.m_btl.StartCoroutine(new netSeqStoryUpdate(_ =>
					{
						// 成功/失敗に関わらず次の処理（バトル終了通信を継続する）
						return true;

					}, storyList));
				}
			}
		}
		// Built after the story request completes, so the two requests are sent one after the
		// other.
		bsReqBattleEnd reqBtlEnd = new bsReqBattleEnd();

		// 戦闘認証トークン
		reqBtlEnd.battle_token = gdUserData.Battle.BattleToken;

		// バトル終了情報
		reqBtlEnd.battle_info = GetBtlEndBattleInfo();

		// アチーブメント情報(バトル報酬情報)
		reqBtlEnd.achievement_info = this.m_btl.Achivement.GetBattleEndData();

		// 報酬判定用パラメータ
		btlOpePlayer opeLP = this.m_btl.OpeHolder.OpeLocalPlayer;
		// The three reward check parameters are copied from the local player's battle-end record.
		reqBtlEnd.param0 = opeLP.BtlEndParam.param0;
		reqBtlEnd.param1 = opeLP.BtlEndParam.param1;
		reqBtlEnd.param2 = opeLP.BtlEndParam.param2;

		// 電文をバージョンアップする
		reqBtlEnd.battle_params = 1;

		// バトル終了通信
		netSeqBattleEnd netBattleEnd = new netSeqBattleEnd(_ =>
		{
			return true;

		}, reqBtlEnd);
		yield return this.m_btl.StartCoroutine(netBattleEnd);

		// Save data is deleted only on SUCCESS; other results that are not TITLE leave it in
		// place.
		if (netBattleEnd.Result == netSequence<bsNetReqBattleEnd.Result>.RESULT.SUCCESS)
		{
			btlSaveLoad.DeleteSaveData();
		}
		else if (netBattleEnd.Result == netSequence<bsNetReqBattleEnd.Result>.RESULT.TITLE)
		{
			// タイトル要求
			this.IsNextScene = false;
		}
	}

	/// <summary>
	/// 戦闘終了通信
	/// </summary>
	private IEnumerator NetBattleEndGvE()
	{
		// 戦闘終了
		bsReqEvBattleEnd reqEvBtlEnd = new bsReqEvBattleEnd();

		// 部屋ID
		reqEvBtlEnd.room_id = gdUserData.Battle.RoomId;

		// バトル終了情報
		reqEvBtlEnd.battle_info = this.GetBtlEndBattleInfo();

		// アチーブメント情報(バトル報酬情報)
		reqEvBtlEnd.achievement_info = this.m_btl.Achivement.GetBattleEndData();

		// ローカルユーザ群討伐ポイント
		long localUserResultSum = 0;

		// 戦闘終了参加者リスト
		btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;

		// Both lists get one entry per player, in ListOpePlayer order.
		reqEvBtlEnd.user_result = new List<bsReqEvUserResult>();
		reqEvBtlEnd.user_return = new List<bsReqEvUserReturn>();
		foreach (btlOpePlayer opePlayer in this.m_btl.OpeHolder.ListOpePlayer)
		{
			// 戦闘終了参加者
			bsReqEvUserResult userResult = new bsReqEvUserResult();
			userResult.user_id = opePlayer.UserId;
			userResult.max_atk_damage = opePlayer.EventEvaluate.maxAtkDamege;
			userResult.total_atk_damage = opePlayer.EventEvaluate.totalAtkDamege;
			userResult.total_def_damage = opePlayer.EventEvaluate.totalDefDamege;
			userResult.total_deel_count = opePlayer.EventEvaluate.totalDeelCount;
			userResult.max_chain_count = opePlayer.EventEvaluate.chainRate;
			userResult.total_draw_count = opePlayer.EventEvaluate.totalDrawCount;
			userResult.revolution_count = opePlayer.EventEvaluate.revolutionCount;
			userResult.total_hp_recover = opePlayer.EventEvaluate.totalHpRecover;
			userResult.skill_break_count = opePlayer.EventEvaluate.comboRate;
			userResult.week_point_attack = opePlayer.EventEvaluate.weekPointAttack;
			reqEvBtlEnd.user_result.Add(userResult);

			// ユーザ単位の最大のみ抜き出し
			if (opePlayer.IsLocalPlayer())
			{
				// Only the local player's evaluation sum feeds check_param; with no local player
				// it stays 0.
				localUserResultSum = opePlayer.EventEvaluate.GetSum();
			}

			// ユーザ復帰
			bsReqEvUserReturn userReturn = new bsReqEvUserReturn();
			userReturn.user_id = opePlayer.UserId;
			userReturn.return_flg = sktBattle.IsResumedUserFinalWave(opePlayer.UserId) ? 1 : 0;
			reqEvBtlEnd.user_return.Add(userReturn);
		}

		{
			// チェック用パラメータのハッシュ化
			string strResult = localUserResultSum.ToString();
			// check_param is the lowercase hex MD5 of the sum's decimal digits in UTF-8: a sum of
			// 12345 hashes the text "12345", giving 32 hex characters.
			byte[] data = System.Text.Encoding.UTF8.GetBytes(strResult);
			System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
			byte[] bs = md5.ComputeHash(data);

			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			foreach (byte b in bs)
			{
				builder.Append(b.ToString("x2"));
			}
			string strBuilder = builder.ToString();
			reqEvBtlEnd.check_param = strBuilder;
		}

		// Reports how many deals the final wave took, as tracked by game progression.
		reqEvBtlEnd.elapsed_deals = this.m_btl.ProgGame.DealFinalWave;

		// 戦闘終了
		netSeqEvBattleEnd netEvBattleEnd = new netSeqEvBattleEnd(_ =>
		{
			return true;

		}, reqEvBtlEnd);
		yield return this.m_btl.StartCoroutine(netEvBattleEnd);

		// Only TITLE changes control flow here; other failures still let the host room update run.
		if (netEvBattleEnd.Result == netSequence<bsNetReqEvBattleEnd.Result>.RESULT.TITLE)
		{
			// タイトル要求
			this.IsNextScene = false;
		}

		// Only the host closes recruiting after a finished battle.
		if (gdUserData.Battle.IsHost)
		{
			// 部屋状態変更
			yield return this.m_btl.StartCoroutine(this.NetEvRoomChangeStatusEnd());
		}
	}

	/// <summary>
	/// 戦闘リタイア通信
	/// </summary>
	private IEnumerator NetBattleRetire()
	{
		// Same tutorial shortcut as NetBattleEnd: no retire request in tutorials.
		if (this.m_btl.TutorialManager.IsTutorialEnable)
		{
			// チュートリアルは終了通信無し
			yield break;
		}

		switch (gdUserData.Battle.Mode)
		{
			case gdUserBattle.MODE.PvE:
				yield return this.m_btl.StartCoroutine(this.NetBattleRetirePvE());
				break;
			case gdUserBattle.MODE.GvE:
				yield return this.m_btl.StartCoroutine(this.NetBattleRetireGvE());
				break;
		}
	}

	/// <summary>
	/// 戦闘リタイア通信
	/// </summary>	
	private IEnumerator NetBattleRetirePvE()
	{
		// 戦闘リタイア
		netSeqBattleRetire netBattleRetire = new netSeqBattleRetire(_ =>
		{
			return true;

		}, gdUserData.Battle.BattleToken);
		yield return this.m_btl.StartCoroutine(netBattleRetire);

		// A TITLE result here keeps StageEnd from requesting the home scene.
		if (netBattleRetire.Result == netSequence<bsNetReqBattleRetire.Result>.RESULT.TITLE)
		{
			// タイトル要求
			this.IsNextScene = false;
		}
	}

	/// <summary>
	/// 戦闘リタイア通信
	/// </summary>	
	private IEnumerator NetBattleRetireGvE()
	{
		// 戦闘開始コミット送信済みならリタイアする
		if (this.m_btl.SocketManager.Battle.IsRequestBattleStartCommit)
		{
			// 戦闘リタイア
			netSeqEvBattleRetire netEvBattleRetire = new netSeqEvBattleRetire(_ =>
			{
				return true;

			}, gdUserData.Battle.RoomId);
			yield return this.m_btl.StartCoroutine(netEvBattleRetire);

			if (netEvBattleRetire.Result == netSequence<bsNetReqEvBattleRetire.Result>.RESULT.TITLE)
			{
				// タイトル要求
				this.IsNextScene = false;
			}
		}
		//他のプレイヤーがいなくなったら部屋を終了する
		if (gdUserData.Battle.IsHost)
		{
			// Runs whether or not the retire request above was sent; the host ends recruiting only
			// if no other player remains in the socket battle.
			btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;
			if (!sktBattle.IsExistOtherPlayer())
			{
				// 部屋状態変更(募集終了)
				yield return this.m_btl.StartCoroutine(this.NetEvRoomChangeStatusEnd());
			}
		}
	}

	/// <summary>
	/// 部屋状況変更（募集終了）
	/// 　ホストが戦闘終了又はリタイアが全員した時点に要求を投げる。
	///	　（「おわった」か「たいきじょうたい」にする）
	/// </summary>
	public IEnumerator NetEvRoomChangeStatusEnd()
	{
		// 部屋IDを取得(終了通信する前にゲームデータを消しそうなので)
		int roomId = gdUserData.Battle.RoomId;

		// 戦闘終了
		netSeqEvRoomChangeStatus netEvRoomChangeStatus = new netSeqEvRoomChangeStatus(_ =>
		{
			// The callback accepts every outcome; only the Result checked below affects the flow.
			return true;

		}, roomId, bsNetReqEvRoomChangeStatus.STATUS.RECRUIT_END, false);
		yield return this.m_btl.StartCoroutine(netEvRoomChangeStatus);

		// A TITLE result suppresses the home scene request in StageEnd, the same as the end and
		// retire requests.
		if (netEvRoomChangeStatus.Result == netSequence<bsNetReqEvRoomChangeStatus.Result>.RESULT.TITLE)
		{
			// タイトル要求
			this.IsNextScene = false;
		}

		// 終了処理なし
		yield break;
	}

	/// <summary>
	/// バトル終了情報を取得
	/// </summary>
	/// <returns>バトル終了情報</returns>	
	List<bsReqBattleInfo> GetBtlEndBattleInfo()
	{
		// Builds one entry per wave in the battle's wave list, each with its enemies and the drops
		// recorded for that wave.
		List<bsReqBattleInfo> reqBtlInfo = new List<bsReqBattleInfo>();

		foreach (gdBtlWave gdWave in gdUserData.Battle.WaveList)
		{
			// バトル情報
			bsReqBattleInfo waveInfo = new bsReqBattleInfo();
			waveInfo.wave = gdWave._wave;

			// ドロップ情報
			var listDrop = this.ListDrop.FindAll(p => p.wave == gdWave._wave);

			waveInfo.enemy = new List<bsReqBattleEnemy>();
			waveInfo.drop = new List<bsReqBattleDrop>();

			foreach (gdBtlEnemy gdEnemy in gdWave._listEnemy)
			{
				// Drop品か
				bool isEnemyDrop = false;
				if (listDrop != null)
				{
					// An enemy counts as dropping only if a drop on its wave matches its position
					// and enemy id, has a real chara id and is not a luck drop.
					isEnemyDrop = listDrop.Exists(p =>
						p.positionNo == gdEnemy._positionNo &&
						p.enemyId == gdEnemy._enemyId &&
						p.charaId != eCharaTable.NULL &&
						!p.isLuckDrop
						);
				}

				bsReqBattleEnemy battleEnemy = new bsReqBattleEnemy();
				battleEnemy.position_no = gdEnemy._positionNo;
				battleEnemy.enemy_id = gdEnemy._enemyId;
				// Sent as a byte flag, 1 or 0.
				battleEnemy.enemy_drop_flg = isEnemyDrop ? (byte)1 : (byte)0;
				waveInfo.enemy.Add(battleEnemy);
			}

			if (listDrop != null)
			{
				foreach (var drop in listDrop)
				{
					// Drops with a NULL drop id are left out of the drop list; luck drops with a
					// real id are still sent.
					if (drop.dropId == eBattleDropTable.NULL)
					{
						continue;
					}
					bsReqBattleDrop battleDrop = new bsReqBattleDrop();
					battleDrop.drop_id = drop.dropId;
					waveInfo.drop.Add(battleDrop);
				}
			}

			reqBtlInfo.Add(waveInfo);
		}

		return reqBtlInfo;
	}

	/// <summary>
	/// ルーム情報受信
	/// </summary>
	/// <returns></returns>
	IEnumerator RecvRoomInfo()
	{
		NativeLog.nPrintD("btlProgStage RecvRoomInfo start");

		// Both flags are cleared first, so Update cannot see results from an earlier receipt.
		this.IsRecvRoomInfoEnd = false;
		this.IsRecvRoomInfoSuccess = false;

		// The timeout window starts when this utility is created, before the first poll.
		btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil(battleCommon.MULTIPLAY_TIME_OUT_ENTER_ROOM, "GvE 部屋情報受信待ち");
		float timeRetry = Time.realtimeSinceStartup;
		float retryInterval = battleCommon.MULTIPLAY_ENTER_ROOM_RETRY_INTERVAL;

		// The host owns the room and does not wait for its own entry.
		if (gdUserData.Battle.IsHost)
		{
			// ホストは受信を行わないので完了とする。
			this.IsRecvRoomInfoSuccess = true;
		}
		else
		{
			// Polls once per frame until this user appears in the room, or the timeout fires.
			while (true)
			{
				// ルーム情報にユーザがいるか
				if (this.m_btl.SocketManager.Room.IsExistUser(gdUserData.General.UserId))
				{
					this.IsRecvRoomInfoSuccess = true;
					break;
				}

				// タイムアウト
				if (sktTimeOutUtil.IsTimeOut())
				{
					NativeLog.nPrintE("RecvRoomInfo timeout error");
					// Records a receive timeout error and stops polling; Success stays false, so
					// Update does not leave PROC_RoomInfoRecv.
					m_btl.Error.SetError(btlError.TYPE.SOCKET_RECV_ROOM_INFO_TIMEOUT, string.Empty, string.Empty);
					break;
				}

				// ルーム情報リトライ
				float elapsedRetry = Time.realtimeSinceStartup - timeRetry;
				// Re-sends the room enter request each time the interval passes. With an interval
				// of 2, requests go out after about 2, 4 and 6 real seconds.
				if (elapsedRetry > retryInterval)
				{
					btlSocketSendUtil.SendReEnterRoom();
					timeRetry = Time.realtimeSinceStartup;
				}

				yield return null;
			}
		}
		// Cleared on every exit path, after success, timeout or the host shortcut.
		sktTimeOutUtil.Clear();

		// Set last, so Update sees a final Success value whenever End is true.
		this.IsRecvRoomInfoEnd = true;
		NativeLog.nPrintD("btlProgStage RecvRoomInfo end");
	}

	/// <summary>
	/// バトルテーブルからバトル数を取得
	/// </summary>
	/// <param name="iBattleID">バトルID</param>
	/// <returns>バトル数</returns>
	private int GetBattleMaxNumFromTable(int iBattleID)
	{
		Table.BattleTable.Param battle = bsSingleton<gdTable>.Instance.Battle.Item(iBattleID);
		if (battle == null)
		{
			NativeLog.nPrintE("battle null. iBattleID=" + iBattleID);
			// A missing battle row is logged and treated as a single-wave battle.
			return 1;
		}
		return battle.wave_count;
	}

	/// <summary>
	/// StageテーブルからBossフラグつきエネミーがいるかどうか判定
	/// </summary>
	/// <param name="battleMax">バトル数</param>
	/// <returns>いればtrue</returns>
	private bool IsExistBoss(int battleMax)
	{
		// Converts a wave count to the last zero-based wave index: a wave_count of 3 checks wave
		// 2.
		int lastWave = battleMax - 1;	// 1スタート -> 0スタート
		gdBtlWave gdWave = gdUserData.Battle.WaveList.Find(p => p._wave == lastWave);
		// A missing final wave means no boss.
		if (gdWave == null) return false;

		foreach (gdBtlEnemy gdEne in gdWave._listEnemy)
		{
			Table.EnemyTable.Param enemy = bsSingleton<gdTable>.Instance.Enemy.Item(gdEne._enemyId);
			if (enemy == null)
			{
				continue;
			}
			else if (enemy.boss_flag != 0)
			{
				// Any final-wave enemy with a non-zero boss_flag makes this a boss mission;
				// enemies with no table row are skipped.
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// キャラ生成の重い初期化処理を事前に処理する
	///  -  処理に時間がかかる要素のため
	/// </summary>
	IEnumerator PreInstantiateChara()
	{
		// なにか適当な敵1体をインスタンス化してキャッシュに乗せる
		btlCharaEnemy charEnemy = new btlCharaEnemy(0, this.m_btl.GetOpeEnemy(), this.GoBattle );
		// Builds a throwaway enemy at index 0 for the current enemy operator, under the battle
		// root.
		charEnemy.Init();
		charEnemy.SetDebugCreateGOParam(0, 0, 1);
		charEnemy.CreateGOChara(false); // PreInstantiateの間はHPゲージ表示だとBattleCamera, btlCharaParts.SetLockonTargetParameterで例外を起こす。そのためdebug_gauge_offをtrueにしてゲージの表示を切る。

		// キャラインスタンスを破棄する前に1秒だけそのままにする
		yield return new WaitForSeconds(1.0f);
		// WaitForSeconds uses scaled time, so slow motion in progress would lengthen this hold
		// before the object is destroyed.
		this.m_btl.DestroyGO( charEnemy.GoCharPar );
	}

	/// <summary>
	/// シーン開始時の画面の初期化
	/// </summary>
	public void StageFieldInit()
	{
		// The map resets its field first; the BGM choice below applies to PvE only.
		Map.StageFieldInit();

		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE) {
			int NewBGM_ID = this.Map.BgmId;
			// 最終局面＆ボスミッションかどうか
			if (this.IsBattleFinal && this.IsBossMission) {
				// The final wave of a boss mission replaces the map's BGM with the last-battle
				// intro track.
				NewBGM_ID = Table.eSoundBGMTable.LAST_BATTLE_INTRO;
			}

			// 0で即入れると0から再生できない。（v3.0以前から変わっていない現象）
			bsSingleton<bsAudioManager>.Instance.BGM_LoadPlayFade(NewBGM_ID, 0.5f, false);
		}
	}

	//----------------------------------------------------
	//	バトルスタート時のコルーチンを開始させるスターター
	public void BattleStartCoroutineStarter(BATTLE_START_COROUTINE eCoroutine)
	{
		Debug.Log("BattleStartCoroutineStarter eCoroutine=" + eCoroutine);
		// Counted before the coroutine starts, so the count already includes it if its first
		// segment runs inside StartCoroutine.
		this._nBattleStartCoroutineNum++;

		switch (eCoroutine)
		{
			case BATTLE_START_COROUTINE.DEAL_CARD_ANIM:
				m_btl.StartCoroutine(m_btl.ProgGame.Proc_DealCardAnim());
				break;
			case BATTLE_START_COROUTINE.ENEMY_APPEAR_ANIM:
				m_btl.StartCoroutine(Proc_EnemyAppearAnim());
				break;
			case BATTLE_START_COROUTINE.ENEMY_BOSS_APPEAR_ANIM:
				m_btl.StartCoroutine(Proc_EnemyBossAppearAnim());
				break;
			default:
				NativeLog.nPrintE("BattleStartCoroutineStarter eCoroutine unknown. eCoroutine=" + eCoroutine);
				break;
		}
	}

	/// <summary>
	/// バトルスタート時のコルーチン終了
	/// </summary>
	public void BattleStartCoroutineFinish()
	{
		// Balances the increment in BattleStartCoroutineStarter; the two enemy appear coroutines
		// below call it after their animation ends.
		this._nBattleStartCoroutineNum--;
	}

	/// <summary>
	/// 実行中のバトルスタート時のコルーチン数を取得
	/// </summary>
	public int GetBattleStartCoroutineNum()
	{
		// Returns to zero once each started animation that reports back has done so.
		return this._nBattleStartCoroutineNum;
	}

	/// <summary>
	/// 敵出現演出
	/// </summary>
	private IEnumerator Proc_EnemyAppearAnim()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		// Waits for the enemy operator's appear animation before reporting completion to the
		// counter.
		yield return m_btl.StartCoroutine(opeEnemy.Proc_EnemyAppearAnim());
		BattleStartCoroutineFinish();
	}

	/// <summary>
	/// ボス出現演出
	/// </summary>
	private IEnumerator Proc_EnemyBossAppearAnim()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		// Same pattern as the normal appear animation, for the boss version.
		yield return m_btl.StartCoroutine(opeEnemy.Proc_EnemyBossAppearAnim());
		BattleStartCoroutineFinish();
	}

	/// <summary>
	/// 倒したらスローモーションが発動するかどうかの判定
	/// </summary>
	public IEnumerator SlowMotionPlay()
	{
		// Slow motion is considered only on the final wave; on earlier waves the flag is cleared
		// and nothing else runs.
		if (this.BattleNow != (this.BattleMax - 1))
		{
			this._bSlowMotion = false;
			yield break;
		}

		btlOpePlayer opePlayer = this.m_btl.GetOpePlayer();
		btlOpeEnemy opeEnemy = this.m_btl.GetOpeEnemy();
		// Without a player operator the flag is cleared and the check stops; the enemy operator is
		// not null-checked.
		if (null == opePlayer) 
		{
			this._bSlowMotion = false;
			yield break;
		}

		int iCnt = 0;
		int iSkillCnt = 0;
		bool bSkill = false;
		bool bDeckSkill = false;

		//デッキスキル演出
		if (!opePlayer.IsDeckSkillEnd())
		{
			// A deck skill still in progress takes priority over the summon-based checks below.
			bDeckSkill = true;
		}

		// Counts idle summons and skill-ready summons, and notes whether any summon is playing a
		// skill effect.
		foreach (btlCharaSummon charSummon in opePlayer.m_charaSummon)
		{
			if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_IDLE)
			{
				iCnt++;
			}

			if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_READY)
			{
				iSkillCnt++;
			}

			if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM)
			{
				bSkill = true;
			}
		}
		// 最終局面の討伐終了時　かつ　敗北してない時

		//デッキスキル演出はデッキスキルを使用しているかでやるかやらないかを判定
		if (bDeckSkill)
		{
			btlDeckSkillSequenceBase deckSkillSeqBas = opePlayer.GetDeckSkillSeqBase();
			if (null != deckSkillSeqBas)
			{
				// Assumes the kill until some living enemy would survive the deck skill. HP 500
				// with 600 damage leaves -100 and keeps it true; with 400 damage, 100 remains and
				// clears it.
				_bSlowMotion = true;

				foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
				{
					if (!charaEnemy.IsEnemyDead())
					{
						int iHp = charaEnemy.GetHP();
						int deckSkillDamage = deckSkillSeqBas.GetDamage(charaEnemy);
						iHp -= deckSkillDamage;

						if (0 < iHp)
						{
							this._bSlowMotion = false;
							break;
						}
					}
				}
			}
		}
		else
		{
			// A summon playing a skill effect counts as no idle summons, so the single-enemy
			// checks below can still run.
			if (bSkill) iCnt = 0;
			this._bSlowMotion = false;

			// 敵のインスタンス数
			int iNum = opeEnemy.GetCharaNumExist();

			//味方のアイドル数が0か
			if (0 == iCnt)
			{
				// When enemy count is neither 0 nor 1, the flag stays false.
				if (0 == iNum)
				{
					//敵がゼロの場合は無条件に討伐終了 
					_bSlowMotion = true;
				}
				else if (1 == iNum)
				{
					//敵生存インスタンス1体の場合
					int iHp = 0;
					btlCharaEnemy charaEnemyLastOne = null;
					foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
					{
						if (false == charaEnemy.IsEnemyDead())
						{
							// Takes HP from the first living enemy and keeps it as the only target
							// for the damage check.
							iHp = charaEnemy.GetHP();
							charaEnemyLastOne = charaEnemy;
							break;
						}
					}

					// スキル演出中
					if (bSkill)
					{
						btlCharaSummon charSummonTemp = null;
						foreach (btlCharaSummon charSummon in opePlayer.m_charaSummon)
						{
							if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM)
							{
								charSummonTemp = charSummon;
								break;
							}
						}

						// In the skill branch no skill damage is subtracted, so only HP already
						// below zero triggers slow motion; HP exactly 0 does not.
						if (iHp < 0)
						{
							this._bSlowMotion = true;

							foreach (btlCharaSummon charSummon in opePlayer.m_charaSummon)
							{
								if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
								{
									continue;
								}

								if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_READY)
								{
									// When slow motion triggers during a skill, summons waiting in
									// skill-ready drop back to idle.
									charSummon.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
								}
							}
						}
					}
					// 通常攻撃演出中
					else
					{
						btlCharaSummon charSummonTemp = null;
						foreach (btlCharaSummon charSummon in opePlayer.m_charaSummon)
						{
							if (charSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM)
							{
								charSummonTemp = charSummon;
								break;
							}
						}

						if (charSummonTemp != null && charaEnemyLastOne != null)
						{
							// Subtracts the attacking summon's total damage: HP 300 with 350
							// damage leaves -50 and triggers; 300 damage leaves 0 and does not.
							int damageTotal = charSummonTemp.GetAtkDamageTotal(charaEnemyLastOne);
							iHp -= damageTotal;
						}

						if (iHp < 0)
						{
							this._bSlowMotion = true;
						}
					}
				}
			}
		}

		// スローモーション開始
		if (this._bSlowMotion)
		{
			this._fStageChgTime = 0.0f;
			// Captures the current timeScale so the slowdown restores whatever speed was active,
			// not always 1.
			this._fBackTimeScale = Time.timeScale;

			float fTime;
			if (bDeckSkill)
			{
				// WaitForSeconds(0) defers the slowdown to a later frame before timeScale changes.
				yield return new WaitForSeconds(0.0f);
				// Deck skills slow to 0.2 for 0.25 scaled seconds; other kills slow to 0.1 for
				// 0.15.
				Time.timeScale = 0.2f;
				fTime = 0.25f;
			}
			else
			{
				yield return new WaitForSeconds(0.0f);
				Time.timeScale = 0.1f;
				fTime = 0.15f;
			}
			// スローモーション制御
			while (true)
			{
				// Scaled deltaTime accumulates toward fTime, so the real duration grows as
				// timeScale shrinks.
				this._fStageChgTime += Time.deltaTime;
				bool bEnd = false;
				if (this._fStageChgTime > fTime)
				{
					this._fStageChgTime = 0.0f;
					// Restores the saved speed and plays the kill sound effect once, then the loop
					// exits.
					Time.timeScale = this._fBackTimeScale;
					bEnd = true;

					// 一時SEを再生
					bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_050);
				}

				if (bEnd)
				{
					break;
				}

				yield return null;
			}
		}
	}

	/// <summary>
	/// デッキスキルを行ったオペレータのスキル効果演出開始
	/// </summary>
	public void Event_TurnDeckSkillStartAnim()
	{
		// DeckSkillOwner must be set before this animation event fires; a missing sequence is
		// logged and ignored.
		btlOpeBase opeBase = m_btl.OpeHolder.GetOpeBase(this.DeckSkillOwner);
		btlDeckSkillSequenceBase deckSkillSeqBase = opeBase.GetDeckSkillSeqBase();
		if (null == deckSkillSeqBase)
		{
			NativeLog.nPrintE("Event_TurnDeckSkillStartAnim DeckSkillOwner=" + this.DeckSkillOwner);
			return;
		}
		deckSkillSeqBase.Event_TurnDeckSkillStartAnim();
	}

	/// <summary>
	/// デッキスキルを行ったオペレータのスキル効果演出でヒットしたとき
	/// </summary>
	public void Event_TurnDeckSkillAnimEnemyHit()
	{
		// Same lookup as the start event; a missing sequence is logged and the hit is ignored.
		btlOpeBase opeBase = m_btl.OpeHolder.GetOpeBase(this.DeckSkillOwner);
		btlDeckSkillSequenceBase deckSkillSeqBase = opeBase.GetDeckSkillSeqBase();
		if (null == deckSkillSeqBase)
		{
			NativeLog.nPrintE("Event_TurnDeckSkillAnimEnemyHit DeckSkillOwner=" + this.DeckSkillOwner);
			return;
		}
		deckSkillSeqBase.Event_TurnDeckSkillAnimEnemyHit();
	}

	/// <summary>
	/// 通常攻撃でモーション再生中のアニメーションイベント内で呼ばれる
	/// </summary>
	public IEnumerator Event_InstantiatePostEffect(int eEFF)
	{
		// The post effect is parented under the battle root's Camera child.
		GameObject epar = this.GoBattle.FindInChildren("Camera");
		// Passed by ref so the utility can store the created effect into slot 0, which is then
		// checked for null.
		btlEffUtil.InstantiatePostEffect(ref epar, ref this._goPostEff[0], eEFF);
		if (null == this._goPostEff[0])
		{
			yield break;
		}

		while (true)
		{
			// Keeps the effect alive while its "parent" particle system plays; a missing child or
			// stopped system ends the wait.
			GameObject goPts = this._goPostEff[0].FindInChildren("parent");
			if (null == goPts)
			{
				break;
			}
			ParticleSystem pts = goPts.GetComponent<ParticleSystem>();
			if (null == pts || !pts.isPlaying)
			{
				break;
			}
			yield return null;
		}

		// Destroys the effect once playback ends, through battleMain's destroy helper.
		m_btl.DestroyGO(this._goPostEff[0]);
		yield break;
	}

	// ゲームオブジェクト
	public GameObject[] _goPostEff = new GameObject[1];

	/// <summary>
	/// 中断セーブ用データの取得
	/// </summary>
	/// <returns>セーブデータ</returns>
	public btlSaveData.ProgStage GetSaveData()
	{
		btlSaveData.ProgStage dataProgStage = new btlSaveData.ProgStage();

		// Stores only the state, wave index and drop list; everything else is rebuilt by replaying
		// the setup steps on restore.
		dataProgStage.proc = (int)this.Proc;
		dataProgStage.battle_now = this.BattleNow;

		dataProgStage.list_drop = new List<btlSaveData.DropData>();
		foreach (battleCommon.cDROP drop in ListDrop)
		{
			// Each drop converts itself, and RestoreSaveData rebuilds drops through the cDROP
			// constructor that takes this data.
			dataProgStage.list_drop.Add(drop.GetSaveData());
		}

		return dataProgStage;
	}

	/// <summary>
	/// 中断セーブ用データからの状況復帰
	/// </summary>
	public IEnumerator RestoreSaveData()
	{
		// Replays the Update setup sequence directly, with frame yields between steps and no
		// room-info step.
		yield return null;

		Proc_Init();

		yield return null;
		yield return null;

		Proc_InitOperator();

		yield return null;

		Proc_LoadResource();

		yield return null;

		while (true)
		{
			// Polls like PROC_WaitLoadResorce until both loads finish.
			bool isLoadEnd = Proc_WaitLoadResource();
			if (isLoadEnd)
			{
				break;
			}
			yield return null;
		}

		Proc_Create();

		yield return null;

		// Proc_StageStart resets BattleNow to 0, so the saved values must be applied after it, as
		// they are below.
		Proc_StageStart();

		// progStage
		btlSaveData.ProgStage saveStage = bsSingleton<btlSaveLoad>.Instance.SaveData.prog_stage;
		// Overrides the state reached by the replay with the saved one, which Update continues
		// from.
		this.Proc = (ePROC)saveStage.proc;
		this.BattleNow = saveStage.battle_now;
		ListDrop.Clear();
		for (int i = 0; i < saveStage.list_drop.Count; i++)
		{
			ListDrop.Add(new battleCommon.cDROP(saveStage.list_drop[i]));
		}
		// Battle progression restores its own part only after the stage state and drops are back.
		yield return m_btl.StartCoroutine(this.ProgBattle.RestoreSaveData());

		// If the restored cards are in revolution, the map plays its revolution animation once,
		// polled each frame until it reports done.
		if (this._cCardCtrl.IsRevolution())
		{
			// マップ
			this.Map.RevolutionAnim(true, !this._cCardCtrl.IsRevolution());
			while (true)
			{
				bool isEnd = m_btl.ProgStage.Map.RevolutionAnim(false, !this._cCardCtrl.IsRevolution());
				if (isEnd)
				{
					break;
				}
				yield return null;
			}
		}
	}

	/// <summary>
	/// 未送信データから進行状況復帰
	/// </summary>
	public IEnumerator ResumeSyncData()
	{
		btlSocketBattle sktBattle = this.m_btl.SocketManager.Battle;

		// Captured before the resume, so a change of revolution state during resume can be
		// detected.
		bool isRevolution = this._cCardCtrl.IsRevolution();

		// Takes the wave index from socket sync data instead of a local save.
		this.BattleNow = sktBattle.SyncBtl.Battle;

		yield return m_btl.StartCoroutine(this.ProgBattle.ResumeSyncData());

		// The map animation plays only when the resume flipped the revolution state, in either
		// direction.
		if (isRevolution != this._cCardCtrl.IsRevolution())
		{
			// マップ
			this.Map.RevolutionAnim(true, !this._cCardCtrl.IsRevolution());
			while (true)
			{
				bool isEnd = m_btl.ProgStage.Map.RevolutionAnim(false, !this._cCardCtrl.IsRevolution());
				if (isEnd)
				{
					break;
				}
				yield return null;
			}
		}
	}
	
}
