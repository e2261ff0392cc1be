/*
 * Builds a list of story entries from the story table when constructed and finds entries in it by
 * story id. The chosen story and its timing are kept in the `timing` and `story` properties, set
 * by either `GotoStoryView` or `FromTitle`, for the scenario view to read. `GotoStoryView`
 * switches the given holder to the scenario view at once and reports whether the id was found.
 * `FromTitle` only sets the scenario view as the default view, with no check on the id.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Table;

//=============================
//! 物語一覧
//=============================
public class gdOutGameStoryList : gdOutGameStoryScenarioBase
{
    //=================
    //! タイミングタイプ
    //=================
    public enum Timing
    {
        Begin,      // 開始前
        End,        // 終了後
        Menu,       // タイトルから
    }

    // 要素
    public List<gdOutGameStoryData> StoryList { get; private set; }

    //! 現在のタイミング
    public Timing timing
    {
        get;
        private set;
    }

    //! 物語データ
    public gdOutGameStoryData story
    {
        get;
        private set;
    }

    //=================
    //! コンストラクタ
    //=================
    public gdOutGameStoryList() : base()
    {
        // The list is filled here, so `GetStoryData` works as soon as the object exists.
        UpdateStoryList();
    }

    //=============================
    //! リストの更新
    //=============================
    public void UpdateStoryList()
    {
        // Rows whose `selfId` equals `eStoryTable.NULL` are dropped, and each other row is wrapped
        // with a null second argument. A call replaces the whole list, so entries fetched earlier
        // keep pointing at the old objects.
        StoryList = Table_Story.EnumerateNum().Where(v => v.selfId != eStoryTable.NULL ).Select(v => new gdOutGameStoryData(v, null)).ToList();
    }

    //===================
    //! 物語データ取得
    //===================
    public gdOutGameStoryData GetStoryData(int story_id)
    {
        // Returns null when no entry has this id; if several match, the first in table order wins.
        return StoryList.FirstOrDefault( v => v.Master.selfId == story_id );
    }

    //==============================
    //! 物語の表示
    //! @param  story_id:   ストーリーＩＤ
    //! @param  timing  終了前か後か
    //! @retval true:   成功
    //! @retval false:  失敗
    //==============================
    public bool GotoStoryView(UIViewHolder holder, Timing timing, int story_id)
    {
        this.timing = timing;
        // Both properties are overwritten before the null check, so a failed call still stores the
        // new timing and a null `story`.
        this.story = GetStoryData(story_id);

        // The view is not changed when the id is unknown.
        if( story == null ) { return false; }

        holder.ChangeView(eViewSettingsTable.UiScenarioView);
        
        return true;
    }

    //! タイトルからの直リンクとして
    public void FromTitle(int story_id, Timing timing)
    {
        this.timing = timing;
        this.story = GetStoryData( story_id );
        // This stores a null `story` for an unknown id without reporting it, and changes the
        // default view instead of switching the current one.
        UIViewHolder.defaultView = eViewSettingsTable.UiScenarioView;
    }
}
