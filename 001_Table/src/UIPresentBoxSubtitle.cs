/*
 * Subtitle bar for the gift box: it adds the claim-all button and two labels to the base
 * subtitle's bindings and forwards button taps to the linked UIPresentBox. OnStart wires the
 * button, enables it only when gifts exist, shows the text label and hides the count label.
 */
using System.Collections.Generic;

using UnityEngine;

public class UIPresentBoxSubtitle : UISubtitle
{
    [SerializeField]
    public UIPresentBox PresentBox;    
    [SerializeField]
    public UIPageWindow PageWindow;
    public override int WinNum { get { return 2; } }

    UIButtonEx allBtn;
    UILabel presentNumLabel;
    UILabel SubtitleText;

    protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
    {
        // Base bindings come first; the added paths sit under windowName.
        List<UIComponentBase.Data> list = base.GetInitialData();

        list.AddRange(new List<UIComponentBase.Data>()
        {
            new UIComponentBase.Data(windowName+"/sub_title_win/Label_present_num", 
                                     "presentNumLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
            new UIComponentBase.Data(windowName+"/sub_title_win/Label_txt00",
                                     "SubtitleText", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
            new UIComponentBase.Data(windowName+"/btn_00", "allBtn", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get, false) 

        });

        return list;
    }

    protected override void OnAwake()
    {
        base.OnAwake();
    }

    protected override void OnStart()
    {
        base.OnStart();

        EventDelegate.Set(allBtn.onClick, () =>
        {
            PresentBox.AllButtonTap();
        });

        // The box's count is used here, and ReCreateView calls this again after each claim.
        SetAllButtonEnable(PresentBox.PresentNum);

        SubtitleText.gameObject.SetActive(true);
        presentNumLabel.gameObject.SetActive(false);
    }
     
    protected override void OnUpdate()
    {
        base.OnUpdate();
    }

	void OnDestroy(){}

    public void SetPresentNum(int num, int max)
    {
    }

    /// <summary>
    /// Any nonzero count enables the button; zero disables it.
    /// </summary>
    public void SetAllButtonEnable(int presentNum)
    {
        allBtn.isEnabled = (presentNum != 0);
    }
}
