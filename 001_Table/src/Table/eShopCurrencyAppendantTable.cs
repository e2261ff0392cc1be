/*
 * Exposes integer constants as static read-only properties for the shop currency appendant table,
 * with NULL as 0 and MAX as 1.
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

	//eShopCurrencyAppendantTable のenumにコンパイルが通るようにする
	public sealed class eShopCurrencyAppendantTable
	{
		public static int NULL {get{ return 0;}}
		public static int MAX {get{ return 1;}}
	}
}
