/*
 * Exposes the shop currency table's entry IDs as static integer properties. NULL is 0,
 * SHOP_CURRENCY_000 to SHOP_CURRENCY_013 run from 1 to 14, and MAX is 15.
 */
using System;
using UnityEngine;

namespace Table{
  using BYTE			= System.Byte;
  using BOOL			= System.Boolean;
  using SBYTE		= System.SByte;
  using SHORT		= System.Int16;
  using SINT			= System.Int32;
  using STRING 			= System.String;
  using USHORT		= System.UInt16;
  using UINT			= System.UInt32;
  using LONG			= System.Int64;
  using ULONG		= System.UInt64;
  using FLOAT		= System.Single;
  using DOUBLE		= System.Double;

	//eShopCurrencyTable のenumにコンパイルが通るようにする
	public sealed class eShopCurrencyTable
	{
		public static int NULL {get{ return 0;}}
		public static int SHOP_CURRENCY_000 {get{ return 1;}}
		public static int SHOP_CURRENCY_001 {get{ return 2;}}
		public static int SHOP_CURRENCY_002 {get{ return 3;}}
		public static int SHOP_CURRENCY_003 {get{ return 4;}}
		public static int SHOP_CURRENCY_004 {get{ return 5;}}
		public static int SHOP_CURRENCY_005 {get{ return 6;}}
		public static int SHOP_CURRENCY_006 {get{ return 7;}}
		public static int SHOP_CURRENCY_007 {get{ return 8;}}
		public static int SHOP_CURRENCY_008 {get{ return 9;}}
		public static int SHOP_CURRENCY_009 {get{ return 10;}}
		public static int SHOP_CURRENCY_010 {get{ return 11;}}
		public static int SHOP_CURRENCY_011 {get{ return 12;}}
		public static int SHOP_CURRENCY_012 {get{ return 13;}}
		public static int SHOP_CURRENCY_013 {get{ return 14;}}
		/// <summary>
		/// One past the last entry, so a loop from 1 while below MAX visits all 14 SHOP_CURRENCY
		/// values.
		/// </summary>
		public static int MAX {get{ return 15;}}
	}
}
