/*
 * Unit picker that fills one slot, targetSlot, of a deck, targetFormation; both must be set before
 * the list is shown. Units are sorted with the slot's current occupant first. Each icon is marked
 * as already in the deck, as removable, or as over the rank's cost cap. A tap removes the occupant
 * or assigns the tapped unit when the cost fits, then goes back a view. In the tutorial only the
 * tutorial gacha character can be chosen. At step 3 a dialog moves the tutorial to step 4 and
 * points an arrow at that character.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;
using UniLinq;

public class UIDeckEditUnitList : UIUnitList
{
	///////////////////////////////////////////////////////
	// define 

	///////////////////////////////////////////////////////
	// variable

	public gdSlot targetSlot;
	public gdDeckFormation targetFormation; 
	gdCharacter TutorialGachaCharacter;

	///////////////////////////////////////////////////////
	// property

	///////////////////////////////////////////////////////
	// function

	/// <summary>
	/// 初期登録
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> data = base.GetInitialData();

		// private::
		data.AddRange(new List<Data>
		{
		});

		return data;
	}

	gdTutorialStep Tutorial
	{
		get
		{
			return gdUserData.Common.TutorialStep;
		}
	}
	
	/// <summary>
	/// Awake
	/// </summary>
	protected override void OnAwake()
	{
		// The tutorial character is loaded and resolved before base.OnAwake runs.
		bsSingleton<gdUserData>.Instance.Character.LoadTutorialData();
		TutorialGachaCharacter = bsSingleton<gdUserData>.Instance.Character.GetCharacter(bsSingleton<gdUserData>.Instance.Character.TutorialGachaChara);

		base.OnAwake();
	}

	/// <summary>
	/// Start
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();

		if (Tutorial.IsTutorial && 3 == Tutorial.StepSequence)
		{
			UIDialogHolder.DialogReplaceText param = new UIDialogHolder.DialogReplaceText();
			param.AddFormatParam(string.Format(cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL003), cmnTableString.GetName(TutorialGachaCharacter.Master.name_id)));
			UIDialogHolder.Open(
				eDialogDataTable.BATTLE_TUTORIAL_COMMON,
				param ,
				new UIDialogHolder.DialogCallback(
					(UIDialog.ButtonIdx idx)=>
					{
						// The step is advanced to 4 before the arrow is shown. The arrow goes on
						// the first icon whose character id matches.
						Tutorial.StepSequence = 4;
						foreach (var node in iconList)
						{
							if (node.CharaData.id == TutorialGachaCharacter.id)
							{
								UITutorialArrow.ShowArrowAutoHeight(node.transform, 0);
								break;
							}
						}
					},
					null,
					null
				), 252
			);
		}
	}

	/// <summary>
	/// Update
	/// </summary>
	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// 廃棄
	/// </summary>
	private void OnDestroy()
	{
	}

	/// <summary>
	/// ソート条件にあうキャラパックウィンドウ用のリストを返す
	/// 既にデッキにセットされてるキャラは一番先頭になる
	/// </summary>
	/// <param name="filter"></param>
	public override List<CharacterData> GetSortedList(UIUnitListSortMenu.Filter filter)
	{
		List<CharacterData> list = base.GetSortedList(filter);

		// Ordering by a bool descending puts the one unit whose id equals the slot's occupant
		// ahead of all units that don't match.
		return list.OrderByDescending(v => { return (v.chara.id == targetSlot.CharaId); }).ToList();
	}

	public override void OnScrollChangeIcon( int index, UIUnitListIcon icon, CharacterData next )
	{
		// An icon is reused while scrolling, so an arrow on the tutorial character is cleared here
		// and shown again below only if the icon still shows that character.
		if (Tutorial.IsTutorial && 4 == Tutorial.StepSequence && icon.CharaData != null && TutorialGachaCharacter.id == icon.CharaData.id)
		{
			UITutorialArrow.Clear();
		}

		base.OnScrollChangeIcon(index, icon, next);

		// コストが足りてるかどうか
		bool isCostEnable = IsCostOver(icon.Master.deck_cost);

		// 既にデッキに設定されてるか
		icon.IsSetIcon = targetFormation._disk.slots.GetSlots().Any(sl => sl.CharaId == next.chara.id);

		// disabled情報では編成上限よりも外す操作を優先する為、先に登録おく
		icon.SetDisabledInfo(icon.IsSetIcon, next.chara.id == targetSlot.CharaId ? "外す" : string.Empty);

		// The cost-over mark applies only to units not yet in the deck.
		if (!icon.IsSetIcon)
		{
			icon.SetCostOver(isCostEnable);
		}

		if (Tutorial.IsTutorial)
		{
			string str = next.chara.id == targetSlot.CharaId ? "外す" : string.Empty;
			if (TutorialGachaCharacter.id != icon.CharaData.id)
			{
				// During the tutorial every icon except the tutorial gacha character is disabled.
				icon.SetDisabledInfo(true, str);
			}
			else
			{
				// アイコンを選択可能にする
				if (4 == Tutorial.StepSequence)
				{
					UITutorialArrow.ShowArrowAutoHeight(icon.transform, 0);
				}
			}
		}
	}

	/// <summary>
	/// デッキ編成上限を超えるかどうか？
	/// </summary>
	/// <param name="cost"></param>
	/// <returns></returns>
	private bool IsCostOver(int cost)
	{
		// The cap is cost_max of the PlayerRank row whose level equals the user's rank.
		int max_deck_cost = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().
			Where((v) => v.level == gdUserData.General.Rank).FirstOrDefault().cost_max;

		// The current occupant's cost is subtracted because it would be replaced. For example,
		// used 40 plus new cost 12 minus occupant 8 gives 44, which is not over a cap of 45;
		// reaching the cap exactly is allowed.
		if ((GetUsedCost() + cost - GetSwapCost()) > max_deck_cost)
		{
			return true;
		}
		return false;
	}

	private int GetUsedCost()
	{
		// Empty slots, and characters without a master entry, count as 0.
		return targetFormation._disk.slots.GetSlots().Sum(sl => sl.Chara == null || sl.Chara.Master == null ? 0 : sl.Chara.Master.deck_cost);
	}
	private int GetSwapCost()
	{
		// An empty slot has nothing to swap out, so it adds 0.
		int ret = 0;
		if (targetSlot.Chara != null && targetSlot.Chara.Master != null)
			ret = targetSlot.Chara.Master.deck_cost;
		return ret;
	}

	/// <summary>
	/// ユニットをタップした時のコールバック
	/// </summary>
	/// <param name="icon"></param>
	public override void OnUnitTapped(UIUnitListIcon icon)
	{
		if (IsNull(targetSlot, "Error: Unsettled targetSlot.")) 
		{ 
			return; 
		}

		// During the tutorial, taps on any unit other than the tutorial character are ignored.
		if (Tutorial.IsTutorial && TutorialGachaCharacter.id != icon.CharaData.id)
		{
			return;
		}

		// アイコンのキャラをデッキから外す
		if (icon.IsSetIcon)
		{
			// Tapping a unit that sits in another slot of the deck does nothing; only the slot's
			// own occupant can be removed here.
			if (icon.CharaData.id == targetSlot.CharaId)
			{
				// The deck is flagged as changed before the slot is modified.
				bsSingleton<gdUserData>.Instance.DeckDisk.isDirtyBuffer = true;
				// デッキから外す
				targetSlot.Chara = null;
				ViewHolder.BackView();
			}
		}
		// キャラクターをデッキにセット
		else
		{
			// 表示してるデッキの合計が、所有者のコスト上限以上の場合にはセットできないように
			if (IsCostOver(icon.Master.deck_cost))
			{
				return;
			}

			bsSingleton<gdUserData>.Instance.DeckDisk.isDirtyBuffer = true;
			// ここでデッキ情報が変更
			targetSlot.Chara = icon.CharaData;
			ViewHolder.BackView();
		}
	}

	public override void OnUnitLongTapped(UIUnitListIcon icon)
	{
		// Long taps are ignored during the tutorial.
		if (Tutorial.IsTutorial)
		{
			return;
		}
		base.OnUnitLongTapped(icon);
	}

}
