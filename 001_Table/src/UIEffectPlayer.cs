/*
 * Plays battle UI effects by resource id and keeps their objects for reuse under a shared
 * UIEffectHolder below the 2D camera. Awake preloads every resource row marked BATTLE_START into
 * effectBuff, disabled and keyed by row index; later lookups reactivate those objects or create
 * and cache new ones. Play drives one tracked effect slot, which isPlaying and isFinished read.
 * AutoPlay and the cut-in, chase, combination, deck-skill and revolution calls add their effects
 * to playList, which Update scans each frame to hide finished ones. StopAll hides everything in
 * playList and empties the single slot.
 */
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using Table;
using UnityEngine;


/// <summary>
/// UIエフェクトプレイヤー
/// </summary>
partial class UIEffectPlayer : MonoBehaviour
{
	public enum Anim
	{
		Playback
	}

	private GameObject go = null;

	private BattleUIEffect effect = null;
	private GameObject effectObject = null;

	/// <summary>
	/// Ids waiting for InternalAutoPlay; each run dequeues the oldest, in the order AutoPlay queued
	/// them.
	/// </summary>
	private Queue<int> resIdQueue = new Queue<int>();

	/// <summary>
	/// Pending revolution calls as (character master id, 0); InternalPlayRevolution uses only the
	/// key.
	/// </summary>
	private	Queue<KeyValuePair<int,int>> characterQueue = new Queue<KeyValuePair<int, int>>();

	private static UITexturePool _texPool;
	private bool isStart = false;
	public bool isFinished { get { return effect != null && effect.isFinished; } }
	/// <summary>
	/// Play sets isStart before a delayed effect exists, so this reports true during the wait;
	/// Reset clears both fields.
	/// </summary>
	public bool isPlaying { get { if (effect != null) { return true; } return isStart; } }
	private int resourceId;
	private float wait;
	/// <summary>
	/// Effects started outside the single slot; CheckAutoPlay and StopAll take them out.
	/// </summary>
	private List<BattleUIEffect> playList = new List<BattleUIEffect>();
	/// <summary>
	/// Every loaded effect object, keyed by resource id (the row index for preloads). Objects are
	/// deactivated here, not destroyed, and reactivated on reuse.
	/// </summary>
	private Dictionary<int, GameObject> effectBuff = new Dictionary<int, GameObject>();
	public static UITexturePool TexPool { get { return _texPool; } set { _texPool = value; } }

	/// <summary>
	/// Static and shared by all instances: each Awake rebinds it, and OnDestroy of any instance
	/// destroys it for all.
	/// </summary>
	private static GameObject uiEffectHolder;


	void Awake()
	{
		go = this.transform.gameObject;
		uiEffectHolder = GameObject.Find(cmnUIManager.HierarchyCam2d + "/UIEffectHolder");
		if (uiEffectHolder == null)
		{
			uiEffectHolder = cmnUtilities.CreateGameObject("UIEffectHolder", cmnUIManager.Cam2d.transform);
		}

		// 後から読み込んでやるためのこと
		List<Table.ResourceTable.Param> dat = bsSingleton<gdTable>.Instance.Resource.GetList();
		// The row's index in the resource table serves as the resource id given to CreatePrefab
		// and as the effectBuff key.
		var itr = dat.Select((ResourceTable.Param data, int idx) => new { idx = idx, data = data }).Where((p) => p.data.preload == eResourceTable_Preload.BATTLE_START);
		foreach (var v in itr)
		{
			GameObject go = cmnUIUtility.CreatePrefab(v.idx, false, gdResource.SCOPE.SCENE);
			NativeLog.nPrintI("Preloading now. Component : " + v.data.component);

			// The component column names a script type as a string, added through
			// System.Type.GetType, so the cached object carries its effect script before first
			// use.
			if (v.data.component != string.Empty)
			{
				go.AddComponent(System.Type.GetType(v.data.component));
			}

			go.transform.SetParent(uiEffectHolder.transform);
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = Vector3.zero;
			go.SetActive(false);
			effectBuff.Add(v.idx, go);
		}


	}

