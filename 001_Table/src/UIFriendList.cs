/*
 * Shows the player's friend list, sorts it by one of eight keys and deletes a friend after
 * confirmation. SetFriendList copies and sorts the friends, builds the rows and wires the subtitle
 * tap to Sort, which advances sortType cyclically, re-sorts and rebuilds. A row tap opens a delete
 * confirm, and Right runs the delete request. Its callback removes target from friendList and
 * opens a completion dialog whose close rebuilds the view. sortType is shared state read by
 * ListSort, the subtitle label and GetSaveData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

/// <summary>
/// フレンド_一覧
/// </summary>
public class UIFriendList : UIFriendScroll
{
    public enum SortType
    {
        [bsEnumLabel("最終プレイ順")]
        PLAYTIME, /// 最終プレイ順
        [bsEnumLabel("ランク順")]
        RANK, /// ランク順
        [bsEnumLabel("レベル順")]
        LEVEL, /// キャラレベル順
        [bsEnumLabel("レアリティ順")]
        RARITY, /// レアリティ順
        [bsEnumLabel("属性順")]
        ELEMENT, /// 属性順
        [bsEnumLabel("HP順")]
        HP, /// HP順
        [bsEnumLabel("攻撃力順")]
        ATTACK, /// 攻撃力順
        [bsEnumLabel("防御力順")]
        DEFENCE, /// 防御力順
        MAX
    }

    /// <summary>
    /// Returns negative seconds since the last login, so a more recent login gives a larger value
    /// and comes first under the descending sort: a login 60 seconds ago gives -60, one an hour ago
    /// gives -3600, and -60 sorts ahead.
    /// </summary>
    static long SinceLastLogin(gdFriend c)
    {
        return (long)(c._lastLoginDate - DateTime.Now).TotalSeconds;
    }

    static long FriendRank(gdFriend c)
    {
        return c._level;
    }

    static long UnitLevel(gdFriend c)
    {
        return c._chara._level;
    }

    static long UnitRarity(gdFriend c)
    {
        return c.getCharaMaster().rarity_id;
    }

    static long UnitAttribute(gdFriend c)
    {
        return c.getCharaMaster().attribute_id;
    }

    static long UnitHp(gdFriend c)
    {
        return c._chara._hp;
    }

    static long UnitAttack(gdFriend c)
    {
        return c._chara._attack;
    }

    static long UnitDefence(gdFriend c)
    {
        return c._chara._defence;
    }

    /// <summary>
    /// Current sort key; Sort cycles it and GetSaveData copies it for view restore.
    /// </summary>
    public SortType sortType = SortType.PLAYTIME;
    public UIFriendListSubtitle subtitle;
    // Use this for initialization
    protected override void OnAwake()
    {
        NativeLog.nPrintD("111111111111111111111111111111111111111111");
        base.OnAwake();
    }
    protected override void OnStart()
    {
        NativeLog.nPrintD("FriendList:" + friendList);
        base.OnStart();

        SetFriendList();
    }

    // Update is called once per frame
    protected override void OnUpdate()
    {

    }

    void OnDestroy()
    {

    }

    public override void FriendListButton(UIFriendListButton btn)
    {
        target = btn.friendData;
        string targetname = target._name;
        selName = targetname;
        UIDialog.OnTapButton callback = DeleteConfirm;
        var dc = new UIDialogHolder.DialogCallback(callback, callback, callback);


        var dparam = new UIDialogHolder.DialogReplaceText();
        dparam.SetFormatParams(new List<string>() { selName });
        UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_DELETE_CONFIRM, dparam, dc, 252);
    }

    /// <summary>
    /// Only Right deletes; any other button clears selName and leaves target as it is until the
    /// next row tap or rebuild.
    /// </summary>
    public void DeleteConfirm(UIDialog.ButtonIdx idx)
    {
        if (idx == UIDialog.ButtonIdx.Right)
        {
            StartCoroutine(FriendDelete());
        }
        else
        {
            selName = null;
        }
    }

    /// <summary>
    /// 削除完了時のダイアログ
    /// </summary>
    void CompleteDialog()
    {
        UIDialog.OnTapButton callback = DeleteComplete;
        var dc = new UIDialogHolder.DialogCallback(callback, callback, callback);

        var dparam = new UIDialogHolder.DialogReplaceText();
        dparam.SetFormatParams(new List<string>() { selName });
        UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_DELETE_COMPLETE, dparam, dc, 252);
    }

    public void DeleteComplete(UIDialog.ButtonIdx idx)
    {
        ReCreateView();
    }
    /// <summary>
    /// Clears target before rebuilding, then relabels the subtitle with the current sort label and
    /// counts.
    /// </summary>
    public override void ReCreateView()
    {
        target = null;
        base.ReCreateView();
        subtitle.SetFriendLabel(sortType.ToLabel(), listNum, listMax, true);
    }
    /// <summary>
    /// 現在のフレンドリストを取ってくる
    /// </summary>
    void SetFriendList()
    {
        friendList = gdUserData.Friend.FriendList.ToList();
        listNum = friendList.Count();
        listMax = gdUserData.Friend.FriendCountMax;

        // Sorting before CreateScreen makes the first rows appear in sortType order.
        ListSort();

        CreateScreen();
        subtitle.SetCallback(() => { Sort(); });
        subtitle.SetFriendLabel(sortType.ToLabel(), listNum, listMax, true);
    }

    IEnumerator FriendDelete()
    {
        NativeLog.nPrintD(target._id.ToString());
        yield return StartCoroutine(new netSeqDeleteFriend(Callback_FriendDelete, target._id));
    }

    /// <summary>
    /// Removes the friend from the local list only; the rebuild waits for DeleteComplete, after the
    /// completion dialog closes.
    /// </summary>
    bool Callback_FriendDelete(bsNetReqDeleteFriend.Result result)
    {
        friendList.Remove(target);
        CompleteDialog();
        return true;
    }

    /// <summary>
    /// ボタンタップ時の処理
    /// </summary>
    public void Sort()
    {
        // Cycles PLAYTIME, RANK, LEVEL, RARITY, ELEMENT, HP, ATTACK, DEFENCE and wraps back at
        // MAX, so MAX is never kept as a sort key.
        sortType++;
        if (sortType == SortType.MAX)
        {
            sortType = SortType.PLAYTIME;
        }
        ListSort();
        ReCreateView();
    }

    /// <summary>
    /// ソート処理
    /// </summary>
    private void ListSort()
    {
        Func<gdFriend, long> sortDelegate = null;

        // Only PLAYTIME, HP, ATTACK and DEFENCE set dispStatus; the other four keep the previous
        // value, so cycling from PLAYTIME through ELEMENT keeps showing LEVEL.
        switch (sortType)
        {
            case SortType.PLAYTIME: //最終プレイ順
                sortDelegate = (c) => SinceLastLogin(c);
                dispStatus = UIFriendListButton.Status.LEVEL;
                break;
            case SortType.RANK: // ランク順
                sortDelegate = (c) => FriendRank(c);
                break;
            case SortType.LEVEL: // キャラレベル順
                sortDelegate = (c) => UnitLevel(c);
                break;
            case SortType.RARITY: // レアリティ順
                sortDelegate = (c) => UnitRarity(c);
                break;
            case SortType.ELEMENT: // 属性順
                sortDelegate = (c) => UnitAttribute(c);
                break;
            case SortType.HP: // HP順
                sortDelegate = (c) => UnitHp(c);
                dispStatus = UIFriendListButton.Status.HP;
                break;
            case SortType.ATTACK: // 攻撃力順
                sortDelegate = (c) => UnitAttack(c);
                dispStatus = UIFriendListButton.Status.ATK;
                break;
            case SortType.DEFENCE: // 防御力順
                sortDelegate = (c) => UnitDefence(c);
                dispStatus = UIFriendListButton.Status.DEF;
                break;
        }
        // Builds a new list ordered largest key first and replaces friendList with it.
        friendList = friendList.OrderByDescending(sortDelegate).ToList();
    }

    /// <summary>
    /// ビュー復帰時に使うもので、データ退避用クラス
    /// </summary>
    /// <returns></returns>
    public UIFriendListView.ViewRestoreData GetSaveData()
    {
        UIFriendListView.ViewRestoreData data = new UIFriendListView.ViewRestoreData();

        // Without restoreFlag the sort type is not saved, and the returned data keeps whatever
        // sortType its constructor gives it.
        if (restoreFlag)
        {
            data.sortType = sortType;
        }

        return data;
    }

}
