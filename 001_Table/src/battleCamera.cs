using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バトルカメラ. Plays the battle's camera motions: each motion runs for its time in game time and
/// fires the animation events its clip carries (battleCameraEvent on the motion camera: enemies
/// appear at a battle start, the boss at a boss start, the deck skill's attack and hit in a special
/// motion). Nothing is drawn; position, field of view and post effects are held as values only.
/// Driven by battleMain's Update and LateUpdate.
/// </summary>
public class battleCamera
{
	private const float MOTION_TIME = 1.0f;		// 1モーションの時間(秒)
	private const float FOV_DEFAULT = 30.0f;
	private const float FOV_STEP = 2.0f;		// 自陣キャラ1体ごとの画角

	private enum MOTION
	{
		NONE,
		BATTLE_START,
		BATTLE_SECOND_START,
		BOSS_START,
		BOSS_KO,
		WIN,
		LOSE,
		GVE_WAIT,
		SKILL_OPEN,
		SKILL_HIT,
		ENEMY_SKILL_OPEN,
		ENEMY_SKILL_HIT,
		SPECIAL,
		ROOT,
		SUMMON,
		ATTACK,
		ENEMY_ATTACK,
	}

	private class Motion
	{
		public MOTION type;
		public string name;
		public float time;
		public List<KeyValuePair<float, System.Action>> events = new List<KeyValuePair<float, System.Action>>();
	}

	private Motion m_motion;
	private battleCameraEvent m_event;
	private int m_fovCharaNum;

	/// <summary>
	/// モーションカメラ (the 3D camera object; effects follow it)
	/// </summary>
	public GameObject MotionCamera { get; private set; }

	/// <summary>
	/// 攻防カメラを固定するリクエスト
	/// </summary>
	public bool IsForceFixAtkDefReq { get; set; }

	/// <summary>
	/// アイドルカメラのフリーズ中
	/// </summary>
	public bool IsIdleFreezLock { get; private set; }

	public Table.BloomTable.Param BloomParam { get; private set; }
	public Table.VignettingTable.Param VignettingParam { get; private set; }

	public void Init()
	{
		MotionCamera = new GameObject("MotionCamera");
		MotionCamera.AddComponent<Camera>();
		m_event = MotionCamera.AddComponent<battleCameraEvent>();
		m_motion = null;
		IsForceFixAtkDefReq = false;
		IsIdleFreezLock = false;
	}

	public void Release()
	{
		m_motion = null;
		if (MotionCamera != null)
		{
			// The camera object stays with the scene: the characters' UI projects through it (cmnUIManager.Cam3d) until the scene ends.
			MotionCamera = null;
		}
	}

	public void Update()
	{
		if (m_motion == null)
		{
			return;
		}
		m_motion.time += Time.deltaTime;
		while (m_motion != null && m_motion.events.Count > 0 && m_motion.events[0].Key <= m_motion.time)
		{
			System.Action ev = m_motion.events[0].Value;
			m_motion.events.RemoveAt(0);
			ev();
		}
		if (m_motion != null && m_motion.time >= MOTION_TIME && m_motion.events.Count == 0)
		{
			m_motion = null;
		}
	}

	public void LateUpdate()
	{
	}

	private Motion Play(MOTION type, string name = null)
	{
		m_motion = new Motion();
		m_motion.type = type;
		m_motion.name = name;
		return m_motion;
	}

	private bool IsPlay(MOTION type)
	{
		return m_motion != null && m_motion.type == type;
	}

	// ---- デモ ----
	// A start motion brings the enemies in, then deals the cards (ui_card).
	public void PlayBattleStartCameraMotionProc()
	{
		Motion m = Play(MOTION.BATTLE_START);
		m.events.Add(new KeyValuePair<float, System.Action>(0f, () => m_event.enemy_in()));
		m.events.Add(new KeyValuePair<float, System.Action>(MOTION_TIME * 0.5f, () => m_event.ui_card()));
	}

	public void PlayBattleSecondStartCameraMotionProc()
	{
		Motion m = Play(MOTION.BATTLE_SECOND_START);
		m.events.Add(new KeyValuePair<float, System.Action>(0f, () => m_event.enemy_in()));
		m.events.Add(new KeyValuePair<float, System.Action>(MOTION_TIME * 0.5f, () => m_event.ui_card()));
	}

	public void PlayBossStartCameraMotionProc()
	{
		Motion m = Play(MOTION.BOSS_START);
		m.events.Add(new KeyValuePair<float, System.Action>(0f, () => m_event.boss_in()));
		m.events.Add(new KeyValuePair<float, System.Action>(MOTION_TIME * 0.5f, () => m_event.ui_card()));
	}

