/*
 * Shows an age-selection dialog and uses static coroutines to put a currency purchase behind it.
 * AgeCheckAndBuyCurrencyItem runs AgeCheckCoroutine on the caller's MonoBehaviour and starts
 * BuyCurrencyCoroutine only from its success action. The age check creates the dialog prefab and
 * polls a shared wait flag until one of the four button callbacks clears it. It then registers the
 * chosen birthday code over the network. Each button tap runs the caller's callback and then
 * Close, whose tween completion destroys the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class UIAgeDialog : UIModalBase
{
	public enum ButtonIdx
	{
		Center = 0,
		Left,
		Right,	
		Background, 	// 背景タップ
		Max,
	}	
	/// <summary>
	/// Values are used as tween group indices: InOut is group 0 and Submit is group 1.
	/// </summary>
	public enum Anim
	{
		InOut,
		Submit,
	}
	
	UIPanel mainPanel;
	UIButtonEx closeBtn;
	UIButtonEx btnCenter;
	UIButtonEx btnLeft;
	UIButtonEx btnRight;
	Transform tf_00;
	GameObject go;

	UITweenManager tm;
	public delegate void OnTapButton();
	OnTapButton onTapLeftButton;
	OnTapButton onTapCenterButton;
	OnTapButton onTapRightButton;
	OnTapButton onTapCloseButton;
	
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();

		datas.Add(new UIComponentBase.Data("age_dialog_00", "mainPanel", typeof(UIPanel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("age_dialog_00/btn_dialog_c", "closeBtn", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));

		datas.Add(new UIComponentBase.Data("age_dialog_00/btn_verify_age/btn_verify_age_00", "btnLeft", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("age_dialog_00/btn_verify_age/btn_verify_age_01", "btnCenter", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("age_dialog_00/btn_verify_age/btn_verify_age_02", "btnRight", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("age_dialog_00/notice_win/Label_notice_txt01", "tf_00", typeof(Transform),  UIComponentBase.Data.Mode.Get));

		return datas;
	}
	
	protected override void OnAwake ()
	{
		base.OnAwake();

		go = mainPanel.gameObject;
		// The tween manager is added at runtime on the main panel; group 0 gets a 0.1 second delay
		// and group 1 gets none.
		tm = go.AddComponent<UITweenManager>();
		tm.InitFromObject(this.go, true, false);
		tm.SetDelay(0, 0.1f);
		tm.SetDelay(1, 0.0f);
	}

	protected override void OnStart ()
	{
		// Opening plays InOut forward; a cancel close plays the same group in reverse.
		tm.Play((int)UIAgeDialog.Anim.InOut, UITweenManager.Dir.Forword, UITweenManager.ResetType.ResetForword, 0.0f);
		
		// Each trigger is optional, so a button without a UIEventTrigger does nothing;
		// EventDelegate.Set replaces any handlers already on onClick.
		var btnTrigger = btnLeft.gameObject.GetComponent<UIEventTrigger>();
		if (btnTrigger != null) {
			EventDelegate.Set(btnTrigger.onClick, delegate(){
				LeftTap();
			});		
		}
		
		btnTrigger = btnCenter.gameObject.GetComponent<UIEventTrigger>();
		if (btnTrigger != null) {
			EventDelegate.Set(btnTrigger.onClick, delegate(){
				CenterTap();
			});		
		}

		btnTrigger = btnRight.gameObject.GetComponent<UIEventTrigger>();
		if (btnTrigger != null) {
			EventDelegate.Set(btnTrigger.onClick, delegate(){
				RightTap();
			});		
		}

		btnTrigger = closeBtn.gameObject.GetComponent<UIEventTrigger>();
		if (btnTrigger != null) {
			EventDelegate.Set(btnTrigger.onClick, delegate(){
				CloseTap();
			});		
		}

		closeBtn.SoundSEID = Table.eSoundSETable.SE_084;

		this.tf_00.gameObject.SetActive(false);
	}

	protected override void OnUpdate ()
	{
	}	
	
	protected override void OnDestroy()
	{
		base.OnDestroy();
	}
	
	public void Close(bool isSubmit)
	{
		// Submit closes play the Submit group forward, while a close-button tap reverses InOut and
		// undoes the opening animation.
		int group = (isSubmit ? (int)Anim.Submit : (int)Anim.InOut);
		UITweenManager.Dir dir = (isSubmit ? UITweenManager.Dir.Forword : UITweenManager.Dir.Reverse);
		UITweenManager.ResetType reset = (isSubmit ? UITweenManager.ResetType.ResetForword : UITweenManager.ResetType.ResetReverse);
		// The completion is registered before Play so the destroy runs when this group finishes.
		SetCompletion(group);
		tm.Play(group, dir, reset, 0.0f);
	}
	
	protected void SetCompletion(int group)
	{
		// Guards against adding a second destroy completion if Close runs twice for the same
		// group.
		if (this.tm.Queue.IsExistCompletion(group))
		{
			return;
		}
		
		this.tm.Queue.AddCompletion(group, new EventDelegate(new EventDelegate.Callback(
				delegate()
				{
					Destroy(base.gameObject);
				}
			)
		));
	}
	
	/// <summary>
	/// Any callback may be null; the tap methods check before invoking.
	/// </summary>
	public void SetCallback(OnTapButton left, OnTapButton center, OnTapButton right, OnTapButton close)
	{
		onTapLeftButton = left;
		onTapCenterButton = center;
		onTapRightButton = right;
		onTapCloseButton = close;
	}	
		
	public void CloseTap()
	{
		if (onTapCloseButton != null)
		{
			onTapCloseButton();
		}
		Close(false);
	}

	public void LeftTap()
	{
		if (onTapLeftButton != null)
		{
			onTapLeftButton();
		}
		Close(true);
	}

	public void CenterTap()
	{
		if (onTapCenterButton != null)
		{
			onTapCenterButton();
		}
		Close(true);
	}

	public void RightTap()
	{
		if (onTapRightButton != null)
		{
			onTapRightButton();
		}
		Close(true);
	}

	public static void AgeCheckAndBuyCurrencyItem(MonoBehaviour coroutineParent, gdCurrency currency, System.Action successed)
	{
		// Both coroutines run on coroutineParent, so they stop if that object is destroyed or
		// deactivated.
		coroutineParent.StartCoroutine(AgeCheckCoroutine(coroutineParent, 
			delegate ()
			{
				coroutineParent.StartCoroutine(BuyCurrencyCoroutine(coroutineParent, currency, successed));
			}));
	}
	
	public static IEnumerator AgeCheckCoroutine(MonoBehaviour coroutineParent, System.Action successed)
	{
		// wait and birthday are captured by the dialog callbacks below and polled once per frame
		// by the loop.
		bool wait = true;
		int birthday = 0;
		var callback = new UIDialogHolder.DialogCallback(
			null,
			delegate (UIDialog.ButtonIdx idx)
			{
				birthday = 0;
				wait = false;
			},
			delegate (UIDialog.ButtonIdx idx)
			{
				wait = false;
			});

		var obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.age_dialog, false, gdResource.SCOPE.SCENE);
		var dialog = obj.AddComponent<UIAgeDialog>();
		// Left sets birthday code 1, center 2 and right 3; close only ends the wait, so birthday
		// stays 0.
		dialog.SetCallback(
			delegate()
			{
				birthday = 1;
				wait = false;
			},
			delegate()
			{
				birthday = 2;
				wait = false;
			},
			delegate()
			{
				birthday = 3;
				wait = false;
			},
			delegate()
			{
				wait = false;
			});


		var tfParent = UIDialogHolder.Instance.gameObject.transform;
		cmnUtilities.InitGameObject(obj, tfParent);

		while (wait)
		{
			yield return null;
		}

		bool isSend = false;
		// Example: tapping close leaves birthday 0, no request is sent, isSend stays false, the
		// cancel message opens and successed is not called.
		if (birthday != 0)
		{
			yield return coroutineParent.StartCoroutine(new netSeqRegistBirthday(
				delegate (bsNetReqRegistBirthday.Result result)
				{
					// isSend turns true only when the request's result callback runs.
					isSend = true;
					return true; 
				}, birthday));
		}
		
		if (false == isSend)
		{
			// 年齢が設定されていない場合は通信が行われないため
			// 誕生日が設定されていない時はメッセージを出す
			UIDialogHolder.Open(Table.eDialogDataTable.SHOP_CANCEL_CHECK_AGE, null, 252);
			yield break;
		}

		successed();
	}

	public static IEnumerator BuyCurrencyCoroutine(MonoBehaviour coroutineParent, gdCurrency currency, System.Action successed)
	{
		// Over the monthly limit, no request is sent and a limit message opens instead.
		if (cmnUtilities.CheckCurrencyMonthPurchaseValue(currency))
		{
			bool isSuccess = false;
			yield return coroutineParent.StartCoroutine(new netSeqCurrencyBuy(
				delegate (bsNetReqCurrencyBuy.Result result)
				{
					isSuccess = true;
					return true;
				}, currency._productKey));
			
			// successed runs only if the buy request's result callback ran.
			if (isSuccess)
			{
				successed();
			}
		}
		else
		{
			UIDialogHolder.Open(Table.eDialogDataTable.SHOP_MONTH_PURCHASE_OVER, null, 252);	
		}
	}
}
