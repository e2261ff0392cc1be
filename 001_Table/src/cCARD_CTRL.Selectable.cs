/*
 * Works out which hand cards stay enabled while the player builds a play of same-number cards or a
 * same-suit run, and auto-completes a selection from one chosen card. UpdateSelectable and
 * ExecAutoSelect collect candidates from GetEnablePlural and GetEnableStair; the run search goes
 * through ToSequenceDiff, SplitByUnsequential, ConnectByJoker and ExcludeDisabledSequence in that
 * order, each taking the previous one's output. ApplySelectable and ApplyAutoSelect then change
 * card state. The remaining methods set whole-hand enabled states for tutorials, turn starts and
 * locking.
 */
using System;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

public partial class cCARD_CTRL
	{
		/// <summary>
		/// True only when exactly one non-joker suit appears; an empty list or a list of only
		/// jokers gives false.
		/// </summary>
		private bool IsSameSuit(List<UIPlayerCard> list)
		{
			return Enumerable.Count(Enumerable.Distinct(Enumerable.Select(list, (UIPlayerCard c) => c.Card.m_eSuit)), (cCARD_CTRL.eSUIT s) => s != cCARD_CTRL.eSUIT.SUIT_JOKER) == 1;
		}

		private void UpdateSelectable(List<UIPlayerCard> list, SelectedType type)
		{
			// Starts from the current selection so already chosen cards survive the filtering in
			// ApplySelectable.
			List<UIPlayerCard> list2 = new List<UIPlayerCard>(list);
			if (type == SelectedType.Unsettled || type == SelectedType.Plural)
			{
				list2.AddRange(GetEnablePlural(list));
			}
			if (type == SelectedType.Unsettled || type == SelectedType.Stair)
			{
				list2.AddRange(GetEnableStair(list));
			}
			// Distinct matters because a joker can come back from both candidate searches.
			ApplySelectable(Enumerable.ToList(Enumerable.Distinct(list2)));
		}

		private List<UIPlayerCard> GetEnablePlural(List<UIPlayerCard> list, bool bAutoSelect = false)
		{
			List<UIPlayerCard> list2 = new List<UIPlayerCard>();
			List<UIPlayerCard> playerHand = GetPlayerHand();
			// Candidates are always taken from cards not yet in the list.
			IEnumerable<UIPlayerCard> unselected = Enumerable.Except(playerHand, list);
			// The first selected card with a non-zero number fixes the number to match; zero here
			// means no such card is selected.
			sbyte num = Enumerable.FirstOrDefault(Enumerable.Select(list, (UIPlayerCard c) => c.Card.m_nNo), (sbyte c) => c != 0);
			if (num == 0)
			{
				if (bAutoSelect)
				{
					// Picks the unselected card whose Number occurs most often among unselected
					// cards; on a tie the last one in hand order wins, because OrderBy is stable
					// and LastOrDefault takes the end.
					UIPlayerCard target = Enumerable.LastOrDefault(Enumerable.OrderBy(unselected, (UIPlayerCard c) => Enumerable.Count(unselected, (UIPlayerCard c2) => c.Number == c2.Number)));
					if (target != null)
					{
						list2 = Enumerable.ToList(Enumerable.Select(Enumerable.Where(unselected, (UIPlayerCard c) => c.isEnabled && (c.Number == target.Number || c.Suit == cCARD_CTRL.eSUIT.SUIT_JOKER)), (UIPlayerCard c) => c));
					}
				}
				else
				{
					// With nothing fixed and no auto-select, every enabled unselected card stays a
					// candidate.
					list2 = Enumerable.ToList(Enumerable.Select(Enumerable.Where(unselected, (UIPlayerCard c) => c.isEnabled), (UIPlayerCard c) => c));
				}
			}
			else
			{
				// Unlike the branches above, this one does not test isEnabled.
				list2 = Enumerable.ToList(Enumerable.Select(Enumerable.Where(unselected, (UIPlayerCard c) => c.Card.m_nNo == num || c.Card.m_eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER), (UIPlayerCard c) => c));
			}
			return list2;
		}

		private List<UIPlayerCard> GetEnableStair(List<UIPlayerCard> list)
		{
			List<UIPlayerCard> playerHand = GetPlayerHand();
			IEnumerable<UIPlayerCard> source = Enumerable.Except(playerHand, list);
			// The suit of the run comes from the first selected non-joker; if none is selected,
			// the enum default is used.
			eSUIT suit = Enumerable.FirstOrDefault(Enumerable.Select(list, (UIPlayerCard c) => c.Card.m_eSuit), (eSUIT c) => c != cCARD_CTRL.eSUIT.SUIT_JOKER);
			// Without a round strength, any strength qualifies and a run needs at least 3 cards;
			// otherwise it must beat the round strength and match the round's card count.
			sbyte nPutCardStren = -1;
			sbyte b = 3;
			if (m_nRoundStren >= 0)
			{
				nPutCardStren = m_nRoundStren;
				b = GetRoundPutCardNum();
			}
			IEnumerable<sbyte> source2 = Enumerable.Distinct(Enumerable.Select(Enumerable.Where(playerHand, (UIPlayerCard c) => c.Card.m_eSuit == suit && GetCardStrength(c.Card.m_nNo) > nPutCardStren), (UIPlayerCard c) => GetCardStrength(c.Card.m_nNo)));
			List<sbyte> tList = Enumerable.ToList(Enumerable.OrderBy(source2, (sbyte st) => st));
			IEnumerable<UIPlayerCard> source3 = playerHand;
			// Counts jokers in the whole hand, selected ones included.
			int num = Enumerable.Count(Enumerable.Where(source3, (UIPlayerCard c) => c.Card.m_eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER));
			sbyte b2 = (sbyte)Mathf.Max(b, 3);
			// Each joker shortens the needed real length, e.g. 3 required with 1 joker gives 2.
			b2 -= (sbyte)num;
			List<KeyValuePair<sbyte, sbyte>> seqDiff = ToSequenceDiff(tList);
			List<List<sbyte>> list2 = SplitByUnsequential(seqDiff);
			List<List<sbyte>> list3 = ConnectByJoker(list2, num);
			List<List<sbyte>> list4 = ExcludeDisabledSequence(list3, list, b2);
			List<sbyte> list5 = new List<sbyte>();
			foreach (List<sbyte> current in list4)
			{
				list5.AddRange(current);
			}
			// May contain -1 placeholders from ConnectByJoker; they match no card strength.
			List<sbyte> enableList = Enumerable.ToList(Enumerable.Distinct(list5));
			List<UIPlayerCard> list7 = Enumerable.ToList(Enumerable.Where(source, (UIPlayerCard c) => enableList.Contains(GetCardStrength(c.Card.m_nNo)) && c.Card.m_eSuit == suit));
			// Every unselected joker is always offered as a run candidate.
			list7.AddRange(Enumerable.Select(Enumerable.Where(source, (UIPlayerCard c) => c.Card.m_eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER), (UIPlayerCard c) => c));
			return list7;
		}

		/// <summary>
		/// Pairs each strength with the step to the next one; the last gets step 0. Example:
		/// [3,4,6,9] gives (3,1),(4,2),(6,3),(9,0). An empty list gives a single (0,0).
		/// </summary>
		private List<KeyValuePair<sbyte, sbyte>> ToSequenceDiff(List<sbyte> tList)
		{
			List<KeyValuePair<sbyte, sbyte>> list = new List<KeyValuePair<sbyte, sbyte>>();
			sbyte b = Enumerable.FirstOrDefault(tList);
			foreach (sbyte item in Enumerable.Skip(tList, 1))
			{
				int num = item - b;
				list.Add(new KeyValuePair<sbyte, sbyte>(b, (sbyte)num));
				b = item;
			}
			int value = 0;
			list.Add(new KeyValuePair<sbyte, sbyte>(b, (sbyte)value));
			return list;
		}

		/// <summary>
		/// Starts a new group after every step other than 1, so the trailing step 0 always leaves
		/// an empty last group. Example: (3,1),(4,2),(6,3),(9,0) gives [3,4],[6],[9],[].
		/// </summary>
		private List<List<sbyte>> SplitByUnsequential(List<KeyValuePair<sbyte, sbyte>> seqDiff)
		{
			List<List<sbyte>> list = new List<List<sbyte>>();
			list.Add(new List<sbyte>());
			int num = 0;
			foreach (KeyValuePair<sbyte, sbyte> item in seqDiff)
			{
				list[num].Add(item.Key);
				if (item.Value != 1)
				{
					list.Add(new List<sbyte>());
					num++;
				}
			}
			return list;
		}

		/// <summary>
		/// For each group, appends later groups while the jokers left can fill the gap, adding one
		/// -1 per filled slot. With 1 joker, [3,4],[6],[9],[] gives [3,4,6,-1],[6],[9],[]: the gap
		/// 4 to 6 costs 1, and 6 to 9 costs 2. Output has one entry per input group.
		/// </summary>
		private List<List<sbyte>> ConnectByJoker(List<List<sbyte>> split, int jokerCnt)
		{
			List<List<sbyte>> list = new List<List<sbyte>>();
			int num = 0;
			foreach (List<sbyte> item in split)
			{
				if (num + 1 > split.Count)
				{
					break;
				}
				int num2 = jokerCnt;
				List<sbyte> prev = item;
				list.Add(new List<sbyte>(item));
				foreach (List<sbyte> item2 in Enumerable.Skip(split, num + 1))
				{
					// The empty trailing group from SplitByUnsequential stops the chain here.
					if (item2.Count <= 0)
					{
						break;
					}
					// Gap is the count of missing strengths between the groups; with sorted
					// distinct input it is at least 1.
					int num3 = Mathf.Max(Enumerable.Min(item2) - Enumerable.Max(prev) - 1, 0);
					if (num2 >= num3)
					{
						list[num].AddRange(item2);
						for (int i = 0; i < num3; i++)
						{
							list[num].Add(-1);
						}
						num2 -= num3;
						prev = item2;
					}
					else
					{
						break;
					}
					// No jokers left means no further gap can be bridged.
					if (num2 <= 0)
					{
						break;
					}
				}
				num++;
			}
			return list;
		}

		private List<List<sbyte>> ExcludeDisabledSequence(List<List<sbyte>> sequence, List<UIPlayerCard> list, sbyte needLength)
		{
			IEnumerable<sbyte> selectedStr = Enumerable.Distinct(Enumerable.Select(list, (UIPlayerCard c) => GetCardStrength(c.Card.m_nNo)));
			// Keeps a run only if it is long enough (placeholders count) and contains every
			// selected strength, with strength 13 exempt from the containment test.
			IEnumerable<List<sbyte>> source = Enumerable.Where(sequence, (List<sbyte> s) => Enumerable.Count(s) >= needLength && Enumerable.All(selectedStr, (sbyte c) => c == 13 || s.Contains(c)));
			return Enumerable.ToList(Enumerable.Select(source, (List<sbyte> s) => s));
		}

		/// <summary>
		/// Only turns cards off: a card already disabled stays disabled even if listed.
		/// </summary>
		private void ApplySelectable(List<UIPlayerCard> enableList)
		{
			List<UIPlayerCard> playerHand = GetPlayerHand();
			foreach (UIPlayerCard current in playerHand)
			{
				if (current.isEnabled)
				{
					current.isEnabled = enableList.Contains(current);
				}
			}
		}

		/// <summary>
		/// Revolution and its cancel are treated as same-number plays; any other type gives
		/// Unsettled.
		/// </summary>
		private SelectedType PutType2SelType(ePUT_TYPE putType)
		{
			SelectedType result = SelectedType.Unsettled;
			switch (putType)
			{
			case ePUT_TYPE.PUT_TYPE_STAIRS:
				result = SelectedType.Stair;
				break;
			case ePUT_TYPE.PUT_TYPE_PLURAL:
			case ePUT_TYPE.PUT_TYPE_REVOLUTION:
			case ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
				result = SelectedType.Plural;
				break;
			}
			return result;
		}

		private void ExecAutoSelect(List<UIPlayerCard> list, UIPlayerCard card, SelectedType type)
		{
			List<UIPlayerCard> list2 = new List<UIPlayerCard>();
			if (type == SelectedType.Unsettled || type == SelectedType.Stair)
			{
				list2.AddRange(GetEnableStair(list));
			}
			List<UIPlayerCard> list3 = new List<UIPlayerCard>(list);
			list3.AddRange(list2);
			// The type is recomputed from the selection plus run candidates, so a run can be
			// preferred even when the caller passed Unsettled.
			type = GetSelectedType(list3);
			if (type == SelectedType.Stair)
			{
				int num = Enumerable.Count(list3, (UIPlayerCard v) => v.Suit == cCARD_CTRL.eSUIT.SUIT_JOKER);
				// Sorted StairNumbers of non-jokers; each adjacent pair must rise and any gap must
				// be covered by remaining jokers. Example: [3,5] with 1 joker passes (5 <= 3+1+1)
				// and uses the joker.
				List<sbyte> list4 = Enumerable.ToList(Enumerable.OrderBy(Enumerable.Select(Enumerable.Where(list3, (UIPlayerCard v) => v.Suit != cCARD_CTRL.eSUIT.SUIT_JOKER), (UIPlayerCard v) => v.StairNumber), (sbyte v) => v));
				bool flag2 = true;
				for (int i = 0; i < list4.Count - 1; i++)
				{
					if (list4[i + 1] > list4[i] && list4[i + 1] <= list4[i] + num + 1)
					{
						num -= list4[i + 1] - list4[i] - 1;
						continue;
					}
					flag2 = false;
					break;
				}
				// A failed run check drops all run candidates and falls back to a same-number
				// selection.
				if (!flag2)
				{
					type = SelectedType.Unsettled;
					list2.Clear();
				}
			}
			if (type == SelectedType.Plural || type == SelectedType.Unsettled)
			{
				list2.AddRange(GetEnablePlural(list, true));
			}
			// Cards in the list that are not marked Selected are added so they get selected too.
			list2.AddRange(Enumerable.Where(list, (UIPlayerCard c) => !c.Selected));
			ApplyAutoSelect(list2, card, type);
		}

		private void ApplyAutoSelect(List<UIPlayerCard> selectList, UIPlayerCard card, SelectedType type)
		{
			sbyte roundPutCardNum = GetRoundPutCardNum();
			// A round count of zero or less lifts the limit on how many cards get selected.
			bool noLimit = roundPutCardNum <= 0;
			int num2 = 0;
			if (type == SelectedType.Plural || type == SelectedType.Unsettled)
			{
				// Same-number plays are filled from the weakest strength upward until the round's
				// count is reached.
				foreach (UIPlayerCard item in Enumerable.OrderBy(selectList, (UIPlayerCard c) => GetCardStrength(c.Card.m_nNo)))
				{
					if (!noLimit && num2 >= roundPutCardNum)
					{
						break;
					}
					item.OnExternalSelect();
					num2++;
				}
			}
			else if (type == SelectedType.Stair)
			{
				// Runs are filled in the order given by SortStairPriority, stopping at the round's
				// count.
				foreach (UIPlayerCard uIPlayerCard in SortStairPriority(selectList, card))
				{
					if (!noLimit && num2 >= roundPutCardNum)
					{
						break;
					}
					uIPlayerCard.OnExternalSelect();
					num2++;
				}
			}
		}

		/// <summary>
		/// Lazy iterator: jokers come first, then non-jokers at or above the tapped card's strength
		/// from nearest to farthest, then weaker ones from nearest to farthest.
		/// </summary>
		private IEnumerable<UIPlayerCard> SortStairPriority(List<UIPlayerCard> list, UIPlayerCard card)
		{
			sbyte targetStrength = GetCardStrength(card.Card.m_nNo);
			foreach (UIPlayerCard c2 in Enumerable.Where(list, (UIPlayerCard c) => c.Card.m_eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER))
			{
				yield return c2;
			}
			IOrderedEnumerable<UIPlayerCard> stronger = Enumerable.OrderBy(Enumerable.Where(list, (UIPlayerCard c) => GetCardStrength(c.Card.m_nNo) >= targetStrength && c.Card.m_eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER), (UIPlayerCard c) => GetCardStrength(c.Card.m_nNo) - targetStrength);
			foreach (UIPlayerCard c2 in stronger)
			{
				yield return c2;
			}
			IOrderedEnumerable<UIPlayerCard> weaker = Enumerable.OrderBy(Enumerable.Where(list, (UIPlayerCard c) => GetCardStrength(c.Card.m_nNo) < targetStrength && c.Card.m_eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER), (UIPlayerCard c) => targetStrength - GetCardStrength(c.Card.m_nNo));
			foreach (UIPlayerCard c2 in weaker)
			{
				yield return c2;
			}
		}

		private void DeselectAll()
		{
			// Calls Deselect only on entries still marked Selected, then empties the list.
			foreach (UIPlayerCard current in selectedList)
			{
				if (current.Selected)
				{
					current.Deselect();
				}
			}
			selectedList.Clear();
		}

		private void DisableHandCard(sbyte playerIdx)
		{
			GameObject handGridGO = GetHandGridGO(playerIdx);
			// Disables each child of the given player's hand grid that has a UICard component.
			foreach (Transform t in handGridGO.transform)
			{
				UICard component = t.gameObject.GetComponent<UICard>();
				component.isEnabled = false;
			}
		}

		private void SetCardState_Tutorial(List<int> listTrumpIdx, bool isDeckSkillInvoke)
		{
			List<UIPlayerCard> playerHand = GetPlayerHand();
			foreach (UIPlayerCard current in playerHand)
			{
				bool isEnabled = false;
				// While a deck skill is being invoked, the tutorial leaves every hand card
				// disabled.
				if (!isDeckSkillInvoke)
				{
					foreach (int current2 in listTrumpIdx)
					{
						// Only the listed card indices get enabled, each marked with a tutorial
						// arrow.
						if (current.Card.m_nIdx == current2)
						{
							isEnabled = true;
							UITutorialArrow.ShowArrow(current.transform, BattleUITutorial.CardArrowOffset);
							break;
						}
					}
				}
				current.isEnabled = isEnabled;
			}
		}

		private void SetCardControll(bool enabled)
		{
			List<UIPlayerCard> playerHand = GetPlayerHand();
			foreach (UIPlayerCard current in playerHand)
			{
				current.isEnabled = enabled;
			}
		}

		private void SetCardState(int turnCnt)
		{
			GameObject handGridGO = GetHandGridGO((sbyte)LocalOwner);
			// Before any turn of the round has been played, the NONE type is used and CheckDefault
			// picks the cards.
			ePUT_TYPE pUT_TYPE = (turnCnt > 0) ? GetRoundPutType() : ePUT_TYPE.PUT_TYPE_NONE;
			NativeLog.nPrintI("[#METHOD#] PutType:" + pUT_TYPE);
			Dictionary<sbyte, List<UICard>> dictionary;
			switch (pUT_TYPE)
			{
			case ePUT_TYPE.PUT_TYPE_ONE:
				dictionary = CheckSingleField(handGridGO);
				break;
			case ePUT_TYPE.PUT_TYPE_PLURAL:
				dictionary = CheckMultipleField(handGridGO);
				break;
			case ePUT_TYPE.PUT_TYPE_STAIRS:
				dictionary = CheckSequenceField(handGridGO);
				break;
			case ePUT_TYPE.PUT_TYPE_REVOLUTION:
			case ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
				dictionary = CheckRevolutionField(handGridGO);
				break;
			default:
				dictionary = CheckDefault(handGridGO);
				break;
			}
			// This loop only enables cards; SetUnableSelectCard runs afterwards.
			foreach (KeyValuePair<sbyte, List<UICard>> current in dictionary)
			{
				foreach (UICard current2 in current.Value)
				{
					current2.isEnabled = true;
				}
			}
			SetUnableSelectCard();
		}
	}
