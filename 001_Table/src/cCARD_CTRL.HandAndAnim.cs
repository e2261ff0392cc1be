/*
 * Builds and animates the battle card UI: it finds each operator's hand cards, maps owners to
 * their hand and deck grid paths, switches player input on and off, and restores the table after a
 * save. The per-phase animation methods (DealAnim, PutAnim, CleanUpUsedCard, CleanUpFieldCard,
 * CombatStartAnim, RiseAnim) are polled. On one call, with isMove false, they start moving cards
 * and set isMove. They then return true on a call where IsMoveEnd reports the moves done. Cards
 * waiting to move are queued with AddMoveCards and finished through the grids' OnCardMoveEnd
 * callback, so each caller must set isMove once it has queued its cards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using ePUT_TYPE = cCARD_CTRL.ePUT_TYPE;
public partial class cCARD_CTRL
{//-------- cCARD_CTRLClass >>>>>>>>

	/// <summary>
	/// Looks up the card by its m_nIdx among that player's hand and returns null when no card
	/// matches.
	/// </summary>
	public UICard GetSpecifiedPlayerHand(sbyte playerIdx, int idx)
	{
		var handList = GetSpecifiedPlayerHand(playerIdx);
		var card = handList.Find(p => p.Card.m_nIdx == idx);
		return card;
	}
	/// <summary>
	/// Walks up the parent chain, adding each name to the front, so an object "Card" under
	/// "HandGrid" under root "Hand_01" gives "/Hand_01/HandGrid/Card".
	/// </summary>
	private string GetObjectPath(GameObject obj)
	{
		var path = "/" + obj.name;
		while (obj.transform.parent != null)
		{
			obj = obj.transform.parent.gameObject;
			path = "/" + obj.name + path;
		}
		return path;
	}

	public List<UIPlayerCard> FindInPlayerHand(Predicate<UIPlayerCard> predicate)
	{
		return GetPlayerHand().FindAll(predicate);
	}

	/// <summary>
	/// Passing true to GetComponentsInChildren also collects inactive cards, so hidden hand cards
	/// are still returned.
	/// </summary>
	public List<_T_CARD> GetHandCards<_T_CARD>(sbyte playerIdx) where _T_CARD : UICard
	{
		var handGrid = GetHandGridGO(playerIdx);
		return new List<_T_CARD>(handGrid.transform.GetComponentsInChildren<_T_CARD>(true));
	}

	public _T_CARD FindCard<_T_CARD>(sbyte playerIdx, Predicate<_T_CARD> predicate) where _T_CARD : UICard
	{
		return GetHandCards<_T_CARD>(playerIdx).Find(predicate);
	}

	public List<_T_CARD> FindCards<_T_CARD>(sbyte playerIdx, Predicate<_T_CARD> predicate) where _T_CARD : UICard
	{
		return GetHandCards<_T_CARD>(playerIdx).FindAll(predicate);
	}

	/// <summary>
	/// A player-type operator becomes Local or Network depending on IsLocalPlayer, and every other
	/// operator type becomes Enemy; None is only the starting value and is never returned.
	/// </summary>
	public OperatorType GetOperatorType(eOWNER owner)
	{
		var returnType = OperatorType.None;
		var ope = battleMain.Instance.OpeHolder.GetOpeBase(owner);
		if (ope.GetOpeType() == btlOpeBase.TYPE.PLAYER)
		{
			if (ope.IsLocalPlayer())
			{
				returnType = OperatorType.Local;
			}
			else
			{
				returnType = OperatorType.Network;
			}
		}
		else
		{
			returnType = OperatorType.Enemy;
		}
		return returnType;
	}

	/// <summary>
	/// The path array is indexed by the integer value of OperatorType, so its order must match that
	/// enum, the same way as the arrays in CardComponentName and DeckGridPath.
	/// </summary>
	private Dictionary<eOWNER, string> HandGridList()
	{
		var _pathList = new string[] {
			null, 
			"/battle_ui/card_pos/card_slot",
			"/Hand_{0:D2}/HandGrid",
			"/Hand_01/HandGrid",
		};
		var _pathDict = new Dictionary<eOWNER, string>();

		var ope = battleMain.Instance.OpeHolder.ListOpeBase;
		foreach (var item in ope)
		{

			var operatorType = GetOperatorType(item.CardCtrlOwner);
			var path = _pathList[(int)operatorType];
			if (operatorType == OperatorType.Network)
			{
				// Only network paths carry a number; a network operator with FieldPos 1 gets
				// "/Hand_02/HandGrid" through the D2 format.
				path = string.Format(path, (int)item.FieldPos + 1);
			}
			// Dictionary.Add throws if two operators report the same CardCtrlOwner.
			_pathDict.Add(item.CardCtrlOwner, path);
		}
		return _pathDict;
	}


	/// <summary>
	/// Rebuilds the whole owner-to-path map on every call rather than caching it.
	/// </summary>
	public string HandGridPath(eOWNER owner)
	{
		var returnPath = string.Empty;
		var _pathDict = HandGridList();
		// When the owner is missing, TryGetValue leaves returnPath null, so callers get null, not
		// the empty string, along with the error log.
		if (!_pathDict.TryGetValue(owner, out returnPath))
		{
			NativeLog.nPrintE("Owner:" + owner + " not found in pathDict");
		}
		return returnPath;
	}

	public string CardComponentName(eOWNER owner)
	{
		var _names = new string[] {
			null,
			typeof(UIPlayerCard).Name,
			typeof(UIAllyCard).Name,
			typeof(UIEnemyCard).Name,
		};
		var operatorType = GetOperatorType(owner);
		return _names[(int)operatorType];
	}

	/// <summary>
	/// Only the network entry has a placeholder, so string.Format leaves the other two paths
	/// unchanged.
	/// </summary>
	public string DeckGridPath(eOWNER owner)
	{
		var _pathList = new string[] {
			null,
			"/PlayerDeck_00/DeckGrid",
			"/PlayerDeck_{0:D2}/DeckGrid",
			"/EnemyDeckPanel/DeckGrid",
		};
		var item = battleMain.Instance.OpeHolder.GetOpeBase(owner);
		var operatorType = GetOperatorType(owner);
		NativeLog.nPrintI("<color=red>#METHOD# returnType:" + operatorType + " path:\"" + string.Format(_pathList[(int)operatorType], (int)item.FieldPos + 1) + "\"</color>");
		return string.Format(_pathList[(int)operatorType], (int)item.FieldPos);
	}

	public bool IsLocalOwner(eOWNER owner)
	{
		var item = battleMain.Instance.OpeHolder.GetOpeBase(owner);
		return item.IsLocalPlayer();
	}

	public bool IsEnemyOwner(eOWNER owner)
	{
		var item = battleMain.Instance.OpeHolder.GetOpeBase(owner);
		return item.GetOpeType() == btlOpeBase.TYPE.ENEMY;
	}

	/// <summary>
	/// 初期化的なやつ.
	/// </summary>
	private void InitUI()
	{
		InitGO();
	}

	/// <summary>
	/// Stores the turn number that PutAnim later checks for turn zero, and slides the card area in
	/// if it is hidden.
	/// </summary>
	public void TurnStartUIInit(int turnCnt)
	{
		turnCount = turnCnt;

		battleWindow.CmnUI.EnterBtn.SetTurnInfo(turnCnt);	//ターン情報を渡す

		var cardPos = battleWindow.CardPos;
		if (cardPos.isVisible == false)
		{
			battleWindow.CardPos.WindowIn();
		}
	}

	/// <summary>
	/// 操作が可能かどうかを設定する.
	/// </summary>
	/// <param name="isControll">true で操作可能.</param>
	public void SetControll(bool isControll)
	{
		// ---- UI ----
		// 決定ボタン
		battleWindow.CmnUI.EnterBtn.SetControll(isControll);

		// 撤退ボタン(必殺技センサーボタン)
		battleMain btl = battleMain.Instance;
		// The retire button only follows isControll in PvE with no tutorial; in every other case
		// it stays disabled.
		if (btl.TutorialManager.IsTutorialEnable || gdUserData.Battle.Mode != gdUserBattle.MODE.PvE)
		{
			// チュートリアルか、TryBattle/ゲスト対戦中は押せない
			SetRetireBtnEnable(false);
		}
		else
		{
			// PvEのみ撤退ボタンを表示
			SetRetireBtnEnable(isControll);
		}

		// デッキスキルボタン
		SetDeckSkillEnable(isControll);
		
		// カード
		SetCardControll(isControll);

		// ---- 内部処理 ----
		// 選択カードクリア処理
		if (isControll)
		{
			// Enabling control starts a fresh selection, so PutManual sees no cards left over from
			// the last turn.
			selectedList.Clear();

			// 決定ボタンが非表示なら表示する
			CommonUIEnterButton enterBtn = battleWindow.CmnUI.EnterBtn;
			if (!enterBtn.isVisible)
			{
				enterBtn.WindowIn();
			}

			// チュートリアルかチュートリアル強制バトルならチュートリアルモードにする
			// 999番を追加するまで問題ない。だから状態管理なしでやってるよ
			if (btl.TutorialManager.IsTutorialEnable)
			{
				bool isForce = btl.TutorialManager.TutorialData.IsDeckSkillInvokeForce();
				
				// Builds a snapshot of the current deal, round and turn so the tutorial data can
				// say which cards must be played now.
				var nowTrump = new battleCommon.BattleDealRoundTurn();
				nowTrump.Setup();
				
				var tutoTrump = btl.TutorialManager.TutorialData.GetPutCardTrumpIdx(nowTrump);
				if ( tutoTrump != null || isForce ) {
					// チュートリアルの出し方を変える
					SetCardState_Tutorial(tutoTrump, isForce);

					// 強制発動ならデッキスキルボタンの位置に矢印
					if (isForce)
					{
						battleWindow.CmnUI.HpGauge.DeckSkill.SetTutorialArrow();
					}
					// Returning here skips the normal SetCardState, so in this case only the
					// tutorial card state applies.
					return;
				}
			}

			// イベント再生中でもログインボーナスでも何でもいいから
			// チュートリアルのみに影響が出るようにしています
			SetCardState(battleMain.Instance.ProgTurn.TurnNow);
			
		}
		else
		{
			battleWindow.CharaInfo.WindowOut();
		}
	}

	/// <summary>
	/// Runs the enemy texture pool setup on bsCoroutine and finishes only when that setup finishes.
	/// </summary>
	public IEnumerator InitEnemyTex(int stageId)
	{
		var coroutine = texPool.InitPool_Enemy();
		yield return bsCoroutine.StartCoroutine(coroutine);
	}

	/// <summary>
	/// Starts the player texture pool load without waiting; IsTexPoolInitFinished reports when the
	/// pool's isInit is set.
	/// </summary>
	public void InitTexPool()
	{
		bsCoroutine.StartCoroutine(texPool.InitPool_Player());
	}

	public bool IsTexPoolInitFinished()
	{
		return texPool.isInit;
	}

	/// <summary>
	/// Rebuilds the card UI from saved data in a fixed order. It waits for CardPos and any pending
	/// moves, rebuilds each operator's hand, then the field cards, removes used cards, tidies the
	/// local hand and fills the trump table.
	/// </summary>
	IEnumerator RestoreUI(btlSaveData.CardCtrl saveData)
	{
		battleMain btl = battleMain.Instance;
		// CardPosの初期化待ち
		yield return bsCoroutine.StartCoroutine(WaitCardPosInit());

		// リストの初期化待ち
		if (isMove)
		{
			yield return bsCoroutine.StartCoroutine(WaitMoveEnd());
		}

		foreach (var opeBase in btl.OpeHolder.ListOpeBase)
		{
			if (opeBase.IsLocalPlayer())
			{
				// The card component type follows the operator: UIPlayerCard for the local player,
				// UIEnemyCard for enemies and UIAllyCard for the rest.
				yield return bsCoroutine.StartCoroutine(RestoreHandCards<UIPlayerCard>((sbyte) opeBase.CardCtrlOwner));
			}
			else if (opeBase.GetOpeType() == btlOpeBase.TYPE.ENEMY)
			{
				yield return bsCoroutine.StartCoroutine(RestoreHandCards<UIEnemyCard>((sbyte) opeBase.CardCtrlOwner));
			}
			else
			{
				yield return bsCoroutine.StartCoroutine(RestoreHandCards<UIAllyCard>((sbyte) opeBase.CardCtrlOwner));
			}
		}
		// 場のカード再生成
		yield return bsCoroutine.StartCoroutine(RestoreFieldCards());

		// Runs after the field cards are rebuilt, so each card's m_ePlace already reflects the
		// restored state when used cards are checked.
		foreach (var opeBase in btl.OpeHolder.ListOpeBase)
		{
			// 使用済カードを削除する
			yield return bsCoroutine.StartCoroutine(RestoreUsedCard((sbyte) opeBase.CardCtrlOwner));
		}

		// 手札を整理する
		var opeLocalPlayer = btl.OpeHolder.OpeLocalPlayer;
		yield return bsCoroutine.StartCoroutine(RepositionHand((sbyte) opeLocalPlayer.CardCtrlOwner));

		// 場のカードを復元
		RestoreTrumpTable();
	}

	/// <summary>
	/// Checks once per frame and has no timeout, so it waits as long as CardPos never reports
	/// isInitEnd.
	/// </summary>
	private IEnumerator WaitCardPosInit()
	{
		while (true)
		{
			if (battleWindow.CardPos.isInitEnd)
			{
				yield break;
			}
			yield return null;
		}
	}

	private IEnumerator RestoreUsedCard(sbyte playerIdx)
	{
		UIGridEx handGrid = GetHandGridGO(playerIdx).GetComponent<UIGridEx>();
		var handCards = GetHandCards<UICard>(playerIdx);
		foreach (var card in handCards)
		{
			NativeLog.nPrintI("<color=blue>#METHOD# card.m_ePlace:" + card.Card.m_ePlace + "</color>");
			// 手札にないカードはデッキへ戻す
			if (card.Card.m_ePlace != ePLACE.PLACE_HAND)
			{
				// A card that sits in the hand grid while its data says it is elsewhere goes back
				// to the deck and is queued to send RemoveFieldEnd when it lands.
				ReturnDecks(card);
				AddMoveCards(card.gameObject, UICard.eEvent.RemoveFieldEnd);
			}
		}
		UIGridEx grid = GetDeckGO(playerIdx).GetComponent<UIGridEx>();
		// The deck grid repositions on its next update and calls OnCardMoveEnd when done; isMove
		// must be set before waiting, or WaitMoveEnd could finish early.
		grid.onRepositionEnd = OnCardMoveEnd;
		grid.repositionNow = true;
		isMove = true;
		yield return bsCoroutine.StartCoroutine(WaitMoveEnd());
	}

	private IEnumerator WaitMoveEnd()
	{
		var start = Time.time;
		// The timeout comes from the constant table and is compared with seconds from Time.time.
		var timeout = cmnConstProperty.Value(Table.eConstantPropertyTable.BATTLE_UI_MOVE_WAIT_TIMEOUT);
		while (true)
		{
			if (IsMoveEnd())
			{
				yield break;
			}
			else if (Time.time - start > timeout)
			{
				NativeLog.nPrintE("<color=red>!---- WaitMoveEnd Timed out ----!</color>");
				// On timeout each still-pending card gets the event it was waiting for, so its
				// state still finishes, and the card is logged as JSON.
				foreach (var queue in moveCards)
				{
					var card = queue.Value._gameObject.GetComponent<UICard>();
					card.OnEvent(queue.Value._evt);
					NativeLog.nPrintE("<color=red>Timed out object:" + queue.Value._gameObject.name + " Card:" + bsJsonMapper.ToJson(card.Card) + "</color>");
				}
				moveCards.Clear();
				isMove = false;
				yield break;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Waits for any running move to finish before it starts, so two repositions never share the
	/// moveCards queue.
	/// </summary>
	public IEnumerator RepositionHand(sbyte playerIdx)
	{
		while (isMove)
		{
			yield return null;
		}
		UIGridEx handGrid = GetHandGridGO(playerIdx).GetComponent<UIGridEx>();
		// The child order is read before the reposition, and that order is what SortHandCardDepth
		// uses after the move ends.
		var list = handGrid.GetChildList();
		foreach (Transform t in handGrid.transform)
		{
			t.gameObject.SetActive(true);
			AddMoveCards(t.gameObject, UICard.eEvent.MoveEnd);
		}
		handGrid.onRepositionEnd = OnCardMoveEnd;
		handGrid.Reposition(true);
		isMove = true;
		while (!IsMoveEnd())
		{
			yield return null;
		}
		SortHandCardDepth(list);
	}

	/// <summary>
	/// Shows the cards from the last play on the trump table; it does nothing when GetLastPutCard
	/// returns null.
	/// </summary>
	private void RestoreTrumpTable()
	{
		var table = battleWindow.CmnUI.TrumpTable;
		var lastPutCard = GetLastPutCard();
		if (lastPutCard == null)
		{
			return;
		}
		var putList = new List<cCARD>();
		var idxs = lastPutCard.m_nPutCardIdx;
		// Only indices above zero are added to the table, so zero entries in m_nPutCardIdx are
		// skipped.
		foreach (var idx in idxs.Where(i => i > 0))
		{
			putList.Add(m_cCard[idx]);
		}
		table.SetCard(putList, GetLastPutType());
	}

	/// <summary>
	/// 捨てアニメ.
	/// </summary>
	/// <returns>終了したらtrue</returns>
	public bool DealAnim()
	{
		// 手札以外のカードをオリジンへ移動する
		sbyte[] cardPutIdx = new sbyte[9];		// 出したカードのオリジン、オーナー内でのインデックス
		// Deal step: the first call moves every non-stack card whose place is about to change into
		// its owner's hand grid, and a later call returns true once IsMoveEnd reports the moves
		// done.
		GameObject fieldGrid = GetFieldGO();

		// すでに動かして場にいるカードはスルー
		if (IsMoveEnd())
		{
			battleWindow.CardPos.isFlash = true;
			battleWindow.WindowIn();
			return true;
		}
		if (!isMove)
		{
			isMove = true;
			// Pairs each card with its index in m_cCard, because SetCard needs that index.
			var cards = m_cCard.Select((c, idx) => new { idx, c }).Where(p => p.c.m_eOwner != eOWNER.OWNER_STACK && p.c.m_ePlace != p.c.m_ePlaceNext);
			foreach (var item in cards)
			{
				var grid = GetHandGridGO((sbyte)item.c.m_eOwner);
				if (grid == null)
				{
					// An owner with no hand grid just has its card's new place applied, with no
					// animation.
					item.c.m_ePlace = item.c.m_ePlaceNext;
					continue;
				}
				sbyte handCardCnt = (sbyte)grid.transform.childCount;//手札カードの数
				NativeLog.nPrintI("<color=blue>grid:" + grid.transform.parent.gameObject.name + " owner:" + item.c.m_eOwner + " handCardCnt:" + handCardCnt + "</color>");
				// The card object is picked by the grid's current child count, so each card dealt
				// to the same owner takes the next slot.
				GameObject cardObj = GetHandCardGO((sbyte)item.c.m_eOwner, handCardCnt);
				cardObj.name = numberName[(int)item.c.m_nNo] + suitName[(int)item.c.m_eSuit];
				cardObj.SetActive(true);
				var card = cardObj.GetComponent<UICard>();
				var playerCard = card as UIPlayerCard;
				if (playerCard != null)
				{
					playerCard.ResetSelectedTween();
				}
				cardObj.transform.parent = grid.transform;
				cardObj.transform.localPosition = new Vector3(grid.transform.position.x, grid.transform.position.y, grid.transform.position.z);
				cardObj.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, 0.0f);//回転をなくす
				card.isEnabled = false;
				card.SetCard(item.idx, item.c);
				AddMoveCards(cardObj, UICard.eEvent.HandOutEnd);
			}

			{
				// After queuing, every operator's grid repositions on its next update, and its
				// depth is sorted from the current child order.
				for (sbyte owner = 0; owner < battleMain.Instance.GetOperatorMax(); owner++)
				{
					var player = GetHandGridGO(owner);
					if (player == null)
					{
						continue;
					}
					var grid = player.GetComponent<UIGridEx>();
					grid.onRepositionEnd = OnCardMoveEnd;
					grid.repositionNow = true;
					var list = grid.GetChildList();
					SortHandCardDepth(list);
					// The enemy card counter shows the enemy grid's child count after the deal.
					if ( IsEnemyOwner((eOWNER)owner) == true )
					{
						int cardNum = player.transform.childCount;
						battleWindow.PveInfo.EnemyCard.SetEnemyCardCount(cardNum);
					}
				}
				guideUI.Deal.Play(GetStackNum());
			}
		}

		return false;
	}

	/// <summary>
	/// カードを出すアニメ.
	/// </summary>
	/// <param name="eTurnOwner">出すカードのオーナー.</param>
	/// <returns>終了したら true.</returns>
	public bool PutAnim(eOWNER eTurnOwner)
	{
		// cardPutIdx is filled with the m_cCard indices of the owner's played cards, and putNum
		// says how many entries are valid.
		sbyte[] cardPutIdx = new sbyte[9];		// 出したカードのオリジン、オーナー内でのインデックス
		sbyte putNum = GetHandCardIdx(eTurnOwner, cardPutIdx);

		// 手札以外のカードをオリジンへ移動する
		GameObject fieldGrid = GetFieldGO();
		GameObject handGrid = GetHandGridGO((sbyte)eTurnOwner);
		// An owner with no hand grid skips the animation: its cards take their new place, the
		// trump table is updated and the call returns true at once.
		if (handGrid == null)
		{
			putList.Clear();
			var cards = m_cCard.Select((c, idx) => new { idx, c }).Where(p => p.c.m_eOwner == eTurnOwner && p.c.m_ePlace != p.c.m_ePlaceNext);
			foreach (var item in cards)
			{
				item.c.m_ePlace = item.c.m_ePlaceNext;
				putList.Add(item.c);
			}
			var sTable = battleWindow.CmnUI.TrumpTable;
			if (!sTable.isVisible)
			{
				sTable.Clear();
				sTable.WindowIn();
			}
			sTable.SetCard(putList, GetLastPutType());
			return true;
		}
		UIGridEx hand = handGrid.GetComponent<UIGridEx>();

		// After the cards arrive, the call keeps returning false while TermAnim runs, unless a
		// Term or Plural guide is already playing.
		if (IsMoveEnd())
		{
			bool isWin = guideUI.Term.isPlaying || guideUI.Plural.isPlaying;
			bool ret = isWin || TermAnim((sbyte)eTurnOwner, GetLastPutType(), eWIN_TYPE.WIN_TYPE_NONE, false, false, true);
			isMove = !ret;
			return ret;
		}

		if (!isMove)
		{
			if (battleMain.Instance.TutorialManager.IsTutorialEnable)
			{
				UITutorialArrow.Clear();
			}
			putList.Clear();
			var list = hand.GetChildList();
			// Each card of this owner whose place is changing is matched against cardPutIdx, so
			// only the chosen cards move to the field.
			var cards = m_cCard.Select((c, idx) => new { idx, c }).Where(p => p.c.m_eOwner == eTurnOwner && p.c.m_ePlace != p.c.m_ePlaceNext);
			foreach (var item in cards)
			{
				for (sbyte i = 0; i < putNum; i++)
				{
					if (cardPutIdx[i] == item.idx)
					{
						var origin = GetOriginHandGO((sbyte)eTurnOwner, item.c);
						int beforeIdx = list.IndexOf(origin.transform);
						origin.transform.parent = fieldGrid.transform;
						var card = origin.GetComponent<UICard>();
						// Local hands use reversed depth: a card at hand position 2 gets depth
						// 10+7=17, while for other owners it gets 10+2=12.
						int idxOfPosList = IsLocalOwner(eTurnOwner) ? 9 - (beforeIdx) : beforeIdx;
						int depth = 10 + idxOfPosList;
						card.SetDepth(depth);//場に出したカードは前が見えるように
						card.isEnabled = true;
						card.SetSoftDisable(true);
						var tween = TweenScale.Begin(origin, 0.1f, new Vector3(0.6f, 0.6f, 0.6f));
						var playerCard = card as UIPlayerCard;
						// Player cards with a Chara get a quick ping-pong scale between x 0.6 and
						// -0.6 once the shrink ends, so the card flips in place.
						if (playerCard != null && playerCard.Chara != null)
						{
							EventDelegate.Set(tween.onFinished, ()=> {
								TweenScale tswin = TweenScale.Begin(origin, 0.02f, new Vector3(-0.6f, 0.6f, 0.6f));
								tswin.style = UITweener.Style.PingPong;
								tswin.from = new Vector3( 0.6f, 0.6f, 0.6f );
							});
						}
						AddMoveCards(origin, UICard.eEvent.PutFieldEnd);
						origin.SetActive(true);
						putList.Add(item.c);
						break;
					}
				}
			}
			// Both the field grid and the hand grid reposition; every remaining hand card is
			// queued with MoveEnd, so the move finishes only once the hand has closed up.
			UIGridEx grid = fieldGrid.GetComponent<UIGridEx>();
			grid.onReposition = OnFieldReposition;
			grid.repositionNow = true;
			grid.onRepositionEnd = OnCardMoveEnd;
			foreach (Transform t in handGrid.transform)
			{
				t.gameObject.SetActive(true);
				AddMoveCards(t.gameObject, UICard.eEvent.MoveEnd);
			}
			hand.repositionNow = true;
			hand.onRepositionEnd = OnCardMoveEnd;
			isMove = true;

			CommonUIEnterButton EnterBtn;
			if (IsLocalOwner(eTurnOwner))
			{
				EnterBtn = battleWindow.CmnUI.EnterBtn;
				EnterBtn.WindowOut();
				DisableHandCard((sbyte)eTurnOwner);
			}
			else if (IsEnemyOwner(eTurnOwner))
			{
				int cardNum = handGrid.transform.childCount;
				battleWindow.PveInfo.EnemyCard.SetEnemyCardCount(cardNum);
			}

			// 場のカード一覧
			var sTable = battleWindow.CmnUI.TrumpTable;
			if (!sTable.isVisible)
			{
				sTable.Clear();
				sTable.WindowIn();
			}
			sTable.SetCard(putList, GetLastPutType());

			// On turn zero TermAnim starts right away instead of after the move ends.
			if (turnCount == 0)
			{
				TermAnim((sbyte)eTurnOwner, GetLastPutType(), eWIN_TYPE.WIN_TYPE_NONE, false, false, true);
			}
		}

		return false;
	}

	/// <summary>
	/// 出すプレイヤーのカード選択中に呼び出す。
	/// 選択したカードの情報を引数にセットして返す。
	/// </summary>
	/// <param name="nTurnPlayer">nTurnPlayer 手番プレイヤー.</param>
	/// <param name="arSetIdx">ar set IDX.</param>
	/// <param name="ePutType">e put type.</param>
	/// <param name="nPutStren">n put stren.</param>
	public sbyte PutManual(sbyte nTurnPlayer, sbyte[] arSetIdx, ref ePUT_TYPE ePutType, ref sbyte nPutStren)
	{
		// Returns -1 until the selection is a valid play and the enter button is pushed; it then
		// returns the number of selected cards.
		sbyte result = -1;
		int num = 0;
		GameObject player = GetHandGridGO(nTurnPlayer);
		if (player == null)
		{
			return result;
		}
		// arSetIdx must have room for every selected card, because each selected Index is written
		// to it in order.
		foreach (var card in selectedList)
		{
			arSetIdx[num] = (sbyte)card.Index;
			num++;
		}
		sbyte nSelectedCardNum = (sbyte)(num);
		bool isDeterminable = CheckPutCard(arSetIdx, nSelectedCardNum, ref ePutType, ref nPutStren);
		// 決定ボタンの色を戻す処理
		// ※「出す」を確定できる状態ならば選択中カード数を決定ボタンにセットする。
		CommonUIEnterButton EnterBtn = battleWindow.CmnUI.EnterBtn;
		// The enter button is updated on every call, so its count and state follow the current
		// selection even when nothing is played.
		EnterBtn.SelectedCnt = nSelectedCardNum;
		EnterBtn.isDeterminable = isDeterminable;
		bool isPushed = EnterBtn.isPushed;
		if (isDeterminable)
		{
			if (isPushed)
			{
				result = nSelectedCardNum;
				num = 0;
				foreach (var card in selectedList)
				{
					arSetIdx[num] = (sbyte)card.Index;
					num++;
				}
				battleWindow.CharaInfo.WindowOut();
				// Clearing the selection after a play keeps the next call from sending the same
				// cards again.
				selectedList.Clear();
			}
		}
		return result;
	}

	/// <summary>
	/// Polled at the end of a round: it removes field and hand cards, hides the card UI and plays
	/// the next-round guide, then returns true once the moves end.
	/// </summary>
	public bool CleanUpUsedCard()
	{
		if (IsMoveEnd())
		{
			return true;
		}
		if (!isMove)
		{
			RemovalFieldCard();
			RemovalHandCard();
			guideUI.NextRound.Play(GetStackNum());
			battleWindow.CharaInfo.WindowOut();
			battleWindow.CardPos.WindowOut();
			battleWindow.CmnUI.EnterBtn.WindowOut();
			isMove = true;
		}
		return false;
	}

	/// <summary>
	/// Clears only the field cards and hides the trump table and field state, using the same polled
	/// pattern.
	/// </summary>
	public bool CleanUpFieldCard()
	{
		if (IsMoveEnd())
		{
			return true;
		}
		if (!isMove)
		{
			RemovalFieldCard();
			battleWindow.CmnUI.TrumpTable.WindowOut();
			battleWindow.CmnUI.FieldState.WindowOut();
			isMove = true;
		}
		return false;
	}

	/// <summary>
	/// The guide is chosen by the flags: Attack for the player side attacking, Defence for the
	/// other side and Charge when not attacking.
	/// </summary>
	public bool CombatStartAnim(bool isPlayerSide, bool isAttack, eOWNER owner = eOWNER.OWNER_NONE)
	{
		if (IsMoveEnd())
		{
			var isPlaying = isAttack ? (isPlayerSide ? guideUI.Attack.isPlaying : guideUI.Defence.isPlaying) : guideUI.Charge.isPlaying;
			var isFinished = isAttack ? (isPlayerSide ? guideUI.Attack.isFinished : guideUI.Defence.isFinished) : guideUI.Charge.isFinished;
			// If the chosen guide is not playing, the step counts as done; when done, all three
			// guides are reset so the next combat starts clean.
			bool result = isPlaying ? isFinished : true;
			isMove = !result;
			if (result)
			{
				guideUI.Attack.Reset();
				guideUI.Defence.Reset();
				guideUI.Charge.Reset();
			}
			return result;
		}
		if (!isMove)
		{
			battleWindow.CardPos.WindowOut();
			battleWindow.CmnUI.TrumpTable.WindowOut();
			battleWindow.CmnUI.FieldState.WindowOut();
			if (isAttack)
			{
				if (isPlayerSide)
				{
					guideUI.Attack.Play(0, UITweenManager.ResetType.OverrideFinish, owner);
				}
				else
				{
					guideUI.Defence.Play(0, UITweenManager.ResetType.OverrideFinish, eOWNER.OWNER_MAX);
				}
			}
			else
			{
				guideUI.Charge.Play(isPlayerSide, isPlayerSide ? eOWNER.OWNER_P1 : owner);
			}
			RemovalFieldCard();
			isMove = true;
		}
		return false;
	}

	/// <summary>
	/// Plays the first-attack guide for the owner, then checks once per frame until it finishes and
	/// resets it.
	/// </summary>
	public IEnumerator FirstAttackAnim(eOWNER owner)
	{
		guideUI.FirstAttack.Play(0, UITweenManager.ResetType.OverrideFinish, owner);

		while (!guideUI.FirstAttack.isFinished)
		{
			yield return null;
		}
		guideUI.FirstAttack.Reset();
	}

	public IEnumerator AfterAttackAnim(eOWNER owner)
	{
		guideUI.AfterAttack.Play(0, UITweenManager.ResetType.OverrideFinish, owner);

		while (!guideUI.AfterAttack.isFinished)
		{
			yield return null;
		}
		guideUI.AfterAttack.Reset();
	}

	/// <summary>
	/// Plays a sound effect with the guide and waits for the guide to finish before resetting it.
	/// </summary>
	public IEnumerator SkillBurstAnim( eOWNER owner )
	{
		bsAudioManager.Instance.SE_Play( Table.eSoundSETable.SE_027 );
		guideUI.SkillBurst.Play( 0, UITweenManager.ResetType.OverrideFinish, owner );
		while( !guideUI.SkillBurst.isFinished )
		{
			yield return null;
		}
		guideUI.SkillBurst.Reset();
	}

	/// <summary>
	/// Returns at once; the skill reserve guide resets itself once it has played.
	/// </summary>
	public void SkillReserveAnim( int deckSkillId )
	{
		bsAudioManager.Instance.SE_Play( Table.eSoundSETable.SE_027 );
		guideUI.SkillReserve.SetAutoReset( true );
		guideUI.SkillReserve.PlayDeckSkill( deckSkillId );
	}

	/// <summary>
	/// Polled: it starts the rise guide if it is not playing, and returns true after resetting it
	/// once it has finished.
	/// </summary>
	public bool RiseAnim(sbyte turnOwner)
	{
		if (guideUI.Rise.isFinished)
		{
			guideUI.Rise.Reset();
			return true;
		}
		else if (!guideUI.Rise.isPlaying)
		{
			guideUI.Rise.Play(turnOwner, false);
		}
		return false;
	}

	/// <summary>
	/// スキル名演出.
	/// </summary>
	public bool ExecuteSkill(int charaMasterId , eOWNER owner )
	{
		// Only starts the cut-in and returns true at once, without waiting for it to end.
		effectPlayer.PlayCutIn( charaMasterId, owner );
		return true;
	}

	/// <summary>
	/// Starts the enemy cut-in with the given skill name and returns true without waiting.
	/// </summary>
	public bool ExecuteSkillEnemy(int charaMasterId, string skillName)
	{
		effectPlayer.PlayCutInEnemy(charaMasterId, skillName);
		return true;
	}

	/// <summary>
	/// Starts a combined cut-in for two characters and their skill levels, and returns true at
	/// once.
	/// </summary>
	public bool ExecuteCombinationSkill( int baseCharaMasterId , int combCharaMasterId , int baseSlv , int combSlv , eOWNER owner = eOWNER.OWNER_P1 )
	{
		effectPlayer.PlayCombinationCutIn( baseCharaMasterId, combCharaMasterId, baseSlv, combSlv, owner );
		return true;
	}

	/// <summary>
	/// Starts the chase effect and returns true without waiting for it to finish.
	/// </summary>
	public bool ExecuteChase( int charaMasterId , eOWNER owner )
	{
		effectPlayer.PlayChase( charaMasterId, owner );
		return true;
	}
}
