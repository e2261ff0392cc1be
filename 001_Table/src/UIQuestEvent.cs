/*
 * Builds the quest-event menu screen: it fetches the event home state from the network, fills in
 * the banners, point totals and the horizontal quest list, and then moves between menu panels with
 * tweens. Connect is started once from OnAwake and does all the setup. The panels are tracked on a
 * stack of State values, and PushState and PopState turn each change into a pair of chained tweens
 * through LoadState. The _isMoving flag is shared by these methods and blocks new changes while a
 * tween pair is still playing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

public class UIQuestEvent : UIBase
{
    /// <summary>
    /// Tween IDs passed to _tween.Play. StateToTweenId maps each State to one of the button-set
    /// IDs, and the open ID is played once at startup.
    /// </summary>
    private const int TW_OPEN = 50;
    private const int TW_BTN0 = 51;
    private const int TW_BTN1 = 52;
    private const int TW_BTN2 = 53;

    private UITweenManager _tween;

    private UITexture _eventTex;
    private UIButtonEx _btnDetail;
    private UILabel _eventPeriod;
    private UIButtonEx _btnGacha;
    private UITexture _gachaTex;
    private UILabel _gachaPeriod;

    private UIButtonEx _btnPointTotal;
    private UIButtonEx _btnPointToday;

    private UILabel _totalPoint;
    private UILabel _totalRest;
    private UILabel _todayPoint;
    private UILabel _todayRest;

    private UIButtonEx _btn00_00;
    private UIButtonEx _btn00_01;
    private Transform _btn00IconTF;
    private UILabel _btn00Icon;

    private UIButtonEx _btn01_back;
    private UIButtonEx _btn01_00;
    private UIButtonEx _btn01_01;

    private UIButtonEx _btn02_back;
    private UILabel _btn02_title;
    private UIScrollView _btn02_scroll;
    private UIGrid _btn02_grid;
    private UICenterOnChild _btn02_coc;
    private UIButtonEx _btn02_left;
    private UIButtonEx _btn02_right;

    //---------------
    private enum State
    {
        Top,
        EveryOne,
        FriendTop,
        FriendStart,
    }
    /// <summary>
    /// The panel history, with Top at the bottom. Peek gives the panel now shown, and the depart
    /// callbacks read it to choose the battle type.
    /// </summary>
    private Stack<State> _state;
    /// <summary>
    /// True from the start of LoadState until the next panel's tween completes. While it is set,
    /// clicks that push or pop are dropped.
    /// </summary>
    private bool _isMoving;
    private int _scrollDir;

    private gdOutGameEventSet_GvE eventData;
    private bool isFriendBattle;
    /// <summary>
    /// Counts only the quests actually placed in the list, which excludes those not yet open. The
    /// arrow buttons' scroll limit and their visibility both depend on it.
    /// </summary>
    private int _btnCount;

    //---------------
    // オーバーライド
    protected override List<Data> GetInitialData()
    {
        // Each entry pairs a child path in the prefab hierarchy with a field name and component
        // type. The tween manager uses an empty path with Mode.Add, and every other entry uses
        // Mode.Get.
        List<Data> dataList = new List<Data>();

        dataList.Add(new Data(string.Empty, "_tween", typeof(UITweenManager), Data.Mode.Add, false));

        dataList.Add(new Data("list_scroll/scrollview/event/event_cg/event_cg_tex", "_eventTex", typeof(UITexture), Data.Mode.Get, false));

        dataList.Add(new Data("list_scroll/scrollview/event/event_cg", "_btnDetail", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/event_cg/period_win/Label_txt00", "_eventPeriod", typeof(UILabel), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/gacya_banner", "_btnGacha", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/gacya_banner/gacya_banner_tex", "_gachaTex", typeof(UITexture), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/gacya_banner/period_win/Label_txt00", "_gachaPeriod", typeof(UILabel), Data.Mode.Get, false));

        dataList.Add(new Data("list_scroll/scrollview/event/infor_win00/btn_00", "_btnPointTotal", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/infor_win01/btn_00", "_btnPointToday", typeof(UIButtonEx), Data.Mode.Get, false));

        dataList.Add(new Data("list_scroll/scrollview/event/infor_win00/Label_txt00_num", "_totalPoint", typeof(UILabel), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/infor_win00/Label_txt01_num", "_totalRest", typeof(UILabel), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/infor_win01/Label_txt00_num", "_todayPoint", typeof(UILabel), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/infor_win01/Label_txt01_num", "_todayRest", typeof(UILabel), Data.Mode.Get, false));

        dataList.Add(new Data("list_scroll/scrollview/event/set_00/btn_00", "_btn00_00", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_00/btn_01", "_btn00_01", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_00/btn_01/add_btn_ic", "_btn00IconTF", typeof(Transform), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_00/btn_01/add_btn_ic/add_btn_ic_00/Label_num_00", "_btn00Icon", typeof(UILabel), Data.Mode.Get, false));

        dataList.Add(new Data("list_scroll/scrollview/event/set_01/title_win/btn_back", "_btn01_back", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_01/btn_00", "_btn01_00", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_01/btn_01", "_btn01_01", typeof(UIButtonEx), Data.Mode.Get, false));

        dataList.Add(new Data("list_scroll/scrollview/event/set_02/title_win/btn_back", "_btn02_back", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_02/title_win/Label_txt00", "_btn02_title", typeof(UILabel), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_02/list_scroll", "_btn02_scroll", typeof(UIScrollView), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_02/list_scroll/scrollview/uigrid", "_btn02_grid", typeof(UIGrid), Data.Mode.Get, false));
        // Same grid path as the line above, because the centering component sits on the grid
        // object itself.
        dataList.Add(new Data("list_scroll/scrollview/event/set_02/list_scroll/scrollview/uigrid", "_btn02_coc", typeof(UICenterOnChild), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_02/event_quest_cur/btn_cur_l", "_btn02_left", typeof(UIButtonEx), Data.Mode.Get, false));
        dataList.Add(new Data("list_scroll/scrollview/event/set_02/event_quest_cur/btn_cur_r", "_btn02_right", typeof(UIButtonEx), Data.Mode.Get, false));

        return dataList;
    }

    protected override void OnAwake()
    {
        // The base setup runs before Connect starts, so Connect can use the bound fields.
        base.OnAwake();
        StartCoroutine(Connect());
    }

    IEnumerator Connect()
    {
        // fire/friend判定
        bool result = false;
        // Waits for the event-home request. The callback sets the friend-battle flag from a
        // nonzero value and marks success.
        yield return StartCoroutine(new netSeqEventHome(result_ =>
        {
            isFriendBattle = result_.data.friend_battle_flg != 0;

            result = true;
            return true;
        }));
        // If the callback never ran, the coroutine stops here and nothing below runs: no state
        // stack, no handlers and no list.
        if (result == false) yield break;

        eventData = gdOutGame.Instance.QuestList.FocusEvent;

        // 初期化
        _tween.InitFromObject(gameObject, true);
        // The stack starts with only Top, matching the opening tween played next.
        _state = new Stack<State>();
        _state.Push(State.Top);
        _tween.Play(TW_OPEN, UITweenManager.Dir.Forward);

        // Swaps the scroll view for a UIScrollViewEx copy that scrolls horizontally only. The
        // original is destroyed immediately so the object keeps a single scroll view. The field is
        // then reassigned, so the arrow handlers, which read the field at click time, get the new
        // component.
        UIScrollViewEx tmp = _btn02_scroll.gameObject.AddComponent<UIScrollViewEx>();
        tmp.CopyFromScrollView(_btn02_scroll);
        cmnUtilities.SetScrollPower(tmp);
        tmp.movement = UIScrollView.Movement.Horizontal;
        DestroyImmediate(_btn02_scroll);
        _btn02_scroll = tmp;

        // A placeholder sized to the widget is shown until the web texture arrives and replaces it
        // in the callback.
        _eventTex.mainTexture = bsWebTex.LoadingTex(new Vector2(_eventTex.width, _eventTex.height));
        StartCoroutine(bsWebTex.GetWebTexture(eventData.Master.image_id, tex =>
        {
            _eventTex.mainTexture = tex;
        }, new Vector2(_eventTex.width, _eventTex.height)));

        // トップメニュー
        _btn00IconTF.gameObject.SetActive(isFriendBattle);
        _btn01_00.isEnabled = isFriendBattle;
        // Takes the first reward, in list order, whose need_point is still above today's points.
        // For example, with thresholds 100, 200 and 300 and 120 points, it picks 200 and shows
        // 80PT. When no entry is above the points, a fixed label is shown instead.
        Table.EventPointRewardTable.Param reward_today = UIQuestEventReward.GetRewardList(UIQuestEventReward.Tab.Today)
            .FirstOrDefault(v => v.need_point > eventData.Progress.today_point);
        _todayPoint.text = eventData.Progress.today_point + "PT";
        if (reward_today == null)
        {
            _todayRest.text = "獲得済み";
        }
        else
        {
            _todayRest.text = (reward_today.need_point - eventData.Progress.today_point) + "PT";
        }
        // Same calculation as for today, but on the total point list and the total progress.
        Table.EventPointRewardTable.Param reward_total = UIQuestEventReward.GetRewardList(UIQuestEventReward.Tab.Total)
            .FirstOrDefault(v => v.need_point > eventData.Progress.total_point);
        _totalPoint.text = eventData.Progress.total_point + "PT";
        if (reward_total == null)
        {
            _totalRest.text = "獲得済み";
        }
        else
        {
            _totalRest.text = (reward_total.need_point - eventData.Progress.total_point) + "PT";
        }

        _eventPeriod.text = "イベント終了\n" + cmnUtilities.DateToString(eventData.Master.end_date);

        // The gacha period window is always hidden here.
        _gachaPeriod.transform.parent.gameObject.SetActive(false);
        _gachaTex.mainTexture = bsWebTex.LoadingTex(new Vector2(_gachaTex.width, _gachaTex.height));
        // The banner is only requested when its id is above the table's NULL value; otherwise the
        // loading placeholder stays.
        if (eventData.Master.gacha_banner_id > Table.eResourceTable.NULL)
        {
            StartCoroutine(bsWebTex.GetWebTexture(eventData.Master.gacha_banner_id, tex =>
            {
                _gachaTex.mainTexture = tex;
            }, new Vector2(_gachaTex.width, _gachaTex.height)));
        }

        // Without a valid gacha category the banner is disabled, not hidden. With one, the
        // category is handed to the gacha screen through a static field before the view changes.
        if (eventData.Master.gacha_category_id > Table.eGachaCategoryTable.NULL)
        {
            EventDelegate.Set(_btnGacha.onClick, () =>
            {
                UIGachaTop.fromBannerData = eventData.Master.gacha_category_id;
                ViewHolder.ChangeView(Table.eViewSettingsTable.UIGachaTopView);
            });
        }
        else
        {
            _btnGacha.isEnabled = false;
        }

        EventDelegate.Set(_btnDetail.onClick, () =>
        {
            UIWebViewDialog.Open(eventData.Master.webview_id);
        });
        // Both point buttons open the same reward view and only differ in the static tab set
        // beforehand.
        EventDelegate.Set(_btnPointToday.onClick, () =>
        {
            UIQuestEventReward._tab = UIQuestEventReward.Tab.Today;
            ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestEventRewardView);
        });
        EventDelegate.Set(_btnPointTotal.onClick, () =>
        {
            UIQuestEventReward._tab = UIQuestEventReward.Tab.Total;
            ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestEventRewardView);
        });

        // Pushing EveryOne or FriendStart brings up the same list panel, and the depart callback
        // later tells them apart by the stack top.
        EventDelegate.Set(_btn00_00.onClick, () =>
        {
            PushState(State.EveryOne);
        });
        EventDelegate.Set(_btn00_01.onClick, () =>
        {
            PushState(State.FriendTop);
        });
        EventDelegate.Set(_btn01_00.onClick, () =>
        {
            ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestEventRaidView);
        });
        EventDelegate.Set(_btn01_01.onClick, () =>
        {
            PushState(State.FriendStart);
        });

        // Both back buttons pop one level, returning to whatever panel is beneath on the stack.
        EventDelegate.Set(_btn01_back.onClick, () =>
        {
            PopState();
        });
        EventDelegate.Set(_btn02_back.onClick, () =>
        {
            PopState();
        });
        EventDelegate.Set(_btn02_left.onClick, () =>
        {
            // Reuses an existing SpringPanel or adds one, then springs the view one cell toward
            // the start. Min clamps at half a cell. For example, with cellWidth 200: at x -500 the
            // target is -300, and at x -150 the target is clamped to -100.
            SpringPanel panel = _btn02_scroll.GetComponent<SpringPanel>() ?? _btn02_scroll.gameObject.AddComponent<SpringPanel>();
            float limit = _btn02_grid.cellWidth * -0.5f; // 先頭
            float backward = _btn02_scroll.transform.localPosition.x + _btn02_grid.cellWidth;
            panel.target = new Vector3(Mathf.Min(backward, limit), -60f, 0);
            panel.enabled = true;
        });
        EventDelegate.Set(_btn02_right.onClick, () =>
        {
            SpringPanel panel = _btn02_scroll.GetComponent<SpringPanel>() ?? _btn02_scroll.gameObject.AddComponent<SpringPanel>();
            // Steps one cell toward the end, clamped at the last position. With cellWidth 200 and
            // 5 buttons, the limit is 200 × (-0.5 - 3) = -700. _btnCount is read at click time,
            // after the list is built.
            float limit = _btn02_grid.cellWidth * (-0.5f + -(_btnCount - 2)); //　最後尾
            float advance = _btn02_scroll.transform.localPosition.x - _btn02_grid.cellWidth;
            panel.target = new Vector3(Mathf.Max(advance, limit), -60f, 0);
            panel.enabled = true;
        });

        // 一覧
        cmnUIUtility.ClearGrid(_btn02_grid);
        // The list is laid out by hand from collider widths, not from the grid cell size. A spacer
        // comes at each end, and each item is offset by half its own width plus half the previous
        // one. For example, with spacers 100 wide and buttons 200 wide, the buttons land at 150
        // and 350 and the closing spacer at 500.
        float position = 0;
        float width = 0;

        {
            GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.quest_event_list00_parts_null);
            obj.name = "quest_event_list00_parts_null";
            cmnUtilities.InitGameObject(obj, _btn02_grid.transform);
            // The leading spacer is left at its initial position; only its width is recorded for
            // the first button's offset.
            width = obj.GetComponent<BoxCollider>().size.x;
        }
        foreach (gdOutGameEventBattle quest in eventData.QuestList)
        {
            // Quests whose open date is still ahead of server time are skipped entirely. They get
            // no button and do not advance _btnCount. The date string goes through DateTime.Parse.
            if (bsNetworkManager.ServerTimeNow < DateTime.Parse(quest.Master.open_date))
            {
                continue;
            }
            GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.quest_event_list00_parts);
            // Names run btn00, btn01 and so on in placement order. The count is incremented after
            // it is formatted.
            obj.name = string.Format("btn{0:D2}", _btnCount++);
            cmnUtilities.InitGameObject(obj, _btn02_grid.transform);
            position += obj.GetComponent<BoxCollider>().size.x / 2 + width / 2; // centerがposition位置に来ているので、半分ずつ足すのが正解
            obj.transform.localPosition += new Vector3(position, 0, 0);
            // The width is stored so the next item, or the closing spacer, can offset by half of
            // it.
            width = obj.GetComponent<BoxCollider>().size.x;

            UIQuest_DepartButton departButton = obj.AddComponent<UIQuest_DepartButton>();
            // On depart, the stamina check runs first, and only if it passes is the battle set and
            // the deck-select view opened. The panel on top of the stack at that moment picks the
            // battle type: EveryOne uses the EveryOne setter, and any other state uses the friend
            // setter.
            departButton.Init(quest, (_quest, _battle) =>
            {
                gdOutGame.Instance.StaminaCheck(this, _battle.need_stamina, () =>
                {
                    gdOutGameQuestContainer info = gdOutGame.Instance.QuestList;
                    if (_state.Peek() == State.EveryOne)
                    {
                        info.SetBattle_EveryOne(_quest);
                    }
                    else
                    {
                        info.SetBattle_FriendStart(_quest);
                    }
                    ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestDeckSelectView);
                }, null);
            });
        }
        {
            GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.quest_event_list00_parts_null);
            obj.name = "quest_event_list00_parts_null";
            cmnUtilities.InitGameObject(obj, _btn02_grid.transform);
            position += obj.GetComponent<BoxCollider>().size.x / 2 + width / 2;
            obj.transform.localPosition += new Vector3(position, 0, 0);
        }

        // ボタンに不要なもの
        if (_btnCount <= 2)
        {
            _btn02_left.gameObject.SetActive(false);
            _btn02_right.gameObject.SetActive(false);
        }

        // チュートリアル
        cmnUIPopupManager.StartSequence(Table.eTutorialPopupGroupTable.CHAT_WORD_LESSON_000);
    }

    //---------------
    private void PushState(State next)
    {
        if (_isMoving)
        {
            return;
        }

        // The current panel is read before the push so LoadState knows which tween to reverse.
        State prev = _state.Peek();
        _state.Push(next);
        LoadState(prev, next);
    }
    private void PopState()
    {
        if (_isMoving)
        {
            return;
        }

        // Pops the current panel, and the new stack top becomes the target.
        State prev = _state.Pop();
        LoadState(prev, _state.Peek());

    }
    private void LoadState(State prev, State next)
    {
        // EveryOne and FriendStart map to the same tween, so switching between them replays the
        // same panel.
        int currentTweenId = StateToTweenId(prev);
        int nextTweenId = StateToTweenId(next);

        _isMoving = true;

        // Both completion handlers are one-shot and are registered before their tween is played.
        // The current panel's completion starts the next panel's tween and updates the title. The
        // next panel's completion clears _isMoving.
        _tween.Queue.AddCompletion(currentTweenId, NewEvent(() =>
        {
            _tween.Queue.AddCompletion(nextTweenId, NewEvent(() =>
            {
                _isMoving = false;
            }, true));
            // The Top panel's tween runs in the opposite direction from the others. Top to
            // EveryOne plays 51 forward, then 53 forward. Popping back plays 53 backward, then 51
            // backward.
            _tween.Play(nextTweenId, nextTweenId == TW_BTN0 ? UITweenManager.Dir.Backward : UITweenManager.Dir.Forward);
            ButtonUpdate(next);
        }, true));
        _tween.Play(currentTweenId, currentTweenId == TW_BTN0 ? UITweenManager.Dir.Forward : UITweenManager.Dir.Backward);
    }
    /// <summary>
    /// Only the list panel's title changes; other states leave it as it was.
    /// </summary>
    private void ButtonUpdate(State state)
    {
        switch (state)
        {
            case State.EveryOne:
                _btn02_title.text = "みんなとクエスト";
                break;
            case State.FriendStart:
                _btn02_title.text = "フレンドとクエスト";
                break;
            default:
                break;
        }

    }

    //---------------
    private static EventDelegate NewEvent(Action callback, bool oneShot)
    {
        // Wraps the action in a parameterless EventDelegate. The oneShot flag is copied onto the
        // delegate unchanged.
        var result = new EventDelegate(() => callback());
        result.oneShot = oneShot;
        return result;
    }
    private static int StateToTweenId(State state)
    {
        // The open tween ID is only the fallback for a state not listed in the switch.
        int tw = TW_OPEN;
        switch (state)
        {
            case State.Top: tw = TW_BTN0; break;
            case State.EveryOne: tw = TW_BTN2; break;
            case State.FriendTop: tw = TW_BTN1; break;
            case State.FriendStart: tw = TW_BTN2; break;
            default: break;
        }
        return tw;
    }
}