	void OnDestroy()
	{
		GameObject.Destroy(uiEffectHolder);
		uiEffectHolder = null;
	}


	void Start()
	{
	}

	void Update()
	{
		CheckAutoPlay();
	}

	/// <summary>
	/// UIエフェクトを再生する。
	/// 呼ぶだけ。
	/// isFinishedで終わってるか判定出来る
	/// </summary>
	public void Play(int resId, float waitTime = 0f)
	{
		// Only one Play at a time; later calls are refused until Reset or StopAll clears isStart.
		if (isStart) { NativeLog.nPrintE("Already in playing UIEffect."); return; }

		resourceId = resId;
		wait = waitTime;

		if (wait > 0f)
		{
			// Invoke takes a method name, read here from a delegate. resourceId is read only when
			// the invoke fires, which still gives this call's id because further Play calls are
			// refused in the meantime.
			this.Invoke(new System.Action(this.InternalPlay).Method.Name, waitTime);
		}
		else
		{
			this.InternalPlay();
		}

		isStart = true;
	}

	public void AutoPlay(int resId, float waitTime = 0f)
	{
		resIdQueue.Enqueue(resId);

		if (waitTime > 0f)
		{
			this.Invoke(new System.Action(this.InternalAutoPlay).Method.Name, waitTime);
		}
		else
		{
			this.InternalAutoPlay();
		}
	}

