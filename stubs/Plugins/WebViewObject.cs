// Stand-in for the web view plugin (a native browser view laid over the game screen). Nothing is drawn or
// fetched: it keeps the page it was asked to show, its margins and whether it is visible.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	public string Url { get; private set; }
	public bool Visibility { get; private set; }

	/// <summary>cb would receive the messages the page's script sends; no page runs here.</summary>
	public void Init(Action<string> cb)
	{
	}

	public void LoadURL(string url)
	{
		Url = url;
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
	}

	public void SetVisibility(bool v)
	{
		Visibility = v;
	}
}
