/*
 * Builds a scrolling banner carousel from the HomeBanner table rows that qualify now for this
 * Location, with one position dot per banner. OnStart fills the grid and the dots, and hides the
 * carousel if no banner qualifies. Otherwise a coroutine keeps the carousel inactive until every
 * banner texture reports loaded, then starts the auto-scroll timer. Arrow taps, timer ticks and
 * finished centerings all pass through gridIdx, the index of the centered grid child.
 * OnCenterFinished writes the real index back and restarts the timer, so the timer chain keeps
 * running until OnDestroy stops it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UniLinq;
using Table;
using TableExtensions;

public class UIScrollBanner : UIBase
{
	public enum ButtonDir
	{
		Left,
		Right
	}

	private UIEffButton leftBtn;
	private UIEffButton rightBtn;
	private UIGrid scrollGrid;
	private UICenterOnChild coc;
	private UIScrollView scrollview;
	private UIPanel scrollPanel;
	private UIGrid bannerPos;
	private UIBannerButton orgBannerBtn;
	
	[SerializeField]
	private List<UISprite> dotList = new List<UISprite>();

	/// <summary>
	/// The index stays within 0 to childCount-1 through the modulo steps below. SetInitialIdx may
	/// preset it before the coroutine centers on it.
	/// </summary>
	public int gridIdx = 0;
	private bsTimer _timer = null;

	public static float AutoScrollWait = 3.0f;

	/// <summary>
	/// InitBanner reads this only once, in OnStart, so it must be set before then.
	/// </summary>
	public int Location
	{
		get;
		set;
	}

	protected override List<Data> GetInitialData()
	{
		List<Data> result = new List<Data>();
		result.Add(new Data("btn_cur_l", "leftBtn", typeof(UIEffButton), Data.Mode.Add, false));
		result.Add(new Data("btn_cur_r", "rightBtn", typeof(UIEffButton), Data.Mode.Add, false));
		result.Add(new Data("list_scroll/scrollview/uigrid", "scrollGrid", typeof(UIGrid), Data.Mode.Get, false));
		result.Add(new Data("list_scroll/scrollview/uigrid", "coc", typeof(UICenterOnChild), Data.Mode.Get, false));
		result.Add(new Data("list_scroll/scrollview", "scrollview", typeof(UIScrollView), Data.Mode.Get, false));
		result.Add(new Data("list_scroll/scrollview", "scrollPanel", typeof(UIPanel), Data.Mode.Get, false));
		result.Add(new Data("banner_position", "bannerPos", typeof(UIGrid), Data.Mode.Get, false));
		result.Add(new Data("list_scroll/scrollview/uigrid/btn_home_banner00", "orgBannerBtn", typeof(UIBannerButton), Data.Mode.Add, false));
		return result;
	}
	
	protected override void OnAwake()
	{
		if(leftBtn != null)
		{
			leftBtn.SetCallback(delegate {OnTapButton(ButtonDir.Left);});
		}

		if(rightBtn != null)
		{
			rightBtn.SetCallback(delegate {OnTapButton(ButtonDir.Right);});
		}

		// Every finished centering, from a tap or from auto-scroll, resyncs gridIdx and the dots
		// and restarts the timer.
		coc.onFinished = new SpringPanel.OnFinished(OnCenterFinished);

		UIWrapContent wrap = scrollGrid.gameObject.AddComponent<UIWrapContent>();
		wrap.itemSize = (int)scrollGrid.cellWidth;
	}
	
	protected override void OnStart()
	{
		InitBanner();
		InitDot();

		// With no qualifying banner, the coroutine and the timer never start.
		if(scrollGrid.GetChildList().Count == 0)
		{
			SetActive(false);
			return;
		}

		ViewHolder.StartCoroutine(WaitTexLoad());
	}

	IEnumerator WaitTexLoad()
	{
		// The carousel is hidden while it waits. The true argument still finds the banners, which
		// are now inactive.
		gameObject.SetActive(false);
		foreach(var banner in scrollGrid.GetComponentsInChildren<UIBannerButton>(true))
		{
			while(!banner.TexLoaded)
			{
				yield return null;
				if(!this)
				{
					// UnityネイティブのMissingReferenceException回避
					// base.StartCoroutine(これを呼んだやつ)が解除されたタイミングで、参照が消えたとみなし、メソッドを終了させる
					yield break;
				}
			}
		}
		gameObject.SetActive(true);

		StartAutoScroll();

		// The dots are set directly here, because OnCenterFinished only fires once the spring
		// animation ends.
		coc.CenterOn(scrollGrid.transform.GetChild(gridIdx));
		// 上のCenterOnで、対象に中央に移動するのに合わせてScrollViewのクリップもアニメーションしてしまうので
		UpdateBannerPos(gridIdx);
	}

	void OnDestroy()
	{
		if(_timer != null)
		{
			_timer.task.Stop();
		}
	}

	void InitBanner()
	{
		// The template is cloned outside the grid, so clearing the grid below cannot destroy it.
		// The inactive clone is the source for every banner.
		orgBannerBtn = ((GameObject)Instantiate(orgBannerBtn.gameObject)).GetComponent<UIBannerButton>();
		orgBannerBtn.transform.SetParent(transform);
		orgBannerBtn.gameObject.SetActive(false);

		List<Transform> gridList = scrollGrid.GetChildList();
		for(int i = gridList.Count - 1; i >= 0; i --)
		{
			DestroyImmediate(gridList[i].gameObject);
		}

		int idx = 0;

		// Keeps rows with a non-NULL id, matching Location, a current date window and either no
		// schedule group or an enabled one, sorted by order.
		List<HomeBannerTable.Param> banners	= gdTable.Instance.HomeBanner.EnumerateNum().Where(p => p.selfId != eHomeBannerTable.NULL
		                                                                             && p.location == Location
		                                                                             && cmnUtilities.IsHoldingPeriodDate(p.start_date, p.end_date)
		                                                                             && (p.schedule_group_id == eTimeScheduleGroupTable.NULL || p.schedule_group_id.IsExistEnable())
		                                                                             ).OrderBy(v => v.order).ToList();
		foreach(HomeBannerTable.Param banner in banners)
		{
			UIBannerButton instanceBanner = ((GameObject)Instantiate(orgBannerBtn.gameObject)).GetComponent<UIBannerButton>();
			Transform bannerTrans = instanceBanner.gameObject.transform;
			instanceBanner.name = string.Format("btn_home_banner{0:D2}", idx);
			instanceBanner.gameObject.SetActive(true);
			bannerTrans.SetParent(scrollGrid.transform);
			bannerTrans.localScale = Vector3.one;
			bannerTrans.localPosition = Vector3.zero;
			instanceBanner.Setup(banner);

			idx ++;
		}

		scrollGrid.Reposition();
	}

	void InitDot()
	{
		// orgResを参照しているのでコピーしておきます
		GameObject orgRes = bannerPos.transform.FindChild("banner_position_ic00").gameObject;
		orgRes.transform.parent = transform;
		cmnUIUtility.ClearGrid(bannerPos);
		foreach(Transform grid in scrollGrid.GetChildList())
		{
			GameObject instanceDot = (GameObject)Instantiate(orgRes);
			cmnUtilities.InitGameObject(instanceDot, bannerPos.transform);
			dotList.Add(instanceDot.GetComponent<UISprite>());
		}
		// banner数が多い場合は詰めて表示していく
		float newWidth = Mathf.Min(bannerPos.cellWidth, bannerPos.cellWidth * 5 / dotList.Count);
		bannerPos.cellWidth = newWidth;
		bannerPos.Reposition();
		// DestroyImmediate(orgRes)の下に移動させたら座標がなぜか変になったので…
		DestroyImmediate(orgRes);
	}

	void OnTapButton(ButtonDir dir)
	{
		// CenterOnしたのに時間かけて動くと逆走してるみたいになってよくないのでAutoScrollを一旦やめます
		_timer.task.Stop();

		int gridNum = scrollGrid.transform.childCount;
		// With 4 banners, Left from 0 gives (0 - 1 + 4) % 4 = 3, and Right from 3 gives 0.
		switch(dir)
		{
		case ButtonDir.Left:
			gridIdx = (gridIdx - 1 + gridNum) % gridNum; // こうしとかないと-1のときの挙動がまずい
			break;
		case ButtonDir.Right:
			gridIdx = (gridIdx + 1 + gridNum) % gridNum;
			break;
		}
		coc.CenterOn(scrollGrid.transform.GetChild(gridIdx));
	}

	void OnCenterFinished()
	{
		ResetAutoScroll();

		GameObject centeredObj = coc.centeredObject;

		int centerIdx = -1;
		for(int i = 0, cnt = scrollGrid.transform.childCount; i < cnt; i ++)
		{
			if(scrollGrid.transform.GetChild(i).GetInstanceID() == centeredObj.transform.GetInstanceID())
			{
				centerIdx = i;
				break;
			}
		}

		// If the centered object is not a grid child, gridIdx falls back to 0 and the dots are
		// left as they were.
		if(centerIdx == -1)
		{
			NativeLog.nPrintW("Error: centerIdx not found.");
			gridIdx = 0;
			return;
		}

		gridIdx = centerIdx;
		UpdateBannerPos(gridIdx);
	}

	void UpdateBannerPos(int idx)
	{
		for(int i = 0; i < dotList.Count; i ++)
		{
			UISprite dot = dotList[i];
			// The dot at idx gets ic00 and every other dot gets ic01.
			dot.spriteName = string.Format("banner_position_ic{0:D2}", i == idx ? 0 : 1);
		}
	}

	protected void ToCenter(UIGrid grid)
	{
		// 総画像数
		int cnt = grid.transform.childCount;
		
		// 画像の並ぶ横幅
		float width = cnt * grid.cellWidth - grid.cellWidth;
		
		// With 5 children of cellWidth 100, width is 400 and x becomes -200. y and z are kept.
		grid.transform.localPosition = new Vector3(-(width/2), grid.transform.localPosition.y, grid.transform.localPosition.z);
		
		// UIGrid$$Fix
		grid.Reposition();
	}

	void StartAutoScroll()
	{
		_timer = new bsTimer();
		_timer.onTimerEnd = OnAutoScroll;
		_timer.Start(AutoScrollWait);
	}

	void OnAutoScroll(bsTimer timer)
	{
		// While the user is dragging, this tick does nothing, and the next try comes one full wait
		// later.
		if(!scrollview.isDragging)
		{
			// 自動スクロール中はドラッグ中なら時間を停止できないの(鬼)
			// やむをえずここで何もしないでリトライする
			int gridNum = scrollGrid.transform.childCount;
			int i = (gridIdx + 1) % gridNum;
			coc.CenterOn(scrollGrid.transform.GetChild(i));
		}
		StartAutoScroll();
	}

	void ResetAutoScroll()
	{
		_timer.task.Stop();
		StartAutoScroll();
	}

	/// <summary>
	/// The clip offset and the panel position move by cellWidth * idx in opposite directions, so
	/// the visible window stays put while the content shifts. With cellWidth 600 and idx 2, the
	/// third banner shows.
	/// </summary>
	public void SetInitialIdx(int idx)
	{
		gridIdx = idx;

		// スキマが見えないようにクリップの座標を調整する
		scrollPanel.clipOffset = new Vector2(scrollGrid.cellWidth * idx, 0);

		// クリップが移動したぶんの座標もクリップの移動量だけ調整する
		Vector3 panelPos = scrollPanel.transform.localPosition;
		float newX = panelPos.x - scrollGrid.cellWidth * idx;
		scrollPanel.transform.localPosition = new Vector3(newX, panelPos.y, panelPos.z);
	}
}
