/*
 * Shows the player's units as a scrollable icon list with an optional subtitle bar. On wake-up it
 * either adds a fresh UIUnitListScroll or adopts a parked scroll object left under the 2D camera.
 * On start it builds the list through ReloadList and restores the scroll offset kept in a static
 * field. The scroll component pulls data through GetSortedList, which chains GetCharacterList,
 * Filter and Sort, and pushes each visible icon back through OnScrollChangeIcon. Subclasses
 * override the virtual members to change the data source, layout counts or tap handling.
 */
using System;
using System.Collections.Generic;
using UniLinq;

public class UIUnitList : UIBase
{
    public UIUnitListSubtitleBase subtitle;
    protected UnityEngine.Transform _scrollTF;
    public UIUnitListScroll scrollList;

    /// <summary>
    /// Pairs a unit with its table row: chara is null when built from a table row only, and Sort
    /// then reads table values instead of owned-unit values.
    /// </summary>
    public class CharacterData
    {
        public gdCharacter chara;
        public Table.CharaTable.Param master;

        public CharacterData(gdCharacter chara)
        {
            this.chara = chara;
            master = chara.Master;
        }
        public CharacterData(Table.CharaTable.Param master)
        {
            this.master = master;
        }
    };

    /// <summary>
    /// Set only by CreateSubTitle, so OnDestroy removes only a subtitle this list created itself.
    /// </summary>
    private bool _isCreatedSubTitle = false;

    /// <summary>
    /// Static so the vertical offset survives this object's destruction and is reapplied by the
    /// next instance's OnStart; zero means no restore.
    /// </summary>
    private static float resumePosition = 0;

    public virtual UIUnitListSortMenu.Filter sortFilter
    {
        get
        {
            // Without a subtitle a new default Filter is returned on each read, so changes made to
            // it are not kept.
            return subtitle ? subtitle.filter : new UIUnitListSortMenu.Filter();
        }
    }

    public virtual int TopEmptyCount { get { return 2; } }
    public virtual int BottomEmptyCount { get { return 1; } }
    public int MaxPerLine { get { return 5; } }
    public int AlignmentLineCount { get { return 9; } }
    public int IconSize { get { return 104; } }
    public virtual int ScrollEnableLine { get { return 5; } }
    public virtual string SubTitleName { get { return string.Empty; } }

    public List<CharacterData> dataList
    {
        get { return scrollList.dataList; }
    }

    public List<UIUnitListIcon> iconList
    {
        get
        {
            // Returns only icons whose GameObject is active, so pooled hidden icons are excluded.
            return scrollList.iconList.FindAll(icon => icon.cachedGameObject.activeSelf);
        }
    }

    public Dictionary<UIGrid, List<UIUnitListIcon>> alignmentList { get { return scrollList.alignmentList; } }

    [Obsolete]
    public List<UIUnitListIcon> iconAllObjects
    {
        get
        {
            return scrollList.iconList;
        }
    }
    [Obsolete]
    public List<CharacterData> dataListInDisplay
    {
        get
        {
            return dataList.FindAll(data => scrollList.iconList.Any(icon => icon.cachedGameObject.activeSelf && icon.CharaData == data.chara));
        }
    }
    //--------------------------------------------------------------------------

    protected override List<Data> GetInitialData()
    {
        List<Data> initial_data = new List<Data>();
        // Declares one entry pairing the child name "list_scroll" with the field name "_scrollTF";
        // OnAwake dereferences _scrollTF, so that field must hold a transform by then.
        initial_data.Add(new Data("list_scroll", "_scrollTF", typeof(UnityEngine.Transform), Data.Mode.Get, false));
        return initial_data;
    }

    //--------------------------------------------------------------------------

    protected override void OnAwake()
    {
        base.OnAwake();
        // A transform named "unit_list_scroll_resume" under the 2D camera is treated as a scroll
        // list to reuse instead of building a new one.
        var resume_win = cmnUIManager.Cam2d.transform.FindChild("unit_list_scroll_resume");
        if(resume_win == null)
        {
            scrollList = _scrollTF.gameObject.AddComponent<UIUnitListScroll>();
        }
        else
        {
            // The template scroll is destroyed and the parked one is renamed, reparented under
            // this list and reset so it takes the template's place.
            UnityEngine.Object.Destroy(_scrollTF.gameObject);
            resume_win.gameObject.SetActive(true);
            resume_win.name = "list_scroll";
            _scrollTF = resume_win;
            _scrollTF.parent = this.transform;
            scrollList = _scrollTF.GetComponent<UIUnitListScroll>();
            scrollList.ResetPanel();
        }
    }

