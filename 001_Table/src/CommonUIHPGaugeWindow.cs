/*
 * Drives a battle HP window made of a front HP slider with a red slider trailing behind it, plus
 * digit sprites for current HP, max HP, attack and defence, a leader attribute icon, buff icons,
 * damage numbers and status guides. Start finds every child widget by path and registers tween
 * groups keyed by the Anim values. Init must then supply the player whose buff data Update reads
 * each frame. SetHP, SetCurrentHP and SetMaxHP snap the front slider to the new ratio and start a
 * CountTime-long countdown; during it Update eases the red slider after the front one and derives
 * the shown current HP from it. When the countdown ends, CheckFlashing turns low-HP flashing on or
 * off.
 */
using System;
using UnityEngine;
using UniLinq;

public class CommonUIHPGaugeWindow : MonoBehaviour
{
	/// <summary>
	/// Each value also serves as a tween group id in tm, so each member names a separate set of
	/// tweeners registered in Start.
	/// </summary>
	public enum Anim
	{
		In = 0,
		StrengthBlink = 11,
		FlashingGR = 100,
		FlashingWR = 200,
	}
	
	/// <summary>
	/// Current HP and max HP each use five digit sprites: children num_00 to num_04 of hpNumPath
	/// belong to current HP, and num_05 to num_09 belong to max HP.
	/// </summary>
	private const int DIGIT_HP = 5;
	private const int DIGIT_PARAM = 5;

	/// <summary>
	/// ゲージ満タン時のパス
	/// </summary>
	private readonly string gaugePath = "hp_gauge_bar/hp_gauge_bar00";
	/// <summary>
	/// ゲージ減少時のパス
	/// </summary>
	private readonly string redGaugePath = "hp_gauge_bar/hp_gauge_bar01";
	/// <summary>
	/// ゲージ満タンSpriteのパス
	/// </summary>
	private readonly string gaugeSprPath = "hp_gauge_bar/hp_gauge_bar00/Foreground";
	/// <summary>
	/// ゲージ減少SpriteのパスのSprite
	/// </summary>
	private readonly string redGaugeSprPath = "hp_gauge_bar/hp_gauge_bar01/Foreground";
	/// <summary>
	/// HP数値パス
	/// </summary>
	private readonly string hpNumPath = "hp_gauge_num/num_{0:D2}";
	/// <summary>
	/// 攻撃力数値パス
	/// </summary>
	private readonly string atkPath = "AT_DF_num/AT_num/AT_num_{0:D2}";
	/// <summary>
	/// 防御力数値パス
	/// </summary>
	private readonly string defPath = "AT_DF_num/DF_num/DF_num_{0:D2}";
	/// <summary>
	/// いかるすパワーウィンドウパス
	/// </summary>
	private readonly string deckSkillPath = "deck_skill_win";
	private readonly string leaderAttrIconPath = "leader_type_ic";
	private readonly string buffIconPath = "state_ic";

	/// <summary>
	/// DI_Prefab/UI/Battle_Prefabのバフアイコンの位置
	/// </summary>
	private readonly string buffIconWinPath = "BUF";

	/// <summary>
	/// ゲージが減るときのアニメの名前
	/// </summary>
	private readonly string dmgAnimName = "UI_gauge_shake";

	/// <summary>
	/// ゲージの時間
	/// </summary>
	public readonly float CountTime = 1f;

	private GameObject go;
	private UIPanel panel;
	private UITweenManager tm;
	/// <summary>大きいHPゲージ</summary>
	private UISlider gauge;
	/// <summary>小さいHPゲージ</summary>
	private UISlider redGauge;
	/// <summary>大きいHPゲージを形成するSprite</summary>
	private UISprite gaugeSpr;
	/// <summary>小さいHPゲージを形成するSprite</summary>
	private UISprite redGaugeSpr;
	/// <summary>ゲージ近くに表示される現在HP</summary>
	private UIDigitSprites currentHp;
	/// <summary>ゲージ近くに表示される最大HP</summary>
	private UIDigitSprites maxHp;
	/// <summary>攻撃力のSprite</summary>
	private UIDigitSprites atkSpr;
	/// <summary>防御力のSprite</summary>
	private UIDigitSprites defSpr;
	/// <summary>リーダー属性Sprite</summary>
	private UISprite leaderAttrIcon;
	/// <summary>バフアイコンScript</summary>
	private BattleUIBuffIcon _buffIcon;

