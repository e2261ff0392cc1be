/*
 * Names boost IDs from 0 to 12 and derives MAX from BoostTable's master param list, falling back
 * to 13 when that list is null.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// The STD_BOOST names repeat those in eBoostProductTable with different values. For example,
	/// STD_BOOST_SKILL_UP is 4 here but 1 there, so the two sets are not interchangeable.
	/// </summary>
	public sealed class eBoostTable
	{
		public static int NULL {
			get{ return 0; }
		}
		public static int BOOST_001 {
			get{ return 1; }
		}
		public static int BOOST_002 {
			get{ return 2; }
		}
		public static int BOOST_003 {
			get{ return 3; }
		}
		public static int STD_BOOST_SKILL_UP {
			get{ return 4; }
		}
		public static int STD_BOOST_ATK_UP {
			get{ return 5; }
		}
		public static int STD_BOOST_DEF_UP {
			get{ return 6; }
		}
		public static int STD_BOOST_HP_UP {
			get{ return 7; }
		}
		public static int STD_BOOST_EXP_UP {
			get{ return 8; }
		}
		public static int STD_BOOST_GLD_UP {
			get{ return 9; }
		}
		public static int STD_BOOST_DRP_UP {
			get{ return 10; }
		}
		public static int STD_BOOST_DSG_UP {
			get{ return 11; }
		}
		public static int STD_BOOST_EVP_UP {
			get{ return 12; }
		}
		public static int MAX {
			get{
				int max = 0;
				gdMasterParamList getParamList = gdMasterData.GetParamList<BoostTable.Data>();
				if( getParamList == null ){
					max = 13;
				}else{
					max = getParamList.VirtualCount();
				}

				return max;
			}
		}
	}
}
