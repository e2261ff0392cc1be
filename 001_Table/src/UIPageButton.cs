/*
 * Page-number button that finds its own number labels by deriving a suffix from its GameObject
 * name, shows one page number on both the normal and checked labels, and passes taps to a common
 * button component added at awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIPageButton : UIBase {

    private UIPanel panel;                  // 自分のPanel

    [SerializeField]
    private int pageNum;                    // 表示内容のページ数

    private UITweenManager tm;              // tween

    private UILabel labelNumber;            // 表示するページ数

    private UILabel checkNumber;            // チェックマークに表示するページ数

    private UICommonButton btn;             // 共通ボタン

    public int PageNum
    {
        get
        {
            return this.pageNum;
        }
        set
        {
            this.pageNum = value;
        }
    }

    public string Number
    {
        set
        {
            labelNumber.text = value;
            // Both labels always receive the same text, and the getter reads only the normal
            // label.
            checkNumber.text = value;
        }

        get
        {
            return labelNumber.text;
        }
    }

    protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
    {
        // Uses every character of the object name after the first ten as the label suffix; a name
        // shorter than ten characters makes Substring throw, and a name of exactly ten gives an
        // empty suffix.
        string idString = gameObject.name.Substring(10);
        List<UIComponentBase.Data> arr = new List<UIComponentBase.Data>();
        arr.Add(new UIComponentBase.Data(string.Empty, "panel", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data(string.Empty, "tm", typeof(UITweenManager), UIComponentBase.Data.Mode.Add, false));
        arr.Add(new UIComponentBase.Data("Label_btn_page0" + idString, "labelNumber", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data("Label_btn_page0" + idString + "_on", "checkNumber", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        return arr;
    }

    protected override void OnAwake()
    {
        // The button component is created here, so SetCallback works only after OnAwake has run.
        btn = gameObject.AddComponent<UICommonButton>();
    }

    protected override void OnStart()
    {

    }

    protected override void OnUpdate()
    {

    }

    private void OnDestroy()
    {

    }

    public void SetCallback(UICommonButton.OnTap onTap)
    {
        btn.SetCallback(onTap);
    }

}