    protected void CreateSubTitle()
    {
        CreateSubTitle<UIUnitListSubtitle>();
    }
    protected void CreateSubTitle<T>() where T : UIUnitListSubtitleBase
    {
        // The subtitle is placed under this list's parent, making it a sibling of the list rather
        // than a child.
        subtitle = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_sub_title_win).AddComponent<T>();
        cmnUtilities.InitGameObject(subtitle.gameObject, this.transform.parent);
        subtitle.name = "ui_cmn_sub_title_win";

        // Gives the subtitle a back-reference so it can reach this list.
        subtitle.unitList = this;

        _isCreatedSubTitle = true;
    }

    protected override void OnStart()
    {
        base.OnStart();

        // Init must run before ReloadList, because ReloadList goes straight to scrollList.
        scrollList.Init(this);

        ReloadList();

        if (resumePosition != 0)
        {
            // Waits one frame before moving the panel; position and clip offset get opposite
            // signs, e.g. a saved 300 gives localPosition y 300 and clipOffset y -300.
            StartCoroutine(cmnUtilities.WaitFrame(1, () =>
            {
                scrollList.panel.transform.localPosition = new UnityEngine.Vector3(0, resumePosition);
                scrollList.panel.clipOffset = new UnityEngine.Vector2(0, -resumePosition);
            }));
        }
    }

    protected virtual void OnDestroy()
    {
        // Saves the current offset for the next list instance; ResetScrollPosition clears it so
        // the next one starts at the top.
        resumePosition = scrollList.panel.transform.localPosition.y;

        if (_isCreatedSubTitle)
        {
            UnityEngine.Object.Destroy(subtitle.gameObject);
        }
    }

    // リストスクロールの初期位置を戻す
    public static void ResetScrollPosition()
    {
        resumePosition = 0;
    }

    public void ResetPosition()
    {
        scrollList.ResetPosition();
    }

    // リスト情報をリロードする
    public void ReloadList()
    {
        // リストデータ作成
        scrollList.UpdateDataList(sortFilter);

        if (subtitle)
        {
            subtitle.UpdateText();
        }
    }

    /// <summary>
    /// Binds an icon to its new unit and chooses the status line from the active sort; Get, Level,
    /// Attribute and any other sort fall to the default, which shows level.
    /// </summary>
    public virtual void OnScrollChangeIcon(int index, UIUnitListIcon icon, CharacterData next)
    {
        icon.CharaData = next.chara;
        switch (sortFilter.sort)
        {
            case UIUnitListSortMenu.Filter.Sort.Alphabet:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Name);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.Attack:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Atk);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.Defense:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Def);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.HP:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Hp);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.Cost:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Cost);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.Rarity:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Rarity);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.SLv:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.SLv);
                break;
            }
            case UIUnitListSortMenu.Filter.Sort.Luck:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Luck);
                break;
            }
            default:
            {
                icon.SetStatus(UIUnitListIcon.StatusDispType.Lv);
                break;
            }
        }
    }

    /// <summary>
    /// Tap and long tap do the same thing here: hand the unit to the detail view and switch to it.
    /// </summary>
    public virtual void OnUnitTapped(UIUnitListIcon icon)
    {
        UIUnitDetailMain.SetData(icon.CharaData);
        ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitDetailView);
    }

    public virtual void OnUnitLongTapped(UIUnitListIcon icon)
    {
        UIUnitDetailMain.SetData(icon.CharaData);
        ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitDetailView);
    }

    // 揃えアイコン作成用にデータリストを作成
    protected virtual List<CharacterData> GetCharacterList()
    {
        // Default source is every unit the user owns, each wrapped with its table row.
        List<gdCharacter> chara_list = bsSingleton<gdUserData>.Instance.Character.CharacterList;
        return chara_list.ConvertAll<CharacterData>(c => new CharacterData(c));
    }

    public virtual List<CharacterData> GetSortedList(UIUnitListSortMenu.Filter filter)
    {
        // Filter runs before Sort, so only the units that pass are ordered.
        return Sort(Filter(GetCharacterList(), filter), filter);
    }

    // フィルター済みデータの取得
    protected static List<CharacterData> Filter(List<CharacterData> src, UIUnitListSortMenu.Filter filter)
    {
        bool isAllRarity = filter.isAllRarity;
        bool isAllAttribute = filter.isAllAttribute;
        bool isAllSkillAttr = filter.isAllSkillAttr;
        bool isAllUnitType = filter.isAllUnitType;

        // Maps a rarity category to a filter slot in reverse: category 0 checks filter.rarity[4],
        // category 4 checks filter.rarity[0].
        int[] rare_category = new int[] { 4, 3, 2, 1, 0 };

        return src.Where(c=>
            {
                // Each check applies only when its "all" flag is false; a unit must pass every
                // active check to be kept.
                if (!isAllRarity && !filter.rarity[rare_category[bsSingleton<gdTable>.Instance.Rarity.Item(c.master.rarity_id).category]])
                {
                    return false;
                }
                // Attribute ids start at 1, so attribute_id 1 checks slot 0.
                if (!isAllAttribute && !filter.attribute[c.master.attribute_id -1])
                {
                    return false;
                }
                if (!isAllSkillAttr && !filter.IsEnableSkillAttr(c.master))
                {
                    return false;
                }
                if (!isAllUnitType)
                {
                    // With a unit-type filter active, NORMAL units are always dropped; other types
                    // check slot unit_type - 1.
                    if (c.master.unit_type == Table.eCharaTable_UnitType.NORMAL || !filter.unitType[c.master.unit_type -1])
                    {
                        return false;
                    }
                }
                return true;
            }).ToList();
    }

    // ソート済みリストを作成
    protected static List<CharacterData> Sort(List<CharacterData> src, UIUnitListSortMenu.Filter filter)
    {
        // 名前はシリーズ、図鑑番号
        if (filter.sort == UIUnitListSortMenu.Filter.Sort.Alphabet)
        {
            if (filter.isDesc)
            {
                // 降順
                return src.OrderByDescending(c => bsSingleton<gdTable>.Instance.Name.Item(c.master.book_order).name).ToList();
            }
            else
            {
                // 昇順
                return src.OrderBy(c => bsSingleton<gdTable>.Instance.Name.Item(c.master.book_order).name).ToList();
            }
        }

        // 数値系はキャラIDをソート基準とする
        Func<CharacterData, long> sortItemSelector = null;
        switch (filter.sort)
        {
            // 入手順
            case UIUnitListSortMenu.Filter.Sort.Get:
            // Owned units use their own values, table-only entries fall back to table values such
            // as minimum stats, and SLv uses 1.
            sortItemSelector = c => c.chara == null ? c.master.book_id : c.chara.id;
            break;

            // レアリティ
            case UIUnitListSortMenu.Filter.Sort.Rarity:
            sortItemSelector = c => c.master.rarity_id;
            break;

            // 攻撃力
            case UIUnitListSortMenu.Filter.Sort.Attack:
            sortItemSelector = c => c.chara == null ? c.master.min_atk : c.chara.atk;
            break;

            // 防御力
            case UIUnitListSortMenu.Filter.Sort.Defense:
            sortItemSelector = c => c.chara == null ? c.master.min_def : c.chara.def;
            break;

            // HP
            case UIUnitListSortMenu.Filter.Sort.HP:
            sortItemSelector = c => c.chara == null ? c.master.min_hp : c.chara.hp;
            break;

            // 属性
            case UIUnitListSortMenu.Filter.Sort.Attribute:
            sortItemSelector = c => c.master.attribute_id;
            break;

            // Lv
            case UIUnitListSortMenu.Filter.Sort.Level:
            sortItemSelector = c => c.chara == null ? c.master.ex_level_limit : c.chara.level;
            break;

            // コスト
            case UIUnitListSortMenu.Filter.Sort.Cost:
            sortItemSelector = c => c.master.deck_cost;
            break;

            // スキルLv
            case UIUnitListSortMenu.Filter.Sort.SLv:
            sortItemSelector = c => c.chara == null ? 1 : c.chara.skill_level;
            break;

            // ラック
            case UIUnitListSortMenu.Filter.Sort.Luck:
            sortItemSelector = c => c.chara == null ? c.master.init_luk : c.chara.luck;
            break;

            default:
                NativeLog.nPrintE("未定義のソート実装：[" + filter.sort + "]");
                break;
        }

        // Ties are always broken by selfId ascending, even in descending order, so units with
        // equal values keep a fixed order.
        if (filter.isDesc)
        {
            // 降順
            return src.OrderByDescending(sortItemSelector)
                .ThenBy(v => v.master.selfId).ToList();
        }
        else
        {
            // 昇順
            return src.OrderBy(sortItemSelector)
                .ThenBy(v => v.master.selfId).ToList();
        }
    }
}
