/*
 * Exposes skill attribute IDs as static integer properties. NULL is 0 and the named attributes run
 * from 1 (ATK_SLASH) to 12 (DISPEL).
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

	//eSkillAttributeTable のenumにコンパイルが通るようにする
	public sealed class eSkillAttributeTable
	{
		public static int NULL {get{ return 0;}}
		public static int ATK_SLASH {get{ return 1;}}
		public static int ATK_STAB {get{ return 2;}}
		public static int ATK_BLOW {get{ return 3;}}
		public static int ATK_CLAW {get{ return 4;}}
		public static int ATK_MAGIC {get{ return 5;}}
		public static int BUFF {get{ return 6;}}
		public static int DEBUFF {get{ return 7;}}
		public static int PARAM_UP {get{ return 8;}}
		public static int PARAM_DOWN {get{ return 9;}}
		public static int HEAL {get{ return 10;}}
		public static int COMBINATION {get{ return 11;}}
		public static int DISPEL {get{ return 12;}}
		/// <summary>
		/// One past DISPEL, so a loop from 1 while below 13 visits every attribute once.
		/// </summary>
		public static int MAX {get{ return 13;}}
	}
}
