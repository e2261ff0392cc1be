/*
 * Binds one chat word slot prefab: a button with a text input, a label for the current word and a
 * label for the slot number. The list sets the slot with Init and then registers its submit
 * handler with SetSubmit. Word reads and writes the visible label directly.
 */
using System.Collections.Generic;
using UnityEngine;

//=============================================================================
/// <summary>
/// あいちゃへのことば編集ボタン
/// </summary>
//=============================================================================

public class UIChatWordEditButton : UIBase
{
    // ボタン
    UIButtonEx _btn;
    // テキスト
    UILabel _text;
    // スロット数字
    UILabel _slot;
    // 入力
    UIInput _input;

    // 入れてる番号
    int _id;
    // wordテキスト
    string _word;

    /// <summary>
    /// 1-based slot number given to Init.
    /// </summary>
    public int Id
    {
        get { return _id; }
    }

    /// <summary>
    /// Goes through the label, so it returns what is currently shown rather than the _word value
    /// stored by Init.
    /// </summary>
    public string Word
    {
        set { _text.text = value; }
        get { return _text.text; }
    }

    public UIInput Input
    {
        get { return _input; }
    }

    // UIの階層
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        var list = new List<UIComponentBase.Data>();

        list.Add(new UIComponentBase.Data("btn_Input"   , "_btn"   , typeof(UIButtonEx) , UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("btn_Input"   , "_input" , typeof(UIInput)    , UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("Input/Label" , "_text"  , typeof(UILabel)    , UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("num_slot/Label" , "_slot"  , typeof(UILabel)    , UIComponentBase.Data.Mode.Get, false));

        return list;
    }

    protected override void OnAwake()
    {
        base.OnAwake();
    }

    protected override void OnStart()
    {
        base.OnStart();
    }

    //==========================================================================
    /// <summary>
    /// ボタンの表示
    /// </summary>
    //==========================================================================

    public void Init(int id, string word)
    {
        // Stores the slot and shows its number and initial word.
        _id = id;
        _word = word;

        _slot.text = _id.ToString();
        _text.text = _word;
    }

    /// <summary>
    /// EventDelegate.Set replaces any existing onSubmit handlers, so calling this again does not
    /// stack callbacks. If no input was bound, nothing is registered.
    /// </summary>
    public void SetSubmit(EventDelegate.Callback callback)
    {
        if (_input != null)
        {
            EventDelegate.Set(_input.onSubmit, callback);
        }
    }
};
