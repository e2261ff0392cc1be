/*
 * Exposes platform values as static integer properties: NULL is 0, IOS is 1, ANDROID is 2, and MAX
 * is 3, one past the last platform, so a loop from 1 while below MAX covers both.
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

	//eShopCurrencyTable_PlatformType のenumにコンパイルが通るようにする
	public sealed class eShopCurrencyTable_PlatformType
	{
		public static int NULL {get{ return 0;}}
		public static int IOS {get{ return 1;}}
		public static int ANDROID {get{ return 2;}}
		public static int MAX {get{ return 3;}}
	}
}
