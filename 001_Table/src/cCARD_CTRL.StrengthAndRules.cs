/*
 * Builds the 54 cards and the battle's special-rule bits, then answers the rule questions a
 * Daifugō-style card battle asks. It maps card numbers to strengths, with revolution and J-back
 * each reversing the order and cancelling each other. It judges J-back and suit lock, checks
 * whether a put type fits the round, reads the put history, and decides win types. It also tracks,
 * per owner, the lowest strength a pass shows they cannot beat. Most judgements read the shared
 * put history m_listPutCard and treat the round of its newest entry as the current round. Two
 * coroutines rebuild hand and field cards from that state when a saved battle is restored.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class cCARD_CTRL {

	/// <summary>
	/// 強さの定数（強さは0～13、13はジョーカー）
	/// </summary>
	public static class eSTREN {
		/// <summary>
		/// Also returned by the lookups below for out-of-range indexes, missing cards and owners
		/// with no look-ahead.
		/// </summary>
		public const sbyte NG	= -1;				// 強さなし（場が空、該当なし）
		public const sbyte MIN	= 0;				// 最も弱い強さ
	}

	/// <summary>
	/// カードの数字の定数（ジョーカーは0）
	/// </summary>
	public static class eNO {
		/// <summary>
		/// THREE and TWO are the pivots of the strength formulas in GetCardStrengthRev, and EIGHT
		/// is tested by the 8-cut rule in JudgeWinType.
		/// </summary>
		public const sbyte TWO		= 2;
		public const sbyte THREE	= 3;
		public const sbyte EIGHT	= 8;
	}

	//-----------------------------------------------------------------------------
	//変数の作成
	//-----------------------------------------------------------------------------
	private stTRUMP				m_stTrump;						// トランプ54枚の並び
	/// <summary>
	/// Indexed 0..53, and the constructor gives each card an m_nIdx equal to its array index.
	/// </summary>
	private cCARD[]				m_cCard;						// 山札の並び順のカード
	private List<cPUT_CARD>		m_listPutCard;					// 場に出されたカードの履歴（パス含む）
	private sbyte				m_nDealStackIdx;				// 次に配る山札の位置（0なら要シャッフル）
	private eREVOLUTION			m_eRevolution;					// 革命状態
	private bool				m_isJBack;						// J返し中か
	/// <summary>
	/// Compared against the per-owner look-ahead values when a player passes.
	/// </summary>
	public sbyte				m_nRoundStren;					// 場の強さ（-1は場が空）
	public bool					m_bSuitLock;					// スートロック中か
	/// <summary>
	/// Entry i is 1 when the suit with eSUIT value i is locked; this is read as a lock only while
	/// m_bSuitLock is set.
	/// </summary>
	private sbyte[]				m_arSuitLock;					// ロックされたスート（スペード～クラブ）
	private ePUT_TYPE			m_eRoundPutType;				// ラウンドの出し方
	private sbyte				m_nRoundPutCardNum;				// ラウンドの枚数
	/// <summary>
	/// Indexed by the owner cast to int and sized OWNER_STACK, so owners from OWNER_STACK upward
	/// have no entry.
	/// </summary>
	private int[]				m_strenLookAhead;				// 持ち主ごとの先読み強さ（-1は不明）
	/// <summary>
	/// Rule n is on when bit n is set; see IsSpecialRuleEnable.
	/// </summary>
	private int					m_nSpecialRules;				// 戦闘の特殊ルール（SPECIAL_RULESのビット）

	// ---- UI ----
	public static UITexturePool	texPool;
	private UIBattleWindow		battleWindow;
	private UIEffectPlayer		effectPlayer;
	private UIAttackGuideHolder	atkGuide;
	private UIBattleGuideText	guideUI;
	private UIPlayerStatusGuide	playerStatus;
	private GameObject			deckGridGO;
	private GameObject			enemyDeckGridGO;
	private GameObject			fieldGridGO;
	private List<GameObject>	deckGridList	= new List<GameObject>();
	private GameObject[]		handGridGO		= new GameObject[ (int)eOWNER.OWNER_STACK ];
	/// <summary>
	/// Nine slots per owner, the most cards one hand grid holds.
	/// </summary>
	private GameObject[,]		handCardGO		= new GameObject[ (int)eOWNER.OWNER_STACK, 9 ];
	private float[]				defaultHandWidth = new float[ (int)eOWNER.OWNER_STACK ];
	private Dictionary<int, MoveCardQueue> moveCards;
	private bool				isMove;
	private List<UIPlayerCard>	selectedList	= new List<UIPlayerCard>();
	private List<cCARD>			putList			= new List<cCARD>();
	private int					turnCount;
	private int					_queueTermCount;
	private int					atkLevel;
	private int					defLevel;

	// カードオブジェクト名（数字0～13、スート0～4、5は2枚目のジョーカー）
	public readonly string[] numberName = { "Joker", "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" };
	public readonly string[] suitName = { "_Spade", "_Heart", "_Dia", "_Club", "1", "2" };

	/// <summary>
	/// Sets up all game state first and calls InitUI last, after the cards, history and rule bits
	/// exist.
	/// </summary>
	public cCARD_CTRL() {
		// Must run before the loop, which reads each card's number and suit from m_stTrump.
		m_stTrump.Init();
		m_cCard = new cCARD[ 54 ];
		for( sbyte i = 0 ; i < 54 ; i++ ){
			m_cCard[ i ] = new cCARD();
			m_cCard[ i ].m_nIdx = i;
			m_cCard[ i ].m_nNo = m_stTrump.GetCardNo( i );
			m_cCard[ i ].m_eSuit = m_stTrump.GetCardSuit( i );
			// Every card starts with no owner and out of play until dealt.
			m_cCard[ i ].m_eOwner = eOWNER.OWNER_NONE;
			m_cCard[ i ].m_ePlace = ePLACE.PLACE_OUT;
			m_cCard[ i ].m_ePlaceNext = ePLACE.PLACE_OUT;
			m_cCard[ i ].Init();
		}
		m_listPutCard = new List<cPUT_CARD>();
		m_nDealStackIdx = 0;
		m_eRevolution = eREVOLUTION.REVOLUTION_NONE;
		m_nRoundStren = eSTREN.NG;
		m_arSuitLock = new sbyte[ 4 ];
		m_eRoundPutType = ePUT_TYPE.PUT_TYPE_NONE;
		// Filled by ClearStrenLookAhead because the array's default 0 would read as a known
		// strength of 0, not as unknown.
		m_strenLookAhead = new int[ (int)eOWNER.OWNER_STACK ];
		ClearStrenLookAhead();

		Table.BattleTable.Param battleParam = bsSingleton<gdTable>.Instance.Battle.Item( gdUserData.Battle.BattleId );
		// With no battle row, every special rule is off.
		m_nSpecialRules = ( battleParam != null ) ? battleParam.special_rules : 0;

		InitUI();
	}

	//-----------------------------------------------------------------------------
	// 特殊ルール
	//-----------------------------------------------------------------------------
	private bool IsSpecialRuleEnable( SPECIAL_RULES eRule ) {
		// For example, a rule whose value is 3 tests mask 8.
		return ( m_nSpecialRules & ( 1 << (int)eRule ) ) != 0;
	}
	public bool IsPutTypeStairsEnable		{ get { return IsSpecialRuleEnable( SPECIAL_RULES.PUT_TYPE_STAIRS ); } }			// 階段
	public bool IsWinTypeSpade3Enable		{ get { return IsSpecialRuleEnable( SPECIAL_RULES.WIN_TYPE_SPADE_3 ); } }			// スペード3返し
	public bool IsWinType8Enable			{ get { return IsSpecialRuleEnable( SPECIAL_RULES.WIN_TYPE_8 ); } }					// 8切り
	public bool IsSuitLockRuleEnable		{ get { return IsSpecialRuleEnable( SPECIAL_RULES.SUIT_LOCK ); } }					// スートロック
	public bool IsEnemyWinTypeSpade3Enable	{ get { return IsSpecialRuleEnable( SPECIAL_RULES.ENEMY_WIN_TYPE_SPADE_3 ); } }	// 敵もスペード3返し
	public bool IsEnemyHoldSpade3Enable		{ get { return IsSpecialRuleEnable( SPECIAL_RULES.ENEMY_HOLD_SPADE_3 ); } }		// 敵がスペード3を持てる

	//-----------------------------------------------------------------------------
	// カード
	//-----------------------------------------------------------------------------
	public cCARD GetCard( sbyte nIdx ) {
		// Out-of-range indexes give null here, while GetCardNo and GetCardUniqueIdx index the
		// array directly.
		if( nIdx < 0 || m_cCard.Length <= nIdx ){
			return null;
		}
		return m_cCard[ nIdx ];
	}
	public sbyte GetCardNo( sbyte nIdx ) {
		return m_cCard[ nIdx ].m_nNo;
	}
	public sbyte GetCardUniqueIdx( sbyte nIdx ) {
		return m_cCard[ nIdx ].m_nIdx;
	}

	/// <summary>
	/// 山札に残っている枚数
	/// </summary>
	public sbyte GetStackNum() {
		sbyte nNum = 0;
		for( sbyte i = 0 ; i < 54 ; i++ ){
			// A card counts only when it is both owned by the stack and placed in it.
			if( m_cCard[ i ].m_eOwner == eOWNER.OWNER_STACK && m_cCard[ i ].m_ePlace == ePLACE.PLACE_STACK ){
				nNum++;
			}
		}
		return nNum;
	}

	/// <summary>
	/// 捨て札を山札へ戻す（次の配布前にシャッフルさせる）
	/// </summary>
	public void SetShuffle() {
		// Only rewinds the deal position; IsNeedShuffle reads 0 as the request to shuffle before
		// the next deal.
		m_nDealStackIdx = 0;
	}
	public bool IsNeedShuffle() {
		return m_nDealStackIdx == 0;
	}

	//-----------------------------------------------------------------------------
	// 強さ
	//-----------------------------------------------------------------------------
	/// <summary>
	/// 数字から強さを返す（革命,J Back考慮）
	/// </summary>
	public sbyte GetCardStrength( sbyte nNo ) {
		// Passes the combined revolution and J-back state as the nRevo argument, so callers get
		// the order in force right now.
		return GetCardStrengthRev( nNo, (sbyte)GetRevolutionIncludeJBack() );
	}

	/// <summary>
	/// 数字から強さを返す　通常:3=0…K=10,A=11,2=12　逆転:2=0,A=1,K=2…3=12　ジョーカーは常に13
	/// </summary>
	/// <param name="nRevo">0:通常 それ以外:逆転</param>
	public sbyte GetCardStrengthRev( sbyte nNo, sbyte nRevo ) {
		// The joker (number 0) is strength 13 in both orders.
		if( nNo == 0 ){
			return 13;
		}
		if( nNo < 0 || 13 < nNo ){
			return eSTREN.NG;
		}
		if( nRevo != 0 ){
			// Reversed order: 2 becomes 0, A (1) becomes 1, 3 becomes 12 and K (13) becomes 2.
			return (sbyte)( ( nNo <= eNO.TWO ) ? eNO.TWO - nNo : 15 - nNo );
		}
		// Normal order: 3 becomes 0, K becomes 10, A becomes 11 and 2 becomes 12.
		return (sbyte)( ( nNo >= eNO.THREE ) ? nNo - eNO.THREE : nNo + 10 );
	}

	/// <summary>
	/// 強さから数字を返す（革命,J Back考慮）
	/// </summary>
	public sbyte GetCardNoStrength( sbyte nStren ) {
		// Strengths outside 0..13 give NG without being converted.
		if( nStren < eSTREN.MIN || 13 < nStren ){
			return eSTREN.NG;
		}
		return StrengthToNumber( nStren );
	}

	//-----------------------------------------------------------------------------
	// 革命、J返し
	//-----------------------------------------------------------------------------
	public bool IsRevolution() {
		return m_eRevolution == eREVOLUTION.REVOLUTION_NOW;
	}

	/// <summary>
	/// 強さの並びが逆転しているか（革命とJ返しは打ち消し合う）
	/// </summary>
	public eREVOLUTION GetRevolutionIncludeJBack() {
		// Reversed when exactly one of the two holds: revolution plus J-back gives the normal
		// order again.
		return ( IsRevolution() != m_isJBack ) ? eREVOLUTION.REVOLUTION_NOW : eREVOLUTION.REVOLUTION_NONE;
	}
	public bool IsRevolutionIncludeJBack() {
		return GetRevolutionIncludeJBack() == eREVOLUTION.REVOLUTION_NOW;
	}

	public bool IsJBack { get { return m_isJBack; } }

	/// <summary>
	/// 前のラウンドの勝ち方から革命状態を判定（革命の勝ちで革命、革命返しの勝ちで解除、それ以外はそのまま）
	/// </summary>
	public eREVOLUTION JudgeRevolution( eWIN_TYPE ePrevWinType ) {
		// Only the four revolution-related win types change the state; any other win keeps the
		// current m_eRevolution.
		switch( ePrevWinType ){
		case eWIN_TYPE.WIN_TYPE_REVOLUTION:
		case eWIN_TYPE.WIN_TYPE_8_REVOLUTION:
			return eREVOLUTION.REVOLUTION_NOW;

		case eWIN_TYPE.WIN_TYPE_REVO_CANCEL:
		case eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL:
			return eREVOLUTION.REVOLUTION_NONE;
		}
		return m_eRevolution;
	}

	/// <summary>
	/// J返し判定　ルール有効時、このラウンドにJを含むカードが出されていればラウンド終了までJ返し
	/// </summary>
	private bool JudgeJBack() {
		if( !IsSpecialRuleEnable( SPECIAL_RULES.J_BACK ) ){
			return false;
		}
		cPUT_CARD lastPutCard = GetLastPutCard();
		if( lastPutCard == null ){
			return false;
		}
		// Walks newest to oldest and stops at the first entry of an earlier round, so only the
		// current round is searched.
		for( int ii = m_listPutCard.Count - 1 ; ii >= 0 ; ii-- ){
			cPUT_CARD putCard = m_listPutCard[ ii ];
			if( putCard.m_nRound != lastPutCard.m_nRound ){
				break;
			}
			for( int i = 0 ; i < putCard.m_nPutCardNum ; i++ ){
				cCARD card = GetCard( putCard.m_nPutCardIdx[ i ] );
				// The suit check keeps jokers from counting as J.
				if( card.m_eSuit != eSUIT.SUIT_JOKER && card.m_nNo == 11 ){
					return true;
				}
			}
		}
		return false;
	}

	//-----------------------------------------------------------------------------
	// スートロック
	//-----------------------------------------------------------------------------
	public bool IsSuitLock { get { return m_bSuitLock; } }

	/// <summary>
	/// スートロック判定　ルール有効時、このラウンドで続けて出された2組（パスは飛ばす）のスートが同じならロック。
	/// ジョーカーを含む組はロックしない（階段のジョーカーは数えない）。一度ロックしたらラウンド終了まで続く
	/// </summary>
	private bool JudgeSuitLock( sbyte nTurnNow, eOWNER eTurnOwner ) {
		if( !IsSuitLockRuleEnable ){
			return false;
		}
		// An existing lock returns true without re-checking, so it lasts as long as m_bSuitLock
		// stays set.
		if( m_bSuitLock ){
			return true;
		}
		cPUT_CARD lastPutCard = GetLastPutCard();
		if( lastPutCard == null ){
			return false;
		}
		// Suit bitmasks of the two newest non-pass entries in this round, index 0 being the
		// newest.
		int[] arSuitFlag = new int[ 2 ];
		int nFound = 0;
		for( int ii = m_listPutCard.Count - 1 ; ii >= 0 && nFound < 2 ; ii-- ){
			cPUT_CARD putCard = m_listPutCard[ ii ];
			if( putCard.m_nRound != lastPutCard.m_nRound ){
				break;
			}
			if( putCard.m_ePutType == ePUT_TYPE.PUT_TYPE_PASS ){
				continue;
			}
			int nSuitFlag = 0;
			for( int i = 0 ; i < putCard.m_nPutCardNum ; i++ ){
				eSUIT eSuit = GetCard( putCard.m_nPutCardIdx[ i ] ).m_eSuit;
				if( eSuit == eSUIT.SUIT_JOKER ){
					// In stairs a joker is skipped; in any other put type a joker ends the
					// judgement with no lock.
					if( putCard.m_ePutType == ePUT_TYPE.PUT_TYPE_STAIRS ){
						continue;
					}
					return false;
				}
				// One bit per eSUIT value: suits 0 and 2 give mask 0b101 = 5.
				nSuitFlag |= 1 << (int)eSuit;
			}
			arSuitFlag[ nFound ] = nSuitFlag;
			nFound++;
		}
		// Locks only when two entries were found and their masks match and are non-zero. Masks 5
		// and 5 lock; 5 then 4 do not.
		if( nFound < 2 || arSuitFlag[ 0 ] == 0 || arSuitFlag[ 0 ] != arSuitFlag[ 1 ] ){
			return false;
		}
		// Copies bit i of the mask into m_arSuitLock[i]; m_bSuitLock is not set here.
		for( int i = 0 ; i < m_arSuitLock.Length ; i++ ){
			m_arSuitLock[ i ] = (sbyte)( ( ( arSuitFlag[ 0 ] & ( 1 << i ) ) != 0 ) ? 1 : 0 );
		}
		return true;
	}

	/// <summary>
	/// スートが出せるか（ロック中はロックされたスートのみ）
	/// </summary>
	public bool CheckLockSuitOne( sbyte nSuit ) {
		// Without a lock every suit value is accepted, including values past the four suits.
		if( !m_bSuitLock ){
			return true;
		}
		// Under a lock, values outside 0..3 (such as the joker suit) are rejected.
		return 0 <= nSuit && nSuit < m_arSuitLock.Length && m_arSuitLock[ nSuit ] != 0;
	}

	/// <summary>
	/// 指定スート（スートごとの枚数）のうちロックされたスートの数
	/// </summary>
	public sbyte CheckLockSuitNum( sbyte[] arSuitNum ) {
		sbyte nNum = 0;
		if( !m_bSuitLock ){
			return nNum;
		}
		// Counts suits that have at least one card and are locked: counts {2,0,1,0} with suits 0
		// and 2 locked give 2.
		for( int i = 0 ; i < m_arSuitLock.Length && i < arSuitNum.Length ; i++ ){
			if( arSuitNum[ i ] > 0 && m_arSuitLock[ i ] != 0 ){
				nNum++;
			}
		}
		return nNum;
	}

	/// <summary>
	/// ロックされたスートの数（ロックしていなければ0）
	/// </summary>
	public sbyte GetLockSuitNum() {
		sbyte nNum = 0;
		if( !m_bSuitLock ){
			return nNum;
		}
		foreach( sbyte nLock in m_arSuitLock ){
			if( nLock != 0 ){
				nNum++;
			}
		}
		return nNum;
	}

	/// <summary>
	/// ロックされたスートのビット（1 &lt;&lt; eSUIT）
	/// </summary>
	public int GetSuitLockSuitFlag() {
		int nFlag = 0;
		// Builds the mask straight from m_arSuitLock without checking m_bSuitLock; locked entries
		// 0 and 2 give 5.
		for( int i = 0 ; i < m_arSuitLock.Length ; i++ ){
			if( m_arSuitLock[ i ] != 0 ){
				nFlag |= 1 << i;
			}
		}
		return nFlag;
	}

	/// <summary>
	/// 場に出せるスート一覧（ジョーカーは含まない）
	/// </summary>
	public List<eSUIT> GetEnableSuitList() {
		List<eSUIT> listSuit = new List<eSUIT>();
		// Only the four suit indexes are tried, so the joker is never listed; with no lock all
		// four are.
		for( sbyte i = 0 ; i < m_arSuitLock.Length ; i++ ){
			if( CheckLockSuitOne( i ) ){
				listSuit.Add( (eSUIT)i );
			}
		}
		return listSuit;
	}

	//-----------------------------------------------------------------------------
	// ラウンドの出し方
	//-----------------------------------------------------------------------------
	public ePUT_TYPE GetRoundPutType() {
		return m_eRoundPutType;
	}
	public sbyte GetRoundPutCardNum() {
		return m_nRoundPutCardNum;
	}

	/// <summary>
	/// その出し方が今の場に出せるか（場が空なら何でも、複数枚と革命と革命返しは同じ系統）
	/// </summary>
	public bool IsPutTypeEnable( ePUT_TYPE ePutType ) {
		// A pass always fits, and an empty round (no put type yet) accepts any type.
		if( ePutType == ePUT_TYPE.PUT_TYPE_PASS || m_eRoundPutType == ePUT_TYPE.PUT_TYPE_NONE ){
			return true;
		}
		switch( ePutType ){
		case ePUT_TYPE.PUT_TYPE_PLURAL:
		case ePUT_TYPE.PUT_TYPE_REVOLUTION:
		case ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
			// Plural, revolution and revolution-cancel puts may follow one another, for example a
			// plural put onto a revolution round.
			return m_eRoundPutType == ePUT_TYPE.PUT_TYPE_PLURAL ||
			       m_eRoundPutType == ePUT_TYPE.PUT_TYPE_REVOLUTION ||
			       m_eRoundPutType == ePUT_TYPE.PUT_TYPE_REVO_CANCEL;
		}
		// Every other type must match the round exactly, so stairs only follow stairs.
		return m_eRoundPutType == ePutType;
	}

	//-----------------------------------------------------------------------------
	// 場に出されたカード
	//-----------------------------------------------------------------------------
	public int GetPutCardCount() {
		return m_listPutCard.Count;
	}
	public cPUT_CARD GetPutCard( int nIdx ) {
		if( nIdx < 0 || m_listPutCard.Count <= nIdx ){
			return null;
		}
		return m_listPutCard[ nIdx ];
	}
	public cPUT_CARD GetLastPutCard() {
		// On an empty history the index is -1, which GetPutCard turns into null.
		return GetPutCard( m_listPutCard.Count - 1 );
	}
	public bool IsLastPass() {
		cPUT_CARD putCard = GetLastPutCard();
		return putCard != null && putCard.m_ePutType == ePUT_TYPE.PUT_TYPE_PASS;
	}
	public ePUT_TYPE GetLastPutType() {
		cPUT_CARD putCard = GetLastPutCard();
		return ( putCard != null ) ? putCard.m_ePutType : ePUT_TYPE.PUT_TYPE_NONE;
	}
	public sbyte GetLastPutCardNum() {
		cPUT_CARD putCard = GetLastPutCard();
		return ( putCard != null ) ? putCard.m_nPutCardNum : (sbyte)0;
	}

	/// <summary>
	/// 最後に出されたカードのi枚目（範囲外はnull）
	/// </summary>
	private cCARD GetLastPutCardOne( sbyte i ) {
		cPUT_CARD putCard = GetLastPutCard();
		// A missing entry or a bad index gives null, which the three getters below turn into NG or
		// SUIT_NONE.
		if( putCard == null || i < 0 || putCard.m_nPutCardNum <= i ){
			return null;
		}
		return GetCard( putCard.m_nPutCardIdx[ i ] );
	}
	public sbyte GetLastPutCardNo( sbyte i ) {
		cCARD card = GetLastPutCardOne( i );
		return ( card != null ) ? card.m_nNo : eSTREN.NG;
	}
	public sbyte GetLastPutCardUniqueIdx( sbyte i ) {
		cCARD card = GetLastPutCardOne( i );
		return ( card != null ) ? card.m_nIdx : eSTREN.NG;
	}
	public eSUIT GetLastPutCardSuit( sbyte i ) {
		cCARD card = GetLastPutCardOne( i );
		return ( card != null ) ? card.m_eSuit : eSUIT.SUIT_NONE;
	}

	/// <summary>
	/// パスを除いて最後に出されたカード（前のラウンドのものも含む）
	/// </summary>
	public cPUT_CARD GetLastPutCardExceptPass() {
		// Unlike GetLastPutCardNoExceptPass, this may return an entry from an earlier round.
		for( int ii = m_listPutCard.Count - 1 ; ii >= 0 ; ii-- ){
			if( m_listPutCard[ ii ].m_ePutType != ePUT_TYPE.PUT_TYPE_PASS ){
				return m_listPutCard[ ii ];
			}
		}
		return null;
	}
	public eOWNER GetLastPutCardOwnerExceptPass() {
		cPUT_CARD putCard = GetLastPutCardExceptPass();
		return ( putCard != null ) ? putCard.m_eOwner : eOWNER.OWNER_NONE;
	}
	public sbyte GetLastPutCardJokerNumExceptPass() {
		cPUT_CARD putCard = GetLastPutCardExceptPass();
		return ( putCard != null ) ? putCard.m_nJokerNum : (sbyte)0;
	}

	/// <summary>
	/// このラウンドでパスを除いて最後に出されたカードの強さの数字（無ければ-1）
	/// </summary>
	public sbyte GetLastPutCardNoExceptPass() {
		cPUT_CARD putCard = GetLastPutCardExceptPass();
		// A non-null result means the list is not empty, so GetLastPutCard is non-null. A newest
		// non-pass entry from an older round gives NG.
		if( putCard == null || putCard.m_nRound != GetLastPutCard().m_nRound ){
			return eSTREN.NG;
		}
		return putCard.m_nPutStrenNo;
	}

	//-----------------------------------------------------------------------------
	// 勝ち方
	//-----------------------------------------------------------------------------
	/// <summary>
	/// 出したカードによる勝ち方
	/// </summary>
	public eWIN_TYPE JudgeWinType( cPUT_CARD putCard ) {
		if( putCard == null || putCard.m_nPutCardNum <= 0 ){
			return eWIN_TYPE.WIN_TYPE_NONE;
		}
		// ジョーカーのみ
		if( putCard.m_nJokerNum == putCard.m_nPutCardNum ){
			return eWIN_TYPE.WIN_TYPE_JOKER;
		}
		// 8切り（階段以外）
		if( IsWinType8Enable && putCard.m_ePutType != ePUT_TYPE.PUT_TYPE_STAIRS && putCard.m_nPutStrenNo == eNO.EIGHT ){
			if( putCard.m_nPutCardNum >= 4 ){
				return IsRevolution() ? eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL : eWIN_TYPE.WIN_TYPE_8_REVOLUTION;
			}
			return eWIN_TYPE.WIN_TYPE_8;
		}
		// Any other put type, such as a pass, gives WIN_TYPE_NONE.
		switch( putCard.m_ePutType ){
		case ePUT_TYPE.PUT_TYPE_ONE:			return eWIN_TYPE.WIN_TYPE_ONE;
		case ePUT_TYPE.PUT_TYPE_PLURAL:			return eWIN_TYPE.WIN_TYPE_PLURAL;
		case ePUT_TYPE.PUT_TYPE_STAIRS:			return eWIN_TYPE.WIN_TYPE_STAIRS;
		case ePUT_TYPE.PUT_TYPE_REVOLUTION:		return eWIN_TYPE.WIN_TYPE_REVOLUTION;
		case ePUT_TYPE.PUT_TYPE_REVO_CANCEL:	return eWIN_TYPE.WIN_TYPE_REVO_CANCEL;
		}
		return eWIN_TYPE.WIN_TYPE_NONE;
	}

	//-----------------------------------------------------------------------------
	// 先読み（相手が返せない強さ）
	//-----------------------------------------------------------------------------
	public void ClearStrenLookAhead() {
		for( int i = 0 ; i < m_strenLookAhead.Length ; i++ ){
			m_strenLookAhead[ i ] = eSTREN.NG;
		}
	}

	/// <summary>
	/// 持ち主が返せないと分かっている最も低い強さ（不明は-1）
	/// </summary>
	public int GetStrenLookAhead( eOWNER eOwner ) {
		if( eOwner < 0 || m_strenLookAhead.Length <= (int)eOwner ){
			return eSTREN.NG;
		}
		return m_strenLookAhead[ (int)eOwner ];
	}

	/// <summary>
	/// パスした持ち主は場の強さ以上を返せない
	/// </summary>
	private void UpdatePasuuStrenLookAhead( eOWNER eOwner ) {
		// No update while the round is empty, because no strength was shown.
		if( eOwner < 0 || m_strenLookAhead.Length <= (int)eOwner || m_nRoundStren < eSTREN.MIN ){
			return;
		}
		int nNow = m_strenLookAhead[ (int)eOwner ];
		// Keeps the lowest known strength: a stored 7 with round strength 5 becomes 5, while a
		// stored 4 with round strength 6 stays 4.
		if( nNow < 0 || m_nRoundStren < nNow ){
			m_strenLookAhead[ (int)eOwner ] = m_nRoundStren;
		}
	}

	/// <summary>
	/// 返せないはずの強さを出したら先読みは外れなので不明に戻す
	/// </summary>
	private void UpdatePutStrenLookAhead( eOWNER eOwner, sbyte nPutStren ) {
		if( eOwner < 0 || m_strenLookAhead.Length <= (int)eOwner ){
			return;
		}
		int nNow = m_strenLookAhead[ (int)eOwner ];
		// Putting at or above the stored strength contradicts it: a stored 5 and a put of 7 reset
		// it to NG, while a put of 3 keeps 5.
		if( nNow >= 0 && nPutStren >= nNow ){
			m_strenLookAhead[ (int)eOwner ] = eSTREN.NG;
		}
	}

	//-----------------------------------------------------------------------------
	// セーブデータからのUI復元
	//-----------------------------------------------------------------------------
	/// <summary>
	/// この配布で持ち主に配られたカード（手札と場）を手札に並べる。場のカードはRestoreFieldCards、
	/// 使用済みはRestoreUsedCardで移す
	/// </summary>
	private IEnumerator RestoreHandCards<_T_CARD>( sbyte playerIdx ) where _T_CARD : UICard {
		// Coroutine that finishes only when the hand grid's reposition has ended, through
		// WaitMoveEnd.
		GameObject handGrid = GetHandGridGO( playerIdx );
		if( handGrid == null ){
			yield break;
		}
		// 復元前の配布演出が並べたカードは山札へ戻す（手札の枠は9枚）
		foreach( UICard dealt in GetHandCards<UICard>( playerIdx ) ){
			ReturnDecks( dealt );
		}
		for( sbyte i = 0 ; i < 54 ; i++ ){
			cCARD card = m_cCard[ i ];
			if( card.m_eOwner != (eOWNER)playerIdx ){
				continue;
			}
			// Cards on the table are placed in the hand too; RestoreFieldCards later takes them
			// out of the hand.
			if( card.m_ePlace != ePLACE.PLACE_HAND && card.m_ePlace != ePLACE.PLACE_TABLE ){
				continue;
			}
			// The grid's current child count is the next free slot, so each reparented card takes
			// the following slot out of the nine.
			sbyte handCardCnt = (sbyte)handGrid.transform.childCount;
			GameObject cardObj = GetHandCardGO( playerIdx, handCardCnt );
			cardObj.SetActive( true );
			cardObj.transform.parent = handGrid.transform;
			_T_CARD uiCard = cardObj.GetComponent<_T_CARD>();
			uiCard.isEnabled = false;
			uiCard.SetCard( i, card );
			AddMoveCards( cardObj, UICard.eEvent.MoveEnd );
		}
		UIGridEx grid = handGrid.GetComponent<UIGridEx>();
		// The callback and isMove are set before repositioning starts, so WaitMoveEnd waits for
		// this move.
		grid.onRepositionEnd = OnCardMoveEnd;
		grid.repositionNow = true;
		isMove = true;
		yield return bsCoroutine.StartCoroutine( WaitMoveEnd() );
	}

	/// <summary>
	/// このラウンドに出されたカードを場へ戻す（最後の組は場のグリッド、それより前はその親）
	/// </summary>
	private IEnumerator RestoreFieldCards() {
		cPUT_CARD lastPutCard = GetLastPutCardExceptPass();
		// Nothing to restore when no card was put or the round is empty.
		if( lastPutCard == null || m_nRoundStren == eSTREN.NG ){
			yield break;
		}
		GameObject fieldGrid = GetFieldGO();
		foreach( cPUT_CARD putCard in m_listPutCard ){
			// Only entries of the round of the last non-pass put are restored, oldest first.
			if( putCard.m_nRound != lastPutCard.m_nRound ){
				continue;
			}
			bool isLast = ( putCard == lastPutCard );
			for( int i = 0 ; i < putCard.m_nPutCardNum ; i++ ){
				cCARD card = GetCard( putCard.m_nPutCardIdx[ i ] );
				// Looks up the card's object in its owner's hand, where RestoreHandCards placed
				// it; cards not found are skipped.
				UICard uiCard = GetSpecifiedPlayerHand( (sbyte)card.m_eOwner, card.m_nIdx );
				if( uiCard == null ){
					continue;
				}
				GameObject cardObj = uiCard.gameObject;
				// The newest set goes into the field grid to be laid out and stays selectable.
				// Older sets sit under the grid's parent with a depth taken from its child count,
				// which grows as cards are added.
				cardObj.transform.SetParent( isLast ? fieldGrid.transform : fieldGrid.transform.parent );
				cardObj.transform.localScale = new Vector3( 0.6f, 0.6f, 0.6f );
				cardObj.SetActive( true );
				if( isLast ){
					uiCard.isEnabled = true;
					uiCard.SetSoftDisable( true );
					AddMoveCards( cardObj, UICard.eEvent.PutFieldEnd );
				}else{
					uiCard.SetDepth( fieldGrid.transform.parent.childCount, true );
					uiCard.isEnabled = false;
				}
			}
		}
		UIGridEx grid = fieldGrid.GetComponent<UIGridEx>();
		grid.onReposition = OnFieldReposition;
		grid.onRepositionEnd = OnCardMoveEnd;
		grid.repositionNow = true;
		isMove = true;
		yield return bsCoroutine.StartCoroutine( WaitMoveEnd() );
	}
}
