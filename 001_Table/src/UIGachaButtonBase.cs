/*
 * Builds one gacha category entry with up to two draw buttons and a banner, then runs a purchase.
 * Init(parent, category, isResult) stores the parent screen and category, sets up the banner
 * unless isResult is true, and picks one single-draw and one multi-draw gacha for the button
 * parts. A button click goes to GachaStart, which opens a confirmation dialog. On confirm,
 * PlayGacha runs on the parent: it plays the draw, stores the result in gdOutGame.Instance.Gacha,
 * and refreshes book and item data. ReloadGachaCategory then re-reads the category and ChangeView
 * switches to the draw animation view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UniLinq;

/// <summary>
/// ガチャボタン基底
/// </summary>
public class UIGachaButtonBase : UIBase
{
	/// <summary>
	/// Grid holding the two draw buttons; it is repositioned after either button may have removed
	/// itself.
	/// </summary>
	protected UIGrid _btnGrid;
	protected UIGachaButtonParts _oneGacha;
	protected UIGachaButtonParts _tenGacha;
	/// <summary>
	/// Screen that owns the coroutines and the currency check, so network work keeps running on it
	/// rather than on this button.
	/// </summary>
	public UIBase _parent;
	public bsNetGachaCategory _category;

	protected override List<Data> GetInitialData()
	{
		var addData = new List<Data>();
		addData.Add( new Data( "btn_set", "_btnGrid", typeof( UIGrid ), Data.Mode.Get ) );
		addData.Add( new Data( "btn_set/btn_00", "_oneGacha", typeof( UIGachaButtonParts ), Data.Mode.Add ) );
		addData.Add( new Data( "btn_set/btn_01", "_tenGacha", typeof( UIGachaButtonParts ), Data.Mode.Add ) );

		return addData;
	}

	/// <summary>
	/// isResult skips the banner lookup, so the "gacya_banner" children only need to exist when it
	/// is false.
	/// </summary>
	public void Init( UIBase parent, bsNetGachaCategory data, bool isResult )
	{
		_parent = parent;
		_category = data;

		if ( !isResult )
		{
			UITexture banner = this.transform.FindChild( "gacya_banner/gacya_banner_tex" ).GetComponent<UITexture>();
			UIButtonEx bannerBtn = this.transform.FindChild( "gacya_banner" ).GetComponent<UIButtonEx>();

			SetBanner( banner, bannerBtn );

			// The period window is always hidden here.
			this.transform.FindChild( "gacya_banner/period_win" ).gameObject.SetActive( false );
		}

		Init();
	}

	/// <summary>
	/// Single draws are entries with get_count == 1 and multi draws are all others. In each group,
	/// item-cost entries the user can't afford are dropped. An affordable item-cost entry is
	/// preferred over the first remaining one. If the group is empty, the part receives null and
	/// destroys itself, and Reposition then closes the gap.
	/// </summary>
	protected virtual void Init()
	{
		var oneGacha = _category.gacha.Where( v => v.get_count == 1 ).Where( v =>
		{
			if ( v.consume_type == Table.eGachaTable_CostType.ITEM && gdUserData.Instance.Item.Item( v.consume_item_id ).Count < v.consume_price ) { return false; }
			return true;
		} );
		_oneGacha.Init( oneGacha.FirstOrDefault( v => v.consume_type == Table.eGachaTable_CostType.ITEM ) ?? oneGacha.FirstOrDefault(), GachaStart );
		var tenGacha = _category.gacha.Where( v => v.get_count != 1 ).Where( v =>
		{
			if ( v.consume_type == Table.eGachaTable_CostType.ITEM && gdUserData.Instance.Item.Item( v.consume_item_id ).Count < v.consume_price ) { return false; }
			return true;
		} );
		_tenGacha.Init( tenGacha.FirstOrDefault( v => v.consume_type == Table.eGachaTable_CostType.ITEM ) ?? tenGacha.FirstOrDefault(), GachaStart );

		_btnGrid.Reposition();
	}

	/// <summary>
	/// costName defaults to the virtual-currency item name. Friend-point cost uses its own name and
	/// no "個" suffix. Item cost uses the consumed item's name plus the suffix, and every other type
	/// gets only the suffix. For example, an item gacha priced 3 yields price "3個".
	/// </summary>
	protected virtual void GachaStart( bsNetGacha gacha )
	{
		var costName = cmnTableString.GetName( gdTable.Instance.Item.Item( Table.eItemTable.VIRTUAL_CURRENCY ).name_id );
		var price = gacha.consume_price.ToString();
		if ( gacha.consume_type == Table.eGachaTable_CostType.FRIEND_POINT )
		{
			costName = cmnTableString.GetName( gdTable.Instance.Item.Item( Table.eItemTable.FRIEND_POINT ).name_id );
		}
		else if ( gacha.consume_type == Table.eGachaTable_CostType.ITEM )
		{
			costName = cmnTableString.GetName( gdTable.Instance.Item.Item( gacha.consume_item_id ).name_id );
			price += "個";
		}
		else
		{
			price += "個";
		}

		// 使用するコストの情報
		var replace = new UIDialogHolder.DialogReplaceText();
		replace.AddFormatParam( costName );
		replace.AddFormatParam( string.Format( "{0}", price ) );
		replace.AddFormatParam( cmnTableString.GetName( _category.gacha_name_id ) );
		replace.AddFormatParam( string.Format( "{0}", gacha.get_count ) );
		// Only the third callback argument is supplied; it runs on confirm and ignores idx.
		// Virtual money goes through CurrencyCheck before the API call. Friend points are compared
		// to the user's balance here. Item cost needs no check because Init already filtered out
		// unaffordable item entries.
		var holder = new UIDialogHolder.DialogCallback( null, null, idx =>
		{
			// ガチャコストに仮通貨を使用する
			if ( gacha.consume_type == Table.eGachaTable_CostType.VIRTUAL_MONEY )
			{
				gdOutGame.Instance.CurrencyCheck( _parent, gacha.consume_price, () =>
					{
						CallGachaAPI( _category, gacha );
					}, null );
			}
			else if ( gacha.consume_type == Table.eGachaTable_CostType.FRIEND_POINT )
			{
				if ( gacha.consume_price > gdUserData.Parameter.Property.FriendPoint )
				{
					UIDialogHolder.Open( Table.eDialogDataTable.GACHA_SHOTAGE, replace );
				}
				else
				{
					CallGachaAPI( _category, gacha );
				}
			}
			else
			{
				CallGachaAPI( _category, gacha );
			}
		} );

		UIDialogHolder.Open( Table.eDialogDataTable.GACHA_CHECK, replace, holder );
	}

	protected void CallGachaAPI( bsNetGachaCategory category, bsNetGacha gacha )
	{
		_parent.StartCoroutine( PlayGacha( category, gacha ) );
	}

	/// <summary>
	/// Steps run in sequence: play request, then book list, then item list. ReloadGachaCategory is
	/// started from inside the play callback and is not awaited, so it runs alongside the two list
	/// refreshes.
	/// </summary>
	protected IEnumerator PlayGacha( bsNetGachaCategory category, bsNetGacha gacha )
	{
		yield return _parent.StartCoroutine( new netSeqGachaPlay( ( bsNetReqGachaPlay.Result result ) =>
			{
				var gachaData = gdOutGame.Instance.Gacha;
				gachaData.category = category;
				gachaData.result = result.data;
				// The animation flag depends only on whether the draw was paid with friend points.
				gachaData.SetGachaAnim( gacha.consume_type == Table.eGachaTable_CostType.FRIEND_POINT );

				_parent.StartCoroutine( ReloadGachaCategory() );
				return true;
			}, gacha.gacha_id ) );
		yield return _parent.StartCoroutine( new netSeqBookList( ( bsNetReqBookList.Result res ) =>
			{
				return true;
			} ) );
		yield return _parent.StartCoroutine( new netSeqItemList( ( bsNetReqItemList.Result res ) =>
			{
				return true;
			} ) );
	}

	/// <summary>
	/// If the refreshed list lacks this category, the previously stored category is kept. If the
	/// callback never runs, success stays false and the scene returns to the title.
	/// </summary>
	protected IEnumerator ReloadGachaCategory()
	{
		bool success = false;
		yield return _parent.StartCoroutine( new netSeqGachaList( ( bsNetReqGachaList.Result result ) =>
		{
			var categDate = result.data.gacha_list.FirstOrDefault( v => v.gacha_category_id == this._category.gacha_category_id );
			if ( categDate != null )
			{
				gdOutGame.Instance.Gacha.category = categDate;
			}

			success = true;
			GotoGachaView();

			return true;
		} ) );
		if ( !success )
		{
			bsSingleton<bsSceneManager>.Instance.Request( bsScene.ID.TITLEMAIN );
		}
	}

	/// <summary>
	/// isMultiple is checked before isChance, so a result that has both flags shows the multiple
	/// animation.
	/// </summary>
	protected void GotoGachaView()
	{
		if ( gdOutGame.Instance.Gacha.isMultiple )
		{
			ViewHolder.ChangeView( Table.eViewSettingsTable.UIGachaAnimMultipleView );
		}
		else if ( gdOutGame.Instance.Gacha.isChance )
		{
			ViewHolder.ChangeView( Table.eViewSettingsTable.UIGachaAnimChanceView );
		}
		else
		{
			ViewHolder.ChangeView( Table.eViewSettingsTable.UIGachaAnimSingleView );
		}
	}

	/// <summary>
	/// During the tutorial the banner comes from the first local banner resource. Otherwise a
	/// loading texture sized to the widget is shown and replaced when the first web texture arrives
	/// asynchronously. A missing or NULL id leaves the texture null in the tutorial, or the loading
	/// texture outside it. The banner click opens the web view only when wevview_id &gt; 0;
	/// otherwise the button is disabled.
	/// </summary>
	protected virtual void SetBanner( UITexture banner, UIButtonEx bannerBtn)
	{
		if ( gdUserData.Common.TutorialStep.IsTutorial )
		{
			bsNetResourceId res = null;
			if ( _category.banner_resource != null )
			{
				res = _category.banner_resource.FirstOrDefault();
			}
			banner.mainTexture = null;
			if ( res != null && res.resource_id > Table.eResourceTable.NULL )
			{
				banner.mainTexture = cmnUtilities.CreateResource<Texture>( res.resource_id, false );
			}
		}
		else
		{
			bsNetWebTexId texId = null;
			if ( _category.banner_web_texture != null )
			{
				texId = _category.banner_web_texture.FirstOrDefault();
			}
			banner.mainTexture = bsWebTex.LoadingTex( new Vector2( banner.width, banner.height ) );
			if ( texId != null && texId.web_tex_group > Table.eWebTextureGroupTable.NULL )
			{
				bsCoroutine.StartCoroutine( bsWebTex.GetWebTexture( texId.web_tex_group, ( Texture2D tex ) =>
				{
					banner.mainTexture = tex;
				}, new Vector2( banner.width, banner.height ) )
				);
			}
		}

		if ( _category.wevview_id > 0 )
		{
			EventDelegate.Set( bannerBtn.onClick, () =>
				{
					UIWebViewDialog.Open( _category.wevview_id );
				} );
		}
		else
		{
			bannerBtn.isEnabled = false;
		}
	}

	#region ガチャボタンパーツ

	/// <summary>
	/// ガチャボタン
	/// </summary>
	protected class UIGachaButtonParts : UIComponentBase
	{
		protected UIButtonEx _btn;
		protected UILabel _label;
		protected UILabel _useCount;
		protected UISprite _useIcon;
		protected UILabel _saleText;
		protected Transform _saleTF;

		public bsNetGacha data { get; private set; }

		protected override List<Data> GetInitialData()
		{
			var addData = new List<Data>();
			addData.Add( new Data( string.Empty, "_btn", typeof( UIButtonEx ), Data.Mode.Get ) );
			addData.Add( new Data( "Label_txt00", "_label", typeof( UILabel ), Data.Mode.Get ) );
			addData.Add( new Data( "num_win00/Label_item_num", "_useCount", typeof( UILabel ), Data.Mode.Get ) );
			addData.Add( new Data( "num_win00/item_ic", "_useIcon", typeof( UISprite ), Data.Mode.Get ) );
			addData.Add( new Data( "sale_win00/Label_sale", "_saleText", typeof( UILabel ), Data.Mode.Get ) );
			addData.Add( new Data( "sale_win00", "_saleTF", typeof( Transform ), Data.Mode.Get ) );

			return addData;
		}

		/// <summary>
		/// A null gacha destroys this GameObject immediately, so the parent grid's Reposition no
		/// longer counts it, and the method returns before touching any widget.
		/// </summary>
		public void Init( bsNetGacha gacha, System.Action<bsNetGacha> callback )
		{
			data = gacha;
			if ( data == null )
			{
				DestroyImmediate( this.gameObject );
				return;
			}

			// Replaces the first "gacya_btn".Length + 2 = 11 characters of the current sprite name
			// with the two-digit texture type. For example, type 5 gives "gacya_btn05", and any
			// rest of the original name is kept.
			cmnUIUtility.SpriteNameReplace( _btn, _btn.normalSprite.Substring( 0, "gacya_btn".Length + 2 ), string.Format( "gacya_btn{0:D2}", data.button_texture_type ) );
			if ( data.button_texture_type == (int)Table.eGachaTable_TexType.RAINBOW )
			{
				_btn.SetPreset( "gacyaボタン（虹）" );
			}
			else
			{
				_btn.SetPreset( "赤ボタン" );
			}
			_useCount.text = string.Format( "× {0}", data.consume_price );

			// consume_type indexes this table directly, for example value 1 picks
			// "gacya_btn_parts_ic02".
			int[] icon = { 0, 2, 1 };
			_useIcon.spriteName = string.Format( "gacya_btn_parts_ic{0:D2}", icon[ data.consume_type ] );

			// The sale window is visible only when a description id is set.
			_saleTF.gameObject.SetActive( data.description_id != Table.eDescriptionTable.NULL );
			_saleText.text = cmnTableString.GetDescription( data.description_id );
			EventDelegate.Set( _btn.onClick, () =>
			{
				callback( data );
			} );
		}
	}

	#endregion
}
