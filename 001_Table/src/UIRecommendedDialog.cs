/*
 * A modal dialog that fills a deck formation automatically from the user's characters. Each button
 * sorts the character list by one stat, or keeps one element and sorts by the stat total.
 * AssignToDeck then clears targetFormation's slots and refills them within the rank's cost cap,
 * and Close(true) plays the submit animation. That animation's completion runs the SetCallback
 * action and destroys the dialog, while cancel plays the open animation backward and destroys it
 * without the callback. targetFormation must be assigned before a button is tapped.
 */
using UnityEngine;
using System;
using UniLinq;
using System.Collections.Generic;
using Table;

//==============================================================
//	<summary>
//	ダイアログ
//	</summary>
//==============================================================
public class UIRecommendedDialog : UIModalBase
{
	// PUblic Field

	public gdDeckFormation targetFormation;
	
	// Ref(UI)
	UIPanel basePanel;
	UIPanel mainPanel;
	UIButtonEx btnCenter;
	Transform header = null;
	UILabel headerLabel = null;

	UICommonButton atkBtn;
	UICommonButton defBtn;
	UICommonButton hpBtn;
	UICommonButton fireBtn;
	UICommonButton waterBtn;
	UICommonButton treeBtn;
	UICommonButton lightBtn;
	UICommonButton darkBtn;

	// Field
	GameObject go;
	UITweenManager tm = null;
	Action onExecute = null;
	List<gdCharacter> list;

	/// <summary>
	/// Order in which open deck_set_no values are filled. The first entry, 0, is the leader slot,
	/// and locked slots are removed from a copy of this order before placement.
	/// </summary>
	private static readonly UInt16[] SetOrder = new UInt16[]{
		0,	// リーダー
		2,	// 0枠目
		1,	// 1枠目
		13,	// サポート１
		12,	// サポート２
		11,	// 2枠目
		10,	// 3枠目
		9,	// 4枠目
		8,	// 5枠目
		7,	// 6枠目
		6,	// 7枠目					
		5,	// 8枠目
		4,	// 9枠目
		3,	// 10枠目
	};

	protected override List<Data> GetInitialData()
	{
		List<Data> dl = new List<Data>();
		dl.Add(new Data(string.Empty, "basePanel", typeof(UIPanel), Data.Mode.Get));
		dl.Add(new Data("deck_edit_dialog_00", "mainPanel", typeof(UIPanel), Data.Mode.Get));
		dl.Add(new Data("deck_edit_dialog_00/btn_dialog_c", "btnCenter", typeof(UIButtonEx), Data.Mode.Get));
		dl.Add(new Data("deck_edit_dialog_00/cap_header", "header", typeof(Transform), Data.Mode.Get));
		dl.Add(new Data("deck_edit_dialog_00/cap_header/Label_cap_title", "headerLabel", typeof(UILabel), Data.Mode.Get));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_00", "atkBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_01", "defBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_02", "hpBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_03", "fireBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_04", "waterBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_05", "treeBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_06", "lightBtn", typeof(UICommonButton), Data.Mode.Add));
		dl.Add(new Data("deck_edit_dialog_00/btn_set/btn_07", "darkBtn", typeof(UICommonButton), Data.Mode.Add));
		
		return dl;
	}
	
	protected override void OnAwake()
	{
		base.OnAwake();
		
		go = mainPanel.gameObject;
		tm = go.AddComponent<UITweenManager>();
		// The 0.1 second delays apply to both the opening (InOut) and submit tween groups.
		tm.InitFromObject(go, true);
		
		// ウィンドウ表示用のディレイを入れる
		tm.SetDelay((int)Anim.InOut, 0.1f);
		tm.SetDelay((int)Anim.Submit, 0.1f);
	}

	// Use this for initialization
	protected override void OnStart()
	{
		base.OnStart();
		
		basePanel.alpha = 1f;
		
		SetButtonEvent();
		
		tm.Play((int)Anim.InOut, UITweenManager.Dir.Forward, UITweenManager.ResetType.Active, 0);
		
		// The character list is read here, after the button callbacks are wired, so a tap always
		// sees the list loaded at start.
		list = bsSingleton<gdUserData>.Instance.Character.CharacterList;
	}

