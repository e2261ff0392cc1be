/*
 * Battle-count guide that shows the current and maximum battle numbers as digit sprites, each
 * drawn twice (a base sprite and an _add sprite), then plays its tween group through the inherited
 * Play. Start hides the object until it is played.
 */
using UnityEngine;


class GuideUIBattle : GuideUISimple
{
	public enum Anim
	{
		Playback = 0,
	}

	private const string FORMAT = "山札 残り{0}枚";
	private readonly string currentCntPath = "txt_set/txt_battle_num01";
	private readonly string maxCntPath = "txt_set/txt_battle_num02";
	private readonly string currentCntAddPath = "txt_set/txt_battle_num01_add";
	private readonly string maxCntAddPath = "txt_set/txt_battle_num02_add";

	private UIPanel panel;
	private UISprite currentCnt;
	private UISprite maxCnt;
	private UISprite currentCntAdd;
	private UISprite maxCntAdd;

	private void Awake()
	{
	}

	private void OnDestroy()
	{
	}

	private void Start()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();

		// All child tweeners form the single Playback group.
		tm = go.AddComponent<UITweenManager>();
		UITweener[] t = go.GetComponentsInChildren<UITweener>();
		tm.Add((int)Anim.Playback, t);

		currentCnt = go.transform.Find(currentCntPath).gameObject.GetComponent<UISprite>();
		maxCnt = go.transform.Find(maxCntPath).gameObject.GetComponent<UISprite>();
		currentCntAdd = go.transform.Find(currentCntAddPath).gameObject.GetComponent<UISprite>();
		maxCntAdd = go.transform.Find(maxCntAddPath).gameObject.GetComponent<UISprite>();

		// The guide stays inactive until a Play call.
		go.SetActive(false);
	}

	private void Update()
	{
	}
	
	public void SetBattle(int current, int max)
	{
		SetCurrent(current);
		SetMax(max);
	}
	/// <summary>
	/// 現在の線を更新
	/// </summary>
	public void SetCurrent(int cnt)
	{
		// currentCnt is null until Start runs, so calls made before then are ignored.
		if (currentCnt == null)
		{
			return;
		}
		// Only single-digit sprites are used, so values are clamped to 1 to 9; for example, 12
		// shows 9 and 0 shows 1.
		int limit = Mathf.Clamp(cnt, 1, 9);
		currentCnt.spriteName = "battle_guide_txt00_num_" + limit;
		currentCntAdd.spriteName = "battle_guide_txt00_num_" + limit;
	}
	
	/// <summary>
	/// 最大の線を更新
	/// </summary>
	public void SetMax(int cnt)
	{
		if (maxCnt == null)
		{
			return;
		}
		int limit = Mathf.Clamp(cnt, 1, 9);
		maxCnt.spriteName = "battle_guide_txt00_num_" + limit;
		maxCntAdd.spriteName = "battle_guide_txt00_num_" + limit;
	}

	/// <summary>
	/// Sets both numbers and logs them before playing with zero wait and the Playback reset type.
	/// </summary>
	public void Play(int current, int max)
	{
		NativeLog.nPrintI("=== BATTLE START === " + current + "/" + max);
		SetBattle(current, max);
		// コンティニュー後用の再生フラグ設定
		Play(0f, UITweenManager.ResetType.Playback, cCARD_CTRL.eOWNER.OWNER_NONE);
	}

	/// <summary>
	/// Updates only the current number; the max keeps its last value.
	/// </summary>
	public void Play(int current)
	{
		SetCurrent(current);
		// コンティニュー後用の再生フラグ設定
		Play(0f, UITweenManager.ResetType.Playback, cCARD_CTRL.eOWNER.OWNER_NONE);
	}
}
