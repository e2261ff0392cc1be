/*
 * Shows the items dropped in each wave as a horizontal pager that reuses at most three page
 * objects. AnimInit builds the pages and the reveal coroutine, and AnimUpdate steps that coroutine
 * once per frame. The coroutine opens boxes one at a time across all waves and waits on the next
 * button before turning each page. AnimStop lays the final three waves out and hands paging to the
 * arrow buttons and swipes. nowPage, lowPage and highPage are shared by the coroutine, the paging
 * callbacks and SetTitle.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;

/// <summary>
/// 取得アイテム
/// </summary>
public class UIBattleResult_GetItem : UIBattleResultParts
{
    private UILabel m_Header;
    private UIScrollView m_Scroll;
    private UIScrollViewEx m_ScrollEx;
    private UICenterOnChild m_Coc;
    private UIGrid m_Grid;
    private UIScrollBar m_Bar;
    private UIWrapContent m_Wrap;
    private UIButtonEx m_LeftBtn;
    private UIButtonEx m_RightBtn;
    private UIButtonEx m_NextBtn;

    private IEnumerator _itr;
    private bool isFinish;
    private bool isWait;
    private bool isSkip;

    protected override List<Data> GetInitialData()
    {
        List<Data> _rv = new List<Data>();
        _rv.Add(new Data("header_win/Label_head_txt_01_01", "m_Header", typeof(UILabel), Data.Mode.Get, false));
        _rv.Add(new Data("list_scroll/scrollview", "m_Scroll", typeof(UIScrollView), Data.Mode.Get, false));
        _rv.Add(new Data("list_scroll/scrollview", "m_ScrollEx", typeof(UIScrollViewEx), Data.Mode.Add, false));
        _rv.Add(new Data("list_scroll/scrollview/uigrid", "m_Coc", typeof(UICenterOnChild), Data.Mode.Get, false));
        _rv.Add(new Data("list_scroll/scrollview/uigrid", "m_Grid", typeof(UIGrid), Data.Mode.Get, false));
        _rv.Add(new Data("list_scroll/scrollview/uigrid", "m_Wrap", typeof(UIWrapContent), Data.Mode.Add, false));
        _rv.Add(new Data("list_scroll/scrollbar", "m_Bar", typeof(UIScrollBar), Data.Mode.Get, false));
        _rv.Add(new Data("battle_result_cur/btn_cur_l", "m_LeftBtn", typeof(UIButtonEx), Data.Mode.Get, false));
        _rv.Add(new Data("battle_result_cur/btn_cur_r", "m_RightBtn", typeof(UIButtonEx), Data.Mode.Get, false));
        _rv.Add(new Data("btn_battle_result", "m_NextBtn", typeof(UIButtonEx), Data.Mode.Get, false));
        return _rv;
    }

    private List<gdBtlResDropWave> itemList { get { return ResultData.DropList; } }

    protected override void OnAwake()
    {
        // The settings are copied into the extended scroll view before the original component is
        // destroyed, so m_Scroll must not be used after OnAwake.
        m_ScrollEx.CopyFromScrollView(m_Scroll);
        cmnUtilities.SetScrollPower(m_ScrollEx);
		m_ScrollEx.movement = UIScrollView.Movement.Horizontal;
        GameObject.DestroyImmediate(m_Scroll);
    }

    protected override void AnimInit()
    {
        gameObject.SetActive(true);

        // When a restore is present, the pages are not rebuilt; only their effects are cleared.
        if (null == ResultMain.restore)
        {
            InitializePage();
            _itr = BoxOpenAnimation();
        }
        else
        {
            foreach (UIBattleResult_ItemPage page in pageList)
            {
                page.DestroyEffects();
            }
        }

        isWait = false;
        isSkip = false;
        // One click handler serves two purposes: it fast-fills the boxes of the current page, and
        // it confirms a page turn in BoxOpenAnimation.
        EventDelegate.Set(m_NextBtn.onClick, () =>
        {
            isSkip = true;
            foreach (UIBattleResult_ItemPage page in pageList)
                page.DestroyEffects();
        });
        m_NextBtn.gameObject.SetActive(false);
    }

    private List<gdBtlResDrop> GetItemList(int page)
    {
        return itemList[page].drop;
    }

    private int maxPage;
    private int nowPage;
    private int lowPage, highPage;
    private List<UIBattleResult_ItemPage> pageList;

    private void InitializePage()
    {
        m_Grid.maxPerLine = 0;
        m_Coc.nextPageThreshold = 0.5f;
        m_Wrap.itemSize = (int)m_Grid.cellWidth;
        pageList = new List<UIBattleResult_ItemPage>();
        maxPage = itemList.Count;

        // With no drop waves, one page is still counted, which keeps maxPage - 1 from going
        // negative.
        if (maxPage == 0)
            maxPage = 1;

        // Only up to three page objects exist. For example, five waves give three objects, which
        // UIWrapContent recycles across indices 0..4.
        for (int i = 0; i < maxPage && i < 3; ++i)
        {
            GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.result_item_win_parts_null, false, gdResource.SCOPE.SCENE);
            cmnUtilities.InitGameObject(obj, m_Grid.transform);
            obj.name = string.Format("result_item_win_parts_null{0:D2}", i);
            UIBattleResult_ItemPage page = obj.AddComponent<UIBattleResult_ItemPage>();
            page.Init(ResultMain);
            pageList.Add(page);
        }

        m_Grid.Reposition();
        m_Wrap.minIndex = 0;
        m_Wrap.maxIndex = maxPage - 1;
        m_LeftBtn.gameObject.SetActive(false);
        m_RightBtn.gameObject.SetActive(false);
    }

    private IEnumerator BoxOpenAnimation()
    {
        bool isMoving = false;
        m_Coc.onFinished = () =>
        {
            isMoving = false;
            SetTitle();
        };

        nowPage = 0;
        int wait = 15;
        Queue<UIBattleResult_ItemPage> pageQueue = new Queue<UIBattleResult_ItemPage>(pageList);
        UIBattleResult_ItemPage page = pageQueue.Dequeue();
        page.ResetBox(GetItemList(nowPage));
        Queue<UIBattleResult_ItemBox> boxQueue = new Queue<UIBattleResult_ItemBox>(page.boxList);

        // All drops are flattened in wave order. Pages turn when the current page's box queue runs
        // out, not at a wave boundary.
        foreach (var data in itemList.SelectMany(list => list.drop, (list, drop) => drop))
        {
            if (boxQueue.Count <= 0)
            {
                // Page objects are reused cyclically: after the third, the queue is refilled from
                // the first.
                if (pageQueue.Count <= 0)
                    pageQueue = new Queue<UIBattleResult_ItemPage>(pageList);

                page = pageQueue.Dequeue();

                // While centering is in progress, this yields a single frame.
                if (isMoving)
                    yield return null;

                isSkip = false;

                m_NextBtn.gameObject.SetActive(true);
                // Waits for the next button before showing the following page.
                while (!isSkip)
                    yield return null;

                m_NextBtn.gameObject.SetActive(false);
                isSkip = false;

                page.ResetBox(GetItemList(++nowPage));
                boxQueue = new Queue<UIBattleResult_ItemBox>(page.boxList);
                isMoving = true;
                PageChange(nowPage);

                // Waits until the centering callback clears isMoving, or until a skip is pressed.
                while (isMoving && !isSkip)
                    yield return null;
            }

            // The 15-frame delay applies only before the very first box, because wait is zeroed
            // afterwards.
            while (0 < wait-- && !isSkip)
                yield return null;

            wait = 0;
            UIBattleResult_ItemBox box = boxQueue.Dequeue();

            // Once skipping, isSkip stays true for the rest of the page, so the remaining boxes
            // are filled with no per-box frame. It is reset at the next page turn.
            if (isSkip)
            {
                box.SetItem(data);

                for (wait = boxQueue.Any() ? 0 : 0; 0 < wait--; )
                    yield return null;

                wait = 0;
            }
            else
            {
                box.StartAnim(data);

                // Between boxes, this waits 60 frames unless a skip is pressed; after the page's
                // last box it waits none.
                for (wait = boxQueue.Any() ? 60 : 0; 0 < wait-- && !isSkip; )
                    yield return null;

                wait = 0;
            }

            while (isWait)
                yield return null;

            if (!isSkip)
                yield return null;
        }

        yield break;
    }

    protected override void AnimUpdate()
    {
        // pushSkip invokes the next button's handler on every frame it is set. When the iterator
        // finishes, Next is called.
        if (isFinish)
            Next();
        else if (ResultMain.pushSkip)
            EventDelegate.Execute(m_NextBtn.onClick);
        else if (!_itr.MoveNext())
            Next();
    }

    protected override void AnimStop()
    {
        m_NextBtn.gameObject.SetActive(false);

        if (isFinish)
            return;

        // Pins the last three waves onto the three page objects so that page object i shows a wave
        // whose index equals i modulo 3. With five waves, lowPage is 2 and highPage is 4; objects
        // 0, 1 and 2 get waves 3, 4 and 2 at x = 3, 4 and 2 cell widths.
        lowPage = Mathf.Max(0, maxPage - 1 - 2);
        highPage = maxPage - 1;
        nowPage = 0;

        foreach (var page in pageList)
        {
            while (nowPage < lowPage)
                nowPage += 3;

            page.transform.localPosition = new Vector3((m_Grid.cellWidth * nowPage), 0, 0);
            page.ChangeItems(GetItemList(nowPage));
            nowPage++;

            if (nowPage > highPage)
                nowPage -= 3;
        }

        nowPage = highPage;

        // This setup runs on the first centering finish only, because it replaces itself with a
        // handler that only sets the title. It then sets isFinish so that AnimUpdate calls Next.
        m_Coc.onFinished = () =>
        {
            m_Coc.onFinished = () =>
            {
                SetTitle();
            };

            SetTitle();
            m_LeftBtn.gameObject.SetActive(0 < nowPage);
            m_RightBtn.gameObject.SetActive(nowPage < maxPage - 1);

            foreach (var page in pageList)
                page.ButtonEnable();

            EventDelegate.Set(m_LeftBtn.onClick, () =>
            {
                PageChange(nowPage - 1);
            });

            EventDelegate.Set(m_RightBtn.onClick, () =>
            {
                PageChange(nowPage + 1);
            });

            m_Wrap.onInitializeItem = (obj, wIdx, rIdx) =>
            {
                // Keeps lowPage..highPage a three-wide window containing rIdx. For example, with a
                // window of 2..4, rIdx 1 shifts it to 1..3.
                if (lowPage > rIdx)
                {
                    lowPage = rIdx;
                    highPage = lowPage + 2;
                }
                else if (highPage < rIdx)
                {
                    highPage = rIdx;
                    lowPage = highPage - 2;
                }

                obj.GetComponent<UIBattleResult_ItemPage>().ChangeItems(GetItemList(rIdx));
            };

            // Returning true at the first or last wave stops wrapping past the ends.
            m_Coc.onIsWrapContentEnds = (dir) =>
            {
                if (nowPage <= 0 && dir < 0)
                    return true;

                if (maxPage - 1 <= nowPage && dir > 0)
                    return true;

                return false;
            };

            m_Coc.onCenter = (obj) =>
            {
                // Converts the object index 0..2 into a wave index inside the window by adding 3.
                // For example, object 0 with lowPage 2 gives wave 3.
                nowPage = pageList.FindIndex(page => obj == page.gameObject);

                while (nowPage < lowPage)
                    nowPage += 3;

                m_LeftBtn.gameObject.SetActive(0 < nowPage);
                m_RightBtn.gameObject.SetActive(nowPage < maxPage - 1);
            };

            m_Wrap.WrapContent();
            isFinish = true;
        };

        var saveSpring = m_Coc.springStrength;
        // Spring strength is raised around the CenterOn call and restored right after it.
        m_Coc.springStrength = 100f;
        m_Coc.CenterOn(pageList[nowPage % 3].transform);
        m_Coc.springStrength = saveSpring;
    }

    private void PageChange(int nextPage)
    {
        // Clamps to 0..maxPage-1 and then centers the page object that holds that wave, which is
        // nextPage modulo 3.
        if (nextPage <= 0)
            nextPage = 0;
        if (maxPage - 1 <= nextPage)
            nextPage = maxPage - 1;

        m_Coc.CenterOn(pageList[nextPage % 3].transform);
    }

    public void DestroyEffect()
    {
        // Clears the effects on the first page object only.
        pageList[0].DestroyEffects();
    }

    public void SetTitle()
    {
        // Wave 0 gives an empty title, and wave 999 gives the lucky description. Any other wave
        // gives "Wave" followed by its number, inserted into the header template.
        string title = "Wave" + itemList[nowPage].wave;

        if (0 == itemList[nowPage].wave)
            title = string.Empty;

        if (999 == itemList[nowPage].wave)
            title = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_LUCKY);

        m_Header.text = string.Format(cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_GETITEM), title);
    }
}
