/*
 * Numbers the background music entries from NONE (0) to EVOLUTION (35) as read-only int properties
 * and reports how many entries exist. Most screens and battles have separate INTRO and LOOP ids,
 * though some have only a LOOP id, so callers must not assume the two come in pairs.
 */
using UnityEngine;

namespace Table
{
	public sealed class eSoundBGMTable{
		public static int NONE{get{return 0;}}
		public static int TITLE_INTRO{get{return 1;}}
		public static int TITLE_LOOP{get{return 2;}}
		public static int HOME_INTRO{get{return 3;}}
		public static int HOME_LOOP{get{return 4;}}
		public static int UNIT_EDIT_INTRO{get{return 5;}}
		public static int UNIT_EDIT_LOOP{get{return 6;}}
		public static int GACHA_INTRO{get{return 7;}}
		public static int GACHA_LOOP{get{return 8;}}
		public static int GACHA_MOVIE_CHANCE{get{return 9;}}
		public static int GACHA_MOVIE_NORMAL{get{return 10;}}
		public static int WORLD_INTRO{get{return 11;}}
		public static int WORLD_LOOP{get{return 12;}}
		public static int KEY_QUEST_POSITIVE_INTRO{get{return 13;}}
		public static int KEY_QUEST_POSITIVE_LOOP{get{return 14;}}
		public static int KEY_QUEST_NEGATIVE_INTRO{get{return 15;}}
		public static int KEY_QUEST_NEGATIVE_LOOP{get{return 16;}}
		public static int FIRE_BATTLE_INTRO{get{return 17;}}
		public static int FIRE_BATTLE_LOOP{get{return 18;}}
		public static int WATER_BATTLE_LOOP{get{return 19;}}
		public static int TREE_BATTLE_INTRO{get{return 20;}}
		public static int TREE_BATTLE_LOOP{get{return 21;}}
		public static int LIGHT_BATTLE_INTRO{get{return 22;}}
		public static int LIGHT_BATTLE_LOOP{get{return 23;}}
		public static int DARK_BATTLE_INTRO{get{return 24;}}
		public static int DARK_BATTLE_LOOP{get{return 25;}}
		public static int LAST_BATTLE_INTRO{get{return 26;}}
		public static int LAST_BATTLE_LOOP{get{return 27;}}
		public static int GVE_BATTLE_INTRO{get{return 28;}}
		public static int GVE_BATTLE_LOOP{get{return 29;}}
		public static int REVOLUTION_LOOP{get{return 30;}}
		public static int RESULT_INTRO{get{return 31;}}
		public static int RESULT_LOOP{get{return 32;}}
		public static int UNSEAL{get{return 33;}}
		public static int STRENGTHEINING{get{return 34;}}
		public static int EVOLUTION{get{return 35;}}

		/// <summary>
		/// With no master param list registered for SoundBGMTable.Data, it returns 36, one more
		/// than the highest id since the ids run without gaps. Otherwise it returns the list's
		/// VirtualCount, which can differ from the ids declared here.
		/// </summary>
		public static int MAX
		{
			get
			{
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<SoundBGMTable.Data>();
				if(paramList == null){
					count = 36;
				}else{
					count = paramList.VirtualCount();
				}

				return count;
			}
		}
	}
}
