/*
 * Names area IDs as integers: NULL is 0, TUTORIAL_AREA is 1 and the nine numbered areas run from 2
 * to 10, with a MAX that prefers the loaded AreaTable row count.
 */
using System.Linq;  // xml用

using System.Collections.Generic;  // List用


using System.Xml.Serialization;	// XML利用

using System.Runtime.Serialization.Formatters.Binary; // バイナリ用

// バイナリ用
using Ionic.Zip;
using Ionic.Crc;  // DLL追加

using UnityEngine;





namespace Table
{
// AreaTable 親
public sealed class eAreaTable {
	
	public eAreaTable ()
	{}
	
	public static int NULL { get { return (0); } }
	public static int TUTORIAL_AREA { get { return (1); } }
	public static int YOKOHAMA_1ST_AREA { get { return (2); } }
	public static int YOKOHAMA_2ND_AREA { get { return (3); } }
	public static int YOKOHAMA_3RD_AREA { get { return (4); } }
	public static int YOKOHAMA_4TH_AREA { get { return (5); } }
	public static int YOKOHAMA_5TH_AREA { get { return (6); } }
	public static int YOKOHAMA_6TH_AREA { get { return (7); } }
	public static int YOKOHAMA_7TH_AREA { get { return (8); } }
	public static int YOKOHAMA_8TH_AREA { get { return (9); } }
	public static int YOKOHAMA_9TH_AREA { get { return (10); } }
	
	/// <summary>
	/// Returns 11, one past YOKOHAMA_9TH_AREA's value of 10, when gdMasterData has no
	/// AreaTable.Data parameter list; otherwise it returns that list's VirtualCount.
	/// </summary>
	public static int MAX
	{
		get
		{
			int count = (0);
					
			gdMasterParamList paramList = gdMasterData.GetParamList<AreaTable.Data >();
			if(paramList == (null))
			{
				count = (11);
			}
			else
			{
				count = (paramList.VirtualCount());
			}
			
			return count;
		}
	}
}
}