	public void PlayBossKoCameraMotionProc() { Play(MOTION.BOSS_KO); }
	public void PlayWinCameraMotionProc() { Play(MOTION.WIN); }
	public void PlayLoseCameraMotionProc() { Play(MOTION.LOSE); }
	public void PlayGvEWaitCameraMotionProc() { Play(MOTION.GVE_WAIT); }

	public bool IsPlayBattleStartMotion() { return IsPlay(MOTION.BATTLE_START) || IsPlay(MOTION.BATTLE_SECOND_START); }
	public bool IsPlayBossStartMotion() { return IsPlay(MOTION.BOSS_START); }
	public bool IsPlayBossKoMotion() { return IsPlay(MOTION.BOSS_KO); }
	public bool IsPlayWinMotion() { return IsPlay(MOTION.WIN); }
	public bool IsPlayLoseMotion() { return IsPlay(MOTION.LOSE); }

	/// <summary>
	/// Ends a demo motion at once; the events it had left are skipped (a restore starts the deal itself).
	/// </summary>
	public void DemoCameraMotion_PlayEndProc()
	{
		m_motion = null;
	}

	// ---- スキル ----
	public void PlaySkillOpenMotionProc(GameObject target) { Play(MOTION.SKILL_OPEN); }
	public void PlaySkillHitCameraMotion() { Play(MOTION.SKILL_HIT); }
	public void PlayEnemySkillOpenMotionProc(GameObject target) { Play(MOTION.ENEMY_SKILL_OPEN); }
	public void PlayEnemySkillHitCameraMotion() { Play(MOTION.ENEMY_SKILL_HIT); }

	public bool IsPlaySkillOpenMotion() { return IsPlay(MOTION.SKILL_OPEN); }
	public bool IsPlaySkillHitMotion() { return IsPlay(MOTION.SKILL_HIT); }
	public bool IsPlayEnemySkillOpenMotion() { return IsPlay(MOTION.ENEMY_SKILL_OPEN); }
	public bool IsPlayEnemySkillHitMotion() { return IsPlay(MOTION.ENEMY_SKILL_HIT); }

	public void SkillkEndProc()
	{
		m_motion = null;
	}

	/// <summary>
	/// デッキスキルのカメラ演出: the attack event at its start, the hit event halfway.
	/// </summary>
	public void PlaySpecialCameraMotion(string motionName)
	{
		Motion motion = Play(MOTION.SPECIAL, motionName);
		motion.events.Add(new KeyValuePair<float, System.Action>(0f, () => m_event.sp_atk()));
		motion.events.Add(new KeyValuePair<float, System.Action>(MOTION_TIME * 0.5f, () => m_event.sp_hit()));
	}

	public bool IsPlaySpecialMotion(string motionName)
	{
		return IsPlay(MOTION.SPECIAL) && m_motion.name == motionName;
	}

	public void PlayRootCameraMotion(string motionName)
	{
		Play(MOTION.ROOT, motionName);
	}

	public void StopCameraAndTargetMotion()
	{
		m_motion = null;
	}

	// ---- 攻防 ----
	public void PlayerCharaSummonMotionProc(GameObject target, cCARD_CTRL.ePUT_TYPE ePutType) { Play(MOTION.SUMMON); }
	public void AttackStartProc(Vector3 pos, GameObject target, int camType, int camSizeType) { Play(MOTION.ATTACK); }
	public void EnemyAttackStartProc(sbyte defTargetPos, battleCommon.eFIELD_POS charaPos) { Play(MOTION.ENEMY_ATTACK); }

	// ---- アイドル ----
	public void IdleCameraInit()
	{
		IsIdleFreezLock = false;
		m_fovCharaNum = 0;
	}

	public void IdleCameraControl(sbyte charaNum)
	{
		if (IsIdleFreezLock)
		{
			return;
		}
		if (m_fovCharaNum != charaNum)
		{
			StartMoveCameraFiledOfView(charaNum);
		}
	}

	public void ChangeFreeze(bool isFreeze)
	{
		IsIdleFreezLock = isFreeze;
	}

	public int GetFiledOfView_CharaNum()
	{
		return m_fovCharaNum;
	}

	/// <summary>
	/// 自陣キャラ数に合わせた画角へ (wider for more characters)
	/// </summary>
	public void StartMoveCameraFiledOfView(int charaNum)
	{
		m_fovCharaNum = charaNum;
		Camera cam = (MotionCamera == null) ? null : MotionCamera.GetComponent<Camera>();
		if (cam != null)
		{
			cam.fieldOfView = FOV_DEFAULT + FOV_STEP * charaNum;
		}
	}

	// ---- ポストエフェクト ----
	public void SetBloomParam(Table.BloomTable.Param param, float ratio)
	{
		BloomParam = param;
	}

	public void SetVignettingParam(Table.VignettingTable.Param param, float ratio)
	{
		VignettingParam = param;
	}

	public void UpdateGraphicLevel(gdUserDataOption.GRAPHIC eGraphic)
	{
	}
}
