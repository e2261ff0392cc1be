/*
 * Builds a 54-card deck and holds per-card and table state, with save and restore of that state.
 * It also decides which cards in a hand can be picked against the current field. Each Check*Field
 * method walks the hand's child objects and disables UICards that cannot be played. It returns the
 * rest grouped by card number, using the round strength, lock-suit checks and joker counts of the
 * partial class. CheckSequenceField builds runs per suit in strength order through
 * StrengthToNumber, filling gaps with jokers and splitting runs where it cannot. The remaining
 * methods forward timer, chat, friend HP, start button, turn cursor and paralysis-lock calls to
 * the battle UI, and most of them do nothing while GvEInfo is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static battleCommon;

public partial class cCARD_CTRL
{
	/// <summary>
	/// Both arrays are null until Init runs, as in any default struct, so Init must come before any
	/// getter.
	/// </summary>
	public struct stTRUMP
	{
		public void Init()
		{													//各スート、数字の初期化。
			m_stCard = new stCARD[ 54 ];					//カードの総計数で初期化
			
			m_arSuitTbl = new eSUIT[5];						//スートテーブルを初期化
			m_arSuitTbl[ 0 ] = eSUIT.SUIT_SPADE;
			m_arSuitTbl[ 1 ] = eSUIT.SUIT_HEART;
			m_arSuitTbl[ 2 ] = eSUIT.SUIT_DIA;
			m_arSuitTbl[ 3 ] = eSUIT.SUIT_CLUB;
			m_arSuitTbl[ 4 ] = eSUIT.SUIT_JOKER;

			sbyte idx = 0;
			// Indices run suit by suit in table order, with numbers 1 to 13 inside each suit:
			// spade 1 is index 0, heart 1 is index 13 and club 13 is index 51. Indices 52 and 53
			// then become jokers with number 0.
			for( sbyte nSuit = 0; nSuit < 4; nSuit++ )
			{
				for( sbyte nNum = 1; nNum <= 13; nNum++ )
				{
					m_stCard[ idx ].m_nNo	= nNum;
					m_stCard[ idx ].m_eSuit	= m_arSuitTbl[ nSuit ];
					idx++;									//カードインデックスを+１、次のカードに備える
				}
			}

			//ジョーカーの場合は数字、マークの種類を初期化
			m_stCard[ 52 ].m_nNo  = 0;
			m_stCard[ 52 ].m_eSuit = eSUIT.SUIT_JOKER;
			m_stCard[ 53 ].m_nNo  = 0;
			m_stCard[ 53 ].m_eSuit = eSUIT.SUIT_JOKER;
		}

		/// <summary>
		/// These getters read the arrays without a bounds check, so nIdx must be 0 to 53, or 0 to 4
		/// for GetSuit.
		/// </summary>
		public stCARD GetCard( sbyte nIdx )					//外部から使用できるカードの取得系
		{
			return m_stCard[ nIdx ];
		}
		public sbyte GetCardNo( sbyte nIdx ) {
			return m_stCard[ nIdx ].m_nNo;
		}
		public eSUIT GetCardSuit( sbyte nIdx ) {
			return m_stCard[ nIdx ].m_eSuit;
		}
		public eSUIT GetSuit( sbyte nIdx ) {
			return m_arSuitTbl[ nIdx ];
		}
		/// <summary>
		/// A linear scan returns the first match, so (SUIT_JOKER, 0) always yields 52 and never 53.
		/// A number with no card, such as 14, gives -1.
		/// </summary>
		public sbyte GetIdx( eSUIT eSuit, sbyte nNo )				//外部から使用できるカードの順位を取得
		{															//指定されたカードが何番目に配置されているかを返す
			for( sbyte i = 0; i < 54; ++i )
				if( m_stCard[ i ].m_eSuit == eSuit && m_stCard[ i ].m_nNo == nNo )
					return i;
			
			return -1;												//見つからなかった場合は-1
		}

		//-----------------------------------------------------------------------------
		//変数の作成
		//-----------------------------------------------------------------------------
		private stCARD[]		m_stCard;						//54枚のジョーカーを含んだカード
		private eSUIT[]		    m_arSuitTbl;					//マーク一覧テーブル
	}

	public class cCARD
	{
		public sbyte m_nIdx		{ get; set; }					//固有の番号
		public sbyte 	m_nNo	{ get; set; }					//場における現在の数字
		public eSUIT 	m_eSuit	{ get; set; }					//場における現在のスート
		public eOWNER	m_eOwner{ get; set; }					//現在の持ち主
		public ePLACE	m_ePlace{ get; set; }					//カードの現在の場所
		public ePLACE	m_ePlaceNext{ get; set; }				//カードの次の場所

		public cCARD()
		{
		}

		//-----------------------------------------------------------------------------
		//変数の初期化
		//-----------------------------------------------------------------------------
		
		public void Init()										//カードの設定
		{
		}

		/// <summary>
		/// Each field is widened to int, and RestoreSaveData narrows them back with matching casts,
		/// so a field added here must be added there too.
		/// </summary>
		public btlSaveData.Card GetSaveData()					//セーブ用情報を返す
		{
			btlSaveData.Card save = new btlSaveData.Card();
			save.idx			= (int	)m_nIdx;
			save.no				= (int	)m_nNo;
			save.suit			= (int	)m_eSuit;
			save.owner			= (int	)m_eOwner;
			save.place			= (int	)m_ePlace;
			save.place_next		= (int	)m_ePlaceNext;
			return save;
		}

		public void RestoreSaveData( btlSaveData.Card saveCard )//セーブデータを元にメンバ変数を復元する
		{
			m_nIdx				= (sbyte)saveCard.idx;
			m_nNo				= (sbyte)saveCard.no;
			m_eSuit				= (eSUIT)saveCard.suit;
			m_eOwner			= (eOWNER)saveCard.owner;
			m_ePlace			= (ePLACE)saveCard.place;
			m_ePlaceNext		= (ePLACE)saveCard.place_next;
		}
	}

	/// <summary>
	/// m_nPutCardIdx has nine slots, and only the first m_nPutCardNum of them are saved or
	/// restored.
	/// </summary>
	public class cPUT_CARD
	{
		public sbyte[]		m_nPutCardIdx = new sbyte[ 9 ];	//場に出されているカード0～8の配列
		public sbyte		m_nRound		{ get; set; }		//現在のラウンド
		public sbyte		m_nTurn			{ get; set; }		//現在のターン
		public eOWNER		m_eOwner		{ get; set; }		//現在の持ち主
		public bool			m_bSLock		{ get; set; }		//スートロック中であるか
		public eREVOLUTION	m_eRevo			{ get; set; }		//革命中であるか
		public bool			m_bJBack		{ get; set; }		//J Back中であるか
		public ePUT_TYPE	m_ePutType		{ get; set; }		//場に出されているカードの種類
		public sbyte		m_nPutCardNum	{ get; set; }		//場に出されているカードの枚数

		public sbyte GetPutCardIdx( sbyte nIdx )				//外部から使用できるカードの取得系
		{
			if( nIdx < 0 || m_nPutCardIdx.Length <= nIdx )NativeLog.nPrintE( "GetPutCardIdx nIdx=" + nIdx );
			return m_nPutCardIdx[ nIdx ];
		}
		public sbyte		m_nPutStren		{ get; set; }		//場に出されているカードの強さ
		public sbyte		m_nPutStrenNo	{ get; set; }		//場に出されているカードの基本の数値(革命,J Back考慮なし)
		public sbyte		m_nJokerNum		{ get; set; }		//場に出されているジョーカー枚数

		//-----------------------------------------------------------------------------
		//変数の作成
		//-----------------------------------------------------------------------------
		
		public cPUT_CARD()
		{
		}

		//-----------------------------------------------------------------------------
		//セーブデータ
		//-----------------------------------------------------------------------------
		public btlSaveData.PutCard GetSaveData()				//セーブ用情報を返す
		{
			btlSaveData.PutCard save	= new btlSaveData.PutCard();
			save.round				= (int)m_nRound;
			save.turn				= (int)m_nTurn;
			save.owner				= (int)m_eOwner;
			save.is_slock			= m_bSLock;
			save.is_j_back			= m_bJBack;
			save.revo				= (int)m_eRevo;
			save.put_type			= (int)m_ePutType;
			save.list_put_card_idx	= new List<int>();
			// Only counted slots are written. With m_nPutCardNum 2, the list gets two entries
			// whatever the other seven slots hold.
			for( int i = 0; i < m_nPutCardNum; ++i ) {
				save.list_put_card_idx.Add( (int)m_nPutCardIdx[i] );
			}
			save.put_stren			= (int)m_nPutStren;
			save.put_stren_no		= (int)m_nPutStrenNo;
			save.joker_num			= (int)m_nJokerNum;
			return save;
		}

		public void RestoreSaveData( btlSaveData.PutCard savePut )	//セーブデータを元にメンバ変数を復元する
		{
			m_nRound				= (sbyte)savePut.round;
			m_nTurn					= (sbyte)savePut.turn;
			m_eOwner				= (eOWNER)savePut.owner;
			m_bSLock				= savePut.is_slock;
			m_eRevo					= (eREVOLUTION)savePut.revo;
			m_bJBack				= savePut.is_j_back;
			m_ePutType				= (ePUT_TYPE)savePut.put_type;
			// The count is taken from the saved list length before the loop uses it. Slots past
			// the count keep the values they held before the restore.
			m_nPutCardNum			= (sbyte)savePut.list_put_card_idx.Count;
			for( int i = 0; i < m_nPutCardNum; ++i ) {
				m_nPutCardIdx[i]	= (sbyte)savePut.list_put_card_idx[i];
			}
			m_nPutStren				= (sbyte)savePut.put_stren;
			m_nPutStrenNo			= (sbyte)savePut.put_stren_no;
			m_nJokerNum				= (sbyte)savePut.joker_num;
		}
	}

	/// <summary>
	/// Pairs a card with its array position and its adjusted strength. The setters are private, so
	/// the values are fixed at construction.
	/// </summary>
	public class CardStren
	{
		public CardStren( sbyte index_, cCARD card_, sbyte stren_ ) {
			index = index_;
			card  = card_;
			stren = stren_;
		}
		public sbyte index		{ get; private set; }			//配列内インデックス
		public cCARD card 		{ get; private set; }
		public sbyte stren		{ get; private set; }			//カードの強さ(革命、抑制、Jバック考慮後)
	}

	/// <summary>
	/// Groups every hand card by number, logging each one and disabling none.
	/// </summary>
	private Dictionary<sbyte, List<UICard>> CheckDefault( GameObject hand ) {			//配置タイミング無し。すべてenable
		var fieldList = new Dictionary<sbyte, List<UICard>>();
		foreach( Transform child in hand.transform ) {

			UICard uiCard = child.gameObject.GetComponent<UICard>();
			sbyte  cardNum = uiCard.Card.m_nNo;
			if( fieldList.ContainsKey( cardNum ) ) {
				fieldList[ cardNum ].Add( uiCard );
			}
			else {
				fieldList.Add( cardNum, new List<UICard>() { uiCard } );
			}
			NativeLog.nPrintI( "<color=blue>[#METHOD#] AddEnableCard:" + child.gameObject.name + "</color>" );
		} 
		return fieldList;
	}

	/**
	 * 単体場の設定
	 * 単体、J Backが場にある際に使用
	 */
	private Dictionary<sbyte, List<UICard>> CheckSingleField( GameObject hand ) {
		// A card is dropped when its strength does not beat the round strength, or when it is a
		// non-joker whose suit fails CheckLockSuitOne. Jokers skip the suit test. Dropped cards
		// are disabled, but passing cards are not re-enabled here.
		sbyte roundStren = this.m_nRoundStren;
		var fieldList = new Dictionary<sbyte, List<UICard>>();
		foreach( Transform child in hand.transform ) {

			UICard uiCard = child.gameObject.GetComponent<UICard>();
			sbyte  cardNum = uiCard.Card.m_nNo;
			//						順位低い		ジョーカーではなく　抑制対象マーク
			if( GetCardStrength( cardNum ) <= roundStren
			||( uiCard.Card.m_eSuit != eSUIT.SUIT_JOKER && !CheckLockSuitOne( (sbyte)uiCard.Card.m_eSuit ) ) ) {
				bool bJBack_Jenma = false;

				// With round strength 13, which StrengthToNumber maps to number 0, the number
				// jokers carry, the spade 3 stays selectable when IsWinTypeSpade3Enable is set.
				if( roundStren == 13 && uiCard.Card.m_nNo == 3 && uiCard.Card.m_eSuit == eSUIT.SUIT_SPADE
				&& IsWinTypeSpade3Enable ) {
					bJBack_Jenma = true;
				}

				if( !bJBack_Jenma ) {
					uiCard.isEnabled = false;
					continue;
				}
			}

			if( fieldList.ContainsKey( cardNum ) ) {
				fieldList[ cardNum ].Add( uiCard );
			}
			else {
				fieldList.Add( cardNum, new List<UICard>() { uiCard } );
			}
		}
		return fieldList;
	}
	/**
	 * 複数場の設定
	 * 階段、革命、複数（単純な複数、スートロック複数）が場にある際に使用
	 */
	private Dictionary<sbyte, List<UICard>> CheckMultipleField(GameObject hand ) {
		// A number group must reach multipleCnt cards and lockedSuitCnt locked-suit cards. Jokers
		// count toward both totals for every non-joker group.
		sbyte roundStren = this.m_nRoundStren;
		sbyte multipleCnt = this.GetRoundPutCardNum();
		sbyte lockedSuitCnt = this.GetLockSuitNum();

		var fieldList = new Dictionary<sbyte, List<UICard>>();
		foreach( Transform child in hand.transform ) {
			UICard uiCard = child.gameObject.GetComponent<UICard>();
			sbyte  cardNum = uiCard.Card.m_nNo;

			//場のカードよりも弱いカードは選択不可
			if( GetCardStrength( cardNum ) <= roundStren ) {
				uiCard.isEnabled = false;
			}else if( fieldList.ContainsKey( cardNum ) ) {
				fieldList[ cardNum ].Add( uiCard );
			}
			else {
				fieldList.Add( cardNum, new List<UICard>() { uiCard } );
			}

		}

		//判定されていないジョーカーの枚数を取得
		sbyte jokerCnt = !fieldList.ContainsKey( (sbyte)0 ) ? (sbyte)0 : (sbyte)fieldList[ (sbyte)0 ].Count;
			
		//複数場のカードの条件を満していない部分を列挙作成する
		bool bNeedJoker = false;
		// Where runs lazily, and the ToList at the end forces it. That must happen before
		// bNeedJoker is read below, or the flag would still be false.
		var noChoiceList = fieldList.Where( p=>{
			//数字別の枚数を集計
			sbyte[] suitCnt = new sbyte[4];
			//---解析時に内容を見やすくするために変数にしている。
			IEnumerable<sbyte> allCards = p.Value.Select( c=>(sbyte)(c.Card.m_eSuit) );
			// Only suit values below 4 are tallied, so jokers add nothing to suitCnt.
			foreach( sbyte suitIdx in allCards ) {
				if( suitIdx < suitCnt.Length ) {
					suitCnt[ suitIdx ]++;
				}
			}
			System.Array.Resize( ref suitCnt, 4 );
			//---
			//複数場の指定回数揃っており、ロック中のマークが指定回数（単純な複数場の場合は０）揃っているか
			bool bMultipleCount		= (p.Value.Count + ((p.Key != 0) ? jokerCnt : 0)) >= multipleCnt;
			bool bLockedSuitCount	= CheckLockSuitNum(suitCnt) + ((p.Key != 0) ? jokerCnt : 0) >= lockedSuitCnt;

			// Set when any group passes both tests, since jokers can then fill that group.
			bNeedJoker |= (bMultipleCount && bLockedSuitCount);

			return ((!bMultipleCount) || (!bLockedSuitCount));
		} ).Select(p=>p.Key).ToList();
			
		//条件外の要素を選択不可にして取り除く
		if( bNeedJoker ) {
			// Taking key 0 out of the reject list keeps jokers playable; in the example the joker
			// stays enabled beside the 7s.
			noChoiceList.Remove( 0 );
		}
		// noChoiceList is a separate list, so removing keys from fieldList here does not disturb
		// the loop.
		foreach( var key in noChoiceList ) {
			foreach( var uiCard in fieldList[ key ] ) {
				uiCard.isEnabled = false;
			}
			fieldList.Remove( key );
		}

		return fieldList;
	}

	/* 階段場の設定
	 * 階段が場にある際に使用
	 */
	private Dictionary<sbyte, List<UICard>> CheckSequenceField(GameObject hand ) {
		// Works in three passes: filter by strength, split the survivors by suit, then walk
		// strengths upward per suit. The walk builds runs keyed by stair number and card number,
		// and only stairs that are long enough are returned.
		sbyte roundStren = this.m_nRoundStren;
		sbyte sequenceCount = this.GetRoundPutCardNum();
		sbyte lockedSuitCount = this.GetLockSuitNum();

		var fieldList = new Dictionary<sbyte, List<UICard>>();
		foreach( Transform child in hand.transform ) {
			UICard uiCard = child.gameObject.GetComponent<UICard>();
			sbyte cardNum = uiCard.Card.m_nNo;

			//-----------------------------------------------------------
			//#1 出されている強さよりも高いカードか判定
			//-----------------------------------------------------------
			if( GetCardStrength( cardNum ) <= roundStren ) {
				uiCard.isEnabled = false;
			}else if( fieldList.ContainsKey( cardNum ) ) {
				fieldList[ cardNum ].Add( uiCard );
			}
			else {
				fieldList.Add( cardNum, new List<UICard>() { uiCard } );
			}
		}

		//-----------------------------------------------------------
		//#２ マークごとにわける
		//-----------------------------------------------------------
		var suitArray = new Dictionary<eSUIT, Dictionary<sbyte, List<UICard>>>();
		//初期化(すべてのマーク)
		foreach( eSUIT suit in System.Enum.GetValues( typeof( eSUIT ) ) ) {
			// Every enum value gets an entry, so the suit lookups below cannot miss.
			suitArray.Add( suit, new Dictionary<sbyte, List<UICard>>() );
		}

		//カードをマークごとに入れなおす(格納)
		foreach( var pair in fieldList ) {
			foreach( var uiCard in pair.Value ) {
				if( suitArray[ uiCard.Card.m_eSuit ].ContainsKey( pair.Key ) ) {
					suitArray[ uiCard.Card.m_eSuit ][ pair.Key ].Add( uiCard );
					continue;
				}
				else {
					suitArray[ uiCard.Card.m_eSuit ].Add( pair.Key, new List<UICard>() { uiCard } );
				}
			}
		}
		
		// #ジョーカーの枚数を数えておく
		sbyte jokerNum = !fieldList.ContainsKey( (sbyte)0 ) ? (sbyte)0 : (sbyte)fieldList[ (sbyte)0 ].Count;

		// Numbers the runs across all suits. A new suit moves on to a new stair once the current
		// one exists, so runs of different suits never merge.
		sbyte stair = 0;						//階段の番号

		//スートごとに抜けを計算し順番をつけ直す
		var seqCardList = new Dictionary<sbyte, Dictionary<sbyte, List<UICard>>>{};
	    foreach( eSUIT suit in System.Enum.GetValues( typeof( eSUIT ) ) ) {		//スートごとに探索
			if( suit == eSUIT.SUIT_NONE || suit == eSUIT.SUIT_JOKER ) { continue; }
			sbyte tmp_lackNum = 0;
			if( seqCardList.ContainsKey( stair ) ) { stair++; }
			// Each suit gets the full joker count again, so one joker can appear in runs of
			// several suits.
			jokerNum = !fieldList.ContainsKey( (sbyte)0 ) ? (sbyte)0 : (sbyte)fieldList[ (sbyte)0 ].Count;
			// Visits strengths roundStren+1 to 12, so strength 13 (number 0) is never a step. With
			// roundStren 4 in normal order, the steps are numbers 8, 9, 10, 11, 12, 13, 1, 2.
			for( sbyte roundIdx = (sbyte)(roundStren+1); roundIdx < 13; ++roundIdx ) {			//場の強さよりも大きいカードを探索する
				sbyte rndNum = StrengthToNumber( roundIdx );

				bool isFind = false;

				//通常の数字のカードを追加していく
				if( !seqCardList.ContainsKey( stair ) ) { seqCardList.Add( stair, new Dictionary<sbyte, List<UICard>>() ); }
				if( suitArray[ suit ].ContainsKey( rndNum ) ) {
					foreach( UICard card in suitArray[ suit ][ rndNum ] ) {

						// A card of a failing locked suit is disabled and does not count as found,
						// so its number becomes a gap.
						if( this.CheckLockSuitOne( (sbyte)card.Card.m_eSuit ) == false ) {	//ロックマークが場に出ているかどうか
							card.isEnabled = false;
							continue;
						}

						if( seqCardList[ stair ].ContainsKey( rndNum ) ) {
							seqCardList[ stair ][ rndNum ].Add( card );
						}
						else {
							seqCardList[ stair ].Add( rndNum, new List<UICard>() { card } );
						}
						isFind = true;
						tmp_lackNum = 0;													//歯抜け数を初期化
					}
				}
				
				//歯抜けが見つかったらジョーカーを埋め込む
				if( !isFind ) {
					tmp_lackNum++;
					// A gap takes a joker while any joker is left. Jokers are taken in list order,
					// and jokerNum never exceeds the joker count, so the index stays inside the
					// joker list. Otherwise a
					// new stair starts, with the gap count and joker count reset.
					if( 0 < jokerNum ) {
						//ジョーカーは何枚出しても同じなので、スートは問わない。
						UICard uiCard = fieldList[ (sbyte)0 ][ fieldList[ (sbyte)0 ].Count - jokerNum ];
						if( seqCardList[ stair ].ContainsKey( rndNum ) ) {
							seqCardList[ stair ][ rndNum ].Add( uiCard );
						}
						else {
							seqCardList[ stair ].Add( rndNum, new List<UICard>() { uiCard } );
						}
						jokerNum--;
					}
					else if( seqCardList.ContainsKey( stair ) ) {
						//埋められない歯抜けがあったら次の階段として数え直す
						stair++;
						// The unfilled number joins no stair. The next strength opens the new
						// stair with a fresh joker count.
						tmp_lackNum = 0;
						jokerNum = !fieldList.ContainsKey( (sbyte)0 ) ? (sbyte)0 : (sbyte)fieldList[ (sbyte)0 ].Count;
					}
				}
			}
		}

		// 最終決定、達していないものは消していく
		fieldList.Clear();

		// A stair's Count is its number of distinct numbers, joker-filled ones included. With
		// sequenceCount 3, spades 8, 9, 10, then an unfillable gap, then 12, give a kept stair of
		// 3 and a disabled stair of 1.
		foreach( var pair in seqCardList ) {

			//数の指定を満たしているか
			var bCardNumFilled = pair.Value.Count >= sequenceCount;

			foreach( var pair2 in pair.Value ) {
				foreach( var uiCard in pair2.Value ) {
					// A card in a short stair stays enabled if an earlier full stair already put
					// it in fieldList. Only jokers can appear in several stairs, so only they hit
					// this case, and a joker may end up listed under several numbers.
					uiCard.isEnabled = bCardNumFilled || fieldList.Values.Any( l => l.Contains( uiCard ) );

					if( bCardNumFilled ) {
						if( fieldList.ContainsKey( pair2.Key ) ) {
							fieldList[ pair2.Key ].Add( uiCard );
						}
						else {
							fieldList.Add( pair2.Key, new List<UICard>() { uiCard } );
						}
					}
				}
			}
		}
		return fieldList;
	}

	/* 革命場の設定
	 * 場にカードがない状態か、革命が成立したタイミングで使用する
	 */
	private Dictionary<sbyte, List<UICard>> CheckRevolutionField( GameObject hand ){
		// Revolution fields use the same number-group rules as multiple fields.
		return this.CheckMultipleField( hand );
	}

	//強さからカードの数字に変換する
	private sbyte StrengthToNumber( sbyte st ) {
		// Row 0 is normal order and row 1 is revolution, with columns for strengths 0 to 13.
		// Strength 0 is number 3 normally and 2 in revolution, and strength 13 is 0 in both rows.
		sbyte[,] numTbl = new sbyte[,] {
			{ 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 1, 2, 0 },		//通常
			{ 2, 1, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 0 },		//革命中
		};
		// The int cast of GetRevolutionIncludeJBack picks the row, so it must yield 0 or 1, and st
		// must be 0 to 13.
		return numTbl[ (int)GetRevolutionIncludeJBack(), st ];
	}

	private void SetPredictionPower() {
		// While turnCount is zero or less, the put type is forced to -1 instead of the round's
		// type.
		ePUT_TYPE putType = (ePUT_TYPE)( turnCount > 0 ? (int)GetRoundPutType() : -1 );
		// PUT_TYPE_NONE is mapped through PutType2SelType; any other put type is replaced by the
		// type of the current selection.
		SelectedType selType = ( putType == ePUT_TYPE.PUT_TYPE_NONE ) ? PutType2SelType( putType ) : GetSelectedType( selectedList );
		switch( selType ) {
		case SelectedType.Unsettled:
			break;
		case SelectedType.Plural:
			break;
		case SelectedType.Stair:
			break;
		}
	}
	private void PredictionPower_Unsettled() {
	}
	private void PredictionPower_Plural() {
	}
	private void PredictionPower_Stair() {
	}

    public void SetEntry( bool isEntry ) {
		// Returns without effect while GvEInfo is null, as most of the UI setters below do.
		if( this.battleWindow.GvEInfo == null ) return;

		battleWindow.GvEInfo.IsEntryText = isEntry;
	}

	public void SetCardTimer( bool isDisplay, int time ) {
		if( this.battleWindow.GvEInfo == null ) return;

		// Times outside 0 to 99 are logged and leave the timer untouched, so 99 is shown and 100
		// is rejected.
		if( time < 0 || 100 <= time ) { NativeLog.nPrintE( "SetCardTimer time=" + time ); return; }

		battleWindow.GvEInfo.Timer.IsDisplay	= isDisplay;
		battleWindow.GvEInfo.Timer.Time			= time;
	}

	public BattleUIGvE_FriendHP GetFriendUI( eFIELD_POS pos ) {
		if( this.battleWindow.GvEInfo == null ) return null;
		// Only PLAYER2 and PLAYER3 are looked up. Any other position is logged and returns null,
		// as a missing GvEInfo does.
		if( pos != eFIELD_POS.PLAYER2 && pos != eFIELD_POS.PLAYER3 ) { NativeLog.nPrintE( "GetFriendUI pos=" + pos ); return null; }

		return this.battleWindow.GvEInfo.FriendHp[ pos ];
	}

	public void DispChatWord( eFIELD_POS player, string word ) {
		if( this.battleWindow.GvEInfo == null ) return;

		this.battleWindow.GvEInfo.Chat.DispWord( player, word );
	}
	public void SetChatWordButtonEvent() {
		if( this.battleWindow.GvEInfo == null ) return;

		// Each word-button press then sends its index through btlSocketSendUtil.SendChat.
		this.battleWindow.GvEInfo.Chat.onWordButton = OnChatWordButton;
	}
	private void OnChatWordButton( int index ) {
		btlSocketSendUtil.SendChat( index );
	}
	public void SetBattleStartVisible( bool isVisible, Action onStartButton ) {
		if( this.battleWindow.GvEInfo == null ) return;

		this.battleWindow.GvEInfo.IsStartButton	= isVisible;
		// The callback is stored even when isVisible is false.
		this.battleWindow.GvEInfo.onStartButton	= onStartButton;
	}

	public void FriendContinueDialog( int time, eFIELD_POS target ) {
		if( this.battleWindow.GvEInfo == null ) return;

		battleWindow.GvEInfo.FriendContinueDialog( target );
	}
	public void FriendContinueDialogClose() {
		if( this.battleWindow.GvEInfo == null ) return;

		this.battleWindow.GvEInfo.FriendContinueDialogClose();
	}

    /// <summary>
    /// The turn-cursor methods have no null check, so GvEInfo must exist. Init runs first, then the
    /// cursor moves to index 0.
    /// </summary>
    public void TurnCursorInit( List<cCARD_CTRL.eOWNER> owners ) {
		battleWindow.GvEInfo.TurnCursor.Init( owners );
		SetTurnCursor( 0 );
    }
	public void SetTurnCursor( int idx ) {
        battleWindow.GvEInfo.TurnCursor.Cursor = idx;
    }
	public void SetTurnCursorVisible( bool isVisible ) {
        battleWindow.GvEInfo.TurnCursor.isVisible = isVisible;
    }

	public void SetUnableSelectCard() {
		// Marks each local hand card whose unique id is in the local player's buff lock list as
		// paralysed. Ids not found in the hand are logged and skipped.
		btlOpePlayer opeLocal	= battleMain.Instance.OpeHolder.OpeLocalPlayer;
        List<int> lockCardVal	= opeLocal.BuffData.GetLockCardUniqueIdList();

        foreach( int Val in lockCardVal ) {
       		UIPlayerCard targetLockCard = GetPlayerHand( Val );
			if( targetLockCard == null ) {
				NativeLog.nPrintE( "Not found unqIdx:[" + Val + "] card. in LocalOwner hands" ); continue;
			}

			targetLockCard.SetUnable( UIPlayerCard.UnableCause.Paralysis );
		}
	}

	//キューで受け取ったオブジェクトを処理していく
	private class MoveCardQueue {
		/// <summary>
		/// One queued entry: the object a card event concerns and the UICard event to process for
		/// it.
		/// </summary>
		public GameObject _gameObject;
		public UICard.eEvent _evt;

		public MoveCardQueue( GameObject gameObject, UICard.eEvent evt ) {
			this._gameObject = gameObject;
			this._evt = evt;
		}
	}
}
