/*
 * Drives the in-battle screen for this mode. It lists which child objects and components to fetch
 * or attach, wires the start button, and exposes the chat area, timer, turn cursor, two ally HP
 * gauges and an on-demand ally-continue dialog to callers. GetInitialData supplies the bindings
 * that BattleUIBase works from. OnAwake then builds the position-to-gauge map and hides the start
 * button, so those fields must be filled before its own lines run. The ally-continue dialog is
 * created from a prefab only when asked for, and dropped on close so the next open makes a fresh
 * one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バトル中UI.
/// </summary>
public class BattleUIGvE : BattleUIBase {
    private Transform _battleStartTF;
    private UIButtonEx _battleStartButton;
    private UISprite _topInfor;
    private BattleUIGvE_ChatManager _chat;
    private BattleUIGvE_FriendHP _friendHp00;
    private BattleUIGvE_FriendHP _friendHp01;
    private BattleUIGvE_TurnCursor _turnCursor;

    public System.Action onStartButton;

    /// <summary>味方継続ボタン.</summary>
    private BattleUIGvE_FriendContinue _friendContine;

    [SerializeField]
    private bool debug_change_state = false;

    /// <summary>
    /// Each entry pairs a child path with the field named by nameof, the component type, and a Get
    /// or Add mode; nameof keeps the entry in step if a field is renamed.
    /// </summary>
    protected override List<Data> GetInitialData() {
        var list = new List<Data>();
        list.Add(new Data("battle_start", nameof(_battleStartTF), typeof(Transform), Data.Mode.Get));
        list.Add(new Data("battle_start/btn_dialog_c", nameof(_battleStartButton), typeof(UIButtonEx), Data.Mode.Get));
        list.Add(new Data("top_infor_txt/top_infor_txt00", nameof(_topInfor), typeof(UISprite), Data.Mode.Get));
        list.Add(new Data(string.Empty, nameof(_chat), typeof(BattleUIGvE_ChatManager), Data.Mode.Add));
        list.Add(new Data("player00_hp_gauge", nameof(_friendHp00), typeof(BattleUIGvE_FriendHP), Data.Mode.Add));
        list.Add(new Data("player01_hp_gauge", nameof(_friendHp01), typeof(BattleUIGvE_FriendHP), Data.Mode.Add));
        list.Add(new Data("turn", nameof(_turnCursor), typeof(BattleUIGvE_TurnCursor), Data.Mode.Add));
        return list;
    }
    public bool IsEntryText {
        get {
            return _topInfor.gameObject.activeSelf;
        }
        set {
            _topInfor.gameObject.SetActive(value);
        }
    }

    public bool IsStartButton {
        get {
            return _battleStartTF.gameObject.activeSelf;
        }
        set {
            _battleStartTF.gameObject.SetActive(value);
        }
    }

    public BattleUIGvE_ChatManager Chat {
        get { return _chat; }
    }


    /// <summary>
    /// Filled in OnAwake with only PLAYER2 and PLAYER3 as keys, so indexing with any other
    /// position, such as PLAYER1, throws KeyNotFoundException.
    /// </summary>
    public Dictionary<battleCommon.eFIELD_POS, BattleUIGvE_FriendHP> FriendHp { get; private set; }
    /// <summary>
    /// タイマー.
    /// </summary>
    /// <value>The timer.</value>
    public BattleUIGvE_Timer Timer {
        // Reads through Chat, so it is only usable once _chat has been assigned.
        get { return Chat.Timer; }
    }

    public BattleUIGvE_TurnCursor TurnCursor {
        get { return _turnCursor; }
    }



    /// <summary>
    /// 味方の継続ダイアログオープン.
    /// </summary>
    /// <param name="target">Target.</param>
    public void FriendContinueDialog(battleCommon.eFIELD_POS target) {
        // Unity's bool check on a component is false both for null and for a destroyed object, so
        // a dialog destroyed elsewhere is created again. While one is open, further calls are
        // ignored even when they pass a different target.
        if (!_friendContine) {
            GameObject dialog = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_continue_dialog_GvE02, false, gdResource.SCOPE.SCENE);
            dialog.name = "friend_continue";
            cmnUtilities.InitGameObject(dialog, transform);

            _friendContine = dialog.AddComponent<BattleUIGvE_FriendContinue>();
            _friendContine.Open(target);
        }
    }

    /// <summary>
    /// 味方の継続ダイアログクローズ.
    /// </summary>
    public void FriendContinueDialogClose() {
        // Clearing the reference after Close lets the next FriendContinueDialog call build a new
        // prefab instance.
        if (!_friendContine) return;
        _friendContine.Close();
        _friendContine = null;
    }


    protected override void OnAwake() {
        // base.OnAwake runs first, and the lines below read _friendHp00, _friendHp01 and
        // _battleStartButton, so they must already be assigned by then.
        base.OnAwake();

        FriendHp = new Dictionary<battleCommon.eFIELD_POS, BattleUIGvE_FriendHP>();
        FriendHp.Add(battleCommon.eFIELD_POS.PLAYER2, _friendHp00);
        FriendHp.Add(battleCommon.eFIELD_POS.PLAYER3, _friendHp01);

        // The start button stays hidden until a caller sets IsStartButton to true.
        IsStartButton = false;
        // EventDelegate.Set replaces any earlier handler. The click hides the button before
        // invoking onStartButton, so another press needs the button to be shown again first.
        EventDelegate.Set(_battleStartButton.onClick, () => {
            IsStartButton = false;
            if (onStartButton != null) onStartButton();
        });
    }

    public void WindowIn() {
        _chat.WindowIn();
        _friendHp00.WindowIn();
        _friendHp01.WindowIn();
        _turnCursor.WindowIn();
    }

    public void WindowOut() {
    }


    /// <summary>
    /// デバッグ.
    /// </summary>
    void DebugInit() {
        // Each word button logs its index and shows it as PLAYER1's chat word.
        Chat.onWordButton = (index) => {
            NativeLog.nPrintE("button" + index);
            Chat.DispWord(battleCommon.eFIELD_POS.PLAYER1, "button" + index);
        };
        WindowIn();
        StartCoroutine(DebugCoroutine());
    }

    /// <summary>
    /// Waits one frame per loop and acts only when debug_change_state is ticked in the Inspector,
    /// then clears the flag so each tick applies one random update.
    /// </summary>
    IEnumerator DebugCoroutine() {
        while (true) {
            yield return null;
            if (!debug_change_state)
                continue;
            debug_change_state = false;

            // Random.Range with ints excludes the maximum: the timer gets 0 to 99, HP 0 to 100 out
            // of 100, and the card count 0 to 9; the thinking mark follows the timer's new
            // visibility.
            Timer.Time = UnityEngine.Random.Range(0, 100);
            Timer.IsDisplay = !Timer.IsDisplay;
            FriendHp[battleCommon.eFIELD_POS.PLAYER2].SetHP(UnityEngine.Random.Range(0, 101), 100);
            FriendHp[battleCommon.eFIELD_POS.PLAYER2].CardCount = UnityEngine.Random.Range(0, 10);
            FriendHp[battleCommon.eFIELD_POS.PLAYER2].IsThinking = Timer.IsDisplay;

        }
    }
}
