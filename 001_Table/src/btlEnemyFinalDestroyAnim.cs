/*
 * Plays the defeat sequence for enemies at the end of a battle as a coroutine run on battleMain.
 * Start collects the dead enemies (every present one in debug) and switches them to the boss-KO
 * state. On a boss battle it then runs MapFlash, which drives MapCharaWhiteFade, plays the FLD_06
 * effect and runs CharaShake; otherwise it plays the effect and waits for the KO camera motion.
 * CharaLost then waits for each enemy's death animations and destroys it. IsPlay is true for the
 * whole run, and m_goLostEff keeps the last effect object between runs so the next Start can
 * remove it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// エネミー戦闘終了演出.
/// </summary>
public class btlEnemyFinalDestroyAnim
{
	/// <summary>
	/// Selects the per-frame X offset formula used in CharaShake; m_shake starts as SIN and nothing
	/// in this class changes it.
	/// </summary>
	public enum CHARA_SHAKE
	{
		RANDOM = 0,
		SIN,
	}
	
	private battleMain	m_btl = null;

	private GameObject	m_goLostEff = null;

	// ボス戦闘の場合
	private float m_whileAlpha = 0.7f;
	/// <summary>
	/// Durations in seconds for the flash steps, numbered in step order. The Off/On values go to
	/// WaitForSeconds and so follow Time.timeScale, while the FadeIn values go to
	/// MapCharaWhiteFade, which counts real seconds.
	/// </summary>
	private float m_whileOffSec_00 = 0.2f;
	private float m_whileOnSec_01 = 0.1f;
	private float m_whileFadeInSec_02 = 0.1f;
	private float m_whileOffSec_03 = 1.0f;
	private float m_whileOnSec_04 = 0.1f;
	private float m_whileFadeInSec_05 = 0.75f;
	private float m_whileOffSec_06 = 0.2f;

	private CHARA_SHAKE	m_shake = CHARA_SHAKE.SIN;
	/// <summary>
	/// Alpha the enemies fade to in the second flash and hold during the shake; it is also the
	/// start alpha of the shake colour lerp.
	/// </summary>
	private float m_charaAlpha = 0.7f;
	private float m_charaShakeSec = 2.0f;
	private float m_charaShakeMax = 0.02f;
	/// <summary>
	/// With SIN shake, posX = sin((elapsed + CharaIndex * 0.5) * 100) * 0.02, so each enemy index
	/// is phase-shifted by 50 radians and the sway stays within ±0.02.
	/// </summary>
	private float m_charaShakeSinScale = 100.0f;
	private float m_charaShakeSinOffset = 0.5f;
	private float m_charaColorSec = 2.0f;
	/// <summary>
	/// Target colour of the shake colour lerp, reached after m_charaColorSec seconds.
	/// </summary>
	private Color m_charaColor = battleCommon.BOSS_DESTROY_CHARA_COLOR;

	/// <summary>
	/// コンストラクタ.
	/// </summary>
	public btlEnemyFinalDestroyAnim()
	{
		m_btl = battleMain.Instance;
		IsPlay = false;
	}

	/// <summary>
	/// True from the start of Start until it finishes or leaves early with no targets, so callers
	/// can poll it to wait for the sequence.
	/// </summary>
	public  bool IsPlay { get; private set; }

	/// <summary>
	/// 演出開始.
	/// </summary>
	/// <param name="isDebug">デバッグならtrue.</param>
	public IEnumerator Start(bool isDebug)
	{
		IsPlay = true;

		// エフェクトが停止していないので、エフェクト削除
		if (m_goLostEff != null)
		{
			// A previous run leaves its FLD_06 object here; it is destroyed before a new one is
			// created so only one exists at a time.
			m_btl.DestroyGO(m_goLostEff, 0);
		}

		// Boss presentation needs a boss mission and is switched off when
		// BOSS_DESTROY_EFFECT_ENABLE is 0, but debug forces it on regardless of both.
		bool  isBossBattle = m_btl.ProgStage.IsBossMission;

		// 定数値でボス演出するか
		if (cmnConstProperty.Value(Table.eConstantPropertyTable.BOSS_DESTROY_EFFECT_ENABLE) == 0)
		{
			isBossBattle = false;
		}

		// デバッグならボス演出
		if (isDebug)
		{
			isBossBattle = true;
		}

		// dicCharaEnemyState keys each target's original state by CharaIndex so DebugCharaRestore
		// can put it back afterwards.
		btlOpeEnemy				opeEnemy = m_btl.OpeHolder.OpeEnemy;
		List<btlCharaEnemy>		listCharaEnemy = new List<btlCharaEnemy>();
		Dictionary<int, battleCommon.eCHARA_STATE>
								dicCharaEnemyState = new Dictionary<int, battleCommon.eCHARA_STATE>();

		// 倒されたエネミーキャラを演出対象にする
		foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
		{
			// 存在しないエネミーはスキップ
			if (charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
			{
				continue;
			}

			// デバッグじゃない時、死んでないのはスキップ
			if (isDebug == false && charaEnemy.IsEnemyDead() == false)
			{
				continue;
			}

			// Every target moves to CHARA_STATE_BOSS_KO_ANIM even without boss presentation; only
			// the emission shader switch is boss-only.
			listCharaEnemy.Add(charaEnemy);

			// ステートを保存
			dicCharaEnemyState[charaEnemy.CharaIndex] = charaEnemy.GetState();

			// ボス撃破演出のステート
			charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_BOSS_KO_ANIM);

			// ボス演出じゃないならスキップ
			if (isBossBattle == false)
			{
				continue;
			}

			// エミッションシェーダーに変更
			charaEnemy.ChangeCharaShaderEmmision();
			// シェーダーのエミッション値を0にしておく
			// →BOSS_DESTROY_CHARA_COLOR を適用
			charaEnemy.SetCharaEmmision(new Color(0, 0, 0));
		}

		// 誰もいない場合終了
		if (listCharaEnemy.Count <= 0)
		{
			// With no target enemies the coroutine ends at once without touching the camera or
			// effects.
			IsPlay = false;
			yield break;
		}

		// GvEの場合はボス演出再生前に再度バトルスピード調整
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
		{
			int	battleSpeed = cmnConstProperty.Value(Table.eConstantPropertyTable.GVE_ENEMY_FINAL_DESTROY_BATTLE_SPEED);
			if (battleSpeed > 0)
			{
				// The constant is a percentage: 150 gives Time.timeScale 1.5, and 0 or less leaves
				// the current speed.
				var  timeScale = (float)battleSpeed / 100;
				Time.timeScale = timeScale;
			}
		}

		// ボス戦闘の場合
		if (isBossBattle)
		{
			// 演出開始カメラ設定する
			m_btl.BattleCamera.PlayBossKoCameraMotionProc();

			// モーションやターゲット管理が呼ばれる前に処理らない1Frame待つ
			yield return null;

			// モーションとターゲットロックを停止する
			m_btl.BattleCamera.StopCameraAndTargetMotion();

			// 点滅処理
			yield return m_btl.StartCoroutine(MapFlash(listCharaEnemy));
		}

		// 演出開始カメラ設定する
		m_btl.BattleCamera.PlayBossKoCameraMotionProc();

		// エフェクトFLD_06再生
		int	eff = Table.eBattleEffectTable.FLD_06;
		// The effect is parented under the stage world object, and InstantiateEFFECT writes the
		// created object into m_goLostEff through ref.
		GameObject	goPar = m_btl.ProgStage.GoWorld;
		btlEffUtil.InstantiateEFFECT(ref goPar, ref m_goLostEff, eff, 0, true);

		// ボス戦闘の場合
		if (isBossBattle)
		{
			// キャラアルファ、シェーダーのエミッション値を変更
			// →BOSS_DESTROY_CHARA_COLOR を適用
			yield return m_btl.StartCoroutine(CharaShake(listCharaEnemy));
		}
		else
		{
			// エフェクト演出終了待ち
			while (m_btl.BattleCamera.IsPlayBossKoMotion() == true)
			{
				// Without boss presentation the enemies stay until the KO camera motion ends, then
				// go straight to CharaLost.
				yield return null;
			}
		}

		// エネミー消滅演出
		yield return m_btl.StartCoroutine(CharaLost(listCharaEnemy, isDebug));

		// デバッグ再生
		if (isDebug)
		{
			// 3秒待ち
			yield return new WaitForSeconds(3.0f);

			// 復元させる
			DebugCharaRestore(listCharaEnemy, dicCharaEnemyState);

			// バトルスピード調整
			cCARD_CTRL	cardCtrl = m_btl.GetCardCtrl();
			// After the debug restore, speed returns to the card control's current speed,
			// replacing any GvE override set above.
			if (cardCtrl != null)
			{
				Time.timeScale = cardCtrl.CurrentSpeed();
			}
		}

		IsPlay = false;
		yield break;
	}

	/// <summary>
	/// マップとキャラ点滅演出.
	/// </summary>
	private IEnumerator MapFlash(List<btlCharaEnemy> listCharaEnemy)
	{
		// Timeline with the default values: 0.2 s dark, flash to alpha 0.7 for 0.1 s, a 0.1 s fade
		// with enemies unchanged, 1.0 s dark, then a second flash with enemies emitting white, a
		// 0.75 s fade in which the white drains and enemy alpha falls from 1 to 0.7, 0.2 s dark,
		// one frame, then hide. Without a map flash object all of this is skipped.
		btlMapFlash		mapFlash = m_btl.ProgStage.Map.MapFlash;
		if (mapFlash == null)
		{
			NativeLog.nPrintE(string.Empty);
			yield break;
		}

		// 表示ON
		mapFlash.SetActive(true);

		// 透明度0
		mapFlash.SetAlpha(0.0f);

		// 初期描画の反映が終わるまで待つ
		yield return new WaitForSeconds(m_whileOffSec_00);


		//--------------------------------------------------------------------------------
		// １回目の点滅
		//--------------------------------------------------------------------------------

		// 点滅用SE再生
		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_001);

		// 透明度を加算白に変更
		mapFlash.SetAlpha(m_whileAlpha);

		// 待ち時間
		yield return new WaitForSeconds(m_whileOnSec_01);

		// マップの透明度を徐々に0にして、キャラ白も0にする
		yield return m_btl.StartCoroutine
		(
			MapCharaWhiteFade
			(
				m_whileFadeInSec_02,
				m_whileAlpha,
				0.0f,
				0.0f,
				0.0f,
				1.0f,
				1.0f,
				mapFlash,
				listCharaEnemy
			)
		);

		// 透明度0
		mapFlash.SetAlpha(0);
		
		// 待ち時間
		yield return new WaitForSeconds(m_whileOffSec_03);


		//--------------------------------------------------------------------------------
		// ２回目の点滅
		//--------------------------------------------------------------------------------

		// 点滅用SE再生
		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_001);

		// マップの透明度を加算白に変更
		mapFlash.SetAlpha(m_whileAlpha);

		// キャラを白に設定する
		SetCharaEmmisionColor(listCharaEnemy, new Color(1, 1, 1));

		// 待ち時間
		yield return new WaitForSeconds(m_whileOnSec_04);
		
		// マップの透明度を徐々に0にして、キャラ白を戻す
		yield return m_btl.StartCoroutine
		(
			MapCharaWhiteFade
			(
				m_whileFadeInSec_05,
				m_whileAlpha,
				0.0f,
				1.0f,
				0.0f,
				1.0f,
				m_charaAlpha,
				mapFlash,
				listCharaEnemy
			)
		);

		// 透明度0
		mapFlash.SetAlpha(0);
		
		// 待ち時間
		yield return new WaitForSeconds(m_whileOffSec_06);

		// 1Frame待ち
		yield return null;

		// 非表示ON
		mapFlash.SetActive(false);

		// 終了
		yield break;
	}

	/// <summary>
	/// マップとキャラ白に変更演出.
	/// </summary>
	private IEnumerator MapCharaWhiteFade
	(
		float				sec,
		float				mapAlphaStart,
		float				mapAlphaEnd,
		float				charaWhiteStart,
		float				charaWhiteEnd,
		float				charaAlphaStart,
		float				charaAlphaEnd,
		btlMapFlash			mapFlash,
		List<btlCharaEnemy>	listCharaEnemy
	)
	{
		// 時間0なら何もしない
		if (sec <= 0)
		{
			// A duration of 0 or less returns before anything changes, leaving the map and enemies
			// at their current values.
			yield break;
		}

		var  elapsed = 0.0f;
		while (true)
		{
			// Time.deltaTime is already scaled, so dividing by timeScale counts real seconds: at
			// timeScale 2 a 1/60 s frame adds 1/60, not 1/30, and the fade keeps its length under
			// a GvE speed-up.
			elapsed += Time.deltaTime / Time.timeScale;
			if (sec <= elapsed)
			{
				// The frame that reaches sec applies no lerp; the end values are set after the
				// loop instead.
				break;
			}

			// MEMO: timeScaleを考慮しておいてほしい要望
			var	ratio			= elapsed / sec;
			// Inside the loop ratio stays below 1; e.g. sec 0.75 and elapsed 0.25 give ratio 1/3,
			// so map alpha goes 0.7 → about 0.467.
			var	mapAlpha		= Mathf.Lerp(mapAlphaStart, mapAlphaEnd, ratio);
			var	charaWhite		= Mathf.Lerp(charaWhiteStart, charaWhiteEnd, ratio);
			var	charaAlpha		= Mathf.Lerp(charaAlphaStart, charaAlphaEnd, ratio);

			// アルファ値更新
			mapFlash.SetAlpha(mapAlpha);

			// 白色更新
			SetCharaEmmisionColor(listCharaEnemy, new Color(charaWhite, charaWhite, charaWhite));

			// キャラアルファ更新
			SetCharaAlpha(listCharaEnemy, charaAlpha);

			yield return null;
		}

		// 透明度終わり
		mapFlash.SetAlpha(mapAlphaEnd);

		// キャラ白色終わり
		SetCharaEmmisionColor(listCharaEnemy, new Color(charaWhiteEnd, charaWhiteEnd, charaWhiteEnd));

		// Only map alpha and emission are snapped to their end values; enemy alpha keeps its last
		// lerped value until CharaShake sets it to m_charaAlpha.
		yield break;
	}

	/// <summary>
	/// マテリアルの白を設定する
	/// </summary>
	private void SetCharaEmmisionColor(List<btlCharaEnemy> listCharaEnemy, Color colEmision)
	{
		foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
		{
			charaEnemy.SetCharaEmmision(colEmision);
		}
	}

	/// <summary>
	/// キャラアルファを設定する
	/// </summary>
	private void SetCharaAlpha(List<btlCharaEnemy> listCharaEnemy, float alpha)
	{
		foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
		{
			charaEnemy.SetCharaMaterialAlpha(alpha);
		}
	}

	/// <summary>
	/// キャラアルファ、カラーを設定
	/// </summary>
	private void SetCharaColor(List<btlCharaEnemy> listCharaEnemy, Color col)
	{
		foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
		{
			charaEnemy.SetCharaMaterialColor(col);
		}
	}

	/// <summary>
	/// キャラの揺れ.
	/// </summary>
	private IEnumerator CharaShake(List<btlCharaEnemy> listCharaEnemy)
	{
		//--------------------------------------------------------------------------------

		// キャラアルファを0.7にする
		SetCharaAlpha(listCharaEnemy, m_charaAlpha);

		// The shake colour runs from white at m_charaAlpha to m_charaColor; Mathf.Lerp clamps
		// ratio, so after colSec the colour stays at the target for the rest of the shake.
		Color	colStart = new Color(1, 1, 1, m_charaAlpha);
		Color	colEnd = m_charaColor;
		float	colSec = m_charaColorSec;

		//--------------------------------------------------------------------------------

		// キャラが揺れ始める

		float	elapsed = 0.0f;
		while (true)
		{
			bool  isShakeEnd = false;

			// The shake stops at whichever comes first, the KO camera motion ending or
			// m_charaShakeSec real seconds passing.
			if (m_btl.BattleCamera.IsPlayBossKoMotion() == false)
			{
				isShakeEnd = true;
			}

			elapsed += Time.deltaTime / Time.timeScale;
			if (elapsed > m_charaShakeSec)
			{
				isShakeEnd = true;
			}

			if (isShakeEnd)
			{
				// キャラ揺れ終了
				foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
				{
					// Offsets return to 0 before leaving so no enemy stays displaced.
					charaEnemy.SetPosGoX(0);
				}
				// 終了
				break;
			}

			float	ratio = 1.0f;
			// A zero colour duration sets ratio to 1, applying the target colour from the first
			// frame and avoiding division by zero.
			if (colSec > 0)
			{
				ratio = (elapsed / colSec);
			}

			// カラー、位置フレーム更新
			Color	colChara = new Color
			(
				Mathf.Lerp(colStart.r, colEnd.r, ratio),
				Mathf.Lerp(colStart.g, colEnd.g, ratio),
				Mathf.Lerp(colStart.b, colEnd.b, ratio),
				Mathf.Lerp(colStart.a, colEnd.a, ratio)
			);
			foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
			{
				float  posX = 0.0f;
				switch (m_shake)
				{
				case CHARA_SHAKE.RANDOM:
				{
					// RANDOM picks a fresh offset within ±m_charaShakeMax every frame, so enemies
					// jitter independently.
					posX = Random.Range(-m_charaShakeMax, m_charaShakeMax);
					break;
				}
				case CHARA_SHAKE.SIN:
				{
					float  val = (elapsed + charaEnemy.CharaIndex * m_charaShakeSinOffset) * m_charaShakeSinScale;
					posX = Mathf.Sin(val) * m_charaShakeMax;
					break;
				}
				}

				charaEnemy.SetPosGoX(posX);
				charaEnemy.SetCharaMaterialColor(colChara);
			}

			yield return null;
		}

		yield break;
	}

	/// <summary>
	/// キャラのロスト演出.
	/// </summary>
	private IEnumerator CharaLost(List<btlCharaEnemy> listCharaEnemy, bool isDebug)
	{
		btlOpeEnemy		opeEnemy = m_btl.OpeHolder.OpeEnemy;

		// アニメーション消失＆ドロップ再生
		foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
		{
			// 消失アニメーション開始
			m_btl.StartCoroutine(charaEnemy.EnemyCharaDeadAnimAlphaStart(true));
		
			// ドロップ再生
			if (isDebug == false)
			{
				// Drop coroutines start only outside debug, so a debug replay runs none of them.
				m_btl.StartCoroutine(opeEnemy.EnemyDropCoroutine(charaEnemy));
			}
		}

		// Unityちゃんアニメーションで_isDeadがセットされた時にステートが進むので、次のフレームを待つ。
		yield return null;

		// 消失アニメーション終了待ち
		while (true)
		{
			// 全キャラクターのアニメーションが終了したかどうか。終了していれば true になる
			bool	isEnd = true;

			// An enemy counts as finished only once it is in a delete state and its dead, lost and
			// HP-gauge animations have all stopped; enemies in any other state do not hold the
			// loop.
			foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
			{
				// 死亡アニメーションをしている or 死亡アニメーション待ち or 死亡
				if
				(
					charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM ||
					charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT ||
					charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP
				)
				{
					// キャラの dead アニメーション、makerの lost アニメーション、HPゲージの死亡演出のいずれかが再生中なら待つ
					if (charaEnemy.IsPlayCharacterAnimation("dead", charaEnemy.GetCharaSize(), charaEnemy.GetEnemyType()) == true		||
						charaEnemy.IsPlayMakerAnimation("lost") == true														||
						charaEnemy.GetBattleUICharacter().PlayDeadAnim() == false)
					{
						// 動いているアニメーションがある
						isEnd = false;
					}
					// すべての演出が終わった時だけここに来る
					else
					{
						// すべてのエフェクトを削除
						charaEnemy.EffOnce.Destroy();

						// デバッグ再生じゃない & 再生が終わってから、ゲームオブジェクトを破棄
						if (isDebug == false)
						{
							// Outside debug the object is destroyed and the state set to NONE,
							// which drops it from the delete-state check on later frames.
							charaEnemy.DestroyGoChar();

							// ステートを再生終了に設定
							charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);
						}
					}
				}
			}

			// 終わり
			if (isEnd)
			{
				break;
			}

			yield return null;
		}

		yield break;
	}

	/// <summary>
	/// デバック用.
	/// </summary>
	private void DebugCharaRestore(List<btlCharaEnemy> listCharaEnemy, Dictionary<int,battleCommon.eCHARA_STATE> dicCharaEnemyState)
	{
		// 保存したステートに戻す
		foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
		{
			// Resets the flash and shake visuals to opaque white with no emission before the state
			// is restored.
			charaEnemy.SetCharaMaterialAlpha(1.0f);
			charaEnemy.SetCharaMaterialColor(new Color(1, 1, 1, 1));
			charaEnemy.SetCharaEmmision(new Color(0, 0, 0, 0));

			battleCommon.eCHARA_STATE  state;
			// Enemies missing from the dictionary keep their current state; Start stores every
			// listed target under its CharaIndex.
			if (dicCharaEnemyState.TryGetValue(charaEnemy.CharaIndex, out state))
			{
				// ステート設定
				charaEnemy.SetState(state);
			}
			
			// Idle and the "active" maker animation bring the debug targets back to a standing
			// pose.
			charaEnemy.PlayIdleAnim();
			charaEnemy.PlayMakerAnimation("active");
		}
	}
}
