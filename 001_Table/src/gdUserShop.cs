using UnityEngine;
using UniLinq;
using System.Collections.Generic;

/// <summary>
/// ストア通貨.
/// </summary>
public class gdCurrency
{
	public string _productKey;
	public int _nameId;
	public int _quantity;
	public int _bonusQuantity;
	public int _price;
	public int _imageId;
	public int _priority;
	
	public gdCurrency()
	{
	}


	/// <summary>
	/// HTTP用コンストラクタ.
	/// </summary>
	/// <param name="src">HTTP用データ.</param>
	public gdCurrency( bsNetCurrency src)
	{
		_productKey = src.product_key;
		_nameId = src.currency_name_id;
		_quantity = src.quantity;
		_bonusQuantity = src.bonus_quantity;
		_price = src.price;
		_imageId = src.image_id;
		_priority = src.priority;
	}
}

/// <summary>
/// ストア通貨リスト
/// </summary>
public class gdCurrencyList : gdCommonList<gdCurrency>
{
	/// <summary>
	/// Remove the specified productKey.
	/// </summary>
	/// <param name="productKey">Product key.</param>
	public void Remove( string productKey )
	{
		// Removes all currencies with this product key.
		Remove( (gdCurrency q) => q._productKey == productKey );
	}

	/// <summary>
	/// Exists the specified productKey.
	/// </summary>
	/// <param name="productKey">Product key.</param>
	public bool Exists( string productKey )
	{
		return Exists( (gdCurrency q) => q._productKey == productKey );
	}

	/// <summary>
	/// Replace the specified src.
	/// </summary>
	/// <param name="src">Source.</param>
	public void Replace( List<bsNetCurrency> src )
	{
		// Clears the list, then rebuilds it from the server list.
		Clear();
		AddRange( src.Select( s => new gdCurrency( s ) ) );
	}

	/// <summary>
	/// Add the specified item.
	/// </summary>
	/// <param name="item">Item.</param>
	public void Add( bsNetCurrency item )
	{
		Add( new gdCurrency( item ) );
	}

	/// <summary>
	/// Update the specified item.
	/// </summary>
	/// <param name="item">Item.</param>
	public void Update( bsNetCurrency item )
	{
		// Matches by product key, which is never changed here; a key that is not in the list
		// is added as a new currency.
		gdCurrency orderQuest = _list.Find( data => data._productKey == item.product_key );
		if( orderQuest == null ) {
			Add( item );
			return;
		}

		orderQuest._nameId = item.currency_name_id;
		orderQuest._quantity = item.quantity;
		orderQuest._bonusQuantity = item.bonus_quantity;
		orderQuest._price = item.price;
		orderQuest._imageId = item.image_id;
		orderQuest._priority = item.priority;
	}
	
	/// <summary>
	/// Update the specified items.
	/// </summary>
	/// <param name="items">Items.</param>
	public void Update( List<bsNetCurrency> items )
	{
		// Each item goes through the single-item Update, so keys that are not in the list are
		// added.
		foreach( var item in items ) {
			Update( item );
		}
	}
}

/// <summary>
/// ショップデータ
/// </summary>
public class gdUserShop
{
	[SerializeField]
	private gdCurrencyList _currency;
	
	private int _payload;
	public int Payload
	{
		get { return _payload; }
		set { _payload = value; }
	}
	
	private int _monthPurchaseValue;
	public int MonthPurchaseValue
	{
		get { return _monthPurchaseValue; }
		set { _monthPurchaseValue = value; }
	}
	
	public gdUserShop()
	{
		this._currency = new gdCurrencyList();
	}
	
	public gdCurrencyList CurrencyList
	{
		get { return _currency; }
	}
}
