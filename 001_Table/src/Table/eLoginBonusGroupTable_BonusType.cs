/*
 * Gives five bonus kinds fixed int values 0 through 4 as static properties, with MAX fixed at 5 as
 * their count rather than read from master data.
 */
namespace Table
{
using Text = System.Text;
using UnityEngine;

public sealed class eLoginBonusGroupTable_BonusType
{
	public static int NORMAL
	{
		get{ return (int)0; }
	}
	
	public static int SPECIAL
	{
		get{ return (int)1; }
	}
	
	public static int COMEBACK
	{
		get{ return (int)2; }
	}
	
	public static int CONTINUITY
	{
		get{ return (int)3; }
	}
	
	public static int CONTINUATION
	{
		get{ return (int)4; }
	}
	
	public static int MAX
	{
		get{ return (int)5; }
	}
}

}
