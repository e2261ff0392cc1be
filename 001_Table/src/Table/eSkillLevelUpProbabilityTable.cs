/*
 * Exposes skill level IDs 1 to 7 as static integer properties, with NULL as 0, and works out MAX
 * at run time from the master data.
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

	//eSkillLevelUpProbabilityTable のenumにコンパイルが通るようにする
	public sealed class eSkillLevelUpProbabilityTable
	{
		public static int NULL {get{ return 0;}}
		public static int SKILL_LEVEL_001 {get{ return 1;}}
		public static int SKILL_LEVEL_002 {get{ return 2;}}
		public static int SKILL_LEVEL_003 {get{ return 3;}}
		public static int SKILL_LEVEL_004 {get{ return 4;}}
		public static int SKILL_LEVEL_005 {get{ return 5;}}
		public static int SKILL_LEVEL_006 {get{ return 6;}}
		public static int SKILL_LEVEL_007 {get{ return 7;}}
		/// <summary>
		/// Runs on every read, with no caching, and asks gdMasterData for the
		/// SkillLevelUpProbabilityTable list. When that list is missing it returns 8, one past
		/// SKILL_LEVEL_007; otherwise it returns the list's VirtualCount.
		/// </summary>
		public static int MAX
		{
			get{ 
				int num = 0;

				gdMasterParamList list = gdMasterData.GetParamList<SkillLevelUpProbabilityTable.Data>();
				if ( list == null )
				{
					num = 8;
				}
				else
				{
					num = list.VirtualCount();
				}
				return num;
			}
		}
	}
}
