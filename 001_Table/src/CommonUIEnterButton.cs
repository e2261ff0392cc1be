using UnityEngine;

/// <summary>
/// 決定ボタン (puts the selected cards, or passes when none is selected)
/// </summary>
public class CommonUIEnterButton : MonoBehaviour
{
	public enum Anim
	{
		In = 0
	}

	private readonly string enterPath = "btn_txt00";
	private readonly string passPath = "btn_txt01";

	private UITweenManager tm = null;
	private UIEventTrigger trg = null;
	private Transform enter = null;
	private Transform pass = null;

	private bool pushed;
	private int turnCnt;
	private bool isControll;

	public bool isVisible { get; private set; }

	/// <summary>
	/// 選択中カード数: 0 shows pass, otherwise enter.
	/// </summary>
	public int SelectedCnt { get; set; }

	/// <summary>
	/// The selected cards may be put (set each frame by cCARD_CTRL).
	/// </summary>
	public bool isDeterminable { get; set; }

	/// <summary>
	/// Reading clears the click, so each click is reported once; a click while the button is
	/// disabled does not count.
	/// </summary>
	public bool isPushed
	{
		get
		{
			bool b = pushed && IsEnable();
			pushed = false;
			return b;
		}
	}

	void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);
		trg = gameObject.AddComponent<UIEventTrigger>();
		EventDelegate.Set(trg.onClick, () => { pushed = true; });
		enter = transform.Find(enterPath);
		pass = transform.Find(passPath);
	}

	void Update()
	{
		if (enter != null) enter.gameObject.SetActive(SelectedCnt > 0);
		if (pass != null) pass.gameObject.SetActive(SelectedCnt <= 0);
	}

	/// <summary>
	/// On the first turn of a round a pass is not allowed, so a card must be selected.
	/// </summary>
	private bool IsEnable()
	{
		if (!isControll || !isDeterminable) return false;
		return turnCnt != 0 || SelectedCnt > 0;
	}

	public void SetTurnInfo(int turnCount)
	{
		turnCnt = turnCount;
	}

	public void SetControll(bool controll)
	{
		isControll = controll;
	}

	public void WindowIn()
	{
		isVisible = true;
		pushed = false;
		tm.Play((int)Anim.In);
	}

	public void WindowOut()
	{
		isVisible = false;
		tm.Play((int)Anim.In, UITweenManager.Dir.Reverse);
	}
}
