/*
 * Shows a damage number that counts up from zero to the hit value and then plays its exit tweens.
 * UIDamageNumber.Play sets up the state. Each Update eases the shown value over CountTime seconds
 * and redraws the digit sprites in the normal or critical grid; the digits are cloned from one
 * shared template, and each gets a UIDamageDigit. When counting ends, the number registers that
 * grid's tweens, waits DAMAGE_DESTROY_WAIT milliseconds and plays them. Once every registered
 * tween reports finished, it marks itself done and, if isAutoDestroy is set, destroys its object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Table;
using UniLinq;
using UnityEngine;

/// <summary>
/// Drives one digit sprite: Awake collects the object's own tweens into a fresh tween manager, and
/// Start adjusts the position tweens' timing and positions before playing group 0 forward from the
/// start.
/// </summary>
public class UIDamageDigit : MonoBehaviour
{
	public enum Anim
	{
		Playback
	}

	private UITweenManager tm;


	private void Awake()
	{
		tm = base.gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(base.gameObject, _addTween: true);
	}

	private void Start()
	{
		SetRelative();
		// SetRelative runs first so the changed delays and positions are in place before playback
		// begins.
		tm.Play(0, UITweenManager.Dir.Forword, UITweenManager.ResetType.Start, 0.0f);
	}

	private void Update()
	{
	}

	private void SetRelative()
	{
		List<TweenPosition> tweens = tm.GetTweens<TweenPosition>(0);
		// Tweens are split by which end sits at y 0. Those ending at y 0 start at once. Those
		// starting at y 0 wait an extra half of CountTime plus DAMAGE_DESTROY_WAIT milliseconds,
		// e.g. 0.25 + 500/1000 = 0.75 seconds for a constant of 500. A tween with both ends at y 0
		// is in both lists, so its delay is first zeroed and then gets the full addition.
		List<TweenPosition> list = tweens.Where((TweenPosition tw) => tw.from.y == 0f).ToList();
		List<TweenPosition> list2 = tweens.Where((TweenPosition tw) => tw.to.y == 0f).ToList();
		list2.ForEach(delegate(TweenPosition tw)
		{
			tw.delay = 0.0f;
		});
		list.ForEach(delegate(TweenPosition tw)
		{
			tw.delay += UIDamageNumber.CountTime / 2f + cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_DESTROY_WAIT) / 1000f;
		});

		tm.ToRelative(list, base.transform.localPosition);
		tm.ToRelative(list2, base.transform.localPosition, true);
	}
}

/// <summary>
/// Damage number form attack.
/// </summary>
public class UIDamageNumber : MonoBehaviour
{
	/// <summary>
	/// Values serve as group keys in tm: Awake registers the normal panel's tweens under Normal and
	/// the critical panel's under Critical.
	/// </summary>
	public enum Anim
	{
		Normal           = 0,
		Critical         = 100,
		CriticalBg       = 110,
	}
	public enum DamageType
	{
		Normal,
		ElIncrease,
		WpIncrease,
		DoubleIncrease,
		ElDecrease,
		WpDecrease,
		DoubleDecrease,
		ElIncWpDec,
		WpIncElDec,
		MISS,		// 外れ (btlCharaEnemy: the hit missed)
		ABSORB,		// 吸収 (btlCharaEnemy: reflected damage); both draw the plain digits
		Max,
	}
	/** 数値のカウントアップ処理の時間 */
	public static readonly float CountTime = 0.5f;
	/** もともとアタッチされてる奴 */
	private GameObject go = null;
	private UIPanel panel = null;
	protected UITweenManager tm = null;
	private bool finished = false;
	public bool isFinished { get { return this.finished; } }
	private readonly string normalPath   = "damage_num_normal";
	private readonly string criticalPath = "damage_num_critical";
	private readonly string normalGridPath   = "damage_num_normal/damage_num_slot";
	private readonly string criticalGridPath = "damage_num_critical/damage_num_slot";
	private readonly string numberPath       = "damage_num_normal/damage_num_slot/damage_num_parts";
	private UIPanel normal   = null;
	private UIPanel critical = null;
	private UIGridEx normalGrid   = null;
	private UIGridEx criticalGrid = null;
	/// <summary>
	/// Digit objects of the current play, in grid order from the highest digit; SetNumberSprite
	/// reuses them by index and ClearGrid empties the list.
	/// </summary>
	private List<GameObject> numbers = new List<GameObject>();
	/// <summary>
	/// Shared by every instance. The first Awake copies the damage_num_parts child and deactivates
	/// the copy, and all new digits are instantiated from that copy. The template therefore
	/// survives ClearGrid, which destroys the scene child because it sits inside the normal grid.
	/// </summary>
	private static GameObject numberClone = null;

	// ダメージ投げられてから実際に数字計算してる間の値
	public int    _actualDamage = 0;
	public int    _dispDamage = 0;
	// クリティカル時
	public bool   _isCrit = false;
	// 数値のカウントアップしてるかどうか
	public bool   _isCounting = false;
	// 数値のカウントアップタイプ
	public DamageType _damageType = DamageType.Normal;
	// カウントアップ開始時間
	public  float _startTime = 0;
	// 現在プレイ中か
	private bool  playing = false;
	public bool isPlaying { get { return this.playing; } }
	/// <summary>depth</summary>
	private int _depthOffset = 0;
	public int DepthOffset {
		set { this._depthOffset = value; }
	}
	/// <summary>clear splite done</summary>
	private bool bClear = false;

	//全パーツ終了時自動で破棄するかどうか
	public bool isAutoDestroy = true;

	public Vector3 offset = Vector3.zero;

	/// <summary>
	/// Exit tweens of the running group, keyed by instance ID; OnFinished removes entries, and an
	/// empty dictionary means every part has finished.
	/// </summary>
	private Dictionary<int, UITweener> queue = new Dictionary<int, UITweener>();

	void Awake()
	{
		this.go    = this.transform.gameObject;
		this.panel = this.go.GetComponent<UIPanel>();

		this.tm = go.AddComponent<UITweenManager>();
		this.normal   = this.go.transform.Find(this.normalPath).gameObject.GetComponent<UIPanel>();
		this.critical = this.go.transform.Find(this.criticalPath).gameObject.GetComponent<UIPanel>();

		this.normalGrid   = this.go.transform.Find(this.normalGridPath).gameObject.GetComponent<UIGridEx>();
		this.criticalGrid = this.go.transform.Find(this.criticalGridPath).gameObject.GetComponent<UIGridEx>();

		/// 数値用オブジェクトクローンする
		if(UIDamageNumber.numberClone == null){
			GameObject template = this.transform.Find(this.numberPath).gameObject;
			UIDamageNumber.numberClone = GameObject.Instantiate(template) as GameObject;
			UIDamageNumber.numberClone.SetActive(false);
		}

		// TweenPos格納してSceneにあったやつに上書き
		var norTweens = this.normal.transform.gameObject.GetComponents<UITweener>();
		// Keying by Anim lets Update pick the exit tweens from the crit flag alone.
		this.tm.Add((int)Anim.Normal, norTweens);
		// TweenPos格納してSceneにあったやつに上書き
		var criTweens = this.critical.transform.gameObject.GetComponents<UITweener>();
		this.tm.Add((int)Anim.Critical, criTweens);

		this.queue.Clear();
	}
	void OnDestroy() { }

	void Start()
	{
	}

	void Update()
	{
		/// 数値をカウントアップさせる
		if(_isCounting)
		{
			/// タイマー取ってイージングする
			float diff = Mathf.Clamp(Time.realtimeSinceStartup - this._startTime, 0f, CountTime);
			// Elapsed real time is clamped to 0..CountTime and the eased result is truncated to
			// int. realtimeSinceStartup keeps the count at the same pace when Time.timeScale
			// changes.
			_dispDamage = (int)bsTimeEasing.InCubic(diff, CountTime, (float)this._actualDamage);
			this.SetDamageValue(this._dispDamage, this._isCrit, this._damageType);

			// The value for this frame is already drawn. The tweens are registered before they
			// start, so every finish callback is caught, and they only start after WaitForPlay's
			// delay.
			if(Time.realtimeSinceStartup - this._startTime >= CountTime){
				this._isCounting = false;

				int group = (!this._isCrit) ? (int)Anim.Normal : (int)Anim.Critical;
				AddQueue(group);
				StartCoroutine(WaitForPlay(group));

				var grid = (!this._isCrit) ? this.normalGrid : this.criticalGrid;
				this.ToCenter(grid);
			}
		}
	}

	public IEnumerator WaitForPlay(int group)
	{
		// DAMAGE_DESTROY_WAIT is in milliseconds, e.g. 400 becomes 0.4 seconds; unlike the
		// count-up, this wait runs on scaled time.
		yield return new WaitForSeconds(cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_DESTROY_WAIT) / 1000f);
		tm.Play(group, UITweenManager.Dir.Forword, 0f);
	}
	
	/// <summary>
	/// ダメージ数字の発生
	/// </summary>
	public void Play(int damage, bool isCritical, DamageType type = DamageType.Normal)
	{
		// A running number ignores further calls until the last finish callback or Reset clears
		// playing.
		if(playing){
			return;
		}
		NativeLog.nPrintI("<color=#df0f2f> Damage Type :["+type+"] </color>");
		playing = true;
		finished = false;

		_actualDamage   = damage;
		_dispDamage     = 0;
		_isCrit         = isCritical;
		_damageType     = type;
		_startTime      = Time.realtimeSinceStartup;
		_isCounting     = true;
		bClear          = false;

		// サイズ設定
		SetScale(type);

		// The offset is added on top of the current panel depths, and new digit sprites get the
		// same offset, so the number's inner depth order is kept while it moves as a whole.
		var panel    = isCritical ? this.critical : this.normal;
		var gridPanel = isCritical ? this.criticalGrid.gameObject.GetComponent<UIPanel>() : this.normalGrid.gameObject.GetComponent<UIPanel>();
		panel.depth += this._depthOffset;
		this.panel.depth += this._depthOffset;
		if(gridPanel != null)
		{
			gridPanel.depth += this._depthOffset;
		}

		// Draws 0 as a single digit right away; bClear was just reset, so this first draw also
		// wipes digits left from an earlier play.
		this.SetDamageValue(this._dispDamage, isCritical, this._damageType);
	}

	private void SetDamageValue(int damage, bool isCritical, DamageType type)
	{
		var grid   = isCritical ? this.criticalGrid : this.normalGrid;

		// Only the chosen style's panel is active and opaque, which hides the other.
		this.normal.transform.gameObject.SetActive(!isCritical);
		this.critical.transform.gameObject.SetActive(isCritical);
		this.normal.alpha   = (!isCritical) ? 1f : 0f;
		this.critical.alpha = (!isCritical) ? 0f : 1f;

		// Only Play resets bClear, so the grid is wiped on the first draw of a play and later
		// count-up frames reuse the same digit objects.
		if(!bClear) {
			ClearGrid(grid);
		}

		this.SetNumberSprite(grid, damage, type);
	}

	/// <summary>
	/// 追加した数値オブジェクトを消して、リストもクリア
	/// UIGridEx で choldCount を数えてるのを防ぎたい時に使われる
	/// </summary>
	private void ClearGrid(UIGridEx grid)
	{
		this.bClear = true;
		int len = grid.transform.childCount;
		// Runs backwards because detaching shifts the child indices. Detaching is needed because
		// Destroy only takes effect at the end of the frame, and ToCenter counts childCount right
		// after this.
		for(int i=len-1; i>=0; i--)
		{
			var target = grid.transform.GetChild(i);
			target.parent = null;
			GameObject.Destroy(target.gameObject);
		}
		this.numbers.Clear();
	}

	private void SetScale(DamageType type)
	{
		// Enlarges the whole number for the weapon-increase types by DAMAGE_SPECIAL_INCREASE_SCALE
		// per mille, e.g. 1200 gives 1.2; MISS, ABSORB and Max keep the object's current scale.
		switch(type)
		{
			case DamageType.Normal:
			case DamageType.ElIncrease:
			case DamageType.ElDecrease:
			case DamageType.WpDecrease:
			case DamageType.DoubleDecrease:
			case DamageType.ElIncWpDec:
				this.transform.localScale = Vector3.one * 1.0f;
				break;
			case DamageType.WpIncrease:
			case DamageType.DoubleIncrease:
			case DamageType.WpIncElDec:
				this.transform.localScale = Vector3.one * (cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_SPECIAL_INCREASE_SCALE) / 1000f);
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// 桁取って対応するスプライト名を指定していく
	/// </summary>
	private void SetNumberSprite(UIGridEx grid, int value, DamageType type)
	{
		value = (int)Mathf.Clamp(value, 0, 999999999);	// int.MaxValue だとスプライトストリクトでブレーク
		var digitLen  = value.ToString("D").Length;		// 桁数
		var number = (int)System.Math.Pow(10, digitLen)/10;	// 表示する桁が10のいくつか,最初は一番上の桁が出る
		// For 4721, digitLen is 4 and number starts at 1000, so the digits come out 4, 7, 2, 1 as
		// number drops to 100, 10 and 1. For 0, a single 0 is drawn. The nine-digit cap keeps
		// 10^digitLen within int.
		for(int i = 0; i < digitLen; i++)
		{
			GameObject newDigit = null;
			UISprite newSprite  = null;

			// 既にある数字オブジェクトを使う
			if(i < this.numbers.Count)
			{
				newDigit  = this.numbers[i];
				newSprite = newDigit.GetComponent<UISprite>();
			}
			// もう無ければクローンしていく
			else
			{
				newDigit  = GameObject.Instantiate(numberClone) as GameObject;
				newSprite = newDigit.GetComponent<UISprite>();

				// Each new digit gets its own UIDamageDigit, whose Start plays its position
				// tweens, so digits added later in the count-up begin moving later.
				var tm = newDigit.AddComponent<UIDamageDigit>();
				newDigit.SetActive(true);
				newDigit.name = "damage_digit_" + i;
				// Parenting to the grid makes the digit count for ToCenter and Reposition. The
				// type effect is applied only here, so a reused digit keeps the effect it was
				// created with.
				newDigit.transform.SetParent(grid.transform);

				this.SetDamageTypeEffect(newDigit, type);

				newSprite.depth += this._depthOffset; // 親コンポーネントとの差を埋める為にあとから足す
				this.numbers.Add(newDigit);
			}

			var digit   = (value / number) % 10;	// その桁の数字をとる
			newSprite.enabled = true;
			newSprite.spriteName = this.GetDigitSpriteName(digit, type);
			number /= 10;							// 次の桁
		}

		this.ToCenter(grid);
	}

	private void SetDamageTypeEffect(GameObject go, DamageType type)
	{
		// With DAMAGE_TYPE_EFFECT_ENABLE at 0, every type, MISS and ABSORB included, takes the
		// Normal fade-in.
		if(cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_TYPE_EFFECT_ENABLE) == 0)
		{
			type = DamageType.Normal;
		}

		// Increase types start enlarged by DAMAGE_INCREASE_EFFECT_SCALE per mille and shrink to 1
		// over DAMAGE_INCREASE_EFFECT_TIME milliseconds. Normal and decrease types start
		// transparent and fade in over DAMAGE_DECREASE_EFFECT_TIME. Both ignore time scale, and
		// MISS and ABSORB match no case. ElIncWpDec counts as an increase here, though SetScale
		// keeps it at 1.
		switch(type){
			case DamageType.ElIncrease:
			case DamageType.WpIncrease:
			case DamageType.DoubleIncrease:
			case DamageType.ElIncWpDec:
			case DamageType.WpIncElDec:
				go.transform.localScale = Vector3.one * (cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_INCREASE_EFFECT_SCALE) / 1000f);
				TweenScale tweenScale = TweenScale.Begin(go, cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_INCREASE_EFFECT_TIME)/1000f, Vector3.one);
				tweenScale.ignoreTimeScale = true;
				break;
			case DamageType.Normal:
			case DamageType.ElDecrease:
			case DamageType.WpDecrease:
			case DamageType.DoubleDecrease:
				UISprite uiSprite = go.GetComponent<UISprite>();
				go.transform.localScale = Vector3.one;
				uiSprite.alpha = 0f;
				TweenAlpha tweenAlpha = TweenAlpha.Begin(go, cmnConstProperty.Value(eConstantPropertyTable.DAMAGE_DECREASE_EFFECT_TIME)/1000f, 1f);
				tweenAlpha.ignoreTimeScale = true;
				break;
		}
	}

	private string GetDigitSpriteName(int number, DamageType type)
	{
		// Font set 1 is for the element-increase types, 2 for the weapon-increase ones and 0
		// otherwise; e.g. ElIncrease with digit 7 gives damage_num_font01_7.
		int index = 0;
		switch(type) {
			case DamageType.ElIncrease:
			case DamageType.ElIncWpDec:
				index = 1;
				break;
			case DamageType.WpIncrease:
			case DamageType.DoubleIncrease:
			case DamageType.WpIncElDec:
				index = 2;
				break;
			case DamageType.Normal:			
			case DamageType.ElDecrease:		
			case DamageType.WpDecrease:		
			case DamageType.DoubleDecrease:	
				index = 0;
				break;
		}
		return string.Format("damage_num_font{0:D2}_", index) + number;
	}

	// グリッドの中心にX座標を合せる
	// グリッドに登録した各数値の個別TweenでのX座標はずらしを前提にしている
	protected void ToCenter(UIGridEx grid)
	{
		int len = grid.transform.childCount;
		// This is the distance between the first and last cell: 4 digits at cellWidth 30 give 90,
		// so the grid moves to x -45 before Reposition lays out the cells.
		float wid = (len)*grid.cellWidth - grid.cellWidth;
		// マイナスで中心になったのはちょっとよくわからない座標ずれ
		grid.transform.localPosition = new Vector3(-(wid/2f), 0, 0);
		grid.Reposition(true);
	}

	//-----------------------------------------------------------
	//
	// Play からOnFinished を全パーツ終わったら呼ぶための仕組み`
	//
	//-----------------------------------------------------------
	protected void AddQueue(int group){
		// tm[group] is the list registered in Awake, and duplicate instance IDs are skipped.
		// Clearing onFinished drops any other handler on the tween, leaving only the call to
		// OnFinished.
		var lst = this.tm[group];
		foreach(var tw in lst)
		{
			int objectId = tw.GetInstanceID();
			if(queue.ContainsKey(objectId)){ continue; }

			this.queue.Add(objectId, tw);
			tw.onFinished.Clear();
			// objectId is declared inside the loop, so each callback removes its own tween.
			tw.onFinished.Add(new EventDelegate(()=>{
				this.OnFinished(objectId);
			}));
		}
	}
	/// <summary>
	/// Runs once per tween. After the last one, the number is marked finished, playing drops so
	/// Play works again, and the object is destroyed unless isAutoDestroy was cleared.
	/// </summary>
	protected void OnFinished(int objectId){
		if(this.queue.ContainsKey(objectId)){ this.queue.Remove(objectId); }
		if(this.queue.Count  == 0){
			finished = true;
			playing  = false;
			if (this.isAutoDestroy) {
				GameObject.Destroy(this.transform.gameObject);
			}
		}
	}

	/// <summary>
	/// Clears only the flags; the queue, depths and digit objects are left as they are.
	/// </summary>
	public void Reset()
	{
		finished = false;
		playing  = false;
	}

}
