/*
 * Player profile panel that fills in the user's name and friend code when it starts, and wires two
 * buttons: one switches to the name-change view, and the other opens a dialog and copies the
 * friend code to the clipboard.
 */
using UnityEngine;

using Table;

public class UIPlayerInfo : UIBase {

    private UILabel nameLabel;
    private UILabel playerCodeLabel;

    private UICommonButton changeBtn;
    private UICommonButton copyBtn;

    private gdUserGeneral user;

    protected int viewid;
    public int ViewId{ 
        get{return this.viewid;} 
        set{ this.viewid = value;} 
    }

    protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
    {
        System.Collections.Generic.List<UIComponentBase.Data> arr = new System.Collections.Generic.List<UIComponentBase.Data>();
        arr.Add(new UIComponentBase.Data( "name/PlayerName", "nameLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        arr.Add(new UIComponentBase.Data( "name/PlayerCode", "playerCodeLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));

        arr.Add(new UIComponentBase.Data("name/btn_dialog_c", "changeBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add, false));
        arr.Add(new UIComponentBase.Data("name/btn_dialog_c_CopyCode", "copyBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add, false));
        return arr;
    }

	// Use this for initialization
    protected override void OnAwake()
    {
        
    }

	protected override void OnStart () {
        // With no ViewId set, start-up stops after a warning, so the labels, the user reference
        // and both button callbacks all stay unset.
        if (this.ViewId == eViewSettingsTable.NULL)
        {
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }

        this.user = gdUserData.General;
        this.nameLabel.text = user.UserName;
        // Builds the code label from the PLAYER_ID description text, a colon and the friend code.
        this.playerCodeLabel.text = bsSingleton<gdTable>.Instance.Description.Item(eDescriptionTable.PLAYER_ID).description + ":" + user.FriendCode.ToString();

        this.changeBtn.SetCallback( delegate(){ this.OnTapChangeName();});
        this.copyBtn.SetCallback(delegate(){this.OnTapCopyBtn();});
	}
	
	// Update is called once per frame
	protected override void OnUpdate () {
	
	}

    
    protected void OnDestroy(){}

    /**
     * 名前変更ボタン押した時のイベント
     * 
     */
    public void OnTapChangeName()
    {
        ViewHolder.ChangeView(eViewSettingsTable.UINameChangeView);
    }

    private void OnTapCopyBtn(){
        // Opens the friend-code dialog before copying, and the copy reads the user that OnStart
        // stored, which is set only when OnStart passes the ViewId check.
        UIDialogHolder.Open(eDialogDataTable.FRIENDCODE_SAVE,null,252);
        this.CopyFriendCode();
    }

    private void CopyFriendCode()
    {
        string stringToCopy = user.FriendCode.ToString();
        Clipboard.SetStringValue(stringToCopy);
    }
}
