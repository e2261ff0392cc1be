/*
 * Base for a paged, recycling vertical list. Subclasses give the button prefab id, fill DataList
 * in LoadDataList and draw one entry in UpdateButton. OnAwake swaps in a UIScrollViewEx, creates
 * the page footer and builds 8 reusable buttons between a top spacer and a bottom spacer.
 * ChangePage cuts the current page out of the data. Every frame, ScrollUpdate moves buttons that
 * have scrolled out of view to the far end and rebinds them, so 8 objects can show a page of any
 * length. Footer, grid, panel and scroll state are shared by these steps, so CreateFooter and
 * CreateList must run before any ChangePage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

//=============================================================================
/// <summary>
/// 汎用リスト機能
/// </summary>
//=============================================================================
public abstract class UICommonList<TData, TButton> : UIBase
    where TData : class
    where TButton : MonoBehaviour
{
    protected UIScrollView _scroll;
    protected UIGrid _grid;
    protected UICenterOnChild _coc;
    protected UIScrollBar _bar;
    protected UIPanel _panel;
    /// <summary>
    /// Loaded on first use by ButtonPrefab and reused after that.
    /// </summary>
    private GameObject _buttonPrefab;

    /// <summary>
    /// Full data filled by the subclass. _dataList holds only the slice for the current page.
    /// </summary>
    protected List<TData> DataList;
    private List<TData> _dataList;
    protected List<TButton>  _button;

    protected UIPageWindow _footer;

    // 以下はスクロールのボタンの位置データ移動させて使う
    private Transform  _topTF;
    /// <summary>
    /// The bottom spacer is placed at row _maxIndex, which sets how far the list scrolls.
    /// </summary>
    private Transform  _bottomTF;
    /// <summary>
    /// Holder outside the grid for buttons that have no data to show, so they stay out of the
    /// grid's layout.
    /// </summary>
    private Transform  _overTF;
    /// <summary>
    /// Last row index, counting the top and bottom spacers as well as the data rows.
    /// </summary>
    private int _maxIndex;

    protected abstract int ButtonResourceId { get; }
    protected abstract IEnumerator LoadDataList();
    protected abstract void UpdateButton(TButton btn, TData data);

    protected override List<UIComponentBase.Data> GetInitialData()
    {
        var list = new List<UIComponentBase.Data>();

        // ScrollView
        list.Add(new UIComponentBase.Data("list_scroll/scrollview", "_scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid",        "_grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid",        "_coc", typeof(UICenterOnChild), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollbar",                "_bar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview",               "_panel", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));

        return list;
    }

    /// <summary>
    /// スクロールで下まで行くのに必要な行数
    /// エリア外、真ん中に配置される為、3以下の奇数は推奨されない
    /// </summary>
    virtual protected int ScrollEnableLine { get { return 5; } }                         // スクロール可能になるライン数

    /// <summary>
    /// Number of button objects that are created and recycled.
    /// </summary>
    int MaxObjects { get { return  8; } }                                                // 本来はListの最大数

    /// <summary>
    /// 一番上の空の数
    /// スクロールで最初のボタンが気持ちの良い位置に調整される為
    /// </summary>
    public virtual int TopEmptyCount { get { return 2; } }

    /// <summary>
    /// 一番下の空の数
    /// スクロールで最後行のアイテムが気持ちの良い位置に調整される為
    /// </summary>
    public virtual int BottomEmptyCount { get { return 1; } }

    /// <summary>
    /// Items per page, used as the page slice size.
    /// </summary>
    public virtual int BUTTON_COUNT { get { return 20; } }                              // ボタンのページあたりのマックス

    /// <summary>
    /// ボタン用Prefab
    /// </summary>
    protected GameObject ButtonPrefab
    {
        get
        {
            // Unity's Object truth test, so a destroyed prefab is loaded again.
            if (!_buttonPrefab) {
                _buttonPrefab = cmnUtilities.CreateResource<GameObject>(ButtonResourceId, false);
            }
            return _buttonPrefab;
        }
    }

    // ボタンの大きさ
    virtual protected float ButtonSizeY
    {
        get {
            var box = ButtonPrefab.GetComponent<BoxCollider>();
            // The prefab needs a BoxCollider on its root or a child, because its height sets the
            // row height.
            if (box == null) box = ButtonPrefab.GetComponentInChildren<BoxCollider>();
            return box.size.y;
        }
    }

    private int _listCount { get { return _dataList.Count; } }

    protected T CreateSubtitle<T>()
        where T : UISubtitle
    {
        // Creates a subtitle window under this list and attaches the requested subtitle component.
        var prefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_sub_title_win, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(prefab, this.transform);
        prefab.name = "ui_cmn_sub_title";
        return prefab.AddComponent<T>();
    }

    /// <summary>
    /// ページングフッター
    /// </summary>
    protected void CreateFooter()
    {
        // An existing footer is destroyed first, so repeated calls leave only one.
        if (_footer)
        {
            Destroy(_footer.gameObject);
        }

        var prefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_page_win, false, gdResource.SCOPE.SCENE);
        // The footer is placed beside the list under the parent, not under it, so OnDestroy has to
        // remove it separately.
        cmnUtilities.InitGameObject(prefab, this.transform.parent);
        prefab.name = "ui_cmn_page_win";
        _footer = prefab.AddComponent<UIPageWindow>();
        _footer.SetCallback(() =>
        {
            // A page change from the footer re-pages through the virtual ChangePage, so subclass
            // overrides are used.
            ChangePage(_footer.PageNum);
        });
    }

    /// <summary>
    /// リスト作成
    /// </summary>
    private void CreateList()
    {
        var root = _grid.transform;

        _button = new List<TButton>();

        // ボタンの生成
        for (int i = 0; i < MaxObjects; ++i)
        {
            // Instantiates the cached prefab once per recycled slot: 8 copies.
            var prefab = GameObject.Instantiate(ButtonPrefab);
            cmnUtilities.InitGameObject(prefab, root);
            prefab.name = string.Format("btn_{0:D2}", i);
            TButton btn = prefab.AddComponent<TButton>();

            // ボタン初期化
            InitButton(btn);

            // 最大数を作っておいて後で更新
            _button.Add(btn);
        }

        // ダミーの作成
        _topTF    = cmnUIUtility.CreatePrefab(Table.eResourceTable.cmn_list_parts_null, false, gdResource.SCOPE.SCENE).transform;
        // The top spacer's collider is turned off, so it cannot catch taps above the first item.
        _topTF.GetComponent<BoxCollider>().enabled = false;
        _bottomTF = cmnUIUtility.CreatePrefab(Table.eResourceTable.cmn_list_parts_null, false, gdResource.SCOPE.SCENE).transform ;

        // リストの設定
        cmnUtilities.InitGameObject(_topTF.gameObject, _grid.transform);
        cmnUtilities.InitGameObject(_bottomTF.gameObject, _grid.transform);
        _topTF.name = "_top";
        _bottomTF.name = "_bottom";
        // The holder is a plain empty object under this list.
        _overTF = new GameObject().transform;
        cmnUtilities.InitGameObject(_overTF.gameObject, this.transform);
        _overTF.parent = this.transform;
        _overTF.name = "_over";

        // リスト設定
        _grid.maxPerLine = 0;           // 一列のリスト表示数無制限
        // Rows are exactly one button high. ScrollUpdate's index arithmetic depends on this.
        _grid.cellHeight = ButtonSizeY; // ボタンの大きさに合わせる
        _grid.arrangement = UIGrid.Arrangement.Vertical;
        _grid.Reposition();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        DataList = new List<TData>();

        // scrollviewの差し替え、もっとうまいやり方がある気がす
        UIScrollViewEx scrollEx = _scroll.gameObject.AddComponent<UIScrollViewEx>();
        // The settings are copied before the original is destroyed. _scroll is then pointed at the
        // new component, so later code uses the extended view.
        scrollEx.CopyFromScrollView(_scroll);
        cmnUtilities.SetScrollPower(scrollEx);
        DestroyImmediate(_scroll);
        _scroll = scrollEx;

        // フッター生成
        CreateFooter();

        // 描画リストの生成
        CreateList();
    }

    protected override void OnStart()
    {
        base.OnStart();

        // Loading runs as a coroutine, so the list is laid out before the data arrives.
        StartCoroutine(InitCoroutine());
    }

    private IEnumerator InitCoroutine()
    {
        // ページを最初に変更
        ChangePage(0);

        // ChangePage(0) has already run, so the footer and buttons exist with an empty list while
        // the subclass loads.
        yield return StartCoroutine(LoadDataList());

        // Reached only after LoadDataList finishes.
        LoadDataListSuccessed();
    }

    /// <summary>
    /// リストの読み込みが終了した後の処理
    /// </summary>
    protected virtual void LoadDataListSuccessed()
    {
        // ページを更新
        ChangePage(_footer.PageNum);
    }

    ///<summary>
    /// ボタンの初期化
    ///</summary>
    protected virtual void InitButton(TButton btn)
    {
    }

    protected virtual void ChangePage(int page)
    {
        // Pages the full DataList. Subclasses can call the two-argument form with another list,
        // such as a filtered one.
        ChangePage(page, DataList);
    }

    /// <summary>
    /// Updates the footer, takes the page slice, places the bottom spacer, then decides whether
    /// scrolling is allowed. The reload pass at the end rebinds every button to the new slice.
    /// </summary>
    protected void ChangePage(int page, List<TData> dataList)
    {
        _footer.ListItemMaxNum = BUTTON_COUNT;
        _footer.ListItemNum = dataList.Count;
        _footer.PageNum = page;
        _footer.CreateButtonWindow();
        _footer.PageChangeReView();

        // ボタンに生成するリストを変更する
        _dataList = dataList.Skip(page * BUTTON_COUNT).Take(BUTTON_COUNT).ToList();

        // With the defaults, 20 items give 19 + 2 + 1 = 22.
        _maxIndex = _listCount - 1 + TopEmptyCount + BottomEmptyCount;

        // 最初と最後を修正
        SetTopAndBottom();

        _scroll.enabled = true;
        // The scroll view is enabled before ResetPosition, so the reset runs even if the view was
        // disabled for a short list.
        _scroll.ResetPosition();

        // スクロールの有無
        _scroll.enabled = _maxIndex >= ScrollEnableLine + TopEmptyCount;

        // スクロールバーの切り替え
        _bar.gameObject.SetActive(_scroll.enabled);

        // 表示更新
        ScrollUpdate(true);
    }

    virtual protected void OnDestroy()
    {
        if(_footer){
            Destroy(_footer.gameObject);
        }
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // 上下のボタンの移動
        ScrollUpdate();
    }

    // 上下の位置を修正  UITable をちょっと改造して使ってるので解りにくい
    private void ScrollUpdate(bool reload = false)
    {
        // ボタンの位置決めに必要な情報の取り出し
        var clipOffSet =  _panel.clipOffset;
        // Turns the clip offset into the first visible row. For a row height of 100 and
        // clipOffset.y of -250, the result is round(300/100) = 3, and the visible window covers
        // rows 3 to 10.
        int startIdx = Mathf.RoundToInt(-(clipOffSet.y -  ButtonSizeY / 2) / ButtonSizeY);
        int endIdx = startIdx + MaxObjects;

        // 表示位置更新
        _overTF.position = _grid.transform.position;

        foreach(var btn in _button){

            Transform tf = btn.transform;

            // ボタンの現在位置取得
            var btnPos = tf.localPosition;

            // ローカルポジションでのボタンのインデックス
            int index = Mathf.RoundToInt(-btnPos.y / ButtonSizeY);

            // 一周づつ移動
            int move = 0;
            // A button above the window jumps down by 8 rows, but only while the new row stays
            // below _maxIndex. A button below the window jumps up the same way, but never above
            // row 0.
            while(index < startIdx && (index + MaxObjects) < _maxIndex){
                index += MaxObjects;
                move += 1;
            }
            while(index >= endIdx && (index - MaxObjects) >= 0){
                index -= MaxObjects;
                move -= 1;
            }

            // 移動が必要な場合データ書き換え
            if (reload || move != 0)
            {
                // 表示位置を変更
                tf.localPosition = tf.localPosition - new Vector3(0.0f, ButtonSizeY * MaxObjects * move, 0.0f);

                // 再設定
                int dataIndex = index - TopEmptyCount;
                // Spacer rows and rows past the slice have no data, so their buttons are hidden
                // and moved under the holder. With TopEmptyCount 2, row 2 shows data item 0.
                if (dataIndex >= _dataList.Count || dataIndex < 0) {
                    btn.gameObject.SetActive(false);
                    tf.parent = _overTF;
                }
                else {

                    // 表示用リストにぶら下がっているならし
                    if(tf.parent == _overTF){
                        // A button coming back into range is returned to the grid before it is
                        // shown.
                        tf.parent = _grid.transform;
                    }

                    // 表示切り替え
                    btn.gameObject.SetActive(true);
                    // ボタン情報更新
                    UpdateButton(btn, _dataList[dataIndex]);
                }
            }
        }
    }

    private void SetTopAndBottom()
    {
        // 上のスペーサー
        _topTF.localPosition = Vector3.zero;
        // Places the spacer one row past the last data row. With 22 as the last index and a row
        // height of 100, it sits at y = -2200.
        _bottomTF.localPosition = new Vector3(0.0f, -_maxIndex * ButtonSizeY, 0.0f);
    }

    // COC見えないやつ
    void CenterOn (Vector3 target)
    {
        // Finds the target's offset from the panel's centre in panel-local space. Axes the scroll
        // view cannot move along are zeroed, and SpringPanel then eases the panel by that offset
        // with strength 8.
        var so = _scroll;
        var panel = so.panel;
        Vector3[] corners = panel.worldCorners;
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;

        Transform trans = panel.cachedTransform;

        // Figure out the difference between the chosen child and the panel's center in local coordinates
        Vector3 cp = trans.InverseTransformPoint(target);
        Vector3 cc = trans.InverseTransformPoint(panelCenter);
        Vector3 localOffset = cp - cc;

        // Offset shouldn't occur if blocked
        if (!so.canMoveHorizontally) localOffset.x = 0f;
        if (!so.canMoveVertically)   localOffset.y = 0f;
        localOffset.z = 0f;

        // Spring back into place
        SpringPanel.Begin(panel.cachedGameObject, trans.localPosition - localOffset, 8f);
    }
}
