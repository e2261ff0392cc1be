/*
 * Shows one friend entry as a list-row button. ChangeItem fills in the rank, name, last-play text,
 * a chosen stat and a friend tag from a gdFriend, then starts an asynchronous icon load.
 * GetInitialData maps child paths to the private fields. OnAwake then uses those fields to hide
 * three child objects and to cache the friend list, so ChangeItem depends on both having run
 * first. The tap and long-tap callbacks receive the button itself, so handlers read friendData and
 * chara from it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

// フレンドリストボタン
public class UIFriendListButton : UIBase
{
  //! ステータスの単位
  public enum Status
  {
    LEVEL, //!< レベル
    HP, //!< ヒットポイント
    ATK, //!< 攻撃力
    DEF, //!< 防御力
    /// <summary>
    /// SetStatus has no case for MAX, so passing it leaves the label and icon as the previous item
    /// set them.
    /// </summary>
    MAX, //!< ステータスの単位の数
  }

  //! フレンドデータ
  public gdFriend friendData{
    get;
    private set;
  }

  //! フレンドのキャラ情報
  public gdFriendChara chara{
    get;
    private set;
  }

  // プレイ時間
  private UILabel _playTime;

  // プレイヤーの名前
  private UILabel _name;

  // ランク
  private UILabel _rank;

  // プレイヤーのレベル
  private UILabel _level;

  // アイコン
  private UITexture _icon;

  // NEWマーク
  private UISprite _newSp;

  // このプレイヤーがフレンドになっているのかの判定スプライト
  private UISprite _friendTag;

  // ステータスの種類
  private UISprite _statusIc;

  // ボタン
  private UIButtonEx _btn;
  /// <summary>
  /// Bound to the children "txt_win01", "fp_win" and "boost_ic"; they are used only to hide those
  /// objects in OnAwake.
  /// </summary>
  private Transform _disableTF0;
  private Transform _disableTF1;
  private Transform _disableTF2;

  // フレンド状態
  private gdFriendList friendList;

  // コンポーネントのリスト
  protected override List<UIComponentBase.Data> GetInitialData()
  {
    List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();

    list.Add(new UIComponentBase.Data("txt_win/Label_txt", "_playTime", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("parts_title/Label_parts_title", "_name", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("rank_win/Label_rank_num", "_rank", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("unit_ic/status/Label_status", "_level", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("unit_ic/status/st_ic", "_statusIc", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("unit_ic/unit_ic_tex", "_icon", typeof(UITexture), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("new_ic", "_newSp", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("friend_ic", "_friendTag", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
    // The empty path binds the button component on this object itself rather than on a child.
    list.Add(new UIComponentBase.Data("", "_btn", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("txt_win01", "_disableTF0", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("fp_win", "_disableTF1", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
    list.Add(new UIComponentBase.Data("boost_ic", "_disableTF2", typeof(Transform), UIComponentBase.Data.Mode.Get, false));

    return list;
  }

  protected override void OnAwake()
  {
    base.OnAwake();
    _disableTF0.gameObject.SetActive(false);
    _disableTF1.gameObject.SetActive(false);
    _disableTF2.gameObject.SetActive(false);
    // The list is cached once here, and every ChangeItem call checks membership against it.
    friendList = gdUserData.Friend.FriendList;
  }

  //! ボタンのデータを書き換える
  //! @param next 変更後のフレンドデータ。フレンド依頼もあるかもしれない
  //! @param dispStatus 右上に表示するステータス
  //! @param flag フレンド表示ありの場合はtrue
  public void ChangeItem(gdFriend next, Status dispStatus, bool flag = true)
  {
    friendData = next;
    // A null friend hides the row and returns before chara is assigned, so chara keeps the
    // previous item's value.
    gameObject.SetActive(next != null);
    if (next == null)
      return;

    chara = next._chara;

    //アイテムの値を書き換え
    //フレンドランク：_rank
    _rank.text = "ランク" + next._level;
    //フレンド名：_name
    _name.text = next._name;
    //プレイ時間：_playTime
    _playTime.text = "最終プレイ：" + GetLastLoginDate(next);
    //新規フレンドNEWマーク：_newSp
    _newSp.cachedGameObject.SetActive(false);
    // Must run after chara is assigned, because SetStatus reads that character's level, HP, attack
    // or defence.
    SetStatus(dispStatus);

    // フレンドかどうか確かめる
    bool flagFriend = flag && friendList.Exists(next._id);
    // The tag is shown only when flag is true and the friend's id is in the cached list; with flag
    // false it is always hidden.
    _friendTag.cachedGameObject.SetActive( flagFriend );

    //ユニット画像の読み込み
    StartCoroutine(TextureLoadsAsync());
  }

  //! ボタンを押したときのコールバックを設定する
  //! @param onTap 実行する処理
  public void SetCallback(System.Action<UIFriendListButton> onTap)
  {
    // EventDelegate.Set replaces any earlier handler, so calling this again swaps the callback
    // rather than adding a second one.
    EventDelegate.Set(_btn.onClick, () => { onTap(this); });
  }

  //! ボタンを長押ししたときのコールバックを設定する
  //! @param onLongTap 実行する処理
  public void SetLongTapCallback(System.Action<UIFriendListButton> onLongTap)
  {
    EventDelegate.Set(_btn.onLongTap, () => { onLongTap(this); });
  }


  // ステータスの表示をセットする
  void SetStatus(Status status)
  {
    switch (status)
    {
    case Status.LEVEL:
        _level.text = "Lv." + chara._level;
        _statusIc.gameObject.SetActive(false);
        break;
    case Status.HP:
        _level.text = chara._hp.ToString();
        _statusIc.gameObject.SetActive(true);
        _statusIc.spriteName = "unit_parts_st_ic02";
        break;
    case Status.ATK:
        _level.text = chara._attack.ToString();
        _statusIc.gameObject.SetActive(true);
        _statusIc.spriteName = "unit_parts_st_ic00";
        break;
    case Status.DEF:
        _level.text = chara._defence.ToString();
        _statusIc.gameObject.SetActive(true);
        _statusIc.spriteName = "unit_parts_st_ic01";
        break;
    }
  }

  // 最終起動日取得
  private string GetLastLoginDate(gdFriend next)
  {
    DateTime myDate = System.DateTime.Now;
    TimeSpan span = System.DateTime.Now - next._lastLoginDate;
    string str = string.Empty;

    // Counts whole days only; for example, 3 days and 5 hours gives 3 and the text "3日以内".
    int lastLoginDate = (span.Days);

    if (lastLoginDate > 0)
    {
      // Any count of 999 days or more gives the capped text, while 998 still gives "998日以内".
      str = (lastLoginDate < 999) ? (lastLoginDate + "日以内") : "999日以上";
    }
    else
    {
      // Under one day, only the hours part is used: 5 hours 40 minutes gives "5時間以内", and anything
      // under an hour gives "0時間以内".
      lastLoginDate = span.Hours;
      str = lastLoginDate + "時間以内";
    }

    return str;
  }

  //! ユニット画像の読み込み
  private IEnumerator TextureLoadsAsync()
  {
    // ひとまず表示をつぶしておく。
    _icon.mainTexture = null;

    // 切り替わってしまっているかもしれないので退避
    int masterId = chara._id;

    // Looks up the character's master row, then its resource set, to get the icon resource id.
    Table.CharaTable.Param master = bsSingleton<gdTable>.Instance.Chara.Item(chara._id);
    Table.CharaResourceSetTable.Param resId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(master.chara_resouce_set_id);

    IEnumerator texAsync = cmnUtilities.CreateResourceAsync<Texture>(resId.icon_resource_id, false);
    // Waits for the load to finish; meanwhile ChangeItem may run again and change chara.
    yield return StartCoroutine(cmnUtilities.WaitResourceAsync(texAsync,
          new System.Action<UnityEngine.Object>(
            (UnityEngine.Object tex) =>
      {
      // 同一チェック
      if (chara._id == masterId)
      {
        // The texture is assigned only if chara's id still equals the id saved before the wait, so
        // a late load cannot overwrite a newer item's icon.
        _icon.mainTexture = tex as Texture;
      }
    })
          ));

    yield break;
  }
}
