/*
 * Modal dialog that shows an obtained item as text, a caption, a label and an optionally loaded
 * texture, with one center button. GetInitialData pairs child paths with the fields they feed.
 * OnAwake builds a tween manager on the main panel, where group 0 is the open/close animation and
 * group 1 is the submit animation. Callers call Init after creation and may register a callback
 * with SetCallback. The center button runs that callback, plays the submit animation, and destroys
 * the object when the group completes.
 */
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;
public class UIGetListItemDialog : UIModalBase
{


	public enum ButtonIdx
	{
		Center,
		Left,
		Right,

		Background,
		Max
	}

	public enum Anim
	{
		InOut,
		Submit,
	}

	public delegate void OnTapButton();

	private UIPanel mainPanel;

	private UIButtonEx background;
	private UIButtonEx btnCenter; 

	private UILabel mainLabel;
	private UILabel dialogLabel;
	private UILabel capLabel;

	private UITexture icon_sp;

	/// <summary>
	/// Caches the main panel's GameObject, which carries the tween manager.
	/// </summary>
	private GameObject go = null;

	private UITweenManager tm;

	OnTapButton onTapButton = null;

	int id = -1;
	int texid = 0;

	protected override List<Data> GetInitialData()
	{
		List<Data> data = new List<Data>();

		data.Add(new Data(@"bk",															"background",	typeof(UIButtonEx),		Data.Mode.Add,	false));
		data.Add(new Data(@"dialog_00",														"mainPanel",	typeof(UIPanel),		Data.Mode.Get,	false));	
		
		data.Add(new Data(@"dialog_00/btn_dialog_c",											"btnCenter",	typeof(UIButtonEx),		Data.Mode.Get,	false));

		data.Add(new Data(@"dialog_00/dialog_win/Label_item_text",							"mainLabel",	typeof(UILabel),		Data.Mode.Get,	false));
		data.Add(new Data(@"dialog_00/dialog_win/Label_dialog",								"dialogLabel",	typeof(UILabel),		Data.Mode.Get,	false));
		data.Add(new Data(@"dialog_00/cap_header/Label_cap_title",							"capLabel",		typeof(UILabel),		Data.Mode.Get,	false));

		data.Add(new Data(@"dialog_00/dialog_win/item_ic_tex",								"icon_sp",		typeof(UITexture),		Data.Mode.Get,	false));
		
		return data;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		go = mainPanel.gameObject;

		// Created at wake so OnStart can play group 0 and Close can play either group.
		tm = go.AddComponent<UITweenManager>();

		tm.InitFromObject(go, true, false);

		// Delayオーバーライド
		// In
		tm.SetDelay(0, 0.1f);
		// Out
		tm.SetDelay(1, 0.0f);		
	 }

	protected override void OnStart()
	{		
		//開く
		tm.Play(0, UITweenManager.Dir.Forward, UITweenManager.ResetType.Forward);

		//ボタン処置登録
		UIEventTrigger buttonTrigger = btnCenter.gameObject.GetComponent<UIEventTrigger>();

		if(buttonTrigger != null)
		{
			// Set replaces any existing onClick listeners rather than adding one; without a
			// UIEventTrigger on the button, nothing is registered here.
			EventDelegate.Set(buttonTrigger.onClick, () =>
			{
				//直接コールバック処理
				OnTap();
			});
		}
		btnCenter.SoundSEID = Table.eSoundSETable.SE_082;

		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_085);
	}

	protected override void OnUpdate()
	{
	}

	protected override void OnDestroy() 
	{
		base.OnDestroy();
	}

	public void Open()
	{
	}

	public void Init(int _id, int _texid, string _text, string _caption, string _label)
	{
		id = _id;
		texid = _texid;

		SetText(_text, _caption, _label);

		// The texture loads in a coroutine, so the icon can appear after the text; a texid of 0
		// leaves it empty.
		this.StartCoroutine(this.SetTexture());
	}

	public void SetText(string text, string caption, string label)
	{
		mainLabel.text = text;
		capLabel.text = caption;
		dialogLabel.text = label;
	}


	public void Close(bool isSubmit)
	{		
		// A cancel plays group 0 in reverse, running the open animation backwards, while a submit
		// plays group 1 forward; e.g. Close(true) gives group 1, Forward.
		int group = isSubmit == false ? 0 : 1;
		UITweenManager.Dir dir = isSubmit == false ? UITweenManager.Dir.Reverse : UITweenManager.Dir.Forward;
		UITweenManager.ResetType resetType = isSubmit == false ? UITweenManager.ResetType.Reverse : UITweenManager.ResetType.Forward;
		
		SetCompletion(group);
		
		tm.Play(group, dir, resetType);		
	}

	protected void SetCompletion(int group)
	{
		// Only one completion is added per group, so calling Close twice does not queue a second
		// Destroy.
		if (tm.Queue.IsExistCompletion(group))
		{
			return;
		}

		tm.Queue.AddCompletion(group, new EventDelegate
		(
			delegate ()
			{
				Destroy(gameObject);
			}
		));
	}

	public void OnTap()
	{
		if(onTapButton != null)
		{
			// The callback runs before the close animation starts, while the dialog is still
			// shown.
			onTapButton();
		}
		
		Close(true);
	}

	public void SetCallback(OnTapButton onTap)
	{
		onTapButton = onTap;
	}


	IEnumerator SetTexture()
	{
		// Clearing first keeps a previous texture from showing during the load or when texid is 0.
		icon_sp.mainTexture = null;
		if (texid == 0)
		{
			yield break;
		}


		IEnumerator texAsync = cmnUtilities.CreateResourceAsync<Texture>(texid, false);

		yield return StartCoroutine(cmnUtilities.WaitResourceAsync(
			texAsync,
			texture => { icon_sp.mainTexture = texture as Texture; }));

		yield break;
	}
}