	// =================================================================
	// Public
	// =================================================================

	public enum Anim : int
	{
		InOut,
		Submit,
	}

	public void Open(){
	}
	
	#region Close

	/// <summary>
	/// Close.
	/// </summary>
	/// <param name="isSubmit">True:確定ボタンが押された False:キャンセル.</param>
	public void Close(bool isSubmit)
	{
		// Submit plays the Submit group forward, while cancel plays the InOut group backward and
		// so reverses the opening animation.
		int group = isSubmit ? (int)Anim.Submit : (int)Anim.InOut;
		UITweenManager.Dir dir = isSubmit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Backward;
		UITweenManager.ResetType resetType = isSubmit ? UITweenManager.ResetType.Active : UITweenManager.ResetType.InActive;
		SetCompletion(group, isSubmit);
		tm.Play(group, dir, resetType, 0);
	}

	#endregion

	// イベント終了時にダイアログを閉じる
	protected void SetCompletion(int group, bool isSubmit)
	{
		// Only one completion is registered per group, so repeated Close calls do not queue the
		// callback or the Destroy a second time.
		if (tm.Queue.IsExistCompletion(group))
		{
			return;
		}

		tm.Queue.AddCompletion(group, new EventDelegate(() =>
		                                                {
			if (isSubmit && onExecute != null)
			{
				onExecute();
			}
			
			// The callback runs first, so it still sees this dialog alive.
			Destroy(this.gameObject);
		}));
	}
	
	private void SetButtonEvent()
	{
		// 閉じる
		UIEventTrigger eventTrigger = btnCenter.gameObject.GetComponent<UIEventTrigger>();
		if (eventTrigger != null)
		{		
			EventDelegate.Set(eventTrigger.onClick, delegate()
			{
				this.OnTapCancel();
			});
		}
		
		atkBtn.SetCallback(delegate(){OnAtkBtn();});
		defBtn.SetCallback(delegate() {OnDefBtn();});
		hpBtn.SetCallback(delegate() {OnHpBtn();});
		fireBtn.SetCallback(delegate() {OnElementAttributeBtn(eAttributeTable.FIRE);});
		waterBtn.SetCallback(delegate() {OnElementAttributeBtn(eAttributeTable.WATER);});
		treeBtn.SetCallback(delegate() {OnElementAttributeBtn(eAttributeTable.TREE);});
		lightBtn.SetCallback(delegate() {OnElementAttributeBtn(eAttributeTable.LIGHT);});
		darkBtn.SetCallback(delegate() {OnElementAttributeBtn(eAttributeTable.DARK);});
	}

	//
	// 並べ替えたキャラをデッキにセットする
	///
	private void OnAtkBtn()
	{
		// OrderByDescending is a stable sort, so characters with equal atk keep their
		// CharacterList order.
		var list2 = list.OrderByDescending(ch => ch.atk).ToList();

		AssignToDeck(list2);
		Close(true);
	}
	private void OnDefBtn()
	{
		var list2 = list.OrderByDescending(ch => ch.def).ToList();

		AssignToDeck(list2);
		Close(true);
	}
	private void OnHpBtn()
	{
		var list2 = list.OrderByDescending(ch => ch.hp).ToList();
		
		AssignToDeck(list2);
		Close(true);
	}
	private void OnElementAttributeBtn(int elementId)
	{
		// Only characters of the chosen element are kept, ranked by atk+def+hp, so an element with
		// no characters leaves the deck empty after clearing.
		var list2 = list.Where(ch => ch.Master.attribute_id == elementId).OrderByDescending(ch => ch.atk+ch.def+ch.hp).ToList();

		AssignToDeck(list2);
		Close(true);
	}
	
	private void OnTapCancel()
	{
		Close(false);
	}

	private void OnTapExec()
	{
		Close(true);
	}

