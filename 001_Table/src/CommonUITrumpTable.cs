/*
 * Shows the cards last put on the table in one of seven layout grids, with a chain icon and a text
 * panel for active play restrictions. Start collects each grid, pattern_00 to pattern_06, with its
 * table_card children into patterns, and registers the SetCard and ChainLock tween groups. SetCard
 * sorts the cards, picks a grid by card count, hides the other grids, fills sprites and owner
 * colours, then refreshes the restriction text and slides the window in. Restriction state comes
 * from battleMain's card controller. Clear and WindowOut hide the chain and text panels.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CommonUITrumpTable : MonoBehaviour
{
	public enum Anim
	{
		In = 0,
		SetCard = 100,
		ChainLock = 200,
	}
	
	// 枚数可変のパターン番号
	private const int VARIABLE_PATTERN = 6;
	// パターン1個あたりのカードの数
	private const int PUT_CARD_MAX = 9;
	// パターンの種類
	private const int NUMBER_OF_PATTERN = 7;

	/// <summary>
	/// 連鎖のパスの親
	/// </summary>
	private readonly string chainPanelPath = "card_chain";
	/// <summary> 特殊条件のパスの親</summary>
	private readonly string restrictPanelPath = "pattern_txt_win";
	/// <summary> 特殊条件のテキストのパス</summary>
	private readonly string restrictLabelPath = "pattern_txt_win/Label_txt00";
	/// <summary> テーブルカードの親</summary>
	private readonly string patternPanelPath = "card_pattern";
	/// <summary>個別のパターンの親</summary>
	private readonly string patternGridPath = "pattern_{0:D2}";
	/// <summary>カードのパス</summary>
	private readonly string patternCardPath = "table_card_{0:D2}";
	/// <summary>スートのリスト</summary>
	private readonly string[] suit_str = new string[] { "s", "h", "d", "c" };
	
	private GameObject go;
	private UIPanel panel;
	/// <summary>アニメーション実行用クラス</summary>
	private UITweenManager tm;
	/// <summary>連鎖Spriteのパネル</summary>
	private UIPanel chainPanel;
	/// <summary>特殊条件Spriteのパネル</summary>
	private UIPanel restrictPanel;
	/// <summary>特殊条件Labelのパネル</summary>
	private UILabel restrictLabel;
	/// <summary>カードSpriteのパネル</summary>
	private UIPanel patternPanel;
	/// <summary> テーブルカードのリスト、Key;パターンの親、Value;パターンを構成するカード画像のリスト</summary>
	private List<KeyValuePair<GameObject, List<UISprite>>> patterns = new List<KeyValuePair<GameObject, List<UISprite>>>();

	/// <summary>テーブルが表示されている状態かを判定するためのフラグ</summary>
	public bool isVisible = false;
	/// <summary>特殊条件が有効な状態かを判定するフラグ</summary>
	private bool isRestrict = false;

	private void Awake()
	{
	}

	private void OnDestroy()
	{
	}

	// Use this for initialization
	void Start ()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();
		tm = UITweenManager.FromObject(go);

		chainPanel = go.transform.Find(chainPanelPath).gameObject.GetComponent<UIPanel>();
		restrictPanel = go.transform.Find(restrictPanelPath).gameObject.GetComponent<UIPanel>();
		restrictLabel = go.transform.Find(restrictLabelPath).gameObject.GetComponent<UILabel>();
		patternPanel = go.transform.Find(patternPanelPath).gameObject.GetComponent<UIPanel>();
		// Grids are found by index, pattern_00 to pattern_06, so patterns[i] matches the index
		// returned by GetTargetIndex.
		for (int i = 0; i < NUMBER_OF_PATTERN; i++)
		{
			// テーブルカードのパターングリッド
			GameObject patternGrid = patternPanel.transform.Find(string.Format(patternGridPath, i)).gameObject;
			// リストに追加
			patterns.Add(new KeyValuePair<GameObject, List<UISprite>>(patternGrid, new List<UISprite>()));

			// パターンの子カードを取得、リストに追加
			int childCount = patternGrid.transform.childCount;
			// Each grid's children must be named table_card_00 upward without gaps, because the
			// child count drives the name lookup.
			for (int j = 0; j < childCount; j++)
			{
				UISprite patternCard = patternGrid.transform
					.Find(string.Format(patternCardPath, j)).gameObject.GetComponent<UISprite>();
				patterns[i].Value.Add(patternCard);
			}
		}
		// The restriction panel starts hidden and empty until UpdateRestrictText or SetSuitLock
		// shows it.
		restrictLabel.text = string.Empty;
		restrictPanel.gameObject.SetActive(false);

		UITweener[] t0 = patternPanel.gameObject.GetComponents<UITweener>();
		tm.Add((int)Anim.SetCard, t0);
		UITweener[] t1 = chainPanel.gameObject.GetComponents<UITweener>();
		tm.Add((int)Anim.ChainLock, t1);
	}
	
	// Update is called once per frame
	void Update () {
	}


	#region テーブルにカードを追加する
	/// <summary>
	/// カード情報を受け取り、テーブルに表示させる
	/// </summary>
	/// <param name="cards">表示させるカード情報</param>
	/// <param name="putType">セットの種類、ペア・フラッシュ2種類どちらか</param>
	public void SetCard(List<cCARD_CTRL.cCARD> cards, cCARD_CTRL.ePUT_TYPE putType)
	{
		int cnt = cards.Count;
		// Counts outside 1 to 9, including 0, map to pattern 0. The early return below keeps an
		// empty list from changing the display.
		int target = GetTargetIndex(cnt);
		if (cnt <= 0)
			return;

		// Sorts by number, then by suit for equal numbers, so slots fill in that order. The sort
		// reorders the caller's list in place.
		cards.Sort((a, b) => { return a.m_nNo != b.m_nNo ? (a.m_nNo - b.m_nNo) : (a.m_eSuit - b.m_eSuit); });

		// 表示対象以外のテーブルを非表示にする
		DisableAnother(target);

		// 選ばれたパターンを取得
		KeyValuePair<GameObject, List<UISprite>> pattern = patterns[target];

		// パターンを表示させる
		pattern.Key.SetActive(true);

		// パターンに表示するスプライトを決める
		for (int i = 0; i < cnt; i++)
		{
			cCARD_CTRL.cCARD card = cards[i];
			string sprName = "table_card_jk";
			if (card.m_eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER)
			{
				// suit_str is indexed by the suit's enum value, and the number is padded to two
				// digits; for example, suit value 1 and number 5 give table_card_h_05. Jokers keep
				// table_card_jk.
				sprName = "table_card_" + suit_str[(int)card.m_eSuit] + "_" + string.Format("{0:D2}", card.m_nNo);
			}
			// パターンに表示させる
			pattern
				.Value[i].spriteName = sprName;
			pattern
				.Value[i].enabled = true;
			pattern
				.Value[i].color = cmnUtilities.ToColor(cmnUtilities.GetBattleNameColor(card.m_eOwner).widget);
		}

		// 6を使った時は残りを非表示にする
		if (target == VARIABLE_PATTERN)
		{
			// Slots from cnt to 8 are disabled; for example, 7 cards hide slots 7 and 8.
			for (int i = cnt; i < PUT_CARD_MAX; i++)
			{
				pattern.Value[i].enabled = false;
			}
		}
		// アニメーションを再生
		tm.Play((int)Anim.SetCard, UITweenManager.Dir.forward, 0f);
		// 特殊条件を更新
		UpdateRestrictText(cnt);
		
		// The table slides in only when hidden, so a second SetCard on a shown table just swaps
		// the cards.
		if (!isVisible)
			WindowIn();
	}
	#endregion

	/// <summary>
	/// 特殊条件更新
	/// </summary>
	public void UpdateRestrictText(int cnt)
	{
		// A restriction is shown when more than one card was put, or when the controller reports a
		// suit lock or J-back. A single card with neither flag hides both the chain and the text.
		if (cnt > 1 ||
			battleMain.Instance.GetCardCtrl().IsSuitLock ||
			battleMain.Instance.GetCardCtrl().IsJBack)
		{
			isRestrict = true;
			chainPanel.gameObject.SetActive(true);
			tm.Play<TweenScale>((int)Anim.ChainLock, UITweenManager.Dir.forward, 0f);
			// The alpha is reset to run from 0 to 1 before playing, so the chain fades in every
			// time it is shown.
			TweenAlpha tw = tm.GetTween<TweenAlpha>((int)Anim.ChainLock);
			tw.from = 0.0f;
			tw.to = 1.0f;
			tm.Play<TweenAlpha>((int)Anim.ChainLock, UITweenManager.Dir.forward, 0f);

			restrictPanel.gameObject.SetActive(true);
			restrictLabel.text = GetRestrictMessage(cnt, battleMain.Instance.GetCardCtrl().GetRoundPutType());
		}
		else
		{
			isRestrict = false;
			chainPanel.gameObject.SetActive(false);
			restrictPanel.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// スートしばり更新
	/// </summary>
	/// <param name="isLock"></param>
	/// <param name="suit"></param>
	public void SetSuitLock(bool isLock, cCARD_CTRL.eSUIT suit)
	{
		// Only a true isLock changes anything. False leaves the panels as they are until
		// UpdateRestrictText, Clear or WindowOut hides them.
		if (isLock)
		{
			isRestrict = true;
			chainPanel.gameObject.SetActive(true);
			tm.Play<TweenScale>((int)Anim.ChainLock, UITweenManager.Dir.forward, 0f);
			TweenAlpha tw = tm.GetTween<TweenAlpha>((int)Anim.ChainLock);
			tw.from = 0.0f;
			tw.to = 1.0f;
			tm.Play<TweenAlpha>((int)Anim.ChainLock, UITweenManager.Dir.forward, 0f);

			restrictPanel.gameObject.SetActive(true);
			restrictLabel.text = "スート縛り";
		}
	}

	#region 非公開メソッド
	/// <summary>
	/// セットカードにおいて表示するパターン取得用メソッド
	/// </summary>
	/// <param name="cnt">1~9</param>
	/// <returns>0~6</returns>
	private int GetTargetIndex(int cnt)
	{
		// Counts 1 to 4 map to grids 0 to 3, count 5 maps to grid 5, and counts 6 to 9 share grid
		// 6. No count maps to grid 4.
		int target = 0;
		switch (cnt)
		{
			case 1:
				target = 0;
				break;
			case 2:
				target = 1;
				break;
			case 3:
				target = 2;
				break;
			case 4:
				target = 3;
				break;
			case 5:
				target = 5;
				break;
			case 6:
			case 7:
			case 8:
			case 9:
				target = 6;
				break;
			default:
				break;
		}
		return target;
	}

	/// <summary>
	/// 特殊条件メッセージ取得
	/// </summary>
	/// <returns></returns>
	private string GetRestrictMessage(int cnt, cCARD_CTRL.ePUT_TYPE putType)
	{
		string message = string.Empty;
		// Lock flags take priority over the put type: both flags together are checked first, then
		// suit lock, then J-back, each with its own text.
		if (battleMain.Instance.GetCardCtrl().IsSuitLock &&
			battleMain.Instance.GetCardCtrl().IsJBack)
		{
			return cmnTableString.GetDescription(Table.eDescriptionTable.PG_INGAME_RESTRICT_JB_AND_SL);
		}
		else if (battleMain.Instance.GetCardCtrl().IsSuitLock)
		{
			return cmnTableString.GetDescription(Table.eDescriptionTable.PG_INGAME_RESTRICT_SUIT_LOCK);
		}
		else if (battleMain.Instance.GetCardCtrl().IsJBack)
		{
			return cmnTableString.GetDescription(Table.eDescriptionTable.PG_INGAME_RESTRICT_JBACK);
		}
		switch (putType)
		{
			case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL:
				// Plural and stair texts are format strings filled with the card count. Revolution
				// and revolution cancel share one fixed text, and any other type gives an empty
				// string.
				message = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_INGAME_RESTRICT_PLURAL), cnt);
				break;
			case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS:
				message = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_INGAME_RESTRICT_STAIR), cnt);
				break;
			case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION:
			case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
				message = cmnTableString.GetDescription(Table.eDescriptionTable.PG_INGAME_RESTRICT_REVOLUTION);
				break;
			default:
				break;
		}
		return message;
	}

	private void DisableAnother(int target)
	{
		for (int i = 0; i < patterns.Count; i++)
		{
			if (i == target)
				continue;
			patterns[i].Key.SetActive(false);
		}
	}
	#endregion

	#region 表示、非表示アニメーション
	/// <summary>
	/// テーブルカードWindow初期化
	/// </summary>
	public void Clear()
	{
		// -1 matches no index, so every grid is hidden.
		DisableAnother(-1);
		isVisible = false;
		isRestrict = false;
		chainPanel.gameObject.SetActive(false);
		restrictPanel.gameObject.SetActive(false);
	}

	/// <summary>
	/// テーブルカードを表示させる
	/// </summary>
	public void WindowIn()
	{
		isVisible = true;

		// 表示
		tm.Play<TweenPosition>((int)Anim.In, UITweenManager.Dir.forward, 0f);
		// Alpha runs from 0 to 1 here. WindowOut reuses the same tween with 1 to 0 to fade out.
		TweenAlpha tw = tm.GetTween<TweenAlpha>((int)Anim.In);
		tw.from = 0.0f;
		tw.to = 1.0f;
		tm.Play<TweenAlpha>((int)Anim.In, UITweenManager.Dir.forward, 0f);
	}

	/// <summary>
	/// テーブルカードを非表示にさせる
	/// </summary>
	public void WindowOut()
	{
		isVisible = false;
		isRestrict = false;

		tm.Play<TweenPosition>((int)Anim.In, UITweenManager.Dir.forward, 0f);
		TweenAlpha tw = tm.GetTween<TweenAlpha>((int)Anim.In);
		tw.from = 1.0f;
		tw.to = 0.0f;
		tm.Play<TweenAlpha>((int)Anim.In, UITweenManager.Dir.forward, 0f);

		chainPanel.gameObject.SetActive(false);
		restrictPanel.gameObject.SetActive(false);
	}
	#endregion
}
