/*
 * Gives names to the enemy deck entries as static int properties. NULL is 0, ENEMY_DECK_000 and
 * ENEMY_DECK_001 are 1 and 2, and ENEMYDECKTABLE000 through ENEMYDECKTABLE017 continue from 3, so
 * each of those returns its suffix plus three.
 */
namespace Table
{
	public sealed class eEnemyDeckTable
	{
		public eEnemyDeckTable(){}
   		public static int NULL {get{return 0;}}
   		public static int ENEMY_DECK_000 {get{return 1;}}
   		public static int ENEMY_DECK_001 {get{return 2;}}
   		public static int ENEMYDECKTABLE000 {get{return 3;}}
   		public static int ENEMYDECKTABLE001 {get{return 4;}}
   		public static int ENEMYDECKTABLE002 {get{return 5;}}
   		public static int ENEMYDECKTABLE003 {get{return 6;}}
   		public static int ENEMYDECKTABLE004 {get{return 7;}}
   		public static int ENEMYDECKTABLE005 {get{return 8;}}
   		public static int ENEMYDECKTABLE006 {get{return 9;}}
   		public static int ENEMYDECKTABLE007 {get{return 10;}}
   		public static int ENEMYDECKTABLE008 {get{return 11;}}
   		public static int ENEMYDECKTABLE009 {get{return 12;}}
   		public static int ENEMYDECKTABLE010 {get{return 13;}}
   		public static int ENEMYDECKTABLE011 {get{return 14;}}
   		public static int ENEMYDECKTABLE012 {get{return 15;}}
   		public static int ENEMYDECKTABLE013 {get{return 16;}}
   		public static int ENEMYDECKTABLE014 {get{return 17;}}
   		public static int ENEMYDECKTABLE015 {get{return 18;}}
   		public static int ENEMYDECKTABLE016 {get{return 19;}}
   		public static int ENEMYDECKTABLE017 {get{return 20;}}
   		/// <summary>
   		/// Uses the EnemyDeckTable.Data list's VirtualCount when that list exists. Otherwise it
   		/// returns 21, which counts the values 0 through 20.
   		/// </summary>
   		public static int MAX {get{int r=0;gdMasterParamList pList=gdMasterData.GetParamList<EnemyDeckTable.Data>();if(pList==null){r=21;}else{r=pList.VirtualCount();}return r;}} 
	}
}