	/// <summary>ゲージが減るときのアニメーション</summary>
	private Animation dmgAnim;

	/// <summary>
	/// 出力ダメージの数字描画用クラス
	/// </summary>
	private BattleUIDamageNumber damageNum;

	/// <summary>
	/// ステータス補正時のガイド表示クラスインスタンス
	/// </summary>
	private BattleUIStatusGuide statusGuide;
	
    /// <summary>
    /// 攻撃・防御バフアイコン,,,のBUF位置
    /// </summary>
    private Transform buffIconWinTF;
        
    /// <summary>
    /// 攻撃のバフアイコン
    /// </summary>
    private BattleUIHpGauge.BuffIconManipulator _atkBuffIcon;
    
    /// <summary>
    /// 防御のバフアイコン
    /// </summary>
    private BattleUIHpGauge.BuffIconManipulator _defBuffIcon;
	/// <summary>
	/// いかのすぱわー
	/// </summary>
	private CommonUIDeckSkill deckSkill;
	public CommonUIDeckSkill DeckSkill{ get { return deckSkill; } }

	/// <summary>数値Spriteの元の色の保存用</summary>
	private Color defaultCol = new Color(0f, 0f, 0f, 0f);
	/// <summary>Windowが表示されている状態かを判定するためのフラグ</summary>
	public Boolean isVisible = false;
	/// <summary>赤ゲージ点滅の状態かを判定するためのフラグ</summary>
	private Boolean isFlashing = false;
	private int hpCurrent = 0;
	private int hpMax = 0;
	private int dispHpCurrent = 0;
	private int curAtk = 0;
	private int curDef = 0;
	/// <summary>ゲージアニメーション開始時間</summary>
	public float startTime = 0f;
	/// <summary>ゲージアニメーション実行中か判定するフラグ</summary>
	public bool isCounting = false;

    private void Awake()
    {
	    // Awake runs before Start, so this transform is ready when Init builds the buff icon
	    // manipulators, even if Init is called before Start.
	    buffIconWinTF = transform.Find(buffIconWinPath);
    }

	// Use this for initialization
	void Start ()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();
		dmgAnim = go.GetComponent<Animation>();
		
		tm = UITweenManager.FromObject(go);

		gauge = go.transform.Find(gaugePath).gameObject.GetComponent<UISlider>();
		redGauge = go.transform.Find(redGaugePath).gameObject.GetComponent<UISlider>();

		gaugeSpr = go.transform.Find(gaugeSprPath).gameObject.GetComponent<UISprite>();
		redGaugeSpr = go.transform.Find(redGaugeSprPath).gameObject.GetComponent<UISprite>();

		// Attack and defence each use DIGIT_PARAM sprites, found at AT_num_00 and DF_num_00
		// upward, with the num_font02_ sprite prefix.
		atkSpr = new UIDigitSprites("num_font02_", 
				Enumerable.Range(0, DIGIT_PARAM)
				.Select(v => transform.Find(string.Format(atkPath, v)).GetComponent<UISprite>())
				.ToArray());
		defSpr = new UIDigitSprites("num_font02_", 
				Enumerable.Range(0, DIGIT_PARAM)
				.Select(v => transform.Find(string.Format(defPath, v)).GetComponent<UISprite>())
				.ToArray());

		currentHp = new UIDigitSprites("num_font05_", 
				Enumerable.Range(0, DIGIT_HP)
				.Select(v => transform.Find(string.Format(hpNumPath, v)).GetComponent<UISprite>())
				.ToArray());
		// Range(DIGIT_HP, DIGIT_HP) yields 5 to 9, so max HP takes num_05 to num_09, while current
		// HP took num_00 to num_04.
		maxHp = new UIDigitSprites("num_font05_", 
				Enumerable.Range(DIGIT_HP, DIGIT_HP)
				.Select(v => transform.Find(string.Format(hpNumPath, v)).GetComponent<UISprite>())
				.ToArray());
				
		leaderAttrIcon = transform.Find(leaderAttrIconPath).gameObject.GetComponent<UISprite>();
		_buffIcon = transform.Find(buffIconPath).gameObject.AddComponent<BattleUIBuffIcon>();

