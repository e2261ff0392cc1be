/*
 * A common button that carries a notice badge. During awake it creates a badge prefab, places it
 * under the transform bound as noticePosition, and attaches a UINoticePop. NoticeCount and
 * NoticeText pass straight through to that badge.
 */
using System.Collections.Generic;
using UnityEngine;

public class UINoticeButton : UICommonButton
{
	protected Transform noticePosition;
	protected UINoticePop noticePop;

	/// <summary>
	/// Setting either property makes the badge redraw at once.
	/// </summary>
	public virtual int NoticeCount
	{
		get
		{
			return noticePop.Count;
		}
		set
		{
			noticePop.Count = value;
		}
	}

	public virtual string NoticeText
	{
		get
		{
			return noticePop.Text;
		}
		set
		{
			noticePop.Text = value;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		// Adds to the base bindings instead of replacing them, so the button's own bound
		// components stay registered.
		List<UIComponentBase.Data> initialData = base.GetInitialData();
		initialData.AddRange(new List<UIComponentBase.Data>() {
			new UIComponentBase.Data("add_btn_ic_pos00", "noticePosition", typeof(Transform), UIComponentBase.Data.Mode.Get),
			});
		return initialData;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		InitNoticePop();
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	private void OnDestroy()
	{
	}

	protected override void OnTapButton()
	{
		base.OnTapButton();
	}

	private void InitNoticePop()
	{
		GameObject prefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.add_btn_ic, false, gdResource.SCOPE.SCENE);
		// If the prefab cannot be created, only an error is logged and noticePop is left unset.
		if (prefab == null)
		{
			NativeLog.nPrintE("NoticePop initialize failed.");
			return;
		}
		cmnUtilities.InitGameObject(prefab, noticePosition);
		noticePop = prefab.AddComponent<UINoticePop>();
		// A count of zero hides the badge until a positive count or non-empty text is set.
		noticePop.Count = 0;
	}
}
