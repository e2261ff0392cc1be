/*
 * Chooses which candidate play an AI-controlled hand puts on the field. SelectPutData takes the
 * candidate, hand and joker lists prepared by the parent btlCardAI's PutPattern, then picks one of
 * three paths: a random pick under the chaos buff, a tutorial script, or a CardAI table row. On
 * the table path, candidates that would finish the hand with an unconditional winning card are
 * filtered out, and the rest are scored by a chain of AddWeight passes. GetPutDataByWeight then
 * takes the top two, and a random roll decides between them. The passes add to each PutData.weight
 * in place, so they only accumulate within one selection.
 */
using System.Collections.Generic;
using UnityEngine;

public class btlCardAIPutDataSelect
{
	battleMain						m_btl;

	/// <summary>
	/// Source of OpeBase, PutPattern, RandAI, LookAheadData and AICondition, which every selection
	/// step reads.
	/// </summary>
	private btlCardAI				m_cardAI;								    // 親クラス(btlCardAI)のインスタンスを参照する

	/// <summary>
	/// Filled only by CalcCharaAtkDefAverage and used as divisors in AddWeightAttackTrend; while
	/// they stay 0, that pass logs a warning and adds nothing.
	/// </summary>
	private int						m_charaAtkAverage;							// キャラ攻撃値の平均
	private int						m_charaDefAverage;							// キャラ防御値の平均

	/// <summary>
	/// These three hold the same List objects as PutPattern, not copies, so the Clear, RemoveAll
	/// and Add calls made here change PutPattern's lists directly. They are reassigned at the start
	/// of every SelectPutData.
	/// </summary>
	private	List<btlCardAI.PutData> m_listPutData		 = null;			    // 場に出すパターンの候補リスト作業用
	private List<btlCardAI.Card>	m_listHandCard		 = null;			    // カード作業用
	private List<btlCardAI.Card>	m_listHandJoker		 = null;			    // ジョーカー作業用

	public btlCardAIPutDataSelect(btlCardAI cardAI)
	{
		// battleMain is read through its singleton once here, so the object expects to live inside
		// a single battle.
		m_btl = battleMain.Instance;
		m_cardAI = cardAI;
	}

	/// <summary>
	/// プレイヤー・敵の攻撃・防御値の平均の算出
	/// </summary>
	public void CalcCharaAtkDefAverage()
	{
		// Needs to run before SelectPutData on the table path, or the attack-trend weighting is
		// skipped.
		m_cardAI.OpeBase.CalcDeckAtkDefAverage(out m_charaAtkAverage, out m_charaDefAverage);
	}

	/// <summary>
	/// CardAIIDを取得する
	/// </summary>
	/// <returns></returns>
	public int GetCardAIID()
	{
		// The branch order sets precedence: chaos leaves NULL, then STRONG beats WEAK, then an
		// enemy's own table id, then the local player's auto table, and NPC for everything else.
		int cardAIID = Table.eCardAITable.NULL;
		btlOpeEnemy ope = m_cardAI.OpeBase as btlOpeEnemy;
		// This branch is left empty on purpose so the id stays NULL; SelectPutData handles chaos
		// before it asks for an id.
		if (IsBuffChaos())
		{
		}
		else if (IsBuffStrong())
		{
			cardAIID = Table.eCardAITable.DEBUFF_STRONG;
		}
		else if (IsBuffWeak())
		{
			cardAIID = Table.eCardAITable.DEBUFF_WEAK;
		}
		else if (ope != null)
		{
			cardAIID = ope.CardAIID;
		}
		else if (m_cardAI.OpeBase.IsLocalPlayer())
		{
			cardAIID = Table.eCardAITable.PLAYER_AUTO;
		}
		else
		{
			cardAIID = Table.eCardAITable.NPC;
		}
		return cardAIID;
	}

