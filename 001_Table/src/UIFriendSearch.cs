/*
 * Lets the player search for another player by friend code. OnStart shows the player's own code
 * and two description texts, limits input to 9 integer characters and wires the search button. A
 * tap reads the input, opens a dialog if the input is empty, and otherwise starts a friend-search
 * request. The request callback stores the result in the static UIFriendSearchResult.searchFriend
 * and then changes to the result view, which reads that field when it starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIFriendSearch : UIBase
{
	private int viewid;

	private UILabel playerFriendID;

	private UILabel textLabel00;

	private UILabel textLabel01;

	private UILabel inputText;

	private UICommonButton searchBtn;

	private UIInput input;

	/// <summary>
	/// Holds the ID taken from the input on the most recent tap; FriendSearch sends this value with
	/// the request.
	/// </summary>
	private string searchID = string.Empty;

	public int ViewId
	{
		get
		{
			return this.viewid;
		}
		set
		{
			this.viewid = value;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();
		datas.Add(new UIComponentBase.Data("Player’sID/PlayerName", "playerFriendID", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("txt01", "textLabel00", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("txt02", "textLabel01", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("Input", "input", typeof(UIInput), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("Input/Label", "inputText", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("btn_dialog_c", "searchBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add));
		return datas;
	}

	protected override void OnAwake()
	{
	}

	protected override void OnStart()
	{
		// Without a ViewId, OnStart returns before any setup, so the search button never gets a
		// callback.
		if (this.ViewId == Table.eViewSettingsTable.NULL)
		{
			NativeLog.nPrintW("ViewId is not set. Set the ViewId");
			return;
		}
		gdUserGeneral general = gdUserData.General;
		this.playerFriendID.text = general.FriendCode.ToString();
		this.textLabel00.text = bsSingleton<gdTable>.Instance.Description.Item(Table.eDescriptionTable.FRIEND_SEARCH_LABEL000).description;
		this.textLabel01.text = bsSingleton<gdTable>.Instance.Description.Item(Table.eDescriptionTable.FRIEND_SEARCH_LABEL001).description;
		// Input is capped at 9 characters and restricted to integers.
		this.input.characterLimit = 9;
		this.input.validation = UIInput.Validation.Integer;
		this.searchBtn.SetCallback(delegate()
		{
			this.OnTapSearchBtn();
		});
	}

	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}

	public void OnTapSearchBtn()
	{
		// The input label text is passed through GetStringEnable first, and the empty check
		// applies to that result, not to the raw text.
		this.searchID = cmnUtilities.GetStringEnable(this.inputText.text);
		if (string.IsNullOrEmpty(this.searchID))
		{
			UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_SEARCH_EMPTY, (UIDialogHolder.DialogCallback)null, 252);
		}
		else
		{
			base.StartCoroutine(this.FriendSearch());
		}
	}

	private void SearchResult()
	{
		this.ViewHolder.ChangeView(Table.eViewSettingsTable.UIFriendSearchResultView);
	}

	private IEnumerator FriendSearch()
	{
		NativeLog.nPrintD(this.searchID);
		// The coroutine waits for the network sequence, which receives the callback together with
		// the ID.
		yield return base.StartCoroutine(new netSeqFriendSearch(new netSequence<bsNetReqFriendSearch.Result>.NetSeqCallback(this.Callback_FriendSearch), this.searchID));
		yield break;
	}

	/// <summary>
	/// The static field is set before ChangeView, because the result view reads it in its OnAwake.
	/// </summary>
	private bool Callback_FriendSearch(bsNetReqFriendSearch.Result result)
	{
		UIFriendSearchResult.searchFriend = result.data;
		this.SearchResult();
		return true;
	}
}
