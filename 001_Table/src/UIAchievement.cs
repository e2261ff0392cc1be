/*
 * Shows the player's achievements as a paged list of 20 reusable slots and lets the player claim
 * rewards for achieved entries. OnAwake swaps the scroll view for the extended one and builds the
 * entry list, which sets listNum. OnStart then sizes the page window, creates the slots and a
 * trailing spacer, and fills the first page. A click on an achieved entry opens a confirm dialog,
 * runs the reward and list requests in turn, and shows a result dialog. Closing that dialog
 * rebuilds the list, as Filter does after a tab change.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using Table;


public partial class UIAchievement : UIBase
{
    /// <summary>
    /// Slot count per page: InitializeItem creates this many slot objects, and CreateItem
    /// multiplies it by the page number to find the first entry of a page.
    /// </summary>
    private const int MAX_ITEM = 20;

    public int ViewId { get { return viewid; } set { viewid = value; } }

    public int ListMaxNum { get { return MAX_ITEM; } }

    public State TabState { get { return tabState; } set { tabState = value; } }

    /// <summary>
    /// CreateList compares tabState with 0, which is ALL. ACHIEVED has its own branch, and
    /// NOT_ACHIEVED and MAX both get the not-achieved list.
    /// </summary>
    public enum State {
        ALL,
        NOT_ACHIEVED,
        ACHIEVED,
        MAX
    }

    private UIAchievementButton target;

    private Table.AchievementConditionTable table;

    private List<Table.AchievementConditionTable.Param> condList;

    private List<gdAchievement> gdAchiveList;

    /// <summary>
    /// Each pair holds a progress entry and its condition row. The list builders clear it, fill it,
    /// then replace it with a new list sorted by achievement_id.
    /// </summary>
    private List<KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>> achieveList = new List<KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>>();

    private int viewid;

    private string price = string.Empty;

    public UIPageWindow Window;

    private UIScrollView scroll;

    private UIScrollViewEx scrollEx;

    private UIGrid grid;

    private UICenterOnChild coc;

    private UIScrollBar bar;

    [SerializeField]
    private int listNum = 0;

    [SerializeField]
    private State tabState;

    /// <summary>
    /// Trailing spacer object, created once by AddDummyItem and moved below the last row each time
    /// CreateItem runs.
    /// </summary>
    private UnityEngine.GameObject _nullObj;

    /// <summary>
    /// Each entry gives a child path, the field it is meant to fill, a component type, and whether
    /// the component is fetched or added. The scroll view path appears twice so that an extended
    /// scroll view can be added next to the existing one.
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        var data = new List<UIComponentBase.Data>();

        //スクロールの作成までもコンポーネントに含める
        data.Add(new UIComponentBase.Data("list_scroll/scrollview", "scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("list_scroll/scrollview", "scrollEx", typeof(UIScrollViewEx), UIComponentBase.Data.Mode.Add, false));
        data.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "coc", typeof(UICenterOnChild), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("list_scroll/scrollbar", "bar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false));

        return data;
    }

    protected override void OnAwake()
    {
        //退避。念のため、古い物は消しておきます
        scrollEx.CopyFromScrollView(scroll);
        cmnUtilities.SetScrollPower(scrollEx);
        // The settings must be copied into scrollEx before the original UIScrollView is destroyed.
        // After that, only scrollEx drives the list.
        DestroyImmediate(scroll);

        table = bsSingleton<gdTable>.Instance.AchievementCondition;
        condList = new List<AchievementConditionTable.Param>();
        gdAchiveList = new List<gdAchievement>();

        // Building the list here sets listNum before OnStart hands it to the window.
        CreateList();
    }

    protected override void OnStart()
    {
        // Without a ViewId, no window, slots or spacer are created.
        if (ViewId == Table.eViewSettingsTable.NULL)
        {
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }

        Window.ListItemNum = listNum;
        Window.ListItemMaxNum = ListMaxNum;
        //ウィンドウの構成が終わったら一度だけ作成する
        Window.CreateButtonWindow();
        // The window calls CreateItem again to refill the same 20 slots for its current PageNum.
        Window.SetCallback(() =>
        {
            //コールバックを登録する
            CreateItem();
        });
        // CreateItem and ResetList look slots up by the names made here, so this must run before
        // the first CreateItem.
        InitializeItem();
        AddDummyItem();

        CreateItem();
    }

    private void InitializeItem()
    {
        var parents = grid.transform;
        for (var i = 0; i < ListMaxNum; i++)
        {
            var itemGo = cmnUIUtility.CreatePrefab(Table.eResourceTable.cmn_list_parts_00);
            cmnUtilities.InitGameObject(itemGo, parents);
            itemGo.name = string.Format("present_item{0:D2}", i);
            itemGo.SetActive(false);
        }
    }

    private void CreateItem()
    {
        var parents = grid.transform;
        for (var i = 0; i < ListMaxNum; i++)
        {
            // On page 1, slot 0 shows entry 20 and slot 19 shows entry 39.
            var index = i + ListMaxNum * Window.PageNum;
            var itemGo = parents.FindChild(string.Format("present_item{0:D2}", i)).gameObject;
            // ボタン化する
            UIAchievementButton btn = itemGo.GetComponent<UIAchievementButton>();
            if (btn == null)
            {
                btn = itemGo.AddComponent<UIAchievementButton>();
            }
            // Past the end of the list, the slot receives a default pair whose key and value are
            // both null.
            var target = listNum <= index ? new KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>() : achieveList[index];
            btn.ChangeItem(target.Value, target.Key);
            btn.SetCallback(() =>
            {
                OnClickItem(btn);
            });
        }
        // This counts the entries on the current page. With 27 entries on page 1 it gives 7, so
        // maxPerLine becomes 10.
        var validAchiveCount = achieveList.Skip(ListMaxNum * Window.PageNum).Take(ListMaxNum).ToList().Count;
        grid.maxPerLine = validAchiveCount + 3;

        //update grid
        grid.Reposition();

        //reset a scroll position
        scrollEx.ResetPosition();
        //null配置
        if (_nullObj)
        {
            // The spacer sits one cell below the last grid row. With maxPerLine 10 it is placed at
            // -9 cell heights.
            _nullObj.transform.localPosition = new Vector3(0, -grid.cellHeight * (grid.maxPerLine - 1), 0);
        }

        //スクロールしなくてもいい時は機能的にスクロールはなしでいい（しない方がいいものもある
        scrollEx.enabled = validAchiveCount > 4;
    }

    /// <summary>
    /// NOT_ACHIEVED and MAX both land in the else branch. listNum is always recomputed from the
    /// rebuilt list.
    /// </summary>
    private void CreateList()
    {
        if (tabState == 0)
        {
            //AllList
            AllAchievementList();
        }
        else if (tabState == State.ACHIEVED)
        {
            //クリアリスト
            CrearAchievementList();
        }
        else
        {
            //未クリアリスト
            NotClearAchievementList();
        }

        listNum = achieveList.Count();
    }

    /// <summary>
    /// Example: the user is at level 3 with flag 1 on achievement 5, and the table has levels 1 to
    /// 4. The first pass adds the user's own level 3 entry. The second pass adds rows for levels 1
    /// and 2 with flag 2, skipping level 3 because it is not yet received and level 4 because it is
    /// above the user's level.
    /// </summary>
    private void AllAchievementList()
    {
        var array = table.GetList().Where(v => v.selfId > 0).ToList();
        var list = gdUserData.Achievement.AchievementList.ToList();

        achieveList.Clear();

        foreach (var v in list)
        {
            // First pass: current levels not yet received (flag 0 or 1).
            if (v._clearFlg != 2)
            {
                var param = array.Find(c => c.achievement_id == v._id && c.level == v._level);
                if (param != null)
                {
                    achieveList.Add(new KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>(v, param));
                }
            }
        }

        foreach (var v in list)
        {
            // Second pass: lower levels as received entries (flag 2), and the current level if
            // it was received.
            foreach (var p in array.FindAll(c => c.achievement_id == v._id))
            {
                if (p.level > v._level || (p.level == v._level && v._clearFlg != 2))
                {
                    continue;
                }

                gdAchievement data = new gdAchievement(p.achievement_id, p.level, 2, p.cond_value);
                achieveList.Add(new KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>(data, p));
            }
        }

        // OrderBy is a stable sort, so within one achievement_id the current-level entry from the
        // first pass stays ahead of the lower levels.
        achieveList = achieveList.OrderBy(v => v.Value.achievement_id).ToList();
    }

    /// <summary>
    /// Table rows with selfId 0 or less are excluded, and progress entries without a matching id
    /// and level row are dropped.
    /// </summary>
    private void NotClearAchievementList()
    {
        var array = table.GetList().Where(v => v.selfId > 0).ToList();
        var list = gdUserData.Achievement.AchievementList.ToList();

        achieveList.Clear();

        foreach (var v in list)
        {
            // Only current levels not yet achieved (flag 0).
            if (v._clearFlg == 0)
            {
                var param = array.Find(c => c.achievement_id == v._id && c.level == v._level);
                if (param != null)
                {
                    achieveList.Add(new KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>(v, param));
                }
            }
        }

        achieveList = achieveList.OrderBy(v => v.Value.achievement_id).ToList();
    }

    /// <summary>
    /// Claimable current levels (flag 1) come first. Received levels then follow, each rebuilt from
    /// its table row with flag 2.
    /// </summary>
    private void CrearAchievementList()
    {
        var array = table.GetList().Where(v => v.selfId > 0).ToList();
        var list = gdUserData.Achievement.AchievementList.ToList();

        achieveList.Clear();

        foreach (var v in list)
        {
            if (v._clearFlg == 1)
            {
                var param = array.Find(c => c.achievement_id == v._id && c.level == v._level);
                KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param> set = new KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>(v, param);
                if (param != null)
                {
                    achieveList.Add(set);
                }
            }
        }

        foreach(var v in list)
        {
            var conds = array.FindAll(c => c.achievement_id == v._id);

            foreach(var p in conds)
            {
                if (p.level > v._level)
                {
                    continue;
                }

                // A lower level always counts as received (2). The current level keeps the user's
                // flag, so it is added here only if that flag is 2.
                var Clear = p.level == v._level ? v._clearFlg : 2;
                if (Clear != 2)
                {
                    continue;
                }

                gdAchievement data = new gdAchievement(p.achievement_id, p.level, Clear, p.cond_value);
                KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param> set = new KeyValuePair<gdAchievement, Table.AchievementConditionTable.Param>(data, p);

                achieveList.Add(set);
            }
        }

        achieveList = achieveList.OrderBy(v => v.Value.achievement_id).ToList();
    }

    /// <summary>
    /// The early return keeps the spacer unique even if this is called more than once.
    /// </summary>
    private void AddDummyItem()
    {
        if (_nullObj)
        {
            return;
        }

        var instance = cmnUIUtility.CreatePrefab(Table.eResourceTable.cmn_list_parts_null);
        cmnUtilities.InitGameObject(instance, this.grid.transform);
        instance.name = string.Format("cmn_list_parts_null_last");
        _nullObj = instance;
    }

    /// <summary>
    /// This hides all 20 slots before a rebuild. It assumes InitializeItem has already created
    /// them.
    /// </summary>
    private void ResetList()
    {
        var parents = grid.transform;
        for (var i = 0; i < ListMaxNum; i++)
        {
            var itemGo = parents.FindChild(string.Format("present_item{0:D2}", i)).gameObject;
            itemGo.SetActive(false);
        }
    }

    /// <summary>
    /// Only claimable entries (flag 1) open the dialog. The clicked button stays in target until
    /// ListItemResult clears it.
    /// </summary>
    public void OnClickItem(UIAchievementButton btn)
    {
        if (btn.achive._clearFlg != 1)
            return;

        target = btn;
        ItemDialog();
    }

    public void OnClickItemResult(UIDialog.ButtonIdx idx)
    {
        if(idx == UIDialog.ButtonIdx.Right)
        {
            // All three dialog buttons arrive here, but only the right button starts the claim.
            StartCoroutine(SeqGetAchivement());
        }
    }

    private IEnumerator SeqGetAchivement()
    {
        // The reward request for the slot's ListIdx finishes before the list is fetched again. The
        // list callback then shows the result dialog.
        yield return StartCoroutine(new netSeqAchievementReward(Callback_AchivementReward, target.ListIdx));
        yield return StartCoroutine(new netSeqAchievementList(Callback_AchivementList));
    }

    private bool Callback_AchivementReward(bsNetReqAchievementReward.Result result)
    {
        return true;
    }

    private bool Callback_AchivementList(bsNetReqAchievementList.Result result)
    {
        GetRewardDialog();
        return true;
    }

    /// <summary>
    /// 報酬受け取り確認ダイアログ表示
    /// </summary>
    private void ItemDialog()
    {
        // target.Name and target.Price become the dialog's format parameters, and every button is
        // routed to OnClickItemResult.
        string str         = target.Name;
        price              = target.Price;
        UIDialog.OnTapButton tapButton = OnClickItemResult;
        var callbacks      = new UIDialogHolder.DialogCallback(tapButton, tapButton, tapButton);
        var t              = new UIDialogHolder.DialogReplaceText();
        t.SetFormatParams(new List<string>() { str, price });
        UIDialogHolder.Open(eDialogDataTable.ACHIEVEMENT_GET_CONFIRM, t, callbacks, 252);
    }

    /// <summary>
    /// 報酬を受け取るダイアログ
    /// </summary>
    private void GetRewardDialog()
    {
        // This joins the price and the count with the "×" character removed. It reads target, so
        // target must still be set here.
        string str = target.Price + " " + target.Num.Replace("×", string.Empty);
        int masterId = target.MasterId;
        int texId = target.texID;

        var obj = cmnUIUtility.CreatePrefab(eResourceTable.reward_dialog);
        var parents = UIDialogHolder.Instance.gameObject.transform;
        cmnUtilities.InitGameObject(obj, parents);
        var com = obj.AddComponent<UIGetListItemDialog>();
        //種類をプレゼントからアチーブメントに変更
        com.Init(masterId, texId, str, "目標達成", "プレゼントボックスから受け取ってください。");

        // Closing the result dialog leads to ListItemResult, which rebuilds the view.
        com.SetCallback(() => ListItemResult());
    }

    public void ListItemResult()
    {
        target = null;
        ReCreateView();
    }

    /// <summary>
    /// フィルタによる表示数
    /// </summary>
    /// <param name="state"></param>
    public void Filter(State state)
    {
        tabState = state;
        ReCreateView();

    }

    /// <summary>
    /// The slots are hidden first, then the list and count are rebuilt, the window refreshes its
    /// pages, and CreateItem refills the current page.
    /// </summary>
    public void ReCreateView()
    {
        //再表示する時は事前に解放してから任意の量を作る
        ResetList();
        CreateList();
        Window.ListItemNum = achieveList.Count();
        Window.PageChangeReView();
        CreateItem();
    }
}
