/*
 * Builds the scrollable list of gacha categories and keeps only nearby entries active. In normal
 * play, AwakeCoroutine swaps the scroll view for UIScrollViewEx, fetches the category list from
 * the server, and stacks a top spacer, one button per category and a bottom spacer downward via
 * AddObject. In the tutorial, TutorialCoroutine builds a single category locally from tables
 * instead. The static fromBannerData chooses the category to scroll to on open and is reset to
 * NULL after every layout.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UniLinq;

/// <summary>
/// ガチャ一覧画面管理
/// </summary>
public class UIGachaTop : UIBase
{
	/// <summary>
	/// Category id to bring into view on the next open; NULL means no target.
	/// </summary>
	public static int fromBannerData = Table.eGachaCategoryTable.NULL;
	private List<bsNetGachaCategory> _dataList;
	private List<UIGachaButtonBase> _buttonList;

	UIScrollView _scrollEx = null;
	UIGrid _grid = null;

	UICenterOnChild _coc = null;

	/// <summary>
	/// Running y of the next free slot in the grid. It starts at 0 and decreases by each added
	/// object's height, so objects must be added in display order.
	/// </summary>
	private float _offset;

	protected override List<Data> GetInitialData()
	{
		var addData = new List<Data>();
		addData.Add( new Data( "list_scroll/scrollview", "_scrollEx", typeof( UIScrollView ), Data.Mode.Get ) );
		addData.Add( new Data( "list_scroll/scrollview/uigrid", "_grid", typeof( UIGrid ), Data.Mode.Get ) );
		addData.Add( new Data( "list_scroll/scrollview/uigrid", "_coc", typeof( UICenterOnChild ), Data.Mode.Get ) );

		return addData;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		if ( gdUserData.Common.TutorialStep.IsTutorial )
		{
			StartCoroutine( TutorialCoroutine() );
		}
		else
		{
			StartCoroutine( AwakeCoroutine() );
		}
	}

	/// <summary>
	/// The old scroll view is destroyed immediately after its settings are copied, so later code
	/// sees only the new component.
	/// </summary>
	private IEnumerator AwakeCoroutine()
	{
		// コンテンツドラッグ慣性力調整
		var temp = _scrollEx.gameObject.AddComponent<UIScrollViewEx>();
		temp.CopyFromScrollView( _scrollEx );
		cmnUtilities.SetScrollPower( temp );
		DestroyImmediate( _scrollEx );
		_scrollEx = temp;

		cmnUIUtility.ClearGrid( _grid );

		yield return StartCoroutine( new netSeqGachaList( ( bsNetReqGachaList.Result result ) =>
		{
			_dataList = result.data.gacha_list;
			return true;
		} ) );

		// データの無い場合は空配列を用意
		if ( _dataList == null )
		{
			_dataList = new List<bsNetGachaCategory>();
		}

		// コンテンツ上余白作成
		AddObject( Table.eResourceTable.gacha_parts_null_top ).name = "null_top";

		// 初期スクロール値（ガチャバナーから選択した時用）
		var defaultScroll = _offset / 2;
		_buttonList = new List<UIGachaButtonBase>();

		// コンテンツ追加
		foreach ( var data in _dataList )
		{
			// Checked before the button is added, so _offset is that button's top edge. Continuing
			// the example, after two 300-high buttons _offset is -700 and defaultScroll becomes
			// -700 - (-50) = -650.
			if ( fromBannerData == data.gacha_category_id )
			{
				defaultScroll = _offset - defaultScroll;
			}

			var btn = AddButton( data );
			_buttonList.Add( btn );
		}

		// コンテンツ下余白作成
		AddObject( Table.eResourceTable.gacha_parts_null_bottom ).name = "null_bottom";

		// 初期スクロール値（ガチャバナーから選択した時用）
		_scrollEx.panel.clipOffset = new Vector2( 0, defaultScroll );
		// The clip offset and panel position move in opposite directions, so content shifts while
		// the visible region stays in place.
		_scrollEx.panel.transform.localPosition = new Vector3( 0, -defaultScroll, 0 );

		// Cleared so a later open without a banner selection starts at the top.
		fromBannerData = Table.eGachaCategoryTable.NULL;
	}

	private IEnumerator TutorialCoroutine()
	{
		// コンテンツドラッグ慣性力調整
		var temp = _scrollEx.gameObject.AddComponent<UIScrollViewEx>();
		temp.CopyFromScrollView( _scrollEx );
		cmnUtilities.SetScrollPower( temp );
		DestroyImmediate( _scrollEx );
		_scrollEx = temp;

		cmnUIUtility.ClearGrid( _grid );

		// コンテンツ上余白作成
		AddObject( Table.eResourceTable.gacha_parts_null_top ).name = "null_top";

		// 初期スクロール値（ガチャバナーから選択した時用）
		var defaultScroll = _offset / 2;

		// コンテンツ追加
		var category = gdTable.Instance.GachaCategory.EnumerateNum().First( v => v.gacha_type == Table.eGachaCategoryTable_GachaType.TUTORIAL );
		// The category comes from the table row with tutorial gacha type, and the gacha from the
		// id stored in the constant table. The price is fixed at 100 and get_count at 1, so only
		// the single-draw part gets data and the multi-draw part destroys itself.
		Table.GachaTable.Param gacha = gdTable.Instance.Gacha.Item( gdTable.Instance.ConstantProperty.Item( Table.eConstantPropertyTable.TUTORIAL_GACHA_ID ).value );
		// This button is not added to _buttonList, which stays null in the tutorial, so OnUpdate
		// does no culling.
		var btn = AddObject( Table.eResourceTable.gacha_parts_event ).AddComponent<UIGachaButton_Tutorial>();
		btn.Init( this, new bsNetGachaCategory()
		{
			banner_resource = new List<bsNetResourceId>() { new bsNetResourceId() { resource_id = Table.eResourceTable.gacha_tutorial_banner } },
			box_get_count = -1,
			box_set_count = -1,
			gacha = new List<bsNetGacha>()
			{
				new bsNetGacha()
				{
					gacha_id               = gacha.selfId,
					description_id         = gacha.description_id,
					button_texture_type    = gacha.button_texture_type,
					consume_item_id        = gacha.consume_item_id,
					consume_price          = 100,
					consume_type           = gacha.consume_type,
					get_count              = 1,
					current_stepup_count   = -1,
					max_stepup_count       = -1,
					stepup_type            = -1,
				},
			},
			gacha_category_id     = category.selfId,
			gacha_description_id  = category.description_id,
			gacha_name_id         = category.name_id,
			gacha_type            = category.gacha_type,
			button_type           = category.button_type,
			display_end_date      = bsTimeUtil.ToServerFormat( DateTime.Parse( category.display_end_date ) ),
		}, false );
		btn.name = "gacha_btn";

		// コンテンツ下余白作成
		AddObject( Table.eResourceTable.gacha_parts_null_bottom ).name = "null_bottom";

		// 初期スクロール値（ガチャバナーから選択した時用）
		_scrollEx.panel.clipOffset = new Vector2( 0, defaultScroll );
		_scrollEx.panel.transform.localPosition = new Vector3( 0, -defaultScroll, 0 );

		fromBannerData = Table.eGachaCategoryTable.NULL;
		yield break;
	}

	/// <summary>
	/// Activates only buttons whose offset from the view falls strictly between -1000 and 1500. For
	/// example, a button at y -350 with view y 650 gives res -300 and stays active.
	/// </summary>
	protected override void OnUpdate()
	{
		base.OnUpdate();

		if ( _buttonList != null )
		{
			var viewY = _scrollEx.transform.localPosition.y;
			foreach ( var button in _buttonList )
			{
				var res = -( button.transform.localPosition.y + viewY );
				button.gameObject.SetActive( -1000 < res && res < 1500 );
			}
		}
	}

	/// <summary>
	/// Values match the server's button_type field; each value selects both the prefab and the
	/// component in AddButton.
	/// </summary>
	public enum GachaButtonType
	{
		Event = 0x01,
		Friend = 0x02,
		Stepup = 0x03,
		Box = 0x04,
		Consept = 0x05,
	}

	/// <summary>
	/// A category with any item-cost gacha takes the item path before button_type is read.
	/// Otherwise the two switches choose the prefab and then the matching button component for the
	/// same type.
	/// </summary>
	public UIGachaButtonBase AddButton( bsNetGachaCategory data )
	{
		int resouceId = 0;
		if ( IsConsumeItem( data ) )
		{
			return AddItemGachaButton( data );
		}
		switch ( (GachaButtonType)data.button_type )
		{
			case GachaButtonType.Box:
				resouceId = Table.eResourceTable.gacha_parts_box;
				break;
			case GachaButtonType.Consept:
				resouceId = Table.eResourceTable.gacha_parts_consept;
				break;
			case GachaButtonType.Event:
				resouceId = Table.eResourceTable.gacha_parts_event;
				break;
			case GachaButtonType.Friend:
				resouceId = Table.eResourceTable.gacha_parts_friend;
				break;
			case GachaButtonType.Stepup:
				resouceId = Table.eResourceTable.gacha_parts_stepup;
				break;
			default:
				NativeLog.nPrintE( "未実装のGachaType[" + (GachaButtonType)data.button_type + "]" );
				break;
		}
		var obj = AddObject( resouceId );
		UIGachaButtonBase item = null;
		switch ( (GachaButtonType)data.button_type )
		{
			case GachaButtonType.Box:
				item = obj.AddComponent<UIGachaButton_Box>();
				break;
			case GachaButtonType.Consept:
				item = obj.AddComponent<UIGachaButton_Consept>();
				break;
			case GachaButtonType.Event:
				item = obj.AddComponent<UIGachaButton_Event>();
				break;
			case GachaButtonType.Friend:
				item = obj.AddComponent<UIGachaButton_Friend>();
				break;
			case GachaButtonType.Stepup:
				item = obj.AddComponent<UIGachaButton_Stepup>();
				break;
			default:
				NativeLog.nPrintE( "未実装のGachaType[" + (GachaButtonType)data.button_type + "]" );
				break;
		}
		obj.name = item.GetType().ToString();
		item.Init( this, data, false );

		return item;
	}

	/// <summary>
	/// オブジェクトを追加
	/// </summary>
	/// <param name="resId">リソースID</param>
	/// <returns>生成オブジェクト</returns>
	public GameObject AddObject( int resId )
	{
		// The prefab must carry a BoxCollider because its size and center give the height. For
		// example, with _offset 0, height 200 and center 0, the object sits at y -100 and _offset
		// becomes -200.
		GameObject obj = cmnUIUtility.CreatePrefab( resId, false, gdResource.SCOPE.SCENE );
		cmnUtilities.InitGameObject( obj, _grid.transform );

		var box = obj.GetComponent<BoxCollider>();
		var height = box.size.y;
		var center = box.center.y;

		obj.transform.localPosition = new Vector3( 0, _offset - height / 2 - center, 0 );
		_offset -= height;

		return obj;
	}

	/// <summary>
	/// アイテム消費ガチャ判定
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	private bool IsConsumeItem( bsNetGachaCategory data )
	{
		foreach ( var gacha in data.gacha )
		{
			if ( gacha.consume_type == Table.eGachaTable_CostType.ITEM )
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// アイテム消費ガチャボタンを追加
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	public UIGachaButtonBase AddItemGachaButton( bsNetGachaCategory data )
	{
		// Item-cost categories reuse the friend layout prefab, with the item-specific button
		// component attached.
		var resouceId = Table.eResourceTable.gacha_parts_friend;

		var obj = AddObject( resouceId );
		UIGachaButtonBase item = obj.AddComponent<UIGachaButton_Item>();
		obj.name = item.GetType().ToString();
		item.Init( this, data, false );

		return item;
	}
}
