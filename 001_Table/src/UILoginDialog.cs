/*
 * Abstract base for login bonus dialogs: on awake it loads the login bonus tables and prepares a
 * tween manager with two delayed animation groups. Callers must set the day and bonus data before
 * start, because start wires the close button, plays the entry tween and fills the reward slots
 * from the rows of the current group. Closing plays a tween whose completion hides the object,
 * tears down the tween manager and this component, and then runs the stored callback.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// ログインボーナスダイアログの基底クラス.
/// </summary>
public abstract class UILoginDialog : UIBase
{
	public delegate void OnTap();

	public enum Anim
	{
		InOut,// アニメーションIN-OUTグループ.
		Submit,// サブミットグループ.
	}

	// 決定ボタン.
	protected OnTap	OnTapClose;
	/// <summary>
	/// Shared by the awake setup, start, close and the completion handler, so it must exist before
	/// any of them run.
	/// </summary>
	protected UITweenManager tm;// TweenManager.

	protected UIPanel mainPanel;
	protected UIGrid bonusWin;
	protected UILabel bonusLabel;
	protected UILabel infoLabel;
	protected UILabel nextLabel;
	protected UIButtonEx closeBtn;

	protected int day = 0;
	protected Table.LoginBonusTable table;
	protected Table.LoginBonusGroupTable gTable;
	protected bsNetSPLoginBonus bonusData;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> lcData = new List<UIComponentBase.Data>();

		lcData = base.GetInitialData();

		// The second value of each entry matches one of the protected fields above.
		lcData.AddRange(new UIComponentBase.Data[]
			{
				new UIComponentBase.Data("btn_dialog_c", "closeBtn", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get, false),
				new UIComponentBase.Data("bonus_win", "bonusWin", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false),
				new UIComponentBase.Data("get_bonus_info/Label_get_bonus_txt", "bonusLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
				new UIComponentBase.Data("get_bonus_info/Label_info_txt", "infoLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
				new UIComponentBase.Data("next_bonus_info/Label_next_bonus_txt", "nextLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false),
			});
		return lcData;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		table = bsSingleton<gdTable>.Instance.LoginBonus;
		gTable = bsSingleton<gdTable>.Instance.LoginBonusGroup;

		// ここでTweenManagerの作成と登録を行う.
		mainPanel = GetComponent<UIPanel>();
		GameObject wo = mainPanel.gameObject;
		tm = wo.GetComponent<UITweenManager>();
		// Reuses a tween manager already on the panel object and adds one only when none is
		// present.
		if (null == tm)
		{
			tm = wo.AddComponent<UITweenManager>();
		}

		tm.InitFromObject(wo, true, false);
		
		// リセット.
		tm.ResetAll();
		// ディレイを設定.
		// グループID[0] [------------------------] のInアニメーションにディレイを追加する.
		tm.SetDelay((int)Anim.InOut, 0.1f);
		
		// グループID[1] [------------------------] のSubmitアニメーションにディレイを追加する.
		tm.SetDelay((int)Anim.Submit, 0.1f);
	}

	/// <summary>
	/// 外部から指示を受けてリターンの応答を要求されたら処理する関数を保持する.
	/// </summary>
	/// <param name="onTap">OnTap.</param>
	public void SetCallback(OnTap onTap)
	{
		// The callback is stored only when closeBtn has been resolved; otherwise the call is
		// ignored.
		if(closeBtn == null)
		{
			return;
		}

		OnTapClose				= onTap;
	}

	public void SetLoginBonusDay(int _day)
	{
		// Converts the caller's 1-based day to a 0-based row index, e.g. 3 becomes 2.
		day = _day - 1;
	}

	public virtual void SetLoginBonusData(bsNetSPLoginBonus list)
	{
		bonusData = list;
	}

	/// <summary>
	/// Subclasses can override this to pick the group without bonusData.
	/// </summary>
	protected virtual int GroupId { get { return bonusData.login_bonus_group_id; } }
	protected List<Table.LoginBonusTable.Param> SetList()
	{
		// Rows of the current group, sorted by login_count so that list positions line up with
		// days.
		return table.EnumerateNum()
					.Where( v => v.login_bonus_group_id == GroupId)
					.OrderBy(v => v.login_count)
					.ToList();
	}

	protected override void OnStart() 
	{
		base.OnStart();

		//! 決定ボタンタップ時の登録.
		UIEventTrigger trigger = closeBtn.GetComponent<UIEventTrigger>();
		EventDelegate.Set( trigger.onClick, delegate() { Close(true); });

		tm.Play((int)Anim.InOut, UITweenManager.Dir.Forward, UITweenManager.ResetType.ToBeginning, 0f);

		SetItemList();
	}

	private void SetItemList()
	{
		Transform tf = bonusWin.transform;
		var param = SetList();

		Transform child;
		int form;
		// Each child slot i shows row day + i, e.g. day 2 gives row 2 in slot 0 labelled "3日目" and
		// row 3 in slot 1; slots past the end of the list or with a non-positive count are hidden.
		for(int i = 0; i < tf.childCount; ++i)
		{
			child = tf.GetChild(i);
			form = day + i;
			if(form < 0 || form >= param.Count || param[form].count <= 0)
			{
				child.gameObject.SetActive(false);
				continue;
			}

			child.gameObject.SetActive(true);

			SetItemData(param[form], child, i);
		}

		// The modulo wraps the day into the list, e.g. with 7 rows day 9 maps to row 2 for the
		// reward label.
		int bDay = day % param.Count;
		int n = (bDay + 1) >= param.Count ? 0 : bDay + 1;

		bonusLabel.text = SetLoginBonusName(param[bDay]) + "\nを獲得！";
		nextLabel.text = "※プレゼントボックスから\n受け取って下さい";

		infoLabel.gameObject.SetActive(false);
	}

	protected virtual void SetItemData(Table.LoginBonusTable.Param param,Transform tf,int ii)
	{

		NativeLog.nPrintD(param.count.ToString());
		// 報酬内容.
		UILabel label = tf.FindChild("status/Label_status").GetComponent<UILabel>();
		label.text = SetStatusText(param);
		// ログイン日数(日目).
		label = tf.FindChild(string.Format("Label_txt{0:D2}",ii)).GetComponent<UILabel>();
		label.text = (day + ii + 1) +"日目";

		// The icon loads in its own coroutine, so the labels are set before the texture arrives.
		StartCoroutine(SetTexture(tf, param));
	}

	protected string SetStatusText(Table.LoginBonusTable.Param param){
		string str = string.Empty;
		// Characters and items show a multiplier, e.g. count 5 gives "×5"; other types show the
		// bare number "5".
		if(param.type == Table.ePresentTypeTable.CHARA ||
			param.type == Table.ePresentTypeTable.ITEM){
			str = "×"+ param.count.ToString();
		}
		else{
			str = param.count.ToString();
		}
		return str;
	}

	protected string SetLoginBonusName(Table.LoginBonusTable.Param param){
		string str = string.Empty;
		int name_id = -1;
		// The name id comes from the character table, the deck disk table or, for any other type,
		// the item table, and is then resolved through the name table.
		if (param.type == Table.ePresentTypeTable.CHARA) {
			name_id = bsSingleton<gdTable>.Instance.Chara.Item (param.object_id).name_id;
		} else if (param.type == Table.ePresentTypeTable.DECK_DISK) {
			name_id = bsSingleton<gdTable>.Instance.DeckDisk.Item (param.object_id).name_id;
		} else {
			name_id = bsSingleton<gdTable>.Instance.Item.Item (param.object_id).name_id;
		}
		str = bsSingleton<gdTable>.Instance.Name.Item(name_id).name;
		return str;
	}

	/// <summary>
	/// テクスチャを設定.
	/// </summary>
	/// <returns>The texture.</returns>
	/// <param name="child">Child.</param>
	/// <param name="param">Param.</param>
	protected IEnumerator SetTexture(Transform child, Table.LoginBonusTable.Param param)
	{
		UITexture tex = child.FindChild("bonus_ic_tex").GetComponent<UITexture>();
		// Cleared first so that a reused slot does not keep its previous icon while the new one
		// loads.
		tex.mainTexture = null;
		cmnUtilities.PresentData data = cmnUtilities.GetPresentData(param.type, param.object_id);
		int id = data.icon_resource_id;
		// An icon resource id of 0 leaves the texture empty.
		if(id == 0)
		{
			yield break;
		}
		IEnumerator texAsync = cmnUtilities.CreateResourceAsync<Texture>(id, false);
		yield return StartCoroutine(cmnUtilities.WaitResourceAsync(texAsync, delegate(UnityEngine.Object texture)
			{
				tex.mainTexture = texture as Texture;
			}));
		yield break;
	}

	/// <summary>
	/// ダイアログを閉じる、終了時はすぐにGameObject.SetActive=falseしているので注意.
	/// </summary>
	/// <param name="isSubmit">オプション:確定扱いで閉じるかどうかのフラグ</param>
	public void Close(bool isSubmit)
	{
		// Cancelling plays the in-out group backward to its beginning, while submitting plays the
		// submit group forward with ToInitial reset.
		int group		= isSubmit == false ? (int)Anim.InOut : (int)Anim.Submit;
		UITweenManager.Dir dir		= isSubmit == false ? UITweenManager.Dir.Backward : UITweenManager.Dir.Forward;
		UITweenManager.ResetType col	= isSubmit == false ? UITweenManager.ResetType.ToBeginning : UITweenManager.ResetType.ToInitial;

		// The completion is registered before play starts so that it is in place when the tween
		// ends.
		SetCompletion(group);
		tm.Play(group, dir, col, 0f);
	}

	private void SetCompletion(int group)
	{
		// この関数そのものを抜けるための条件式を用意しておく.
		if(tm.Queue.IsExistCompletion(group))
		{
			return;
		}

		tm.Queue.AddCompletion(group, new EventDelegate(delegate()
		{
			// ここで消える
			gameObject.SetActive(false);
			
			// リセット.
			// ここを通らないと以降処理がおかしくなる可能性がある.
			tm.ResetAll();
			
			// これTweenManager.
			Destroy(tm);
			
			// Unity defers Destroy until the end of the frame, so tm can still be used for the
			// clear below.
			Destroy(this);
			
			//! 次のダイアログ呼び出しはここでもできるしDestroyEventで呼ぶこともできる.
			
			//! グループIDの登録を明示的に削除する.
			//! 処理中に外部から登録削除を行うと次フレームで削除が実施される
			tm.Queue.ClearCompletion(group);
			
			// The callback runs last, after this dialog has been hidden and scheduled for
			// destruction.
			if(OnTapClose != null)
			{
				OnTapClose();
			}
		}));
	}
}
