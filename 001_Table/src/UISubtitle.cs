/*
 * Subtitle bar base class and three variants. The prefab holds numbered child bars named
 * sub_title_winNN. Each subclass picks one bar through WinNum; Awake hides the other bars and the
 * subclass binds its widgets under windowName. UISubtitleText shows a title. UISubtitleSort cycles
 * through named sort actions on each button press and shows a counter. UISubtitleTab drives two
 * opposing toggle tabs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class UISubtitle : UIBase
{
	// 参照する番号
	public abstract int WinNum { get; }

	// 各バーの情報
	protected List<Transform> windows = new List<Transform>();

	// バーの名前を出力する
	protected string windowName
	{
		// Zero-pads to two digits: WinNum 6 gives "sub_title_win06".
		get { return string.Format("sub_title_win{0:D2}" , WinNum); }
	}

	// 現在参照しているwin
	protected Transform win
	{
		// Indexes the list Awake builds, so it is valid only after Awake and only if bars 00
		// through WinNum exist with no gap.
		get { return windows[WinNum]; }
	}

	// 起動時の初期化
	protected override void Awake()
	{
		// 今あるものの検索
		Transform ori = transform;
		Transform temp;
		int i = 0;
		// Scans children from 00 upward and stops at the first missing number, so bars after a gap
		// are neither listed nor hidden. The loop condition relies on Unity's implicit bool
		// conversion of a found Transform.
		while( temp = ori.FindChild( string.Format( "sub_title_win{0:D2}" , i ) ) )
		{
			// 参照していないバーは消しておく
			if ( i != WinNum )
				temp.gameObject.SetActive( false );

			// 一覧に入れる
			windows.Add( temp );

			++i;
		}

		base.Awake();
	}
}

/// <summary>
/// Uses bar 06 and shows one title text.
/// </summary>
public class UISubtitleText : UISubtitle
{
	public override int WinNum
	{
		get { return 6; }
	}

	private UILabel titleLabel;

	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list = base.GetInitialData();

		list.AddRange( new List<Data>() {
			new Data( windowName + "/sub_title_win/Label_txt00", "titleLabel" , typeof( UILabel ) , Data.Mode.Get ),
		} );
		
		return list;
	}

	public void SetTitle( string title )
	{
		titleLabel.text = title;
	}
}

/// <summary>
/// Uses bar 03 with a title, a counter and a button that steps through sort options.
/// </summary>
public class UISubtitleSort : UISubtitle
{
	public override int WinNum
	{
		get { return 3; }
	}

	private UILabel _titleLabel;
	private UILabel _countLabel;

	private UIButtonEx _sortBtn;
	private UILabel _sortLabel;

	private List<string> _sortTypes;
	private List<Action> _sortMethod;
	private int _nowSort;

	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list = base.GetInitialData();

		list.AddRange( new List<Data>() {
			new Data(       windowName + "/sub_title_win/Label_txt00" , "_titleLabel" , typeof( UILabel    ) , Data.Mode.Get ) ,
			new Data(       windowName + "/sub_title_win/Label_friend_num" , "_countLabel" , typeof( UILabel    ) , Data.Mode.Get ) ,
			new Data(       windowName + "/btn_00"          , "_sortBtn"  , typeof( UIButtonEx ) , Data.Mode.Get ) ,
			new Data( windowName + "/btn_00/Label_btn_txt00" , "_sortLabel", typeof( UILabel    ) , Data.Mode.Get ) ,
		} );
		
		return list;
	}

	/// <summary>
	/// 現在のソートメソッド
	/// </summary>
	public Action NowSortMethod
	{
		get { return _sortMethod[ this._nowSort ]; }
	}

	/// <summary>
	/// 現在のソート方式名称
	/// </summary>
	public string NowSortName
	{
		get { return _sortTypes[ this._nowSort ]; }
	}

	protected override void OnStart()
	{
		base.OnStart();

		// Each press moves to the next sort. ChangeSort wraps the index, so after the last sort it
		// returns to the first.
		EventDelegate.Set( _sortBtn.onClick , () => {
			ChangeSort( _nowSort + 1 );
		} );
	}

	/// <summary>
	/// タイトル初期化
	/// </summary>
	public void Init( Dictionary<string , Action> sorts , string defSort = "" )
	{
		// The two lists stay parallel, in the dictionary's enumeration order. sorts needs at least
		// one entry, because ChangeSort takes the index modulo its count.
		_sortTypes = new List<string>();
		_sortMethod = new List<Action>();

		foreach( var pair in sorts ) {
			_sortTypes.Add( pair.Key );
			_sortMethod.Add( pair.Value );
		}

		// An empty defSort selects and runs the first entry. A name not in sorts gives IndexOf −1,
		// which ChangeSort logs and rejects, so no sort runs.
		if ( string.IsNullOrEmpty( defSort ) ) {
			ChangeSort( 0 );
		}
		else {
			ChangeSort( defSort );
		}
	}

	/// <summary>
	/// 選択肢順番からのソート方式変更
	/// </summary>
	public void ChangeSort( int idx )
	{
		if ( idx < 0 ) {
			NativeLog.nPrintE( "存在しないソート文字列、またはidxが負です" );
			return;
		}

		// Wraps the index: with 3 sorts, idx 3 becomes 0. The label always shows the same fixed
		// description, and the chosen sort runs right away.
		_nowSort = idx % _sortTypes.Count;
		_sortLabel.text = cmnTableString.GetDescription( Table.eDescriptionTable.PG_SORTBUTTON );
		NowSortMethod();
	}

	/// <summary>
	/// ソート文字列からのソート方式変更
	/// </summary>
	public void ChangeSort( string sort )
	{
		ChangeSort( _sortTypes.IndexOf( sort ) );
	}

	/// <summary>
	/// タイトル設定
	/// </summary>
	public void SetTitle( string text )
	{
		_titleLabel.text = text;
	}

	/// <summary>
	/// 右側のカウンターを整形して表示する
	/// </summary>
	public void SetCounter( int now , int max )
	{
		// Pads each number to width 3: 5 and 20 give "  5/ 20".
		_countLabel.text = string.Format( "{0,3}/{1,3}" , now , max );
	}

	/// <summary>
	/// 自由にテキストを入れる
	/// </summary>
	public void SetCounter( string text )
	{
		_countLabel.text = text;
	}
}

/// <summary>
/// Uses bar 07 with a left and a right tab.
/// </summary>
public class UISubtitleTab : UISubtitle
{
	public override int WinNum
	{
		get { return 7; }
	}

	private UIButtonEx _tabLeft;
	private UIButtonEx _tabRight;

	// ラベルはboldでも制御
	private UILabel _labelLeft;
	private UILabel _labelLeftOn;
	private UILabel _labelRight;
	private UILabel _labelRightOn;
	
	protected override List<Data> GetInitialData()
	{
		List<Data> list = base.GetInitialData();
		list.AddRange( new List<Data>() {
			new Data( windowName + "/uigrid/btn_00"              , "_tabLeft"    , typeof( UIButtonEx ) , Data.Mode.Get ) ,
			new Data( windowName + "/uigrid/btn_01"              , "_tabRight"   , typeof( UIButtonEx ) , Data.Mode.Get ) ,
			new Data( windowName + "/uigrid/btn_00/Label_btn_txt00", "_labelLeft", typeof( UILabel    ) , Data.Mode.Get ) ,
			new Data( windowName + "/uigrid/btn_00/Label_btn_txt00_on", "_labelLeftOn", typeof( UILabel    ) , Data.Mode.Get ) ,
			new Data( windowName + "/uigrid/btn_01/Label_btn_txt01", "_labelRight", typeof( UILabel    ) , Data.Mode.Get ) ,
			new Data( windowName + "/uigrid/btn_01/Label_btn_txt01_on", "_labelRightOn", typeof( UILabel    ) , Data.Mode.Get ) ,
		} );
		return list;
	}

	public void ChangeToggle( bool isLeft )
	{
		// Every toggle on each tab is set opposite to the other tab's, so only one side shows as
		// on.
		Array.ForEach( _tabLeft.GetComponents<UIToggle>()  , v => { v.Set( isLeft ); } );
		Array.ForEach( _tabRight.GetComponents<UIToggle>() , v => { v.Set( !isLeft ); } );
	}

	public void SetLabel( string left , string right )
	{
		// The plain and "_on" labels get the same text, so the tab reads the same in either state.
		_labelLeftOn.text = _labelLeft.text = left;
		_labelRightOn.text = _labelRight.text = right;
	}

	public void SetCallback( Action left , Action right )
	{
		// Set replaces earlier handlers, so calling this again swaps the callbacks.
		EventDelegate.Set( this._tabLeft.onClick , () => {
			left();
		} );

		EventDelegate.Set( this._tabRight.onClick , () => {
			right();
		} );
	}
}
