/*
 * Runs the in-battle options dialog, which has two pages: a battle page under
 * battle_option_dialog_00 (retire, help, auto-pass and drop items) and a settings page held by
 * UIOptionDialog under battle_option_dialog_01. Init must be called once, after the fields are
 * bound. It wires the buttons, plays the popup tween and opens the battle page. PageChange
 * switches which root is active and moves the one shared page window and the close button under
 * it, with _isBattle as the state both read. Closing plays the Close tween on the active root and,
 * when it ends, calls the close callback and destroys the dialog.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Table;

public class BattleUIOptionDialog : UIComponentBase
{
	/// <summary>
	/// Tween groups of a page root: both play forward.
	/// </summary>
	public enum Anim
	{
		Popup,	// 開く
		Close,	// 閉じる
	}

	/// <summary>
	/// Each entry pairs a child path with the like-named private field below and its component
	/// type, in Add or Get mode.
	/// </summary>
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		var res = new List<UIComponentBase.Data>();

		res.Add(new UIComponentBase.Data("battle_option_dialog_00", "_tween", typeof(UITweenManager), UIComponentBase.Data.Mode.Add));
		res.Add(new UIComponentBase.Data("battle_option_dialog_01", "_option", typeof(UIOptionDialog), UIComponentBase.Data.Mode.Add));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/btn_dialog_c", "_close", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/page_win", "_page00", typeof(Transform), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_01/page_win", "_page01", typeof(Transform), UIComponentBase.Data.Mode.Get));

		res.Add(new UIComponentBase.Data("battle_option_dialog_00/page_win/page_btn/btn_cur_l", "_pageLeft", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/page_win/page_btn/btn_cur_r", "_pageRight", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/page_win/page_btn/uigrid/btn_page_00", "_pageBtn00", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/page_win/page_btn/uigrid/btn_page_01", "_pageBtn01", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));

		res.Add(new UIComponentBase.Data("battle_option_dialog_00/btn_retire", "_retire", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/btn_help", "_help", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/auto_pass/uigrid_btn_auto_pass/btn_auto_pass_on", "_autoPassOn", typeof(UIToggle), UIComponentBase.Data.Mode.Get));
		res.Add(new UIComponentBase.Data("battle_option_dialog_00/auto_pass/uigrid_btn_auto_pass/btn_auto_pass_off", "_autoPassOff", typeof(UIToggle), UIComponentBase.Data.Mode.Get));

		res.Add(new UIComponentBase.Data("battle_option_dialog_00/drop_item/uigrid_drop_item", "_dropItem", typeof(BattleUIDropItem), UIComponentBase.Data.Mode.Add));

		return res;
	}

	/// <summary>
	/// Root of the page being shown: the battle root while _isBattle is true, otherwise the
	/// settings root. Close and PageChange both read it, so _isBattle must be updated before either
	/// uses it.
	/// </summary>
	private Transform _nowPageRoot { get { return _isBattle ? _tween.transform : _option.transform; } }
	public bool RetireBtnEnabled
	{
		get { return _retire.isEnabled; }
		set { _retire.isEnabled = value; }
	}

	private UITweenManager _tween;
	private UIOptionDialog _option;
	private UIButtonEx _close;
	private Transform _page00;
	private Transform _page01;
	private UIButtonEx _pageLeft;
	private UIButtonEx _pageRight;
	private UIButtonEx _pageBtn00;
	private UIButtonEx _pageBtn01;
	private UIButtonEx _retire;
	private UIButtonEx _help;
	private UIToggle _autoPassOn;
	private UIToggle _autoPassOff;
	private BattleUIDropItem _dropItem;

	/// <summary>
	/// Callbacks stored by Init; onClose may later gain onRetire, so that retiring runs both when
	/// the close tween ends.
	/// </summary>
	private System.Action<bool> onAutopass;
	private System.Action onRetire;
	private System.Action onClose;

	/// <summary>
	/// Starts on the battle page; PageChange keeps it in step with whichever root is active.
	/// </summary>
	private bool _isBattle = true;

	public void Init(bool isAutopass, System.Action<bool> autopassCallback, System.Action retireCallback, System.Action closeCallback)
	{
		// Only _page00 is kept as the page window, and PageChange reparents it under whichever
		// root is active, so the settings root's own copy is removed.
		Destroy(_page01.gameObject);

		onAutopass = autopassCallback;
		onRetire = retireCallback;
		onClose = closeCallback;

		// The settings page is prepared here but stays hidden until the player switches to it.
		_option.Init(true);
		_option.gameObject.SetActive(false);

		InitPageButton();
		InitBattleButton(isAutopass);

		_tween.InitFromObject(this.gameObject, true);
		_tween.Play((int)Anim.Popup, UITweenManager.Dir.WD_FORWARD);
		// Close is passed to the settings save coroutine rather than called directly, so a normal
		// close goes through saving.
		EventDelegate.Set(_close.onClick, () =>
		{
			StartCoroutine(_option.Save(Close));
		});

		// Sets _isBattle to true and parents the page window and close button under the battle
		// root.
		PageChange(true);
	}

	private void Close()
	{
		// Detaches the close handler so that a second tap during the tween cannot start another
		// close.
		EventDelegate.Set(_close.onClick, () => { });

		// The Close tween plays on whichever root is shown, so closing from the settings page
		// animates that root.
		var manager = _nowPageRoot.GetComponent<UITweenManager>();
		var ed = new EventDelegate(() =>
		{
			onClose.Invoke();
			Destroy(this.gameObject);
		});

		manager.Queue.AddCompletion((int)Anim.Close, ed);
		manager.Play((int)Anim.Close, UITweenManager.Dir.WD_FORWARD);
	}

	private void InitBattleButton(bool isAutopass)
	{
		EventDelegate.Set(_retire.onClick, () =>
		{
			UIDialogHolder.DialogCallback cbs = new UIDialogHolder.DialogCallback(
				delegate(UIDialog.ButtonIdx idx) { }, // ReadOnly
				delegate(UIDialog.ButtonIdx idx) { }, // Close
				delegate(UIDialog.ButtonIdx idx){
					// Retiring skips the settings save. onRetire is appended to onClose, so when
					// the Close tween ends onClose runs first and then onRetire.
					onClose += onRetire;
					Close();
				} // Ok
				);

			UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_RETIRE, cbs, 252);
		});

		EventDelegate.Set(_help.onClick, () =>
		{
			var wind = UIWebViewDialog.Open(Table.eWebViewTable.MENU_HELP);
		});

		// Initial states are set before the handlers are attached, so these two calls never reach
		// onAutopass.
		ToggleSet(_autoPassOn, isAutopass);
		ToggleSet(_autoPassOff, !isAutopass);

		// Both toggles raise onChange when turned on and when turned off. The value check reports
		// only the toggle being turned on, so each switch calls onAutopass once.
		EventDelegate.Set(_autoPassOn.onChange, () => { if (!_autoPassOn.value) { return; } onAutopass.Invoke(true); });
		EventDelegate.Set(_autoPassOff.onChange, () => { if (!_autoPassOff.value) { return; } onAutopass.Invoke(false); });
	}

	private void InitPageButton()
	{
		// With only two pages, both arrows simply flip between them.
		EventDelegate.Set(_pageLeft.onClick, () => { PageChange(!_isBattle); });
		EventDelegate.Set(_pageRight.onClick, () => { PageChange(!_isBattle); });
		// A tab acts only when its page is not already shown.
		EventDelegate.Set(_pageBtn00.onClick, () => { if (!_isBattle) { PageChange(true); } });
		EventDelegate.Set(_pageBtn01.onClick, () => { if (_isBattle) { PageChange(false); } });
	}

	private void PageChange(bool isBattle)
	{
		// Set before the reparenting below, which reads _nowPageRoot.
		_isBattle = isBattle;
		_tween.gameObject.SetActive(isBattle);
		_option.gameObject.SetActive(!isBattle);

		// The shared page window and close button move under the active root, so they stay visible
		// when the other root is deactivated.
		_page00.parent = _nowPageRoot;
		_close.transform.parent = _nowPageRoot;

		ToggleSet(_pageBtn00, isBattle);
		ToggleSet(_pageBtn01, !isBattle);

		if (isBattle)
		{
			// White shows the current tab's on-label and checkmark, and Color.clear makes the
			// other tab's fully transparent.
			_pageBtn00.transform.FindChild("Label_btn_page00_on").GetComponent<UILabel>().color = Color.white;
			_pageBtn01.transform.FindChild("Label_btn_page01_on").GetComponent<UILabel>().color = Color.clear;

			_pageBtn00.transform.FindChild("Checkmark").GetComponent<UISprite>().color = Color.white;
			_pageBtn01.transform.FindChild("Checkmark").GetComponent<UISprite>().color = Color.clear;
		}
		else
		{
			_pageBtn00.transform.FindChild("Label_btn_page00_on").GetComponent<UILabel>().color = Color.clear;
			_pageBtn01.transform.FindChild("Label_btn_page01_on").GetComponent<UILabel>().color = Color.white;

			_pageBtn00.transform.FindChild("Checkmark").GetComponent<UISprite>().color = Color.clear;
			_pageBtn01.transform.FindChild("Checkmark").GetComponent<UISprite>().color = Color.white;
		}
			
	}

	/// <summary>
	/// Sets every UIToggle on the object, so the tab buttons, typed as UIButtonEx, can be passed in
	/// as well.
	/// </summary>
	private void ToggleSet(MonoBehaviour toggle, bool value)
	{
		Array.ForEach(toggle.GetComponents<UIToggle>(), v => { v.Set(value); });
	}
}