	public void PlayCutIn(int charaMasterId, cCARD_CTRL.eOWNER owner, float waitTime = 0f)
	{
		// The Internal call runs from the callback given to cmnUtilities.WaitTime with the
		// arguments captured by the lambda, so several delayed calls can be pending at once.
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayCutIn(charaMasterId, owner); }));
	}

	public void PlayCutInEnemy(int charaMasterId, string skillName, float waitTime = 0f)
	{
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayCutInEnemy(charaMasterId, skillName); }));
	}
	public void PlayChase(int charaMasterId, cCARD_CTRL.eOWNER owner, float waitTime = 0f)
	{
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayChase(charaMasterId, owner); }));
	}

	public void PlayChaseEnemy(int charaMasterId, float waitTime = 0f)
	{
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayChaseEnemy(charaMasterId); }));
	}

	public void PlayDeckSkill(int deckSkillId, cCARD_CTRL.eOWNER owner, float waitTime = 0f)
	{
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayDeckSkill(deckSkillId, owner); }));
	}

	public void PlayCombinationCutIn(int baseCharaMasterId, int combCharaMasterId, int baseSlv, int combSlv, cCARD_CTRL.eOWNER owner, float waitTime = 0f)
	{
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayCombinationCutIn(baseCharaMasterId, combCharaMasterId, baseSlv, combSlv, owner); }));
	}

	public void PlayDeckSkillEnemy(int deckSkillId, cCARD_CTRL.eOWNER owner, float waitTime = 0f)
	{
		base.StartCoroutine(cmnUtilities.WaitTime(waitTime, () => { this.InternalPlayDeckSkillEnemy(deckSkillId, owner); }));
	}

	public void PlayRevolution(int charaMasterId, float waitTime = 0f)
	{
		characterQueue.Enqueue(new KeyValuePair<int, int>(charaMasterId, 0));

		if (waitTime > 0f)
		{
			this.Invoke(new System.Action(this.InternalPlayRevolution).Method.Name, waitTime);
		}
		else
		{
			this.InternalPlayRevolution();
		}
	}


	/// <summary>
	/// エフェクトを取得し、無ければ生成する。
	/// </summary>
	private T GetEffectObject<T>(int resId) where T : BattleUIEffect
	{
		//起動時にすべて読み込むことでエフェクト発生を同期させ、ラグを減らす
		if (effectBuff.ContainsKey(resId))
		{
			// A cached object is only reactivated, so T must already be on it, either from the
			// preload component column or from an earlier pass through the branch below.
			this.effectObject = effectBuff[resId];
			this.effectObject.SetActive(true);
			this.effect = this.effectObject.GetComponent<T>() as T;
		}
		else
		{
			this.effectObject = cmnUIUtility.CreatePrefab(resId, false, gdResource.SCOPE.SCENE);
			this.effectObject.transform.SetParent(uiEffectHolder.transform);
			this.effectObject.transform.localScale = Vector3.one;
			this.effectObject.transform.localPosition = Vector3.zero;

			// The new object is cached, so the next request for this id takes the branch above.
			this.effect = this.effectObject.AddComponent<T>() as T;
			effectBuff.Add(resId, this.effectObject);
		}

		// effect and effectObject now name this effect, which isPlaying, isFinished and Reset use.
		return this.effect as T;
	}

	/// <summary>
	/// エフェクトを取得し、無ければ生成する（自動再生用）。
	/// Unlike GetEffectObject, effect and effectObject are left alone: these effects are tracked
	/// only in playList, so isPlaying and Play's single slot do not see them. A cached object
	/// without a T gets one added.
	/// </summary>
	private T GetEffectObjectAuto<T>(int resId) where T : BattleUIEffect
	{
		GameObject obj;
		if (effectBuff.TryGetValue(resId, out obj))
		{
			obj.SetActive(true);
		}
		else
		{
			obj = cmnUIUtility.CreatePrefab(resId, false, gdResource.SCOPE.SCENE);
			obj.transform.SetParent(uiEffectHolder.transform);
			obj.transform.localScale = Vector3.one;
			obj.transform.localPosition = Vector3.zero;
			effectBuff.Add(resId, obj);
		}

		T component = obj.GetComponent<T>();
		if (component == null)
		{
			component = obj.AddComponent<T>();
		}
		return component;
	}

	/// <summary>
	/// local.Play()をする。local.isFinishedを見れば終了判定が出来る
	/// </summary>
	private void InternalPlay()
	{
		// Uses the resourceId stored by Play.
		this.GetEffectObject<BattleUIEffect>(resourceId).Play();
	}

	private void InternalAutoPlay()
	{
		var id = resIdQueue.Dequeue();
		var effect = this.GetEffectObjectAuto<BattleUIEffect>(id);
		effect.Play();
		// Tracked in playList so CheckAutoPlay hides it once it reports finished.
		playList.Add(effect);
	}

	private void InternalPlayCutIn(int charaMasterId, cCARD_CTRL.eOWNER owner)
    {
        // StopAll hides everything in playList and clears the single slot first, so a new cut-in
        // replaces whatever was showing.
        StopAll();
        var effect = this.GetEffectObjectAuto<BattleUICutIn>(eResourceTable.skill_cutin);

		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_025);

		effect.Play(charaMasterId, owner);
		playList.Add(effect);

	}

	private void InternalPlayCutInEnemy(int charaMasterId, string skillName)
	{
		StopAll();
		var effect = this.GetEffectObjectAuto<BattleUICutInEnemy>(eResourceTable.skill_cutin_enemy);

		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_026);

		effect.Play(charaMasterId, skillName);
		playList.Add(effect);
	}
	private void InternalPlayChase(int charaMasterId, cCARD_CTRL.eOWNER owner)
	{
		StopAll();
		var effect = this.GetEffectObjectAuto<BattleUICutIn>(eResourceTable.skill_cutin_chase);
		effect.Play(charaMasterId, owner);
		playList.Add(effect);

	}

	private void InternalPlayChaseEnemy(int charaMasterId)
	{
		StopAll();
		var effect = this.GetEffectObjectAuto<BattleUICutInEnemy>(eResourceTable.skill_cutin_enemy_chase);
		effect.Play(charaMasterId, string.Empty);
		playList.Add(effect);
	}

	private void InternalPlayCombinationCutIn(int baseCharaMasterId, int combCharaMasterId, int baseSlv, int combSlv, cCARD_CTRL.eOWNER owner)
	{
		StopAll();
		var effect = this.GetEffectObjectAuto<BattleUIConbinationCutIn>(eResourceTable.combi_skill_cutin);

		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_025);

		effect.Play(baseCharaMasterId, combCharaMasterId, baseSlv, combSlv, owner);
		playList.Add(effect);
	}

	private void InternalPlayDeckSkill(int deckSkillId, cCARD_CTRL.eOWNER owner)
    {
        // Deck-skill cut-ins skip StopAll and play over the other effects.
        var effect = this.GetEffectObjectAuto<BattleUICutInDeckSkill>(eResourceTable.deckskill_cutin);
        effect.Play(deckSkillId, owner);
        playList.Add(effect);
    }

	private void InternalPlayDeckSkillEnemy(int deckSkillId, cCARD_CTRL.eOWNER owner)
	{
		var effect = this.GetEffectObjectAuto<BattleUICutInDeckSkill>(eResourceTable.deckskill_cutin_enemy);
		effect.Play(deckSkillId, owner);
		playList.Add(effect);
	}

	private void InternalPlayRevolution()
	{
		// Takes the oldest pending call, in the order PlayRevolution queued them.
		var info = characterQueue.Dequeue();
		var id = eResourceTable.revolution;
		BattleUIRevolution effect = null;
		// Does the same cache-or-create lookup as GetEffectObject, inline for BattleUIRevolution.
		if (effectBuff.ContainsKey(id))
		{
			this.effectObject = effectBuff[id];
			this.effectObject.SetActive(true);
			effect = this.effectObject.GetComponent<BattleUIRevolution>() as BattleUIRevolution;
		}
		else
		{
			GameObject uieObject = cmnUIUtility.CreatePrefab(id, false, gdResource.SCOPE.SCENE);
			uieObject.transform.SetParent(uiEffectHolder.transform);
			uieObject.transform.localScale = Vector3.one;
			uieObject.transform.localPosition = Vector3.zero;
			effect = uieObject.AddComponent<BattleUIRevolution>();
			effectBuff.Add(id, uieObject);
		}

		bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_003);
		// Unlike the other cut-ins, this also fills the single slot, so isFinished follows this
		// effect and isPlaying stays true until Reset or StopAll.
		this.effect = effect;
		effect.Play(info.Key);
		playList.Add(effect);
	}

	// 強制リセット。欲しかったので動くようにしたけど
	// ゲーム関連では使ってない
	public void Reset()
	{
		if (this.effectObject != null)
		{
			this.effectObject.SetActive(false);
		}
		this.effectObject = null;
		this.effect    = null;
		isStart          = false;
	}

	public void StopAll()
	{
		// CPU何もしてないように見えるので。。
		int len = playList.Count;
		if (len <= 0)
		{
			return;
		}

		// Runs backwards so RemoveAt keeps the remaining indices valid; each effect is reset and
		// hidden but stays in effectBuff for reuse.
		for (int i = len - 1; i >= 0; i--)
		{
			var item = playList[i];
			item.Reset();
			item.transform.gameObject.SetActive(false);
			playList.RemoveAt(i);
		}

		// The single slot is emptied as well.
		this.Reset();
	}


	private void CheckAutoPlay()
	{
		int len = playList.Count;
		if (len <= 0)
		{
			return;
		}

		// Runs backwards for the same index reason; finished effects are hidden but stay cached in
		// effectBuff.
		for (int i = len - 1; i >= 0; i--)
		{
			var item = playList[i];
			if (item.isFinished)
			{
				item.transform.gameObject.SetActive(false);
				playList.RemoveAt(i);
			}
		}
	}
}
