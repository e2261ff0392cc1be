/*
 * Holds the user's gold, jewel balances and store product list. Both balances are clamped on
 * assignment, and the product list is replaced from server data.
 */
using System.Collections.Generic;
using UnityEngine;

public class gdUserDataCommon
{
	private int goldWallet;
	/// <summary>
	/// Assigned values are clamped into 0 to GOLD_WALLET_MAX, so -5 becomes 0 and 10000000 becomes
	/// 9999999.
	/// </summary>
	public int GoldWallet { get { return goldWallet; } set { goldWallet = Mathf.Clamp(value,0, GOLD_WALLET_MAX); } }

	private int _goldWalletMax = 9999999;
	public int GOLD_WALLET_MAX { get { return _goldWalletMax; } private set { _goldWalletMax = value; } }

	private int goldWalletT;

	private int jewel;
	public int Jewel { get { return jewel; } set { jewel = Mathf.Clamp(value, 0, JEWEL_MAX); } }

	private int _jewelMax = 9999999;
	public int JEWEL_MAX { get { return _jewelMax; } private set { _jewelMax = value; } }

	public Product ProductInfo { get; set; }
	public class Product
	{
		/// <summary>
		/// プロダクト要素
		/// </summary>
		public class Element
		{
			public string m_product_id;	// プロダクトID
			public int m_price;			// 値段
		}

		/// <summary>
		/// リスト
		/// </summary>
		public List<Element> m_list = new List<Element>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Product()
		{
		}

		public void Clear()
		{
			m_list.Clear();
		}
	}


	public gdUserDataCommon()
	{
		ProductInfo = new Product();
	}

	~gdUserDataCommon()
	{
	}

	public void Clear()
	{
		ProductInfo.Clear();
	}

	public void UpdateProductData(List<ProductInfo> product_array)
	{
		// A null array keeps the previous product list instead of emptying it.
		if( product_array == null )
		{
			return;
		
		}

		// Clearing first makes the new array replace the list rather than add to it.
		ProductInfo.Clear();

		foreach (ProductInfo a in product_array)
		{
			Product.Element elm = new Product.Element();
			elm.m_price			 = a.price;
			elm.m_product_id	 = a.product_id;
			ProductInfo.m_list.Add(elm);
		}
	}
}
