/*
 * Builds the list of card plays the AI side may make this turn. CreatePutPattern reads the owner's
 * hand from the battle's card controller and separates jokers from other cards. It keeps only the
 * cards above the round strength in an allowed suit, then appends runs, same-strength groups and
 * single cards, in that order, to ListPutData. It adds a spade-3 single when that rule applies
 * and, for a player operator, finally drops every candidate that holds a locked card. The static
 * strength helpers rank a PutData and give jokers a strength from their position in a run.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class btlCardAIPutPattern {
	/// <summary>
	/// Battle singleton captured at construction; each builder asks it for the card controller
	/// again.
	/// </summary>
	battleMain m_btl;
	btlCardAI m_cardAI;

	public btlCardAIPutPattern(btlCardAI cardAI){
		m_btl = battleMain.Instance;
		m_cardAI = cardAI;
	}
	/** 出すことのできるカード情報 */
	public List<btlCardAI.PutData> ListPutData{ get; set; }
	/** 手札 */
	public List<btlCardAI.Card> ListHandCard{ get; set; }
	/** 手札、ジョーカー */
	public List<btlCardAI.Card> ListHandJoker{ get; set; }

	/// <summary>
	/// Replaces all three lists, so an empty hand still leaves empty, non-null lists for the
	/// caller.
	/// </summary>
	void Init(){
		ListPutData = new List<btlCardAI.PutData> ();
		ListHandCard = new List<btlCardAI.Card> ();
		ListHandJoker = new List<btlCardAI.Card> ();
	}
	
	/** カード情報作成 */
	public void CreatePutPattern(){
		Init ();

		cCARD_CTRL ctrl = m_btl.GetCardCtrl ();

		// Holds up to 9 hand card indices; GetHandCardIdx fills it and returns how many are valid.
		sbyte[] handIdx = new sbyte[9];
		sbyte handNum = ctrl.GetHandCardIdx (m_cardAI.OpeBase.CardCtrlOwner, handIdx);
		if (handNum <= 0) {
			return;
		}

		ListHandCard = new List<btlCardAI.Card>();
		ListHandJoker = new List<btlCardAI.Card>();
		for (int i = 0; i < handNum; i++) {
			sbyte cardIdx = handIdx [i];
			cCARD_CTRL.cCARD cardData = ctrl.GetCard (cardIdx);
			btlCardAI.Card cardAI = new btlCardAI.Card ();
			cardAI.no = cardData.m_nNo;
			cardAI.eSuit = cardData.m_eSuit;
			cardAI.stren = ctrl.GetCardStrength (cardAI.no);
			// Only the card at deck index 52 is flagged; other jokers keep false.
			cardAI.isLeaderJoker = cardData.m_nIdx == 52;	// リーダージョーカー
			cardAI.cardIdx = cardIdx;

			// ジョーカー
			if (cardAI.eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER) {
				// Jokers are kept apart so the builders can insert them as wildcards; they never
				// enter listHandCardEnable.
				ListHandJoker.Add (cardAI);
			} else {
				ListHandCard.Add (cardAI);
			}
		}


		// 場に出るスート
		List<cCARD_CTRL.eSUIT> listSuit = ctrl.GetEnableSuitList ();

		// 場に出すことのできる強さ
		int strenMin = ctrl.m_nRoundStren + 1;

		// 場に出すことのできるカード
		List<btlCardAI.Card> listHandCardEnable = ListHandCard.FindAll (item => {
			// A card qualifies only if it strictly beats the round strength and its suit is in the
			// enabled list.
			return item.stren >= strenMin && listSuit.Contains(item.eSuit);
		});
		if (listHandCardEnable.Count > 0) {
			// Ascending order matters: the run walk checks consecutive strengths, and the group
			// loop starts at element 0's strength.
			listHandCardEnable.Sort (btlCardAI.SortCardStrengthAsc);
		}

		// This call order sets the candidate order in ListPutData: runs, then groups, then
		// singles.
		CreatePutPattern_Stairs (listHandCardEnable, ListHandJoker);
		CreatePutPattern_Plural (listHandCardEnable, ListHandJoker);
		CreatePutPattern_One (listHandCardEnable, ListHandJoker);

		// スペ３返し判定
		// 自分の場合は、スペ３返し状態を見る
		// 相手の場合は、自分がスペ３返し状態でなければ見る
		bool chkSpa3 = ctrl.IsWinTypeSpade3Enable;
		// An enemy operator also needs the enemy-side spade-3 flag; a friendly operator uses the
		// general flag alone.
		if (chkSpa3 && m_cardAI.OpeBase.GetOpeType () == btlOpeBase.TYPE.ENEMY && !ctrl.IsEnemyWinTypeSpade3Enable) {
			chkSpa3 = false;
		}
		if (chkSpa3 && ctrl.IsPutTypeEnable (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE) && ctrl.m_nRoundStren == 13) {	// 強さがJ
			// 手札にスペードの3があった
			btlCardAI.Card card = ListHandCard.Find (item => {
				return item.eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE && item.no == 3;
			});
			if (card != null) {
				btlCardAI.PutData putData = new btlCardAI.PutData ();
				putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE;
				putData.listCard = new List<btlCardAI.Card> ();
				putData.listCard.Add (card);
				ListPutData.Add (putData);

				Log ("スペ３返し検出");
			}
		}

		btlOpePlayer opePlayer = m_cardAI.OpeBase as btlOpePlayer;
		if (opePlayer != null) {
			// ロックカードがあれば採用しない
			List<int> listLockCardUniqueId = opePlayer.BuffData.GetLockCardUniqueIdList ();
			if (listLockCardUniqueId != null && listLockCardUniqueId.Count > 0) {
				List<int> listLockCardIndex = ctrl.ConvUniqueIdToCardIndex (listLockCardUniqueId);
				// A candidate is dropped if any of its cards is locked, which also removes runs
				// and groups that contain it.
				ListPutData.RemoveAll (put => put.listCard.Exists (card => listLockCardIndex.Contains(card.cardIdx)));
			}
		}
	}

	/** 場に出せる枚数と強さの組み合わせ生成（階段） */
	void CreatePutPattern_Stairs(List<btlCardAI.Card> listHandCardEnable, List<btlCardAI.Card> listHandJoker){
		// A run needs at least one real card; jokers alone never form one here.
		if (listHandCardEnable.Count <= 0) {
			return;
		}

		cCARD_CTRL ctrl = m_btl.GetCardCtrl ();

		if (!ctrl.IsPutTypeStairsEnable) {
			return;
		}

		if (!ctrl.IsPutTypeEnable (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS)) {
			return;
		}

		// Each suit value 0 to 3 is handled separately because a run must share one suit.
		for (int suit = 0; suit < 4; suit++) {
			List<btlCardAI.Card> listHandCardSuit = listHandCardEnable.FindAll (item => (int)item.eSuit == suit);
			if (listHandCardSuit.Count <= 0) {
				continue;
			}

			// 3枚以上でないと階段にならない
			if (listHandCardSuit.Count + listHandJoker.Count < 3) {
				continue;
			}

			// 強さで並び変え
			listHandCardSuit.Sort (btlCardAI.SortCardStrengthAsc);
			CreatePutPattern_StairsSuit (listHandCardSuit, listHandJoker);
		}
	}

	/** 階段出し */
	void CreatePutPattern_StairsSuit(List<btlCardAI.Card> listHandCardSuit, List<btlCardAI.Card> listHandJoker){
		cCARD_CTRL ctrl = m_btl.GetCardCtrl ();

		// indexCard carries across runs: each outer pass starts at the first card the previous run
		// did not use, so every real card belongs to one run.
		int indexCard = 0;
		// とりあえず強さを無視して連続で並べる
		for (int i = 0; i < 9; i++) {
			if (indexCard >= listHandCardSuit.Count) {
				break;
			}
			List<btlCardAI.Card> listStairs = new List<btlCardAI.Card> ();
			// Joker use restarts at 0 for each run, so the same jokers can appear in several
			// candidates.
			int indexJoker = 0;

			btlCardAI.Card cardTop = listHandCardSuit [indexCard];
			indexCard++;
			listStairs.Add (cardTop);

			// 最低出し枚数
			sbyte putNum = ctrl.GetRoundPutCardNum ();
			// Runs are extended to at least 3 cards, or further when the round fixes a larger
			// count.
			sbyte roundPutNum = (sbyte)Mathf.Max (3, putNum);

			for (int place = 0; place < 9; place++) {
				if (indexCard >= listHandCardSuit.Count) {
					break;
				}
				// Trace with strengths 3 and 5, one joker, putNum 0: from [3], 5 is not 4 and the
				// run is short, so [3,J] is built; the last strength is now 4, so 5 is appended to
				// give [3,J,5].
				sbyte lastStren = GetStairsLastStren (listStairs);
				// エラー
				if (lastStren < 0) {
					break;
				}

				// 連続していない
				if (lastStren + 1 != listHandCardSuit [indexCard].stren) {
					// 最低出し枚数を満たしていたら終了
					if (roundPutNum <= listStairs.Count) {
						break;
					}
					// A failed joker insert ends the run; a successful one loops back without
					// using a card, so the gap is checked again.
					if (!TryAddJokerStairs (listStairs, listHandJoker, ref indexJoker)) {
						// ジョーカーを追加できない
						break;
					}
					continue;
				} else {
					listStairs.Add (listHandCardSuit [indexCard]);
					indexCard++;
				}
			}

			// Leftover jokers pad the run up to roundPutNum.
			for (int j = 0; j < listHandJoker.Count; j++) {
				// 最低出し枚数を満たしていたら終了
				if (roundPutNum <= listStairs.Count) {
					break;
				}
				if (!TryAddJokerStairs (listStairs, listHandJoker, ref indexJoker)) {
					// ジョーカーを追加できない
					break;
				}
			}

			if (listStairs.Count >= 3) {
				if (putNum <= 0) {
					// With no fixed count, every contiguous slice of 3 or more cards is offered; a
					// 5-card run gives 3 + 2 + 1 = 6 slices.
					for (int l = 0; l < listStairs.Count - 2; l++) {
						List<btlCardAI.Card> listStairsChild = new List<btlCardAI.Card> ();
						listStairsChild.Add (listStairs [l]);
						for (int m = l + 1; m < listStairs.Count; m++) {
							listStairsChild.Add (listStairs [m]);
							if (listStairsChild.Count >= 3) {
								btlCardAI.PutData putData = new btlCardAI.PutData ();
								putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS;
								putData.listCard = new List<btlCardAI.Card> ();
								putData.listCard.AddRange (listStairsChild);

								ListPutData.Add (putData);

								Log ("階段出し検出0 stren=" + GetStairsFirstStren (listStairsChild) + ", count=" + listStairsChild.Count);
							}
						}
					}
				} else {
					if (putNum == listStairs.Count) {
						btlCardAI.PutData putData = new btlCardAI.PutData ();
						putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS;
						putData.listCard = listStairs;
						ListPutData.Add (putData);

						Log ("階段出し検出1 stren=" + GetStairsFirstStren (listStairs) + ", count=" + listStairs.Count);
					} else if (putNum < listStairs.Count) {
						// Offers each window of exactly putNum consecutive cards; a 5-card run
						// with putNum 4 gives windows starting at 0 and 1.
						for (int l = 0; l <= (listStairs.Count - (int)putNum); l++) {
							List<btlCardAI.Card> listStairsChild = new List<btlCardAI.Card> ();
							for (int m = l; m < listStairs.Count; m++) {
								listStairsChild.Add (listStairs [m]);
								if (listStairsChild.Count == putNum) {
									btlCardAI.PutData putData = new btlCardAI.PutData ();
									putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS;
									putData.listCard = listStairsChild;
									ListPutData.Add (putData);

									Log ("階段出し検出2 stren=" + GetStairsFirstStren (listStairs) + ", count=" + listStairsChild.Count);

									break;
								}
							}
						}
					}
				}
			}
		}
	}

	/** ジョーカー追加 */
	bool TryAddJokerStairs(List<btlCardAI.Card> listStairs, List<btlCardAI.Card> listHandJoker, ref int indexJoker){
		// indexJoker counts the jokers this run has already used.
		if (listHandJoker.Count <= indexJoker) {
			// ジョーカーを追加できない
			return false;
		}

		sbyte lastStren = GetStairsLastStren (listStairs);
		// A joker is appended unless the run's top already reaches 12; in that case it must go
		// below the bottom card.
		if (lastStren != 12) {
			// 最後を反映する
			listStairs.Add (listHandJoker [indexJoker]);
			indexJoker++;
			return true;
		}

		// 最後がAだったら、最初を反映する
		// Aで余っていたらNo2で反映させる
		sbyte firstStren = GetStairsFirstStren (listStairs);
		// A bottom strength of 0 or less leaves no room beneath it.
		if (firstStren <= 0) {
			// エラー
			return false;
		}
		cCARD_CTRL ctrl = m_btl.GetCardCtrl ();

		// The prepended joker takes strength firstStren - 1, which must still beat the round: a
		// first strength of 9 works against round 7 but not against round 8.
		if (ctrl.m_nRoundStren < firstStren - 1) {
			// 最後がAでも、最初にカードを反映できるならする
			listStairs.Insert (0, listHandJoker [indexJoker]);
			indexJoker++;
			return true;
		}

		return false;
	}

	/** 場に出せる枚数と強さの組み合わせ生成（複数枚、革命、革命返し） */
	void CreatePutPattern_Plural(List<btlCardAI.Card> listHandCardEnable, List<btlCardAI.Card> listHandJoker){
		cCARD_CTRL ctrl = m_btl.GetCardCtrl ();

		// Any of the three group types enables this builder, but every candidate it adds is tagged
		// PUT_TYPE_PLURAL.
		bool isPutEnable = ctrl.IsPutTypeEnable (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL);
		bool isPutRevolutionEnable = ctrl.IsPutTypeEnable (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION);
		bool isPutRevoCancelEnable = ctrl.IsPutTypeEnable (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL);
		if (!isPutEnable && !isPutRevolutionEnable && !isPutRevoCancelEnable) {
			return;
		}

		sbyte putNum = ctrl.GetRoundPutCardNum ();

		// 最低出し枚数
		sbyte roundPutNum = (sbyte)Mathf.Max (2, putNum);

		// ジョーカー２枚での複数出し
		if (ctrl.m_nRoundStren != 13) {	// 強さが２でない
			if (putNum == 0 || putNum == 2) {
				// Both jokers form a pair when the required count is free or 2; the pattern holds
				// ListHandJoker itself.
				if (listHandJoker.Count == 2) {
					btlCardAI.PutData putData = new btlCardAI.PutData ();
					putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL;
					putData.listCard = listHandJoker;
					ListPutData.Add (putData);

					Log ("複数枚出し検出 ジョーカー2枚");
				}
			}
		}

		if (listHandCardEnable.Count <= 0) {
			return;
		}

		// カード
		for (int stren = listHandCardEnable [0].stren; stren <= 12; stren++) {
			// Collects every enabled card of one strength, for strengths up to 12.
			List<btlCardAI.Card> listCache = listHandCardEnable.FindAll (item => item.stren == stren);
			if (listCache.Count <= 0) {
				continue;
			}

			if (listHandJoker.Count > 0) {
				foreach (btlCardAI.Card card in listHandJoker) {
					// Jokers fill the group until putNum is reached; with no fixed count, all
					// jokers are added. For example, putNum 2 with one 7 and two jokers gives
					// [7,J].
					if (putNum > 0 && putNum <= listCache.Count) {
						break;
					}
					listCache.Add (card);
				}
			}

			// ジョーカー入れて２枚に満たない時は場に出せない
			if (listCache.Count < roundPutNum) {
				continue;
			}

			if (putNum <= 0 || putNum == listCache.Count) {
				btlCardAI.PutData putData = new btlCardAI.PutData ();
				putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL;
				putData.listCard = listCache;
				ListPutData.Add (putData);

				Log ("複数枚出し検出0 no=" + listCache [0].no + ", count=" + listCache.Count);
			} else {
				// Larger groups are split into every 2- or 3-card combination, so three 7s with
				// putNum 2 give 3 pairs; any other putNum adds no pattern and logs an error line.
				for (int i = 0; i < listCache.Count; i++) {
					for (int j = i + 1; j < listCache.Count; j++) {
						if (putNum == 2) {
							btlCardAI.PutData putData = new btlCardAI.PutData ();
							putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL;
							putData.listCard = new List<btlCardAI.Card> ();
							putData.listCard.Add (listCache [i]);
							putData.listCard.Add (listCache [j]);
							ListPutData.Add (putData);

							Log ("複数枚出し検出1 no=" + putData.listCard [0].no + ", count=" + putData.listCard.Count);
						} else {
							for (int k = j + 1; k < listCache.Count; k++) {
								if (putNum == 3) {
									btlCardAI.PutData putData = new btlCardAI.PutData ();
									putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL;
									putData.listCard = new List<btlCardAI.Card> ();
									putData.listCard.Add (listCache [i]);
									putData.listCard.Add (listCache [j]);
									putData.listCard.Add (listCache [k]);
									ListPutData.Add (putData);

									Log ("複数枚出し検出1 no=" + putData.listCard [0].no + ", count=" + putData.listCard.Count);
								} else {
									// 4枚ありえなくね？
									Debug.LogError ("");
								}
							}
						}
					}
				}
			}
		}

	}

	/** 場に出せる枚数と強さの組み合わせ生成（1枚） */
	void CreatePutPattern_One(List<btlCardAI.Card> listHandCardEnable, List<btlCardAI.Card> listHandJoker){
		cCARD_CTRL ctrl = m_btl.GetCardCtrl ();
		if (!ctrl.IsPutTypeEnable (cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE)) {
			return;
		}

		// Jokers are offered as singles only when the round strength is not 13.
		if (ctrl.m_nRoundStren != 13) {
			foreach (btlCardAI.Card card in listHandJoker) {
				btlCardAI.PutData putData = new btlCardAI.PutData ();
				putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE;
				putData.listCard = new List<btlCardAI.Card> ();
				putData.listCard.Add (card);
				ListPutData.Add (putData);

				Log ("1枚出し検出 ジョーカー no=" + card.no + ", suit=" + card.eSuit + ", idx=" + card.cardIdx);
			}
		}
		foreach (btlCardAI.Card card in listHandCardEnable) {
			btlCardAI.PutData putData = new btlCardAI.PutData ();
			putData.ePutType = cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE;
			putData.listCard = new List<btlCardAI.Card> ();
			putData.listCard.Add (card);
			ListPutData.Add (putData);

			Log ("1枚出し検出0 no=" + card.no + ", suit=" + card.eSuit);
		}
	}

	/// <summary>
	/// Discards its message; the builders call it for trace text only.
	/// </summary>
	void Log(string msg){
	}

	// 役の強さを返す
	// 階段なら一番小さい強さの値を返す
	public static sbyte GetPutDataStren(btlCardAI.PutData putData){
		// Runs are ranked by their bottom strength.
		if (putData.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS) {
			return GetStairsFirstStren (putData.listCard);
		}
		// 複数枚
		// 全部同じだからとりあえず１枚目からでいい
		sbyte stren = -1;
		// The first real card sets the strength; a joker's strength is used only when no real card
		// exists, and an empty list gives -1.
		foreach (btlCardAI.Card card in putData.listCard) {
			if (card.eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER) {
				stren = card.stren;
			} else {
				return card.stren;
			}
		}
		return stren;
	}

	/** 階段リストの一番小さい強さを返す（強さ計算して） */
	static sbyte GetStairsFirstStren(List<btlCardAI.Card> listStairs){
		for (int i = 0; i < listStairs.Count; i++) {
			if (listStairs [i].eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER) {
				continue;
			}
			// 先頭の強さから逆算する
			sbyte stren = listStairs [i].stren;
			// Jokers before index i count as the cards below it: [J,7,8] gives 7 - 1 = 6.
			return (sbyte)(stren - i);
		}
		return -1;
	}

	/** 階段リストの一番大きい強さを返す（強さ計算して） */
	static sbyte GetStairsLastStren(List<btlCardAI.Card> listStairs){
		for (int i = 1; i <= listStairs.Count; i++) {
			int index = listStairs.Count - i;
			if (listStairs [index].eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER) {
				continue;
			}
			// 最後尾の強さから計算する
			sbyte stren = listStairs [index].stren;
			// Jokers after the last real card count upward: [5,J,J] gives 5 + 2 = 7.
			return (sbyte)(stren + (i - 1));
		}
		return -1;
	}
}