		// The first attack digit's colour is saved here so StopStrengthBlink can restore every
		// attack and defence digit after the blink tween has recoloured them.
		defaultCol = atkSpr.sprites[0].color;

		// Both gauge foregrounds join the FlashingGR group, so StartFlashing and StopFlashing
		// drive them together.
		UITweener[] t0 = gaugeSpr.transform.gameObject.GetComponents<UITweener>();
		tm.Add((int)Anim.FlashingGR, t0);
		UITweener[] t1 = redGaugeSpr.transform.gameObject.GetComponents<UITweener>();
		tm.Add((int)Anim.FlashingGR, t1);
		// Two parents up from AT_num_00 is AT_DF_num, so this group holds the tweeners under both
		// the attack and the defence numbers.
		UITweener[] t2 = atkSpr.sprites[0].transform.parent.parent.gameObject.GetComponentsInChildren<UITweener>();
		tm.Add((int)Anim.StrengthBlink, t2);

		deckSkill = go.transform.Find(deckSkillPath).gameObject.AddComponent<CommonUIDeckSkill>();

		damageNum = gauge.gameObject.AddComponent<BattleUIDamageNumber>();

		statusGuide = BattleUIStatusGuide.InitStatusGuide(go.transform.Find("AT_DF_num"));
		// Moves the status guide 280 units down from where InitStatusGuide placed it under
		// AT_DF_num.
		statusGuide.transform.localPosition += new Vector3(0f, -280f, 0f);
	}

	public btlOpePlayer Ope { get; private set; }

	/// <summary>
	/// Must run before Update uses the buff manipulators. Both manipulators share buffIconWinTF and
	/// differ only in the flag: true for attack, false for defence.
	/// </summary>
	public void Init(btlOpePlayer ope)
	{
		Ope = ope;
		_atkBuffIcon = new BattleUIHpGauge.BuffIconManipulator(buffIconWinTF, true);
		_defBuffIcon = new BattleUIHpGauge.BuffIconManipulator(buffIconWinTF, false);
	}

	void Update ()
	{
		// Runs every frame whether or not Ope is set, so damage numbers keep moving even before
		// Init.
		damageNum.UpdateDamageNum((obj, offset) => { obj.transform.localPosition = offset; });
		
		if (Ope != null)
		{
			_buffIcon.SetBuffData(Ope.BuffData);
			// The level passed on is the base level plus the buff offset; for example, attack
			// level 2 with offset 1 shows level 3.
			_atkBuffIcon.Update(Ope.GetAtkLv() + Ope.GetBuffAtkLvOffset());
			_defBuffIcon.Update(Ope.GetDefLv() + Ope.GetBuffDefLvOffset());
		}
		
		// HPゲージ更新
		if (isCounting)
		{
			// 開始からの時間計算
			float countTiming = Mathf.Clamp(Time.time - startTime, 0f, CountTime);

			// 赤ゲージ更新
			redGauge.value = bsTimeEasing.InCubic(countTiming, CountTime, gauge.value, redGauge.value);

			// 数値更新
			UpdateCurrentHP();

			// HP更新終了
			if (Time.time - startTime >= CountTime)
			{
				// The countdown stops only after a full CountTime from the last Set call. A new
				// Set call restarts it from wherever the red gauge currently is.
				isCounting = false;
				// 赤点滅確認
				CheckFlashing();
			}
		}
	}

	public void DisplayDamage(int damage, bool isCritical, UIDamageNumber.DamageType type = UIDamageNumber.DamageType.Normal)
	{
		// Each damage number is offset upward by 32 per count, so count 2 sits at y = 64.
		damageNum.DisplayDamage(damage, isCritical,
				cnt => new Vector3(0f, cnt * 32, 0f),
				(obj, offset) => { obj.transform.localPosition = offset; },
				type);
	}
	
	/// <summary>
	/// [sta].shdp.sdhの再生を行う、for 攻撃\防御\クリティカル
	/// </summary>
	/// <param name="eff"></param>
	/// <param name="operand"></param>
	public void PlayStatusEffectAnim(UIStatusGuide.Effect eff, UIStatusGuide.Operand operand)
	{
		statusGuide.statusGuide.StatusEffect(eff, operand);
	}
	
	/// <summary>
	/// //[sta].bfa.spr.bnrの再生を行う
	/// </summary>
	/// <param name="processId"></param>
	public void PlayBuffEffectAnim(int processId, bool isSuccessUpper = false)
	{
		statusGuide.buffGuide.StatusEffect(processId, isSuccessUpper);
	}
	
	/// <summary>
	/// //[sta].mis.spr.bnrの再生を行う
	/// </summary>
	public void PlayMissEffectAnim()
	{
		statusGuide.buffGuide.PlayMissEffect();
	}
	

	/// <summary>
	/// HPゲージ更新
	/// </summary>
	/// <param name="current">現在HP</param>
	/// <param name="max">最大HP</param>
	public void SetHP(int current, int max)
	{
		// ダメージ判定
		if (hpCurrent > current)
		{
			DamageAnim();
		}
		// 回復判定
		else if (hpCurrent < current)
		{
			HealAnim();
		}

		hpCurrent = current;
		hpMax = max;

		// The front gauge snaps to the new ratio at once, for example 750/1000 gives 0.75. The red
		// gauge catches up through Update.
		gauge.value = (float)hpCurrent / (float)hpMax;

		// Setting startTime and isCounting restarts the Update countdown that eases the red gauge
		// and refreshes the number.
		startTime = Time.time;
		isCounting = true;
		
		UpdateCurrentHP();
		UpdateMaxHP();
	}

	/// <summary>
	/// HPゲージ更新
	/// </summary>
	/// <param name="current">現在HP</param>
	public void SetCurrentHP(int current)
	{
		// ダメージ判定
		if (hpCurrent > current)
		{
			DamageAnim();
		}
		// 回復判定
		else if (hpCurrent < current)
		{
			HealAnim();
		}

		hpCurrent = current;

		// Divides by the hpMax from an earlier SetHP or SetMaxHP call.
		gauge.value = (float)hpCurrent / (float)hpMax;

		startTime = Time.time;
		isCounting = true;

		UpdateCurrentHP();
	}

	/// <summary>
	/// HPゲージ更新
	/// </summary>
	/// <param name="max">最大HP</param>
	public void SetMaxHP(int max)
	{
		// A max change plays no damage or heal animation, but it still restarts the countdown so
		// the red gauge and the number follow the new ratio.
		hpMax = max;

		gauge.value = (float)hpCurrent / (float)hpMax;

		startTime = Time.time;
		isCounting = true;

		UpdateMaxHP();
	}

	/// <summary>
	/// 現在HP表示更新
	/// </summary>
	private void UpdateCurrentHP()
	{
		// The shown current HP is derived from the red gauge, not from hpCurrent, so the number
		// counts along with it. With hpMax 1000 and a red value of 0.456, it shows 456 after
		// truncation.
		dispHpCurrent = (int)(hpMax * redGauge.value);
		currentHp.Value = dispHpCurrent;
	}

	/// <summary>
	/// 最大HP表示更新
	/// </summary>
	private void UpdateMaxHP()
	{
		maxHp.Value = hpMax;
	}

	#region 攻撃力・防御力
	/// <summary>
	/// 現在の攻撃力
	/// </summary>
	/// <param name="atk"></param>
	public void SetAtk(int atk)
	{
		// curAtk keeps the confirmed value that SetPredictionAtk and SetPredictionZero build on.
		atkSpr.Value = curAtk = atk;
		StopStrengthBlink();
	}

	/// <summary>
	/// 攻撃予想表示
	/// </summary>
	/// <param name="atk">加算値</param>
	public void SetPredictionAtk(int atk)
	{
		// Shows the preview sum without changing curAtk; for example, curAtk 120 and atk 30 shows
		// 150 until SetAtk or SetPredictionZero is called.
		atkSpr.Value = atk + curAtk;
		StartStrengthBlink();
	}
	
	/// <summary>
	/// 現在の防御力
	/// </summary>
	/// <param name="def"></param>
	public void SetDef(int def)
	{
		defSpr.Value = curDef = def;
		StopStrengthBlink();
	}

	/// <summary>
	/// 防御予想表示
	/// </summary>
	/// <param name="def">加算値</param>
	public void SetPredictionDef(int def)
	{
		// As with attack, curDef stays unchanged so the preview can be undone.
		defSpr.Value = def + curDef;
		StartStrengthBlink();
	}

	/// <summary>
	/// 表示を戻す
	/// </summary>
	public void SetPredictionZero()
	{
		atkSpr.Value = curAtk;
		defSpr.Value = curDef;
		StopStrengthBlink();
	}

	/// <summary>
	/// 攻撃力、防御力（ステータス変動時）の点滅開始
	/// </summary>
	private void StartStrengthBlink()
	{
		tm.SetEnabled((int)Anim.StrengthBlink, true);
	}
	
	/// <summary>
	/// 攻撃力、防御力（ステータス変動時）の点滅停止
	/// </summary>
	private void StopStrengthBlink()
	{
		// Disabling the group leaves sprite colours wherever the tween stopped, so every digit is
		// reset to defaultCol.
		tm.SetEnabled((int)Anim.StrengthBlink, false);
		// アニメーションを戻す
		Array.ForEach(atkSpr.sprites, v => { v.color = defaultCol; });
		Array.ForEach(defSpr.sprites, v => { v.color = defaultCol; });
	}
	#endregion

	#region 赤ゲージ点滅
	/// <summary>
	/// 赤ゲージ点滅処理
	/// </summary>
	public void CheckFlashing()
	{
		// Flashing starts when the front gauge is below 30% (for example 290/1000 = 0.29) and
		// stops at 0.3 or above. isFlashing keeps repeated checks from re-enabling or resetting
		// the tweens.
		if (gauge.value < 0.3f)
		{
			if (!isFlashing)
			{
				StartFlashing();
			}
		}
		else if (isFlashing)
		{
			StopFlashing();
		}
	}

	public void StartFlashing()
	{
		isFlashing = true;
		tm.SetEnabled((int)Anim.FlashingGR, true);
		tm.SetEnabled((int)Anim.FlashingWR, true);
	}

	public void StopFlashing()
	{
		isFlashing = false;
		// Each group is forced back to its initial values before being disabled. The foregrounds
		// then get fixed colours (white for the front, red for the back) so no flash tint remains.
		tm.ForceInitValue((int)Anim.FlashingGR);
		tm.SetEnabled((int)Anim.FlashingGR, false);
		tm.ForceInitValue((int)Anim.FlashingWR);
		tm.SetEnabled((int)Anim.FlashingWR, false);
		gaugeSpr.color = Color.white;
		redGaugeSpr.color = Color.red;
	}
	#endregion

	#region ゲージアニメ

	/// <summary>
	/// ゲージが下がるアニメーション
	/// Coroutineなのは汚いけど、もうこの方法しか思いつかん。
	/// animation.Play()はTimeScaleが効いてるせいか、Lateに呼ばないと無効やった。
	/// </summary>
	public void DamageAnim()
	{
		// Plays UI_gauge_shake on the window's Animation through a cmnUtilities coroutine whose
		// name says it ignores time scale.
		StartCoroutine(cmnUtilities.IgnoreTimeScale_AnimationOnce(dmgAnim, dmgAnimName));
	}

	/// <summary>
	/// HPが上昇するアニメーション
	/// </summary>
	public void HealAnim()
	{

	}
	#endregion

	/// <summary>
	/// リーダー属性チェック
	/// </summary>
	/// <param name="attr">属性番号</param>
	public void SetLeaderAttr(int attr)
	{
		// Looks up the attribute row in the game table and builds the sprite name from its icon
		// id; for example, icon_id 3 gives hp_gauge_type_ic03.
		Table.AttributeTable.Param param = bsSingleton<gdTable>.Instance.Attribute.Item(attr);
		leaderAttrIcon.spriteName = string.Format("hp_gauge_type_ic{0:D2}", param.icon_id);
	}

	#region 表示、非表示アニメーション
	/// <summary>
	/// プレイヤーHPウィンドウを表示させる
	/// </summary>
	public void WindowIn()
	{
		// The isVisible check stops repeated calls from replaying the In tween. WindowOut plays
		// the same group backward.
		if (isVisible)
			return;

		isVisible = true;

		tm.Play((int)Anim.In, UITweenManager.Dir.forward, 0f);
	}

	/// <summary>
	/// プレイヤーHPウィンドウを非表示にさせる
	/// </summary>
	public void WindowOut()
	{
		if (!isVisible)
			return;

		isVisible = false;

		tm.Play((int)Anim.In, UITweenManager.Dir.backward, 0f);
	}
	#endregion
	
}
