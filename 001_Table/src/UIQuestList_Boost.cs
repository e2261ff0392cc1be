/*
 * Builds the quest list's boost menu of three slots, each a BoostButton pairing a running-boost
 * button with a buy button. OnAwake fills each slot with its highest-priority product inside its
 * sales period, destroys the buttons of empty slots and, if any slot is filled, plays the menu
 * tween. OnUpdate lets each slot compare its server boost with server time, and a finished
 * purchase reloads its slot.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections;
using Table;

public class UIQuestList_Boost : UIBase
{
	/// <summary>
	/// Holds one slot's button pair and the data behind it; once SetEnable has run, exactly one of
	/// the pair is visible, chosen by isEnable.
	/// </summary>
	public class BoostButton
	{

		UIQuestList_Boost _parent;
		public UIButtonEx _btnOn;
		public UIButtonEx _btnOff;
		public UILabel _labelOn;
		public UILabel _labelOff;
		public UILabel _time;

		public BoostButton(UIQuestList_Boost parent,Transform onTf,Transform offTf,int number)
		{
			_parent = parent;
			//ボタンセット
			_btnOn = onTf.FindChild( string.Format( "btn_{0:D2}_on", number ) ).GetComponent<UIButtonEx>();
			_btnOff = offTf.FindChild( string.Format( "btn_{0:D2}", number ) ).GetComponent<UIButtonEx>();
			_labelOn = _btnOn.transform.FindChild( string.Format( "Label_btn_txt00" ) ).GetComponent<UILabel>();
			_labelOff = _btnOff.transform.FindChild( string.Format( "Label_btn_txt00" ) ).GetComponent<UILabel>();
			_time = _btnOn.transform.FindChild( string.Format( "boost_time_win00/time_win/Label_time", number ) ).GetComponent<UILabel>();

			//イベント
			for ( int i = 0; i< 2; i++ )
			{
				var script = ( i == 0 ? _btnOn : _btnOff).GetComponent<UIEventTrigger>();
				EventDelegate.Set( script.onClick, () =>
				{
					BoostClick();
				});
			}

			//初期化
			_btnOn.gameObject.SetActive(false);
			_btnOff.gameObject.SetActive(false);
		}

		// Boostプロダクトの情報
		public BoostProductTable.Param product { get; private set; }
		// Boostの情報
		public BoostTable.Param boost { get; private set; }
		public BoostEffectTypeTable.Param effect { get; private set; }
		// サーバー情報
		public gdBoost server { get; private set; }
		// 期間
		public bool isEnable { get { return server != null; } }

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="param"></param>
		public void Init(BoostProductTable.Param param)
		{
			product = param;
			boost = bsSingleton<gdTable>.Instance.Boost.Item(product.boost_id);
			// Matched by effect type, not by product, so any server boost with the same effect
			// type marks this slot as running; null means none is.
			server = gdUserData.Boost.BoostList.FirstOrDefault(v=>v._effectType==boost.effect_type);

			_labelOn.text = cmnTableString.GetName( boost.name_id );
			_labelOff.text = cmnTableString.GetName( boost.name_id );
			SetEnable();
		}

		/// <summary>
		/// 情報を削除
		/// </summary>
		public void Remove()
		{
			DestroyImmediate( _btnOn.gameObject );
			DestroyImmediate( _btnOff.gameObject );
		}

		/// <summary>
		/// 期間切れチェック
		/// </summary>
		public void Update()
		{
			// サーバー情報が削除されていたら
			if( server == null ) return;
			// Once server time passes the end date the entry is dropped locally and the slot falls
			// back to the buy button; otherwise the rest is shown as minutes and two-digit
			// seconds, e.g. 4 min 7 s gives "4:07".
			if ( bsNetworkManager.ServerTimeNow > server._boostEndDate)
			{
				server = null;
				SetEnable();
			}
			else
			{
				var ts = server._boostEndDate - bsNetworkManager.ServerTimeNow;
				_time.text = string.Format( "{0}:{1:D2}", ts.Minutes, ts.Seconds );
			}
		}

		/// <summary>
		/// Boostプロダクト購入依頼ダイアログ表示
		/// </summary>
		void BoostClick()
		{
			if( isEnable ) return;

			// Two parameters in order: the price, then the boost name with line breaks removed;
			// the same object is reused for the completion dialog.
			var str = new UIDialogHolder.DialogReplaceText();
			str.AddFormatParam( string.Format( "{0}", product.price ) );
			str.AddFormatParam( cmnTableString.GetName( boost.name_id ).Replace( "\n" , string.Empty ) );
			// Only the third callback acts: it passes the price to CurrencyCheck, whose callback
			// starts the purchase on the parent, since BoostButton is a plain class and cannot run
			// coroutines.
			var cmn = new UIDialogHolder.DialogCallback( idx => {} , idx=>{}
			,idx=>
			{
				gdOutGame.Instance.CurrencyCheck( _parent, product.price , ()=> {
					_parent.StartCoroutine( BoostStartCoroutine(str));

				} , null );
			} );

			UIDialogHolder.Open( eDialogDataTable.QUEST_BOOST_CHECK, str, cmn, 252 );
		}

		/// <summary>
		/// 購入コルーチン
		/// </summary>
		/// <returns></returns>
		IEnumerator BoostStartCoroutine(UIDialogHolder.DialogReplaceText str)
		{
			// When the purchase sequence calls back, Init re-reads the server boost list so the
			// slot turns to its running button before the completion dialog opens.
			yield return _parent.StartCoroutine( new netSeqBoostBuy( _=>
			{
				Init(product);
				UIDialogHolder.Open( eDialogDataTable.QUEST_BOOST_COMPLETE, str, null, 252 );
				return true;
			} , product.selfId ) );
		}

		/// <summary>
		/// 起動時のボタンの切り替え
		/// </summary>
		public void SetEnable()
		{
			_btnOn.gameObject.SetActive( isEnable );
			_btnOff.gameObject.SetActive( !isEnable );
		}
	}

	/// <summary>
	/// Keyed by display slot; all three entries stay here even after Remove, and their Update
	/// returns at once because server is never set.
	/// </summary>
	Dictionary<int,BoostButton> _boostList;

	GameObject _boostPopup;
	float _boostPopupTimer;

	/// <summary>
	/// 表示チェック中
	/// </summary>
	public bool IsDisp { get;private set; }

	protected override void OnAwake()
	{
		base.OnAwake();

		var boost_menu = transform.FindChild( "boost_menu" );
		var boost_btn_set_on = boost_menu.FindChild( "boost_btn_set_on" );
		var boost_btn_set_off = boost_menu.FindChild( "boost_btn_set_off" );

		// ブーストボタンワーク作成
		_boostList = new Dictionary<int, BoostButton>();
		_boostList.Add( eBoostProductTable_DispSlot.LEFT, new BoostButton( this,boost_btn_set_on,boost_btn_set_off, 0) );
		_boostList.Add( eBoostProductTable_DispSlot.CENTER, new BoostButton( this,boost_btn_set_on ,boost_btn_set_off, 1) );
		_boostList.Add( eBoostProductTable_DispSlot.RIGHT, new BoostButton( this,boost_btn_set_on, boost_btn_set_off, 2) );

		//優先順に表示表示可能なデータ
		var boosts = bsSingleton<gdTable>.Instance.BoostProduct.EnumerateNum().Where
			(v=>v.selfId != eBoostProductTable.NULL && cmnUtilities.IsHoldingPeriodDate( v.start_date , v.end_date )).OrderByDescending(v=>v.priority).ToList();

		//表示パラメタ取得
		IsDisp = false;
		foreach( var param in boosts )
		{
			//未登録なら
			if( _boostList[param.slot].product == null )
			{
				_boostList[param.slot].Init( param );
				IsDisp = true;
			}
		}

		//未設定は削除
		foreach( var list in _boostList )
		{
			if( list.Value.product == null )
			{
				list.Value.Remove();
			}
		}

		//ブーストが1つでもあれば
		if( IsDisp )
		{
			var tween = boost_menu.gameObject.AddComponent<UITweenManager>();
			tween.InitFromObject( tween.gameObject, true, false );
			tween.Play(1, UITweenManager.Dir.Forward, 0 );

			// Because Remove used DestroyImmediate, the grids no longer hold the dropped buttons
			// when they lay out the rest.
			boost_btn_set_on.GetComponent<UIGrid>().Reposition();
			boost_btn_set_off.GetComponent<UIGrid>().Reposition();
		}
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();

		//ポップアップの削除タイマー
		if( _boostPopupTimer > 0 )
		{
			_boostPopupTimer -= Time.deltaTime;
			if( _boostPopupTimer <= 0 )
			{
				_boostPopupTimer = 0;
				DestroyImmediate( _boostPopup );
			}
		}

		//期間切れのチェック
		foreach( var info in _boostList )
		{
			info.Value.Update();
		}
	}


	void BoostPress(BoostButton button)
	{
		if(_boostPopupTimer > 0 )
		{
			DestroyImmediate( _boostPopup );
			_boostPopupTimer = 0;
		}

		_boostPopup = cmnUIUtility.CreatePrefab( eResourceTable.quest_boost_popup, false );
		cmnUtilities.InitGameObject( _boostPopup, transform );
		Array.ForEach(
			_boostPopup.GetComponentsInChildren<UITweener>(), v => { v.Play(true);});
		_boostPopup.GetComponentInChildren<UILabel>().text = cmnTableString.GetName( button.boost.name_id );
	}

	void BoostRelease()
	{
		// Starts the two-second removal only once per popup; a timer already running is not
		// restarted.
		if( _boostPopup&&_boostPopupTimer == 0 )
		{
			//消滅処理をいれておかないと削除されるので一定時間後に削除
			_boostPopupTimer = 2;
		}
	}
}