	private bool IsBuffChaos()
	{
		// For a player, only that player's own buffs are checked.
		if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			btlOpePlayer ope = m_cardAI.OpeBase as btlOpePlayer;
			if (ope != null && ope.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.CHAOS))
			{
				return true;
			}
		}
		return false;
	}

	private bool IsBuffStrong()
	{
		if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			btlOpePlayer ope = m_cardAI.OpeBase as btlOpePlayer;
			if (ope != null && ope.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.STRONG))
			{
				return true;
			}
		}
		else if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.ENEMY)
		{
			btlOpeEnemy ope = m_cardAI.OpeBase as btlOpeEnemy;
			if (ope != null)
			{
				// For an enemy operator, one living enemy character carrying the buff is enough;
				// dead ones are skipped.
				btlCharaEnemy[] enemy = ope.m_charaEnemy;
				foreach (btlCharaEnemy enemy_ in enemy)
				{
					if (enemy_.IsEnemyDead())
					{
						continue;
					}
					if (enemy_.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.STRONG))
					{
						return true;
					}
				}
			}
		}
		return false;
	}
	
	private bool IsBuffWeak()
	{
		if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			btlOpePlayer ope = m_cardAI.OpeBase as btlOpePlayer;
			if (ope != null && ope.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.WEAK))
			{
				return true;
			}
		}
		else if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.ENEMY)
		{
			btlOpeEnemy ope = m_cardAI.OpeBase as btlOpeEnemy;
			if (ope != null)
			{
				// Same scan as IsBuffStrong: returns true on the first living enemy character with
				// the WEAK buff.
				btlCharaEnemy[] enemy = ope.m_charaEnemy;
				foreach (btlCharaEnemy enemy_ in enemy)
				{
					if (enemy_.IsEnemyDead())
					{
						continue;
					}
					if (enemy_.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.WEAK))
					{
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// 出すパターンリストから出すパターンを選択します
	/// </summary>
	public btlCardAI.PutData SelectPutData()
	{
		// Refresh the working references on every call, because the filters below mutate them and
		// the parent rebuilds its pattern each turn.
		m_listPutData  = m_cardAI.PutPattern.ListPutData;
		m_listHandCard = m_cardAI.PutPattern.ListHandCard;
		m_listHandJoker = m_cardAI.PutPattern.ListHandJoker;

		// 混乱
		if (IsBuffChaos())
		{
			return SelectPutData_Chaos();
		}

		// CardAIIDを取得する
		int cardAIID = GetCardAIID();

		// チュートリアル有効フラグが立っている場合
		if (m_btl.TutorialManager.IsTutorialEnable)
		{
			// During the tutorial, a player always goes through the tutorial script with
			// PLAYER_AUTO as fallback. An enemy goes through it only when its id is TUTORIAL; any
			// other enemy falls through to the table path.
			if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
			{
				return SelectPutData_TutorialPlayer();
			}
			else if (cardAIID == Table.eCardAITable.TUTORIAL)
			{
				// チュートリアル敵専用処理へ
				return SelectPutData_TutorialEnemy();
			}
		}

		// CardAIID各々の処理の決定処理
		return SelectPutData_CardAITable(cardAIID);
	}

	/// <summary>
	/// 混乱中の判定方法
	/// </summary>
	/// <returns></returns>
	private btlCardAI.PutData SelectPutData_Chaos()
	{
		// Each candidate is equally likely, and the table weights are ignored.
		int rand = m_cardAI.RandAI(0, m_listPutData.Count);
		return m_listPutData[rand];
	}

	/// <summary>
	/// CardAIIDのEnemyデータテーブルに従って処理を行う
	/// </summary>
	/// <returns></returns>
	private btlCardAI.PutData SelectPutData_CardAITable(int cardAIID)
	{
		bool isFoul = false;
		// The table row supplies every weight and ratio used in the scoring passes below.
		Table.CardAITable.Param cardAI = bsSingleton<gdTable>.Instance.CardAI.Item(cardAIID);
		if (cardAI == null)
		{
			// 取得できないのであれば何も処理をしない
			Debug.LogError(string.Empty);
			return null;
		}
		List<btlCardAI.PutData> listPutDataFoul;				// 上がれてしまうカードパターンリスト
		List<btlCardAI.PutData> listPutDataRemainFoul;		// 次の手番で上がれてしまうカードパターンリスト
		// デバフが強化もしくは弱体化の場合、基礎判定は行わない
		if (cardAIID != Table.eCardAITable.DEBUFF_STRONG && cardAIID != Table.eCardAITable.DEBUFF_WEAK)
		{
			// 手持ちのカードが、無条件で上がれるカードのみ
			if (!IsExistNotFoulCard(m_listHandCard))
			{
				// The hand holds only joker, enabled 8, enabled spade 3 or strength-12 cards.
				// Every candidate is therefore split into the two side lists and the main list is
				// emptied, which always sends control into AddWeightFoul below.
				FilterFoulData(out listPutDataFoul, out listPutDataRemainFoul);
			}
			else
			{
				// Otherwise only the risky candidates are moved out: first those that empty the
				// hand with a foul card, then those that leave only foul cards for the next turn.
				listPutDataFoul = RemoveFoulPutData();
				listPutDataRemainFoul = RemoveRemainFoulPutData();
			}

			// 判定フィルター処理で場に出せるカードがなくなった場合、フィルター処理分を戻して判定
			if (m_listPutData.Count <= 0)
			{
				isFoul = true;
				// Here the filtered candidates come back, plus possibly a pass, with weights built
				// from weight_win. From then on isFoul skips the normal situational passes.
				AddWeightFoul(listPutDataFoul, listPutDataRemainFoul, cardAI);
			}
		}

		// 場に出せるカードがない
		if (m_listPutData.Count <= 0)
		{
			// 場に出せるカードがないので判定失敗
			return null;
		}
		// 場に出せるカードが1種類の場合
		else if (m_listPutData.Count == 1)
		{
			// 必ずその場に出せるカードを出して判定
			return m_listPutData[0];
		}

		// 戦況
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		// When the list was rebuilt from foul candidates, their weights are already set, and only
		// the card-number pass is added.
		if (isFoul)
		{
			// スルー判定で判定終了
		}
		else
		{
			// 場にカードが無い場合、枚数優先
			if (cardCtrl.m_nRoundStren == -1)
			{
				// 出しているカードの枚数で優先度アップ
				AddWeightPutType(cardAI, ref m_listPutData, false);
			}
			// スートしばり中以外の場合
			else if (!cardCtrl.m_bSuitLock)
			{
				// 同じデッキタイプ
				AddWeightSuitLock(cardAI);
			}

			// 無条件であがれる場合の重み
			AddWeightWin(cardAI);

			// 全比較
			AddWeightLookAhead(cardAI);
		}

		// カード番号比較
		AddWeightCardNo(cardAI);
			
		btlCardAI.PutData putDataNo1, putDataNo2;
		GetPutDataByWeight(cardAI, out putDataNo1, out putDataNo2);
		// No runner-up means there is only one group result, so the top pattern is returned with
		// no roll.
		if (putDataNo2 == null)
		{
			return putDataNo1;
		}

		// バトル相手プレイヤーの場合
		if (m_cardAI.OpeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			// パスが1位かパスが2位だった
			if (putDataNo1.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS)
			{
				return putDataNo2;
			}
			if (putDataNo2.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS)
			{
				return putDataNo1;
			}
		}

		// A draw at or below priority_second_ratio returns the runner-up instead of the top
		// pattern.
		int rand = m_cardAI.RandAI(1, 101);
		if (rand <= cardAI.priority_second_ratio)
		{
			return putDataNo2;
		}
		return putDataNo1;
	}
	
	/// <summary>
	/// 場に出せる予定のリストから、敵が上がってしまうカードとそれ以外を選別する
	/// </summary>
	private void FilterFoulData(out List<btlCardAI.PutData> listPutDataFoul, out List<btlCardAI.PutData> listPutDataRemainFoul)
	{
		listPutDataFoul = new List<btlCardAI.PutData>();
		listPutDataRemainFoul = new List<btlCardAI.PutData>();
		// Candidates that leave any card or joker in hand go to the next-turn list; candidates
		// that empty the hand go to the finishing list.
		for (int i = 0; i < m_listPutData.Count; i++)
		{
			btlCardAI.PutData putData = m_listPutData[i];
			List<btlCardAI.Card> listHandCardRemain;
			List<btlCardAI.Card> listHandJokerRemain;
			GetRemainCard(putData, out listHandCardRemain, out listHandJokerRemain);
			// まだ他のカードが残っている場合
			if (listHandCardRemain.Count > 0 || listHandJokerRemain.Count > 0)
			{
				listPutDataRemainFoul.Add(putData);
			}
			else
			{
				listPutDataFoul.Add(putData);
			}
		}
		// 場に出せるリストを空にする
		m_listPutData.Clear();
	}

	/// <summary>
	/// 場に出す予定のカードから、場に出した際上がれてしまうカードを取り除く
	/// </summary>
	/// <returns>取り除いたカードリスト</returns>
	private List<btlCardAI.PutData> RemoveFoulPutData()
	{
		// 格納先
		List<btlCardAI.PutData> listPutDataFoul = new List<btlCardAI.PutData>();
		// 手札が無条件であがれるカードのみの場合 チェック処理なし
		if (!IsExistNotFoulCard(m_listHandCard))
		{
			// With a hand of only foul-type cards nothing is removed. The caller does not reach
			// this branch with such a hand, but the check keeps the method safe on its own.
			return listPutDataFoul;
		}
		// 場に出せる予定のカードリスト
		for (int i = 0; i < m_listPutData.Count; i++)
		{
			btlCardAI.PutData putData = m_listPutData[i];
			// 場に出す予定のカードに、場に出した時点で残っているカードを列記
			List<btlCardAI.Card> listHandCardRemain;
			List<btlCardAI.Card> listHandJokerRemain;
			GetRemainCard(putData, out listHandCardRemain, out listHandJokerRemain);
			// まだ他のカードが残っている場合
			if (listHandCardRemain.Count > 0 || listHandJokerRemain.Count > 0)
			{
				// Only plays that would empty the hand are at risk here; any play that leaves
				// cards behind stays.
				continue;
			}

			// 場に出す予定のカードが上がってしまうカードかどうか
			if (!IsPutDataFoul(putData))
			{
				continue;
			}
			// 上がれるカードの場に出す予定から除外し、格納する
			listPutDataFoul.Add(putData);
			// The slot is nulled instead of removed so the index loop stays valid. The RemoveAll
			// below compacts the list afterwards.
			m_listPutData[i] = null;
		}
		m_listPutData.RemoveAll(item => item == null);
		return listPutDataFoul;
	}

	/// <summary>
	/// 場に出す予定のカードから、場に出した場合次手番で上がれてしまうカードを取り除く
	/// </summary>
	/// <returns></returns>
	private List<btlCardAI.PutData> RemoveRemainFoulPutData()
	{
		// 次手番で上がれる格納用
		List<btlCardAI.PutData> listPutDataRemainFoul = new List<btlCardAI.PutData>();
		// 手札が無条件であがれるカードのみの場合、何もしない
		if (!IsExistNotFoulCard(m_listHandCard)) return listPutDataRemainFoul;
		
		// 場に出せる予定の非フィルター用
		for (int i = 0; i < m_listPutData.Count; i++)
		{
			// 場に出す予定のカードが、場に出した場合次手番で上がれるカードかどうか
			btlCardAI.PutData putData = m_listPutData[i];
			// A pattern is moved out when the cards left after playing it are only foul-type cards
			// or only jokers.
			if (!IsRemainFoul(putData))
			{
				continue;
			}
			// 場に出す予定から次手番で上がれるカードをはずし、格納リストへ
			listPutDataRemainFoul.Add(putData);
			m_listPutData[i] = null;
		}
		m_listPutData.RemoveAll(item => item == null);
		return listPutDataRemainFoul;
	}
	
	/// <summary>
	/// 上がれてしまうカードと次手番で上がれてしまうカードの重み付け
	/// </summary>
	private void AddWeightFoul(List<btlCardAI.PutData> listPutDataFoul, List<btlCardAI.PutData> listPutDataRemainFoul, Table.CardAITable.Param cardAI)
	{
		// Worked values: with weight_win 10, a pass scores 50, a finishing foul play scores 10
		// more than its current weight, and a next-turn foul play scores its put-type weight plus
		// 20.
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		// 上がるか上がる1歩手前のカードを出してしまうである場合
		int weightThroughRate = 5;
		// 上がるカードの重み
		int weightWinRate		= 1;
		// 上がる一歩手前のカードの際は重みの掛け合わせ低下
		int weightRemainRate	= 2;

		// スルー判定
		if (cardCtrl.m_nRoundStren > -1)
		{
			// プレイヤーの手札から、最も手番数が少ない物
			int minHandCardNum = GetOpponentHandCardNumMin();
			// The pass is added only when a round is in progress and every counted opponent still
			// holds at least 4 cards. GetOpponentHandCardNumMin caps its result at 9.
			if (minHandCardNum >= 4)
			{
				// 全て場に出せたとして、誰もアガらない可能性を示す
				btlCardAI.PutData putData = new btlCardAI.PutData();
				putData.ePutType	= cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS;
				putData.listCard	= new List<btlCardAI.Card>();
				putData.weight 		= cardAI.weight_win * weightThroughRate;
					
				// パスパターン格納
				m_listPutData.Add(putData);
			}
		}
			
		if (listPutDataFoul != null)
		{
			// 上がるカードを出す 上がるカードの重みは小さい
			foreach (btlCardAI.PutData putData in listPutDataFoul)
			{
				putData.weight += cardAI.weight_win * weightWinRate;
				m_listPutData.Add(putData);
			}
		}
		if (listPutDataRemainFoul != null)
		{
			// 次手番で上がるカードの重みは大きい
			// ただしの相手が何も上がるカードを場に重ねていない前提
			// 相手が上がるカードを場に出している時は、次手番で上がるカードの判定は無効化すべき
			AddWeightPutType(cardAI, ref listPutDataRemainFoul, true);
			foreach (btlCardAI.PutData putData in listPutDataRemainFoul)
			{
				putData.weight += cardAI.weight_win * weightRemainRate;
				m_listPutData.Add(putData);
			}
		}
	}
	/// <summary>
	/// 場に出した場合残りの手持ち
	/// </summary>
	private void GetRemainCard(btlCardAI.PutData putData, out List<btlCardAI.Card> listHandCardRemain, out List<btlCardAI.Card> listHandJokerRemain)
	{
		// カード関連取得
		listHandCardRemain = m_listHandCard.FindAll(
			delegate(btlCardAI.Card handCard)
			{
				// A hand card counts as remaining when no card in the pattern has the same
				// cardIdx. Both results are new lists, so sorting or changing them leaves
				// m_listHandCard and m_listHandJoker unchanged.
				return putData.listCard.FindAll(
					delegate(btlCardAI.Card item)
					{
						return item.cardIdx == handCard.cardIdx;
					}).Count <= 0;
			});

		// ジョーカー関連取得
		listHandJokerRemain = m_listHandJoker.FindAll(
			delegate(btlCardAI.Card handCard)
			{
				return putData.listCard.FindAll(
					delegate(btlCardAI.Card item)
					{
						return item.cardIdx == handCard.cardIdx;
					}).Count <= 0;
			});
	}

	/// <summary>
	/// 次手番で上がる可能性のある場に出す予定のカードかどうか
	/// </summary>
	/// <returns>次手番で上がる可能性があるかどうか</returns>
	private bool IsRemainFoul(btlCardAI.PutData putData)
	{
		// 先に上がる可能性のある場に出す予定のカードから場に出した場合残りの手持ちを取得する
		List<btlCardAI.Card> listHandCardRemain;
		List<btlCardAI.Card> listHandJokerRemain;
		GetRemainCard(putData, out listHandCardRemain, out listHandJokerRemain);

		// 次手番は、場に出すカードは1枚もない
		if (listHandCardRemain.Count <= 0)
		{
			// 次手番が上がるカードではなくても、ジョーカーを手元に残している場合ジョーカーが上がるカードとする
			if (listHandJokerRemain.Count <= 0)
			{
				return false;
			}
		}
		else
		{
			// 無条件で上がれるカード以外が残る場合は対象外
			if (IsExistNotFoulCard(listHandCardRemain))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// 無条件で上がれるカード以外のカードがあるかどうか
	/// </summary>
	/// <returns>無条件であがれるカード以外のカードがあるかどうか</returns>
	private bool IsExistNotFoulCard(List<btlCardAI.Card> listHandCard)
	{
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		foreach (btlCardAI.Card card in listHandCard)
		{
			// ジョーカー判定
			if (card.eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER)
			{
				continue;
			}
			// 8が無条件であがれる場合
			if (card.no == 8 && cardCtrl.IsWinType8Enable)
			{
				continue;
			}
			// スペード3が無条件にあがれる場合
			if (card.eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE && card.no == 3 && cardCtrl.IsWinTypeSpade3Enable)
			{
				continue;
			}
			// 防衛ルール　最も強いカードは取得しない
			if (card.stren == 12)
			{
				continue;
			}
			return true;
		}
		return false;
	}


	/// <summary>
	/// 場に出そうとするパターンに、無条件であがれるカード（8切り、スペード3返し、ジョーカー）があるか判定する
	/// </summary>
	/// <param name="putData">場に出そうとするパターン</param>
	/// <returns>場に出そうとするパターンに無条件であがれるカードがあるかどうか</returns>
	private bool IsPutDataFoul(btlCardAI.PutData putData)
	{
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		foreach (btlCardAI.Card card in putData.listCard)
		{
			// ジョーカー判定
			if (card.eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER)
			{
				return true;
			}
			// 8が無条件であがれる場合 階段以外
			if (card.no == 8 && cardCtrl.IsWinType8Enable && putData.ePutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS)
			{
				return true;
			}
			// スペード3が無条件にあがれる場合（1枚出しのみ）
			if (card.eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE && card.no == 3 && cardCtrl.IsWinTypeSpade3Enable && putData.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE)
			{
				return true;
			}
			// 防衛ルール　最も強いカード
			if (card.stren == 12)
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// 出したことによるカードの枚数による重付け
	/// </summary>
	private void AddWeightPutType(Table.CardAITable.Param cardAI, ref List<btlCardAI.PutData> listPutData, bool isExceptOne)
	{
		// 出したカードの枚数で優先度アップ
		foreach (btlCardAI.PutData putData in listPutData)
		{
			// 出したカードの種類による重付け
			int weight  = 0;
			int divider = 1; // 除数は0にならないように

			// 出したカードの種類による重付け
			switch (putData.ePutType)
			{
				// The weight added is weight × card count / divider, truncated. For example, with
				// weight_plural 10 a three-card plural play adds (int)(10 × 3/2) = 15, and a
				// four-card plural play uses the revolution weight, so weight_revolution × 4/4.
				case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE:
					// 種類：１枚だしは 1×カード数
					weight  = cardAI.weight_one;
					divider = 1;
					break;
				case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL:
					// 種類：同枚数出し 2×カード数（場に出した枚数が3枚以下）
					if (putData.listCard.Count < 4)
					{
						weight  = cardAI.weight_plural;
						divider = 2;
					}
					// 種類：同枚数出し（場に出した枚数が4枚以上）
					else
					{
						// 4枚出し以上は革命扱いとし、カード枚数 同等
						weight = cardAI.weight_revolution;
						divider = 4;
					}
					break;
				case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS:
					// 種類：階段 3×カード数
					weight  = cardAI.weight_stairs;
					divider = 3;
					break;
				case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION:
				case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
					// 種類：革命 4×カード数
					weight  = cardAI.weight_revolution;
					divider = 4;
					break;
				// Any other put type, such as pass, keeps weight 0 and gains nothing.
				default:
					break;
			}
			if (divider > 0)
			{
				// 1枚だし場合は重み付けしない
				if (isExceptOne && putData.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE)
				{
					continue;
				}
				// 出した枚数による重付け
				putData.weight += (int)(weight * ((float)putData.listCard.Count / (float)divider));
			}
		}
	}
	
	/// <summary>
	/// 場に出す予定のカードのスートに、デッキタイプと一致するパターンがあると
	/// 次に出されるカードは必ず、そのデッキタイプのカードになる
	/// その為一致するパターンの重みを加算する。
	/// </summary>
	private void AddWeightSuitLock(Table.CardAITable.Param cardAI)
	{
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		// デッキタイプの組み合わせが無効な場合は掛けない
		if (!cardCtrl.IsSuitLockRuleEnable)
		{
			return;
		}

		// 最近出されているカードの情報
		cCARD_CTRL.cPUT_CARD putCard = cardCtrl.GetLastPutCardExceptPass();
		// パス含めて一度も出されていない際はデッキタイプの興味は無い
		if (putCard == null)
		{
			return;
		}

		cCARD_CTRL.ePUT_TYPE putType = cardCtrl.GetRoundPutType();
			
		// 最近出されていているカードのスート
		int suitFlag = 0;
		// 最近出されているカードの最終的なスートを取り出す
		for (int i = 0; i < putCard.m_nPutCardNum; i++)
		{
			sbyte nCardIdx = putCard.m_nPutCardIdx[i];
			cCARD_CTRL.cCARD card = cardCtrl.GetCard(nCardIdx);
			// 最後の出されているカードがジョーカーだった場合は、デッキタイプの判定は行わないが、階段の場合はこの限りではない
			if (card.m_eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER)
			{
				// 場に出されているカードが階段で、ジョーカーが含まれている場合
				if (putType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS)
				{
					// ジョーカーはデッキタイプに含めない
					continue;
				}
				else
				{
					return;
				}
			}
			// Each suit of the last play sets one bit, so after hearts then spades the mask holds
			// both bits, and a candidate matches only if all its suits are among them.
			suitFlag |= 1 << (int)card.m_eSuit;
		}
		// デッキタイプが無いので重付けを行わない
		if (suitFlag == 0)
		{
			return;
		}

		// 場に出す予定のカードから、場に出すと次手番に強制されるデッキタイプが一致している場合、重みを大きく上げる
		foreach (var putData in m_listPutData)
		{
			bool isWinSameSuit = true;
			foreach (btlCardAI.Card card in putData.listCard)
			{
				// ジョーカーの場合
				if (putType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS && card.eSuit == cCARD_CTRL.eSUIT.SUIT_JOKER)
				{
					continue;
				}
				// 場に出す予定のカードのスートと、最近出されいてるカードのスートが違うとき
				if ((suitFlag & (1 << (int)card.eSuit)) == 0)
				{
					isWinSameSuit = false;
					break;
				}
			}
			if (isWinSameSuit)
			{
				// 場に出す予定のカードのスートと、最近出されてるカードのスートが一致
				putData.weight += cardAI.weight_suit_lock;
			}
		}
	}

	/// <summary>
	/// 全比較
	/// </summary>
	/// <param name="cardAI"></param>
	private void AddWeightLookAhead(Table.CardAITable.Param cardAI)
	{
		// A table weight of 0 turns this pass off.
		if (cardAI.weight_look_ahead == 0)
		{
			return;
		}
		btlAIUtil.LookAHeadData lookAheadData = m_cardAI.LookAheadData;

		// プレイヤーの手札から、最も手番数が少ない物
		int minHandCardNum = GetOpponentHandCardNumMin();

		// 強弱無視比較
		int weightCompAllRateA = 2;
		// 弱
		int weightCompAllRateB = 1;

		foreach (btlCardAI.PutData putData in m_listPutData)
		{
			int allCompRate = 0;
			// 場に出す枚数が相手の最少手札数より多い場合
			if (putData.listCard.Count > minHandCardNum)
			{
				allCompRate = weightCompAllRateA;
			}
			else
			{
				// 階段は対象外
				if (putData.ePutType == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS)
				{
					// Stairs that fit within the opponent's card count get no look-ahead weight.
					continue;
				}

				// 場に出す予定カードの強さが強さ比較Aに含まれる場合
				if (putData.listCard.Exists(item => lookAheadData.listLookAheadStrA.Contains(item.stren)))
				{
					allCompRate = weightCompAllRateA;
				}
				// 場に出す予定カードの強さが強さ比較Bに含まれる場合
				else if (putData.listCard.Exists(item => lookAheadData.listLookAheadStrB.Contains(item.stren)))
				{
					allCompRate = weightCompAllRateB;
				}
			}

			if (allCompRate <= 0)
			{
				continue;
			}

			// 強いカードの重み付けを行う場合
			if (lookAheadData.isAddWeightHighWeightCard)
			{
				// Both bonuses are weight_look_ahead × rate. For example, 10 × 2 gives +20 each,
				// so +40 when the high-card flag is set and the rest of the hand can go out next
				// turn.
				putData.weight += cardAI.weight_look_ahead * allCompRate;
			}

			// 次の手番で上がる可能性がある場合の重み付け（場に出す予定のカードから、場に出した場合の残り手持ちの確認）
			List<btlCardAI.Card> listHandCardRemain;
			List<btlCardAI.Card> listHandJokerRemain;
			// 場に出す予定のカードから、場に出した場合の残り手持ちを取得する
			GetRemainCard(putData, out listHandCardRemain, out listHandJokerRemain);
			// 場に出す予定のカードから、場に出した場合次手番で上がれる場合か（残りの手持ちが出せる状態かどうか）
			if (IsNextWin(listHandCardRemain))
			{
				putData.weight += cardAI.weight_look_ahead * allCompRate;
			}
		}
	}

	/// <summary>
	/// 相手グループの中で最も少ない手札数を返す
	/// 同じグループはカウント数として考慮しない
	/// </summary>
	/// <returns>プレイヤーのカード数</returns>
	private int GetOpponentHandCardNumMin()
	{
		// Start value and upper limit of the result; if every operator is skipped, 9 is returned.
		const int OpponentHandCardNumMin = 9;
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		int minHandCardNum = OpponentHandCardNumMin;
		foreach (btlOpeBase ope in m_btl.OpeHolder.ListOpeBase)
		{
			// 同じグループ同士の場合は比較の必要は無い
			if (m_cardAI.OpeBase.Group == ope.Group)
			{
				continue;
			}
			// プレイヤーが生存しているかどうか
			btlOpePlayer opePlayer = ope as btlOpePlayer;
			// Only player operators are checked for death; other operators in other groups are
			// always counted.
			if (opePlayer != null && opePlayer.IsDead())
			{
				continue;
			}
			int handCardNum = cardCtrl.GetHandCardNum(ope.CardCtrlOwner);
			minHandCardNum = Mathf.Min(minHandCardNum, handCardNum);
		}
		return minHandCardNum;
	}

	/// <summary>
	/// 次手番で上がれるカードかどうか
	/// </summary>
	private bool IsNextWin(List<btlCardAI.Card> listHandCardRemain)
	{
		// カードがない
		if (listHandCardRemain.Count <= 0)
		{
			return false;
		}
		// カードが1枚
		if (listHandCardRemain.Count == 1)
		{
			return true;
		}
			
		// 全てのカードが同じ数
		List<btlCardAI.Card> listCard = listHandCardRemain.FindAll(item => item.no == listHandCardRemain[0].no);
		if (listCard.Count == listHandCardRemain.Count)
		{
			return true;
		}

		if (listHandCardRemain.Count < 3)
		{
			return false;
		}

		// 全てのカードが同じスート
		listCard = listHandCardRemain.FindAll(item => item.eSuit == listHandCardRemain[0].eSuit);
		if (listCard.Count != listHandCardRemain.Count)
		{
			return false;
		}

		// 全てのスートが同じであり、かつカードが階段
		listHandCardRemain.Sort(btlCardAI.SortCardStrengthAsc);
		int prevKaidanStr = listHandCardRemain[0].stren;
		for (int i = 1; i < listHandCardRemain.Count; i++)
		{
			// A run holding a strength-12 card after the first position does not count. For
			// example, strengths 4,5,6 in one suit give true, and 9,10,12 give false.
			if (listHandCardRemain[i].stren == 12)
			{
				return false;
			}
			if (prevKaidanStr + 1 != listHandCardRemain[i].stren)
			{
				return false;
			}

			prevKaidanStr = listHandCardRemain[i].stren;
		}
		return true;
	}

	/// <summary>
	/// 絶対上がれる 重み付け
	/// </summary>
	private void AddWeightWin(Table.CardAITable.Param cardAI)
	{
		if (cardAI.weight_win == 0)
		{
			return;
		}
		foreach (btlCardAI.PutData putData in m_listPutData)
		{
			// 場に出す予定のカードと、場に出すと残っているカードを作る
			List<btlCardAI.Card> listHandCardRemain;
			List<btlCardAI.Card> listHandJokerRemain;
			GetRemainCard(putData, out listHandCardRemain, out listHandJokerRemain);
			// まだカードが残っている場合
			if (listHandCardRemain.Count > 0 || listHandJokerRemain.Count > 0)
			{
				continue;
			}
			// 場に出す予定の最後に出すカードが上がれる可能性があるカードかどうか
			if (IsPutDataFoul(putData))
			{
				continue;
			}
			putData.weight += cardAI.weight_win;
		}
	}
	
	/// <summary>
	/// カード番号重み付け
	/// </summary>
	private void AddWeightCardNo(Table.CardAITable.Param cardAI)
	{
		// 場に出すパターンが2パターン以上
		if (m_listPutData.Count <= 1)
		{
			return;
		}

		// 軽いカードを出す重み付けの重み取得
		int spade03Weight;
		List<int> listCardNoWeight = GetCardNoWeight(cardAI, out spade03Weight);
		if (listCardNoWeight == null)
		{
			return;
		}

		// 場に出す予定のカード
		foreach (btlCardAI.PutData putData in m_listPutData)
		{
			AddWeightCardNo(putData, cardAI, listCardNoWeight, spade03Weight);
		}
	}

	/// <summary>
	/// カード番号重み付け
	/// </summary>
	private void AddWeightCardNo(btlCardAI.PutData putData, Table.CardAITable.Param cardAI, List<int> listCardNoWeight, int spade03Weight)
	{
		int maxWeight = 0;
		foreach (btlCardAI.Card card in putData.listCard)
		{
			// 範囲外のカード番号は判定しない
			if (card.no < 0 || card.no >= listCardNoWeight.Count)
			{
				// card.no is used directly as the index, where index 0 holds the joker weight and
				// 1 to 13 hold the card numbers.
				continue;
			}
			int weight = listCardNoWeight[card.no];
			// スペードの3防衛ルール
			if (card.no == 3 && card.eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE)
			{
				// The spade 3 weight replaces the number-3 weight only for the spade suit;
				// GetCardNoWeight chooses its value.
				weight = spade03Weight;
			}

			// 重み付けの変更
			weight = m_cardAI.AICondition.ChangeCardNoWeight(card.no, weight);
			// 一番大きいカードの数値を採用
			maxWeight = Mathf.Max(maxWeight, weight);
		}
		putData.weight += maxWeight;
	}

	/// <summary>
	/// 攻撃トレンドによる重み付け
	/// </summary>
	/// <param name="putData">場に出すパターン</param>
	private void AddWeightAttackTrend(Table.CardAITable.Param cardAI, btlCardAI.PutData putData)
	{
		// ゼロ除算避け
		if (m_charaAtkAverage <= 0 || m_charaDefAverage <= 0)
		{
			Debug.LogWarning("m_charaAtkAverage=" + m_charaAtkAverage + ", m_charaDefAverage=" + m_charaDefAverage);
			return;
		}
		// 状況によるトレンドの変更
		int atkTrendID = m_cardAI.AICondition.ChangeAtkTrend(cardAI.atk_trend);
		// NULLなら何もしない
		if (atkTrendID == Table.eCardAIAttackTrendTable.NULL)
		{
			return;
		}

		// 攻撃トレンドの情報
		Table.CardAIAttackTrendTable.Param atkTrend = bsSingleton<gdTable>.Instance.CardAIAttackTrend.Item(atkTrendID);
		// 取得できないのであれば何もしない
		if (atkTrend == null)
		{
			Debug.LogError("atkTrend null atk_trend=" + atkTrendID);
			return;
		}

		int atk_mag = atkTrend.atk_mag;
		int def_mag = atkTrend.def_mag;

		// 相手の属性
		int opponentAttr = GetOpponentAttr();

		// 攻撃力
		int atkSum = 0;
		// 防御力
		int defSum = 0;

		List<int> cardNoBuffer = new List<int>();
		foreach (btlCardAI.Card card in putData.listCard)
		{
			// A card number counts only once per pattern, so a pair of 7s adds the stats of one 7.
			// Jokers are exempt and each joker counts.
			if (card.eSuit != cCARD_CTRL.eSUIT.SUIT_JOKER && cardNoBuffer.Contains(card.no))
			{
				// 重複している場合は除く
				continue;
			}
			cardNoBuffer.Add(card.no);
			int percentAtk, percentDef, attrAt, attrMp;
			m_cardAI.OpeBase.GetCardAtkDef(card, out percentAtk, out percentDef, out attrAt, out attrMp);
			if (percentAtk == 0 && percentDef == 0)
			{
				continue;
			}
			// 属性による攻撃力、防御力の倍率
			int attrAtkRate = 100;
			int attrDefRate = 100;
			// カードと相手の属性が両方ある場合
			if (attrAt != Table.eAttributeTable.NULL && opponentAttr != Table.eAttributeTable.NULL)
			{
				attrAtkRate = battleCommon.GetAttrAtkRate(attrAt, opponentAttr);
				attrDefRate = battleCommon.GetAttrAtkRate(opponentAttr, attrAt);
			}
			// Attribute rates are percentages. For example, percentAtk 50 with attrAtkRate 150
			// adds 75. Defence uses the opponent-on-card rate, the reverse direction.
			atkSum += (percentAtk * attrAtkRate) / 100;
			defSum += (percentDef * attrDefRate) / 100;
		}

		// 攻撃力の平均と比較
		int weightAtkRate = (atkSum * cardAI.atk_trend_coef) / m_charaAtkAverage;
		int weightDefRate = (defSum * cardAI.atk_trend_coef) / m_charaDefAverage;
		
		putData.weight += weightAtkRate * atk_mag + weightDefRate * def_mag;
	}

	/// <summary>
	/// 相手の属性を取得する
	/// </summary>
	/// <returns></returns>
	private int GetOpponentAttr()
	{
		int attr = Table.eAttributeTable.NULL;
		btlOpePlayer opePlayer = m_cardAI.OpeBase as btlOpePlayer;
		if (opePlayer == null)
		{
			// Only player operators take an attribute into account; for any other operator the
			// attack trend runs without attribute rates.
			return attr;
		}
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		// プレイヤーが誰かに固定しているかどうか
		sbyte lockEnemy = opePlayer.GetLockEnemyIdx();
		// With a locked target, that enemy's attribute is used if the index is in range and the
		// enemy is alive. Otherwise the result stays NULL.
		if (lockEnemy >= 0)
		{
			if (lockEnemy < opeEnemy.m_charaEnemy.Length)
			{
				btlCharaEnemy target = opeEnemy.m_charaEnemy[lockEnemy];
				if (!target.IsEnemyDead())
				{
					attr = target.GetAttrib();
				}
			}
		}
		// プレイヤーが全体攻撃をする場合
		else
		{
			// 属性が全て同じかどうか
			bool isEqualAttr = true;
			// 比較する際に使用する属性
			int diffTargetEnemyAttr = Table.eAttributeTable.NULL;
			// With no lock, an attribute is returned only when every living enemy shares it. One
			// mismatch leaves NULL, so all rates stay at 100.
			foreach (btlCharaEnemy enemy in opeEnemy.m_charaEnemy)
			{
				if (enemy.IsEnemyDead())
				{
					continue;
				}

				// 最初の場合は比較対象外なので入れ、次の属性以降比較
				if (diffTargetEnemyAttr == Table.eAttributeTable.NULL)
				{
					diffTargetEnemyAttr = enemy.GetAttrib();
				}
				// 属性が違う場合以下の判定はしない
				else if (diffTargetEnemyAttr != enemy.GetAttrib())
				{
					isEqualAttr = false;
					break;
				}
			}
			// 属性が同じ場合対象
			if (isEqualAttr)
			{
				attr = diffTargetEnemyAttr;
			}
		}
		return attr;
	}

	/// <summary>
	/// 重みの大きい場に出すパターンを端から二つ抽出する
	/// 大きい順に並び変えられる
	/// </summary>
	private void GetPutDataByWeight(Table.CardAITable.Param cardAI, out btlCardAI.PutData putDataNo1, out btlCardAI.PutData putDataNo2)
	{
		putDataNo1 = null;
		putDataNo2 = null;

		// １枚も場に重み付けできるパターンがない
		if (m_listPutData.Count < 0)
		{
			return;
		}
		// 1枚のパターンの場合
		else if (m_listPutData.Count == 1)
		{
			putDataNo1 = m_listPutData[0];
		}

		// Sorted by weight, then by card count, both descending. The top entry's put type and card
		// count then define the first group, and the second entry's define a second group when
		// they differ.
		m_listPutData.Sort(btlCardAI.SortPutCardWeightDescCardNumDesc);

		List<btlCardAI.PutData> listPutDataNoSwitchType = null;
		List<btlCardAI.PutData> listPutDataNoChangeType = null;

		// 同じカードの種類と枚数を出す場合 種類と枚数合わせ重みが大きい順に並べる
		listPutDataNoSwitchType = m_listPutData.FindAll(item => item.ePutType == m_listPutData[0].ePutType && item.listCard.Count == m_listPutData[0].listCard.Count);

		// 二つ目以降もおなじだった場合処理を飛ばす
		if (m_listPutData[0].ePutType == m_listPutData[1].ePutType && m_listPutData[0].listCard.Count == m_listPutData[1].listCard.Count)
		{
			// 何もしない
		}
		// 最初のカードと違う種類と枚数を場に出す場合 2つ目のカードとカードの種類と枚数を合わせ、場に出す予定のカードを重みが大きい順に並べる
		else
		{
			listPutDataNoChangeType = m_listPutData.FindAll(item => item.ePutType == m_listPutData[1].ePutType && item.listCard.Count == m_listPutData[1].listCard.Count);
		}

		// 攻撃トレンドによる重み付け
		if (listPutDataNoSwitchType != null && listPutDataNoSwitchType.Count > 0)
		{
			// 攻撃トレンドによる重み付け
			foreach (var putData in listPutDataNoSwitchType)
			{
				// Attack-trend weight is added only to candidates in these two groups, and each
				// group is re-sorted, so the final order within a group can differ from the
				// overall sort.
				AddWeightAttackTrend(cardAI, putData);
			}
			listPutDataNoSwitchType.Sort(btlCardAI.SortPutCardWeightDescCardNumDesc);
		}
		if (listPutDataNoChangeType != null && listPutDataNoChangeType.Count > 0)
		{
			// 攻撃トレンドによる重み付け
			foreach (var putData in listPutDataNoChangeType)
			{
				AddWeightAttackTrend(cardAI, putData);
			}
			listPutDataNoChangeType.Sort(btlCardAI.SortPutCardWeightDescCardNumDesc);
		}

		// The winner is the best of the top entry's group after the trend. The runner-up is
		// whichever scores higher: that group's second entry or the other group's best, with ties
		// going to the same group.
		putDataNo1 = listPutDataNoSwitchType[0];
		// 決めた重みのパターン以外の１位と２位のパターンが等しいパターンが存在している場
		if (listPutDataNoSwitchType != null && listPutDataNoSwitchType.Count > 1 &&
			listPutDataNoChangeType != null && listPutDataNoChangeType.Count > 0)
		{
			// 1位と2位であれば
			if (listPutDataNoSwitchType[1].weight >= listPutDataNoChangeType[0].weight)
			{
				putDataNo2 = listPutDataNoSwitchType[1];
			}
			else
			{
				putDataNo2 = listPutDataNoChangeType[0];
			}
		}
		else if (listPutDataNoSwitchType != null && listPutDataNoSwitchType.Count > 1)
		{
			putDataNo2 = listPutDataNoSwitchType[1];
		}
		else if (listPutDataNoChangeType != null && listPutDataNoChangeType.Count > 0)
		{
			putDataNo2 = listPutDataNoChangeType[0];
		}
	}

	/// <summary>
	/// チュートリアル操作中のプレイヤー判定処理
	/// </summary>
	private btlCardAI.PutData SelectPutData_TutorialPlayer()
	{
		// Playerのチュートリアル処理
		btlCardAI.PutData putData = SelectPutData_TutorialCommon();
		// When the script gives no matching pattern, the player falls back to the normal auto
		// table.
		if (putData != null)
		{
			return putData;
		}
		// Playerのオート処理
		return SelectPutData_CardAITable(Table.eCardAITable.PLAYER_AUTO);
	}

	/// <summary>
	/// チュートリアル操作中の敵判定処理
	/// </summary>
	private btlCardAI.PutData SelectPutData_TutorialEnemy()
	{
		btlCardAI.PutData putData = SelectPutData_TutorialCommon();
		if (putData != null)
		{
			return putData;
		}

		// 1枚もカードが無い場合
		if (m_listPutData.Count <= 0)
		{
			return null;
		}

		// 次に出されるスート
		btlOpePlayer opePlayer = m_btl.OpeHolder.OpeLocalPlayer;
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		// 手持ちのカード
		cCARD_CTRL.cCARD[] cardBuff = new cCARD_CTRL.cCARD[9];
		int handCardNum = cardCtrl.GetHandCard(opePlayer.CardCtrlOwner, cardBuff);
		// パスではない場合から、場に出されている最後のカードのスート
		cCARD_CTRL.eSUIT eventSuit = cCARD_CTRL.eSUIT.SUIT_NONE;
		// 最後にパスしている場合以外
		if (!cardCtrl.IsLastPass())
		{
			// After a pass the lock suit stays NONE, so any suit of the player's cards is accepted
			// below.
			eventSuit = cardCtrl.GetLastPutCardSuit(0);
		}

		foreach (btlCardAI.PutData putDataSource in m_listPutData)
		{
			if (putDataSource.ePutType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE)
			{
				continue;
			}
			if (putDataSource.listCard.Count <= 0)
			{
				continue;
			}

			// 場に出す予定のカード
			btlCardAI.Card jockerCard = putDataSource.listCard[0];

			// 8切は上がらせない
			if (cardCtrl.IsWinType8Enable && jockerCard.no == 8)
			{
				continue;
			}

			// スペード3切り上がりを禁止
			if (cardCtrl.IsWinTypeSpade3Enable && jockerCard.eSuit == cCARD_CTRL.eSUIT.SUIT_SPADE && jockerCard.no == 3)
			{
				continue;
			}

			// 次に出すときに強制されるカードスート
			cCARD_CTRL.eSUIT nextSuit = cCARD_CTRL.eSUIT.SUIT_NONE;
			// 最後のカードのスートと一致する時は、そのスート
			if (jockerCard.eSuit == eventSuit)
			{
				nextSuit = jockerCard.eSuit;
			}

			// 手持ちのカード一覧
			for (int i = 0; i < handCardNum; i++)
			{
				cCARD_CTRL.cCARD nextCard = cardBuff[i];
				// 次に出るときされるカードがスートが無い or 一致
				if (nextSuit != cCARD_CTRL.eSUIT.SUIT_NONE && nextSuit != nextCard.m_eSuit)
				{
					continue;
				}

				// 次に出されるカードの強さ
				sbyte nStren = cardCtrl.GetCardStrength(nextCard.m_nNo);
				// 次に出される強さが場に出す予定のカード以下
				if (jockerCard.stren >= nStren)
				{
					continue;
				}

				// プレイヤーが次に出せるカードがあるパターンを出す
				return putDataSource;
			}
		}
		return null;
	}

	/// <summary>
	/// Playerと敵で変更が重複する部分を制御する
	/// </summary>
	private btlCardAI.PutData SelectPutData_TutorialCommon()
	{
		// カードパターンの取得と整理
		battleCommon.BattleDealRoundTurn btlDealTurn = new battleCommon.BattleDealRoundTurn();
		// Setup fills the current deal, round and turn, which the tutorial data uses to look up
		// the scripted cards.
		btlDealTurn.Setup();
		// カードのパターンを登録
		List<int> putCardTrumpIdxList = m_btl.TutorialManager.TutorialData.GetPutCardTrumpIdx(btlDealTurn);
		// カードのパターンが無ければ何もしない
		if (putCardTrumpIdxList == null || putCardTrumpIdxList.Count <= 0)
		{
			// 何もしない
			return null;
		}

		// 場に出すパターンの中から、指定のカードのみ場に出す
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		foreach (btlCardAI.PutData putDataSource in m_listPutData)
		{
			// 枚数が違うものは無視
			if (putDataSource.listCard.Count != putCardTrumpIdxList.Count)
			{
				continue;
			}

			// パターンの中から指定のカードのみが合っている場合
			bool isRightCard = true;
			foreach (btlCardAI.Card paternCard in putDataSource.listCard)
			{
				cCARD_CTRL.cCARD battleCard = cardCtrl.GetCard(paternCard.cardIdx);
				if (battleCard == null)
				{
					isRightCard = false;
					break;
				}

				// 指定外のカードが混じっていれば対象外
				if (!putCardTrumpIdxList.Contains(battleCard.m_nIdx))
				{
					isRightCard = false;
					break;
				}
			}

			// 指定したカードと一致している場合
			if (isRightCard)
			{
				// このパターンのカードを場に出す
				return putDataSource;
			}
		}

		return null;
	}

	/// <summary>
	/// 重さ優先度の高いカードを出す場合のカード番号の加算優先度を取得する
	/// </summary>
	/// <returns></returns>
	public static List<int> GetCardNoWeight(Table.CardAITable.Param cardAI, out int spade03Weight)
	{
		battleMain btl = battleMain.Instance;
		spade03Weight = 0;
		Table.CardAICardWeightTable.Param weights = bsSingleton<gdTable>.Instance.CardAICardWeight.Item(cardAI.card_ai_card_weight_id);
		// 取得できないのであれば何も処理をしない
		if (weights == null)
		{
			return null;
		}

		cCARD_CTRL cardCtrl = btl.GetCardCtrl();
		List<int> listCardNoWeight;
		// Each list is indexed by card number, with the joker at 0. The revolution list reorders
		// the number weights while 8 stays at index 8. For example, card 1 gets the no04 weight
		// and card 13 gets no05.
		if (cardCtrl.IsRevolutionIncludeJBack())
		{
			// 革命ルール
			listCardNoWeight = new List<int>

			{
				weights.jk,
				weights.no04,
				weights.no03,
				weights.no02,
				weights.no01,
				weights.no13,
				weights.no12,
				weights.no11,
				weights.no08,
				weights.no10,
				weights.no09,
				weights.no07,
				weights.no06,
				weights.no05
			};
		}
		else
		{
			// 通常ルール
			listCardNoWeight = new List<int>
			{
				weights.jk,
				weights.no01,
				weights.no02,
				weights.no03,
				weights.no04,
				weights.no05,
				weights.no06,
				weights.no07,
				weights.no08,
				weights.no09,
				weights.no10,
				weights.no11,
				weights.no12,
				weights.no13
			};
		}

		// スペード3返しルール
		if (cardCtrl.IsWinTypeSpade3Enable)
		{
			// When spade-3 return is off, spade 3 simply gets the weight at index 3 of the active
			// order. That is no03 normally and no02 under revolution.
			spade03Weight = weights.spade03;
		}
		else
		{
			spade03Weight = listCardNoWeight[3];
		}

		return listCardNoWeight;
	}
}
