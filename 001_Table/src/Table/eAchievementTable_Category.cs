/*
 * Names achievement category codes as integers, from NULL at 0 through DECK_SKILL_ACTIVATED at 29,
 * with a MAX fixed at 30.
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
// AchievementTable_Category 親
public sealed class eAchievementTable_Category {
	
	public eAchievementTable_Category ()
	{}
	
	/// <summary>
	/// The values are contiguous, so a valid category c satisfies 0 &lt;= c &lt; MAX. Because they
	/// are properties, not const, they cannot be used as switch case labels.
	/// </summary>
	public static int NULL { get { return (0); } }
	public static int TOTAL_LOGIN { get { return (1); } }
	public static int RANKUP { get { return (2); } }
	public static int LEVELUP { get { return (3); } }
	public static int SEALED_RELEASE { get { return (4); } }
	public static int GOLD_POSSESSION { get { return (5); } }
	public static int GACHA_PURCHASE { get { return (6); } }
	public static int BOOST_EXECUTE { get { return (7); } }
	public static int ENEMY_ELIMINATE { get { return (8); } }
	public static int CLEAR_QUEST_TOTAL { get { return (9); } }
	public static int QUEST_CLEAR { get { return (10); } }
	public static int EVENT_QUEST_CLEAR { get { return (11); } }
	public static int CARD_SKILL_ACTIVATED { get { return (12); } }
	public static int COLLECT_UNIT { get { return (13); } }
	public static int COLLECT_ITEM { get { return (14); } }
	public static int ENHANCE { get { return (15); } }
	public static int EVOLUTION { get { return (16); } }
	public static int FRIEND { get { return (17); } }
	public static int STAIRS { get { return (18); } }
	public static int SUIT_LOCK { get { return (19); } }
	public static int REVOLUTION { get { return (20); } }
	public static int TRUNCATE_8 { get { return (21); } }
	public static int SPADE_3_COUNTER { get { return (22); } }
	public static int GAME_WIN { get { return (23); } }
	public static int SOTRY_READ { get { return (24); } }
	public static int SPECIFIC_ENEMY_ELIMINATE { get { return (25); } }
	public static int COLLECT_RARITY_UNITY { get { return (26); } }
	public static int USE_ITEM { get { return (27); } }
	public static int UNIT_EXTEND { get { return (28); } }
	public static int DECK_SKILL_ACTIVATED { get { return (29); } }
	
	public static int MAX
	{
		// Unlike the MAX in eAchievementTable, this one never queries gdMasterData and stays 30 no
		// matter what master data is loaded.
		get { return (30); }
	}
}
}
