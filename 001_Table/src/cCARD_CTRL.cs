/*
 * Runs the card side of a round: shuffling and dealing 54 cards, recording each play or pass,
 * resetting per-turn rule flags, deciding the round winner and win type, and querying or sorting
 * hands. The shared state is the m_cCard array, whose slots carry owner, place and next place,
 * plus the m_listPutCard play history and the round flags. The expected order is Shuffle, then
 * Deal, then TurnStartInit at each turn start, SetCard for every action, and JudgeRoundWinner to
 * read the history backwards. Hand queries scan all 54 slots by owner and place.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class cCARD_CTRL {

	/// <summary>
	/// ラウンドの勝者判定
	/// </summary>
	/// <param name="eTurnOwner">ターンの持ち主</param>
	/// <param name="eWinType">勝ち方</param>
	/// <returns>現在のラウンド勝者</returns>
	public btlProgRound.WIN_SIDE JudgeRoundWinner( cCARD_CTRL.eOWNER eTurnOwner , ref cCARD_CTRL.eWIN_TYPE eWinType ){
		
		// Stays NONE unless a rule below settles the round, so NONE tells the caller the round
		// goes on.
		btlProgRound.WIN_SIDE eWinner = btlProgRound.WIN_SIDE.NONE;
		
		btlProgRound.WIN_SIDE eTurnSide = battleMain.Instance.IsPlayerSide( eTurnOwner ) ? btlProgRound.WIN_SIDE.PLAYER : btlProgRound.WIN_SIDE.ENEMY;
		// Reset first so that every path that picks no type reports WIN_TYPE_NONE.
		eWinType = eWIN_TYPE.WIN_TYPE_NONE;
		// Only the GvE pass branch reads opeBase, using its CardCtrlOwner as the enemy's owner id;
		// a null value is logged and execution continues.
		btlOpeEnemy opeBase = battleMain.Instance.OpeHolder.OpeEnemy;
		if( opeBase == null ){
			Debug.LogError( string.Empty );
		}
		
		// ラウンド最後の手札のカードとそれを出した人を判断する
		if( GetLastPutType() == ePUT_TYPE.PUT_TYPE_PASS ){
			// パスの場合の判断
			bool oIsPlayerTurn = eTurnSide == btlProgRound.WIN_SIDE.PLAYER;
			// The play that the closing pass answered; it stays null when no such play is found,
			// and JudgeWinType receives it either way.
			cPUT_CARD putCardWinner = null;
			
			// In GvE the player side is a list of operators facing one enemy owner, so a single
			// pass does not always end the round.
			if( gdUserBattle.MODE.GvE == gdUserData.Battle.Mode ){
				// The pass that was just recorded; its m_nRound bounds every backward search
				// below.
				cPUT_CARD lastPutCard = GetLastPutCard();

				if( oIsPlayerTurn ){
					battleMain oBattle = battleMain.Instance;
					// Only living players are counted, since only they take part in the chain of
					// passes.
					int nAliveCount = 0;
					foreach( btlOpePlayer oOpe in oBattle.OpeHolder.ListOpePlayer ){
						if( oOpe.IsDead() ){
							continue;
						}
						nAliveCount++;
					}
					if( nAliveCount <= 0 ){
						return eWinner;
					}

					// Needs every one of the last nAliveCount entries to be a pass, plus at least
					// one earlier entry for the play being passed.
					if( m_listPutCard.Count <= nAliveCount ){
						return eWinner;
					}
					// Example: Count 10 and 3 alive players check indices 9, 8 and 7, each of
					// which must be a player pass in this round; any other entry returns NONE and
					// the round continues.
					for( int ii = m_listPutCard.Count - 1; ii >= m_listPutCard.Count - nAliveCount; ii-- ){
						cPUT_CARD putFromEnd = GetPutCard( ii );
						if( putFromEnd == null ){
							return eWinner;
						}
						if( putFromEnd.m_nRound != lastPutCard.m_nRound ){
							return eWinner;
						}

						if( putFromEnd.m_eOwner == opeBase.CardCtrlOwner ){
							return eWinner;
						}

						if( putFromEnd.m_ePutType != ePUT_TYPE.PUT_TYPE_PASS ){
							return eWinner;
						}
					}

					// Only index Count - nAliveCount - 1 is examined, because every path breaks;
					// it becomes the winner only if the enemy played it in this round.
					for( int jj = m_listPutCard.Count - nAliveCount - 1; jj >= 0; --jj ){
						cPUT_CARD putFromEnd = GetPutCard( jj );
						if( putFromEnd == null ){
							break;
						}
						if( putFromEnd.m_nRound != lastPutCard.m_nRound ){
							break;
						}
						if( putFromEnd.m_eOwner != opeBase.CardCtrlOwner ){
							break;
						}
						putCardWinner = putFromEnd;
						break;
					}
				} else { // 敵
					// When the enemy passes, walk back from the entry before the pass, skip player
					// passes, and stop at the enemy's own entry or a round change; the first
					// player play found is the one that won.
					for( int ii = m_listPutCard.Count - 2; ii >= 0; --ii ){
						cPUT_CARD putFromEnd = GetPutCard( ii );
						if( putFromEnd == null ){
							break;
						}
						if( putFromEnd.m_nRound != lastPutCard.m_nRound ){
							break;
						}
						if( putFromEnd.m_eOwner == opeBase.CardCtrlOwner ){
							break;
						}
						if( putFromEnd.m_ePutType == ePUT_TYPE.PUT_TYPE_PASS ){
							continue;
						}
						putCardWinner = putFromEnd;
						break;
					}
				}
			} else {
				// - 2 はパスした人を引いた場合
				int idxAppointed = m_listPutCard.Count - 2;
				// Outside GvE, the entry just before the pass is taken as the winning play, with
				// no further checks.
				putCardWinner = GetPutCard( idxAppointed );
			}
			if( putCardWinner == null ){
				NativeLog.nPrintW( "putCardWinner == null" );
			}
			eWinType = JudgeWinType( putCardWinner );
			// The side that passed loses, so the other side is returned.
			if( oIsPlayerTurn ){
				eWinner = btlProgRound.WIN_SIDE.ENEMY;
			} else {
				eWinner = btlProgRound.WIN_SIDE.PLAYER;
			}
		}else {
			// Assumes the history is not empty; the last entry is the play that was just made.
			int nIdxPlaced = m_listPutCard.Count - 1;		// 場に出した最新の手札の番号
			sbyte nJokerNum = m_listPutCard[ nIdxPlaced ].m_nJokerNum;
			
			// ダウンチェック
			if( GetHandCardNum(eTurnOwner) == 0 ) {
				// 手札が尽きて終了した場合は出したカードによって判定

				bool bChangeWinner = false;
				
				// Joker - ダウン負け
				if (nJokerNum > 0) {
					// Any joker in the final play counts as a foul, even a mixed set; this check
					// comes first, so it outranks the 2, 3 and 8 checks.
					eWinType = eWIN_TYPE.WIN_FOUL_TYPE_JOKER;
					bChangeWinner = true;
				}
				// スペードの3 - スペードの3が場にでてればダウン負け
				else if ((m_listPutCard[nIdxPlaced].m_nPutCardNum == 1) &&
				         ( m_listPutCard[nIdxPlaced].m_nPutStren == GetCardStrength(3)) && 
				         (GetCard(m_listPutCard[nIdxPlaced].GetPutCardIdx(0)).m_eSuit == eSUIT.SUIT_SPADE) && 
				         IsWinTypeSpade3Enable) {
					// A single spade 3 as the last card is a foul only while the spade-3 rule is
					// enabled.
					eWinType = eWIN_TYPE.WIN_FOUL_TYPE_SPADE_3;
					bChangeWinner = true;
				}
				// 8止め -崩れられない（階段無し場合）
				else if (GetLastPutType() != ePUT_TYPE.PUT_TYPE_STAIRS && 
				         (m_listPutCard[nIdxPlaced].m_nPutStren == GetCardStrength(8)) &&
				         IsWinType8Enable) {
					// Ending on strength-8 cards that are not a run is a foul when the 8 rule is
					// enabled.
					eWinType = eWIN_TYPE.WIN_FOUL_TYPE_8;
					bChangeWinner = true;
				}else if( !IsRevolutionIncludeJBack() ){
					// 2 - ダウン負け
					if (CheckPutCardNo((sbyte)nIdxPlaced, 2)) {
						// With no revolution or J-back in effect, ending on a play that contains a
						// 2 is a foul; CheckPutCardNo matches by card number.
						eWinType = eWIN_TYPE.WIN_FOUL_TYPE_2;
						bChangeWinner = true;
					}
				}else{
					// 革命中の3 - ダウン負け
					if (CheckPutCardNo((sbyte)nIdxPlaced, 3)) {
						// Under revolution or J-back, a 3 takes over that role.
						eWinType = eWIN_TYPE.WIN_FOUL_TYPE_REVO_3;
						bChangeWinner= true;
					}
				}
				
				// A foul awards the round to the side opposite the one that went out.
				if (bChangeWinner) {
					// ダウン負けなので相手側の勝ち
					if (eTurnSide == btlProgRound.WIN_SIDE.PLAYER) {
						eWinner = btlProgRound.WIN_SIDE.ENEMY;
					} else {
						eWinner = btlProgRound.WIN_SIDE.PLAYER;
					}
				}
				else {
					// ダウン負けでなければ出したカードで判定
					eWinType = JudgeWinType(m_listPutCard[nIdxPlaced]);
					// A clean finish wins for the side that played, with the type taken from that
					// play.
					eWinner = eTurnSide;
				}
			} else {
				// A play made only of jokers wins at once when it has two or more cards, e.g. 2
				// jokers with m_nPutCardNum 2.
				if ((nJokerNum == m_listPutCard[nIdxPlaced].m_nPutCardNum) && (nJokerNum > 1)) {
					// 2枚以上Jokerの場合はJokerで勝ち
					eWinType = eWIN_TYPE.WIN_TYPE_JOKER;
					eWinner = eTurnSide;
				} else if ((nJokerNum == m_listPutCard[nIdxPlaced].m_nPutCardNum) && (nJokerNum == 1) && !IsWinTypeSpade3Enable) {
					// 1枚のJoker - スペードの3が無効ならJokerで勝ち
					eWinType = eWIN_TYPE.WIN_TYPE_JOKER;
					// A lone joker wins outright only when the spade-3 rule is off, because
					// otherwise a spade 3 can still answer it.
					eWinner = eTurnSide;
				} else if (m_listPutCard[nIdxPlaced].m_nPutCardNum == 1) {
					// 1枚だけを考慮する条件
					if ((m_listPutCard[nIdxPlaced].m_nPutStren == GetCardStrength(3)) && 
					     (GetCard(m_listPutCard[nIdxPlaced].GetPutCardIdx(0)).m_eSuit == eSUIT.SUIT_SPADE) && 
					     IsWinTypeSpade3Enable ) {
						// スペードの3 - Jokerに対してのみ勝てる
						for( int ii = m_listPutCard.Count - 2; ii >= 0; --ii ){
							// Skip passes back to the previous real play of this round; the spade
							// 3 wins only if that play was a lone joker, and otherwise no winner
							// is set.
							cPUT_CARD putFromEnd = GetPutCard( ii );
							if( putFromEnd == null ){
								break;
							}
							if( putFromEnd.m_nRound != m_listPutCard[nIdxPlaced].m_nRound ){
								break;
							}
							if( putFromEnd.m_ePutType == ePUT_TYPE.PUT_TYPE_PASS ){
								continue;
							}
							
							if( (putFromEnd.m_nPutCardNum == 1) && (putFromEnd.m_nJokerNum == 1) ){
								eWinType = eWIN_TYPE.WIN_TYPE_SPADE_3;
								eWinner = eTurnSide;
							}
							break;
						}
					} else if( (m_listPutCard[nIdxPlaced].m_nPutStren == GetCardStrength(8)) && 
					         	IsWinType8Enable ) {
						// 8切り - 勝負に勝てる場（8）
						eWinType = eWIN_TYPE.WIN_TYPE_8;
						// A single strength-8 card ends the round for its side.
						eWinner = eTurnSide;
					}
				}else{
					// 複数枚を考慮する条件
					if (GetLastPutType() != ePUT_TYPE.PUT_TYPE_STAIRS && 
					     (m_listPutCard[nIdxPlaced].m_nPutStren == GetCardStrength(8)) && IsWinType8Enable ){
						// Four or more strength-8 cards also trigger a revolution; if a revolution
						// is already active the type records a cancel instead.
						if( m_listPutCard[nIdxPlaced].m_nPutCardNum >= 4 ){
							// 8 - 4枚以上で革命
							if( IsRevolution() ){
								eWinType = eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL;
							}else{
								eWinType = eWIN_TYPE.WIN_TYPE_8_REVOLUTION;
							}
						}else{
							eWinType = eWIN_TYPE.WIN_TYPE_8;
						}
						eWinner = eTurnSide;
					} else if (GetLastPutType() == ePUT_TYPE.PUT_TYPE_STAIRS && 
					    	(m_listPutCard[nIdxPlaced].m_nPutStren + m_listPutCard[nIdxPlaced].m_nPutCardNum - 1) == 12) {
						// 階段が上限に達した場合
						eWinType = eWIN_TYPE.WIN_TYPE_STAIRS;
						eWinner = eTurnSide;
					}
				}
			}
		}
		return eWinner;
	}

	/// <summary>
	/// 勝者側で最後にカードを出した持ち主を返す
	/// </summary>
	/// <param name="eWinSide">ラウンド勝者側</param>
	/// <returns>カードの持ち主</returns>
	public cCARD_CTRL.eOWNER JudgeRoundWinOwner( btlProgRound.WIN_SIDE eWinSide ){

		// With no winning side there is no owner to find.
		if( eWinSide == btlProgRound.WIN_SIDE.NONE ){
			return eOWNER.OWNER_NONE;
		}

		battleMain oBattle = battleMain.Instance;
		int nRoundNow = oBattle.ProgRound.RoundNow;

		// Walks back to the newest non-pass play of the current round whose owner belongs to the
		// winning side.
		for( int ii = m_listPutCard.Count - 1 ; ii >= 0; ii-- ){
			cPUT_CARD oCard = GetPutCard(ii);
			if( oCard == null ){
				continue;
			}
			if( oCard.m_nRound != nRoundNow ){
				continue;
			}
			if( oCard.m_ePutType == ePUT_TYPE.PUT_TYPE_PASS ){
				continue;
			}
			btlProgRound.WIN_SIDE eCardWin = oBattle.IsPlayerSide( oCard.m_eOwner ) ? btlProgRound.WIN_SIDE.PLAYER : btlProgRound.WIN_SIDE.ENEMY;
			if( eCardWin != eWinSide ){
				continue;
			}
			return oCard.m_eOwner;
		}
		// Reached when no such play exists in this round; a warning is logged and OWNER_NONE
		// returned.
		NativeLog.nPrintW( "JudgeRoundWinOwner not founrd. eWinSide=" + eWinSide + ", m_listPutCard.Count=" + m_listPutCard.Count );
		return eOWNER.OWNER_NONE;
	}

	/// <summary>
	/// 出されたカードのNoチェック
	/// </summary>
	/// <param name="iIdx">チェックするカード群の位置</param>
	/// <param name="nNo">チェックするカード番号</param>
	/// <returns>判定結果　true カードあり false 無し</returns>
	public bool CheckPutCardNo( sbyte iIdx, sbyte nNo ) {
		bool bHit = false;

		// Checks every card index recorded in that history entry; a pass entry has zero cards, so
		// the result is false.
		for( int i = 0 ; i < m_listPutCard[ iIdx ].m_nPutCardNum ; i++ ){
			if( GetCard( m_listPutCard[ iIdx ].m_nPutCardIdx[ i ] ).m_nNo == nNo ){
				bHit = true;
				break;
			}
		}
		return bHit;
	}

	/// <summary>
	/// カードをシャッフルしてプレーヤーに配る準備をする
	/// </summary>
	public void Shuffle() {
		battleMain oBattle = battleMain.Instance;

		// Every slot is cleared to owner NONE and place OUT before new identities are assigned.
		for( sbyte i = 0 ; i < 54; i++ ){
			m_cCard[ i ].m_eOwner = eOWNER.OWNER_NONE;
			m_cCard[ i ].m_ePlace = ePLACE.PLACE_OUT;
			m_cCard[ i ].m_ePlaceNext = ePLACE.PLACE_OUT;
		}

		// The generator is seeded from the battle's shuffle seed, not freshly each call.
		btlRand oRand = new btlRand( oBattle.SeedForCardShuffle );
		sbyte[] nArray = new sbyte[54];
		for( sbyte i = 0; i < 54; i++ ){
			nArray[ i ] = i;
		}
		sbyte nRemain = 54;

		// Draw without replacement: pick a position among the nRemain unused trump indices, assign
		// it, and close the gap. E.g. picking 5 from 0..53 gives slot 0 trump 5, shifts 6..53 down
		// one place and leaves nRemain at 53.
		for( sbyte i = 0 ; i < 54; i++ ){
			sbyte rnd = (sbyte)oRand.Range( 0, nRemain );
			m_cCard[ i ].m_nIdx = nArray[ rnd ];
			m_cCard[ i ].m_eSuit = m_stTrump.GetCardSuit( nArray[ rnd ] );
			m_cCard[ i ].m_nNo = m_stTrump.GetCardNo( nArray[ rnd ] );
			for( sbyte j = rnd; j < nRemain - 1; j++ ){
				nArray[ j ] = nArray[ j + 1 ];
			}
			nRemain--;
		}

		// チュートリアルなら山札固定
		if( oBattle.TutorialManager.IsTutorialEnable ){
			battleCommon.BattleDeal oDeal = new battleCommon.BattleDeal();
			oDeal.Setup();
			List<int> listFixed = oBattle.TutorialManager.TutorialData.GetStackCardTrumpIdx( oDeal );
			if( listFixed != null && 
			    listFixed.Count == 54 ){
				for( int ii = 0 ; ii < 54; ii++ ){
					sbyte nIdx = (sbyte)listFixed[ ii ];
					m_cCard[ ii ].m_nIdx = nIdx;
					m_cCard[ ii ].m_eSuit = m_stTrump.GetCardSuit( nIdx );
					m_cCard[ ii ].m_nNo = m_stTrump.GetCardNo( nIdx );
				}
			}
		}
	}

	/// <summary>
	/// カード配布
	/// </summary>
	/// <param name="nPlayerNum">配る人数</param>
	public void Deal( sbyte nPlayerNum, eOWNER eOwnerFirst ) {
		Debug.Log( "Deal start m_nDealStackIdx=" + m_nDealStackIdx );

		// Dealing resumes at m_nDealStackIdx, the position left by the previous deal, and slots
		// before it are set out of play.
		sbyte nDealIdx = m_nDealStackIdx;

		for( sbyte i = 0 ; i < nDealIdx; i++ ){
			m_cCard[i].m_eOwner = eOWNER.OWNER_NONE;
			m_cCard[i].m_ePlace = ePLACE.PLACE_OUT;
			m_cCard[i].m_ePlaceNext = ePLACE.PLACE_OUT;
		}

		eOWNER eOwner = eOwnerFirst;
		// 順番に配る(プレイヤー分)
		for( sbyte i = 0 ; i < 9; i++ ){
			for( sbyte j = 0 ;  j < nPlayerNum; j++ ) {
				m_cCard[ nDealIdx ].m_eOwner = eOwner;
				eOwner = eOwner + 1;
				if( eOwner >= (eOWNER)nPlayerNum ){
					eOwner = eOWNER.OWNER_P1;
				}

				// Cards stay in the stack with HAND as their next place, which is the state
				// GetHandCardIdxImmediatelyAfterDeal looks for.
				m_cCard[ nDealIdx ].m_ePlace = ePLACE.PLACE_STACK;
				m_cCard[ nDealIdx ].m_ePlaceNext = ePLACE.PLACE_HAND;
				nDealIdx++;
			}
		}

		// 余りカード
		for( sbyte i = nDealIdx ; i < 54; i++ ) {
			m_cCard[ i ].m_eOwner = cCARD_CTRL.eOWNER.OWNER_STACK;
			m_cCard[ i ].m_ePlace = ePLACE.PLACE_STACK;
			m_cCard[ i ].m_ePlaceNext = ePLACE.PLACE_STACK;
		}

		// The next deal starts where this one ended, or at 0 once all 54 are used.
		if( nDealIdx < 54 ){
			m_nDealStackIdx = nDealIdx;
		}else{
			m_nDealStackIdx = 0;
		}

		// A new deal drops any revolution, the play history and the strength look-ahead.
		m_eRevolution = eREVOLUTION.REVOLUTION_NONE;
		m_listPutCard.Clear();
		ClearStrenLookAhead();

		Debug.Log( "Deal end m_nDealStackIdx=" + m_nDealStackIdx );
	}

	/// <summary>
	/// 場に出ているカードをすべて消す
	/// </summary>
	/// <param name="nTurnNow">ターンの初期化　0の場合はラウンド初期化</param>
	public void TurnStartInit( sbyte nTurnNow, eWIN_TYPE ePrevWinType, eOWNER eTurnOwner ) {
		// Turn 0 resets the round rules; later turns rebuild them from the play history.
		if( nTurnNow == 0 ) {
			// ラウンド初期化の場合
			m_nRoundStren = -1;											// ラウンドの最初なので強さはマイナス表示
			m_bSuitLock = false;										// スートロックフラグ
			for( sbyte i = 0 ; i < 4 ; i ++ ) {
				m_arSuitLock[ i ] = 0;									// ラウンド初めなのでスートの使用状態をクリアしておく
			}

			m_isJBack = false;											// J返し
			m_eRoundPutType = ePUT_TYPE.PUT_TYPE_NONE;					// 出し方
			m_nRoundPutCardNum = 0;										// 枚数
		}else {
			// ターンの初めに必要な処理（毎ターンごと）

			// J返し
			m_isJBack = JudgeJBack();
			
			// The strength to beat comes from the last non-pass play.
			sbyte nCardNoLast = GetLastPutCardNoExceptPass();
			m_nRoundStren = GetCardStrength( nCardNoLast );				// 強さ
			
			// スートロックフラグ
			bool oPrevSuitLock = m_bSuitLock;
			
			m_bSuitLock = JudgeSuitLock( nTurnNow, eTurnOwner );
			
			UpdateRestrictText( GetRoundPutCardNum() );
			
			// Achievement and AI counts fire only on the turn the suit lock switches on, credited
			// to the owner of the last play.
			if( !oPrevSuitLock && m_bSuitLock ){
				battleMain oBattle = battleMain.Instance;
				cPUT_CARD oLastCard = GetLastPutCard();
				if( oLastCard != null ){
					btlOpeBase oOpe = oBattle.OpeHolder.GetOpeBase( oLastCard.m_eOwner );
					if( oOpe != null ){
						if( oOpe.IsLocalPlayer() ){
							oBattle.Achivement.AddCount( Table.eAchievementTable_Category.SUIT_LOCK, btlAchievement.REFERENCE_ID_NULL, 1 );
						}
						oOpe.CardAI.AddSpecificActCnt( Table.eAISpecificActionTable.SUIT_LOCK, 1 );
					}
				}
			}
		}

		// 革命フラグ
		m_eRevolution = JudgeRevolution( ePrevWinType );
	}
		
	/// <summary>
	/// カードを出す
	/// </summary>
	/// <param name="nRound">ラウンド</param>
	/// <param name="nTurn">ターン</param>
	/// <param name="TurnOwner">出したのは誰？</param>
	/// <param name="nSetNum">出した枚数</param>
	/// <param name="arSetIdx">出した手札の位置</param>
	/// <param name="ePutType">出し方</param>
	/// <param name="nPutStren">出したカードの強さ</param>
	public void SetCard( sbyte nRound, sbyte nTurn, eOWNER TurnOwner, sbyte nSetNum, sbyte[] arSetIdx, ePUT_TYPE ePutType, sbyte nPutStren ) {

		cPUT_CARD putCard = new cPUT_CARD();

		putCard.m_nRound = nRound;
		putCard.m_nTurn = nTurn;
		putCard.m_eOwner = TurnOwner;
		putCard.m_bSLock = m_bSuitLock;
		putCard.m_eRevo = m_eRevolution;
		putCard.m_bJBack = m_isJBack;
		putCard.m_ePutType = ePutType;
		// All 9 slots start at -1 so unused slots never point at a card.
		for( sbyte i = 0 ; i < 9; i++ ){
			putCard.m_nPutCardIdx[ i ] = -1;
		}

		// パスの場合
		if( ePutType == ePUT_TYPE.PUT_TYPE_PASS){
			// A pass holds no cards, and its strength of -1 marks it as a pass.
			putCard.m_nPutCardNum = 0;
			putCard.m_nPutStren = -1;
			putCard.m_nPutStrenNo = -1;
			putCard.m_nJokerNum = 0;
			
			// 特定プレイヤーの先読み情報更新(パス以外なし)
			UpdatePasuuStrenLookAhead( TurnOwner );
		}else{
			// パス以外
			putCard.m_nPutCardNum = 0;
			putCard.m_nJokerNum = 0;
			putCard.m_nPutStren = nPutStren;
			putCard.m_nPutStrenNo = GetCardNoStrength( nPutStren );

			// 出したカードのマーキング作成
			for( sbyte i = 0 ; i < nSetNum ; i++ ){
				sbyte nNumber = putCard.m_nPutCardNum;
				putCard.m_nPutCardIdx[ nNumber ] = arSetIdx[ i ];
				
				// 出したカードは場に表示
				sbyte nCardIdx = putCard.m_nPutCardIdx[ nNumber ];
				m_cCard[ nCardIdx ].m_ePlaceNext = ePLACE.PLACE_TABLE;
				
				// Jokerチェック
				eSUIT eSuit = m_cCard[ nCardIdx ].m_eSuit;
				if( eSuit == eSUIT.SUIT_JOKER ){
					putCard.m_nJokerNum += 1;
				}
				
				putCard.m_nPutCardNum += 1;
			}
			
			// 出し方を記録
			m_eRoundPutType = ePutType;
			m_nRoundPutCardNum = nSetNum;
			
			// 革命系統は強さは見ず弱いものから使われるため先読みをクリアする
			if( ePutType == ePUT_TYPE.PUT_TYPE_REVOLUTION || ePutType == ePUT_TYPE.PUT_TYPE_REVO_CANCEL ){
				ClearStrenLookAhead();
			}else{
				// ターゲットが出したカードの強さ情報更新(パス以外)
				UpdatePutStrenLookAhead( TurnOwner, nPutStren );
			}

			AddAchiveCountSetCard( TurnOwner, ePutType, nSetNum );
			AddAISpecificActCnt( TurnOwner, ePutType, nSetNum );
		}

		// Passes are appended too; the winner checks depend on passes occupying history slots.
		m_listPutCard.Add( putCard );
	}
	/// <summary>
	/// カードを出す際の実績カウント処理
	/// </summary>
	/// <param name="eOwner"></param>
	/// <param name="ePutType"></param>
	/// <param name="nSetNum"></param>
	private void AddAchiveCountSetCard( eOWNER eOwner, ePUT_TYPE ePutType, int nSetNum ){

		battleMain oBattle = battleMain.Instance;

		// 自分以外のカウント不要
		if( !oBattle.OpeHolder.IsLocalPlayer( eOwner ) ){
			return;
		}

		// Only a local player's run of 7 or more cards counts toward the achievement.
		if( ePutType == ePUT_TYPE.PUT_TYPE_STAIRS &&
            nSetNum >= 7 ) {
			oBattle.Achivement.AddCount( Table.eAchievementTable_Category.STAIRS, btlAchievement.REFERENCE_ID_NULL, 1 );
		}
	}
	/// <summary>
	/// カードを出す際のAI特定アクションカウント
	/// </summary>
	/// <param name="eOwner"></param>
	/// <param name="ePutType"></param>
	/// <param name="nSetNum"></param>
	private void AddAISpecificActCnt( eOWNER eOwner, ePUT_TYPE ePutType, int nSetNum ){
		btlOpeBase oOpe = battleMain.Instance.OpeHolder.GetOpeBase( eOwner );
		if( oOpe == null ){
			return;
		}

		// Plural plays count only at 2 or 3 cards; any other count maps to NULL and nothing is
		// recorded.
		int nTableSpecificId = Table.eAISpecificActionTable.NULL;
		switch( ePutType ){
		case ePUT_TYPE.PUT_TYPE_PASS:
			nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_PASS;
			break;

		case ePUT_TYPE.PUT_TYPE_ONE:
			nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_ONE;
			break;

		case ePUT_TYPE.PUT_TYPE_PLURAL:
			switch( nSetNum ){
			case 2:
				nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_TWO;
				break;

			case 3:
				nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_THREE;
				break;
			}
			break;

		case ePUT_TYPE.PUT_TYPE_STAIRS:
			nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_STAIRS;
			break;

		case ePUT_TYPE.PUT_TYPE_REVOLUTION:
			nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_REVOLUTION;
			break;

		case ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
			// A revolution cancel is counted under the same id as a revolution.
			nTableSpecificId = Table.eAISpecificActionTable.PUT_TYPE_REVOLUTION;
			break;
		}
		if( nTableSpecificId == Table.eAISpecificActionTable.NULL ){
			return;
		}

		oOpe.CardAI.AddSpecificActCnt( nTableSpecificId, 1 );
	}

	/// <summary>
	/// Finds cards dealt to eOwner that are still in the stack and headed for the hand; arIdx must
	/// have room for every match.
	/// </summary>
	public sbyte GetHandCardIdxImmediatelyAfterDeal( eOWNER eOwner, sbyte[] arIdx ) {
		sbyte nNum = 0;
		for( sbyte i = 0 ; i < 54 ; i++ ) {
			cCARD oCard = GetCard( i );
			if( oCard.m_eOwner == eOwner && oCard.m_ePlace == ePLACE.PLACE_STACK &&
			    oCard.m_ePlaceNext == ePLACE.PLACE_HAND ) {
				arIdx[ nNum ] = i;
				nNum++;
			}
		}

		return nNum;
	}

	/// <summary>
	/// 指定したプレイヤーの手札の位置を返却（arrayには要素数に余裕をもって参照に渡し、返り値の位置まで参照すること）
	/// </summary>
	/// <param name="eOwner">探すプレイヤー</param>
	/// <param name="arIdx"></param>
	/// <returns>カードの場所</returns>
	public sbyte GetHandCardIdx( eOWNER eOwner, sbyte[] arIdx ) {
		// Scans the slots in index order, so results follow deal order, not rank.
		sbyte nNum = 0;
		for( sbyte i = 0 ; i < 54 ; i++ ) {
			cCARD oCard = GetCard( i );
			if( oCard.m_eOwner == eOwner && oCard.m_ePlace == ePLACE.PLACE_HAND ) {
				arIdx[ nNum ] = i;
				nNum++;
			}
		}

		return nNum;
	}
	
	/// <summary>
	/// Same filter as GetHandCardIdx, but it stores the card objects instead of their slot indices.
	/// </summary>
	public sbyte GetHandCard( eOWNER eOwner, cCARD[] arHand ) {
		sbyte nNum = 0;
		for( sbyte i = 0 ; i < 54 ; i++ ) {
			cCARD oCard = GetCard( i );
			if( oCard.m_eOwner == eOwner && oCard.m_ePlace == ePLACE.PLACE_HAND ) {
				arHand[ nNum ] = oCard;
				nNum++;
			}
		}
		
		return nNum;
	}

	/// <summary>
	/// Returns the trump ids assigned in Shuffle, which stay stable while slot positions are tied
	/// to the deal.
	/// </summary>
	public List<int> GetHandCardUniqueIdList( eOWNER eOwner ){
		List<int> listUniqueId = new List<int>();
		for( sbyte i = 0 ; i < 54 ; i++ ) {
			cCARD oCard = GetCard( i );
			if( oCard.m_eOwner == eOwner && oCard.m_ePlace == ePLACE.PLACE_HAND ) {
				listUniqueId.Add( oCard.m_nIdx );
			}
		}
		return listUniqueId;
	}
	/// <summary>
	/// Maps ids back to slots in slot order, not input order; ids with no match are dropped.
	/// </summary>
	public List<int> ConvUniqueIdToCardIndex( List<int> listUniqueId ){
		List<int> listCardIdx = new List<int>();
		for( sbyte i = 0 ; i < 54 ; i++ ){
			cCARD oCard = GetCard( i );
			if( !listUniqueId.Contains( oCard.m_nIdx ) ){
				continue;
			}
			listCardIdx.Add( i );
		}
		return listCardIdx;
	}
	
	/// <summary>
	/// 指定したプレイヤーの手札枚数を返却
	/// </summary>
	/// <param name="eTurnOwner"></param>
	/// <returns>対象プレイヤーの手札数</returns>
	public sbyte GetHandCardNum( eOWNER eTurnOwner ) {
		// The buffer holds 9 entries, matching the 9 cards per owner that Deal hands out.
		sbyte[] arHandCardIdx = new sbyte[ 9 ];

		return GetHandCardIdx( eTurnOwner, arHandCardIdx );		// 手札確認
	}

	/// <summary>
	/// 手札をソートを行う
	/// </summary>
	/// <param name="nHandCardIdx">プレイヤーの手札の位置</param>
	/// <param name="nHandCardNum">手札の枚数</param>
	/// <param name="bLastJoker">Jokerを最後にもっていくかどうか</param>
	/// <param name="bDescending">効果　trueなら降順　falseなら昇順</param>
	public void SortHandCard( sbyte[] nHandCardIdx, sbyte nHandCardNum, bool bLastJoker = true, bool bDescending = false ) {
		// One grid cell per rank and suit, holding a slot index; non-joker suits double as column
		// numbers 0 to 3.
		sbyte[,] nArrangeArray = new sbyte[ 13, 4 ];
		sbyte nNoJokerNum = 0;
		sbyte[] nJokerCardIdx = new sbyte[]{ -1, -1 };

		// 初期化
		for( sbyte i = 0 ; i < 13 ; i++ ){
			for( sbyte j = 0 ; j < 4 ; j++ ){
				nArrangeArray[ i, j ] = -1;
			}
		}
		sbyte nPos;
		for( nPos = 0 ; nPos < nHandCardNum ; nPos++ ){
			eSUIT eSuit = GetCard( nHandCardIdx[ nPos ] ).m_eSuit;
			sbyte nNo;
			if( eSuit != eSUIT.SUIT_JOKER ){
				nNo = GetCard( nHandCardIdx[ nPos ] ).m_nNo;
				int nArrayNoPos = -1;
				
				// Ascending maps 3..13 to 0..10, 1 to 11 and 2 to 12; descending maps 2 to 0, 1 to
				// 1 and 13..3 to 2..12.
				if( bDescending ){
					if( nNo <= 2 ){
						nArrayNoPos = 2 - nNo;
					}else{
						nArrayNoPos = 15 - nNo;
					}
				}else{
					if( nNo >= 3 ){
						nArrayNoPos = nNo - 3;
					}else{
						nArrayNoPos = nNo + 10;
					}
				}
				nArrangeArray[ nArrayNoPos, (int)eSuit ] = nHandCardIdx[ nPos ];
			} else{
				// Up to two jokers are kept aside; any further joker is logged and left out of the
				// rewrite.
				if (nNoJokerNum < nJokerCardIdx.Length) {
					nJokerCardIdx[nNoJokerNum] = nHandCardIdx[nPos];
					nNoJokerNum++;
				}else{
					Debug.LogError( string.Empty );
				}
			}
		}

		// 並べた順に詰め直す
		int nSetNum = 0;
		// When jokers go first, non-jokers are written after a gap the size of the joker count;
		// e.g. 1 joker among 4 cards puts the others at slots 1 to 3.
		if( !bLastJoker ){
			nSetNum = nNoJokerNum;
		}
		// Within a rank, cards come out in suit column order.
		for( sbyte i = 0 ; i < 13 ; i++ ){
			for( sbyte j = 0 ; j < 4 ; j++ ){
				if( nArrangeArray[ i, j ] > -1 ){
					nHandCardIdx[ nSetNum ] = nArrangeArray[ i, j ];
					nSetNum++;
				}
			}
		}

		// ジョーカー
		if( !bLastJoker ){
			// Jokers then fill the reserved front slots, or else follow the last non-joker.
			nSetNum = 0;
		}
		for( sbyte i = 0 ; i < nNoJokerNum ; i++ ){
			nHandCardIdx[ nSetNum ] = nJokerCardIdx[ i ];
			nSetNum++;
		}
	}
}
