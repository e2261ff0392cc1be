using System;
using System.Collections.Generic;

using UnityEngine;

using Table;

/// <summary>
/// A dialog that shows a web page in the web view plugin, over the dialog holder. The close button
/// destroys the dialog; a dialog opened with an agree callback (terms of use) also has an agree
/// button. Messages the page's script sends come to the js-message callback.
/// </summary>
public class UIWebViewDialog : UIBase
{
	private WebViewObject	webViewObject;
	private UIButton		btnClose;
	private UIButton		btnAgree;

	private Action			_onAgree = null;
	private Action			_onClose = null;
	private Action<string>	_onJsMessage = null;
	private string			_url = string.Empty;

	protected override List<Data> GetInitialData()
	{
		List<UIComponentBase.Data> initial = new List<UIComponentBase.Data>();

		initial.Add(new Data("webview", "webViewObject", typeof(WebViewObject), Data.Mode.Add, false));
		initial.Add(new Data("btn_close", "btnClose", typeof(UIButton), Data.Mode.Get, false));
		initial.Add(new Data("btn_agree", "btnAgree", typeof(UIButton), Data.Mode.Get, false));

		return initial;
	}

	/// <summary>
	/// Opens a page by its url. With onAgree the agree button is shown and calls it before closing;
	/// onClose is called when the close button closes the dialog.
	/// </summary>
	public static UIWebViewDialog Open(string url, Action onAgree = null, Action onClose = null)
	{
		UIWebViewDialog dialog = Create();
		dialog._onAgree = onAgree;
		dialog._onClose = onClose;
		dialog._url = url;
		return dialog;
	}

	/// <summary>
	/// Opens a page of the WebView table.
	/// </summary>
	public static UIWebViewDialog Open(int webViewId, Action<string> onJsMessage = null)
	{
		UIWebViewDialog dialog = Create();
		dialog._onJsMessage = onJsMessage;
		dialog.StartScreen(webViewId);
		return dialog;
	}

	/// <summary>
	/// Shows a page of the WebView table in this dialog.
	/// </summary>
	public void StartScreen(int webViewId)
	{
		_url = cmnUtilities.GetWebViewUrl(webViewId);
	}

	private static UIWebViewDialog Create()
	{
		GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.web_view_dialog00, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(obj, UIDialogHolder.Instance.gameObject.transform);
		return obj.AddComponent<UIWebViewDialog>();
	}

	protected override void OnStart()
	{
		if (btnClose != null)
		{
			EventDelegate.Set(btnClose.onClick, () => { Close(_onClose); });
		}
		if (btnAgree != null)
		{
			btnAgree.gameObject.SetActive(_onAgree != null);
			EventDelegate.Set(btnAgree.onClick, () => { Close(_onAgree); });
		}

		NativeLog.nPrintI("UIWebViewDialog Open:" + _url);
		if (webViewObject != null)
		{
			webViewObject.Init((msg) => {
				NativeLog.nPrintI(msg);
				if (_onJsMessage != null)
				{
					_onJsMessage(msg);
				}
			});
			webViewObject.LoadURL(_url);
			webViewObject.SetVisibility(true);
		}
	}

	/// <summary>
	/// The page is hidden first, so the plugin does not draw over the next screen.
	/// </summary>
	private void Close(Action callback)
	{
		if (webViewObject != null)
		{
			webViewObject.SetVisibility(false);
		}
		Destroy(gameObject);

		if (callback != null)
		{
			callback();
		}
	}
}