	private void AssignToDeck(List<gdCharacter> charaList)
	{
		if (targetFormation == null)
		{
			NativeLog.nPrintE("Unsettled targetFormation.");
			return;
		}
		
		gdDeckSlots deckSlots = targetFormation._disk.slots;
		//初期化
		foreach (var slot in deckSlots.GetSlots())
		{
			slot.Chara = null;
		}		
		
		// setOrderに沿ったそれぞれのデッキ配置（どこが空いたか判定しに使う
		List<int> set = new List<int>(SetOrder.Select(v => (int)v));
		// Locked slots stay out of placement. Their deck_set_no is dropped from the open set,
		// though their Chara was cleared above.
		foreach (var slot in deckSlots.GetSlots())
		{
			if (slot.locked)
			{
				set.Remove(slot.Master.deck_set_no);
			}
		}
		var target = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().FirstOrDefault(v => v.level == gdUserData.General.Rank);
		int max = target.cost_max;
		
		
		// スキルとレベルの条件を加味したリスト
		var charaList2 = new List<gdCharacter>();
		foreach (var item in charaList)
		{
			// Selection is greedy, and a character that would exceed the cap is skipped while
			// cheaper ones after it may still fit. For example, with max 10 and costs 6, 5 and 3,
			// it takes 6, skips 5 (total 11), then takes 3 (total 9).
			if (charaList2.Sum(v => v.Master.deck_cost) + item.Master.deck_cost <= max)
			{
				charaList2.Add(item);
			}
			// Stops once there are as many chosen characters as open slots.
			if (charaList2.Count >= set.Count) break;
		}
		
		charaList = charaList2;
		
		//リーダースキルを持つキャラを一番前に持ってくる
		var target2 = charaList.FirstOrDefault(v => v.Master.leader_skill_id != eLeaderSkillTable.NULL);
		if(target2 != null)
		{
			charaList.Remove(target2);
			charaList.Insert(0, target2);
		}
		
		for (int i = 0; set.Any() && charaList.Count > i; i++)
		{
			gdCharacter chara = charaList[i];
			
			// 第一候補は、リーダー
			int deckNo = set.First();
			
			// 人が埋まっていた場合
			if(deckNo != 0)
			{
				// 適性値順に参照
				var prioritySlotList = new Queue<int>(chara._heatNum.GetPrioritySlot());
				foreach (var sNo in prioritySlotList)
				{
					if (set.Any (v => v == sNo))	//どこかに当てはまるなら
					{
						deckNo = sNo;
						break;
					}
				}
			}
			
			deckSlots [(UInt16)deckNo].Chara = chara;
			
			// Removing the used number keeps any slot from being filled twice, and the loop ends
			// when slots or characters run out.
			set.Remove(deckNo);
		}
	}

	//現在編成している分も考慮して、cost over判定
	private bool CheckCostOver(int idx, gdCharacter chara)
	{
		gdDeckSlots deckSlots = targetFormation._disk.slots;

		int cost = 0;
		foreach (var slot in targetFormation._disk.slots.GetSlots())
		{
			// The slot being replaced, slot 14 and empty slots add nothing. With other slots
			// costing 4 and 5, replacing the 5 with a 7 gives 11, which is over a cap of 10, so it
			// returns true.
			if (slot.idx == idx || slot.idx == 14 || slot.Chara == null)
			{
				// 空のスロットと置き換え候補は抜きにする
			}
			else
			{
				cost += slot.Chara.Master.deck_cost;
			}
		}

		cost += chara.Master.deck_cost;
		int xcost = cost; var target = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().FirstOrDefault(v => v.level == gdUserData.General.Rank); return xcost > target.cost_max;
	}
	
	#region OnEvent
	//
	// onExecuteにアクションをセットします
	// タップ結果で確定を選んだ場合にコールバックされるデリゲートをセットします
	///
	public void SetCallback(Action action)
	{
		// A later call replaces the earlier action, which runs only on a submit close.
		onExecute = action;
	}
	#endregion
}
