/*
 * Sets up one chat word button: it shows the given word and, when clicked, passes its own index to
 * the manager's onWordButton callback.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チャットボタン.
/// </summary>
public class BattleUIGvE_ChatButton : BattleUIBase {
    private UIButtonEx _btn;
    private UILabel _text;


    protected override List<Data> GetInitialData() {
        var list = new List<Data>();

        list.Add(new Data(string.Empty, nameof(_btn), typeof(UIButtonEx), Data.Mode.Get));
        list.Add(new Data("chat_ward_win/Label_chat_ward_txt", nameof(_text), typeof(UILabel), Data.Mode.Get));
        return list;
    }

    public void Init(BattleUIGvE_ChatManager manager, string word, int index) {
        _text.text = word;
        // Set replaces the previous click handler, so calling Init again rebinds instead of
        // stacking; manager.onWordButton is read at click time, not at Init.
        EventDelegate.Set(_btn.onClick, () => {
            manager.onWordButton(index);
        });
    }
}
