/*
 * Named integer codes for API categories, from NULL (0) to Other (16), given as static properties
 * that return fixed ints. They can be compared with the int api_category field of APIDataTable
 * rows. Because they are not const, they cannot serve as switch case labels. General (1) and
 * Common (15) are separate codes.
 */
namespace Table
{
	public sealed class eAPIDataTable_APICategory
	{
		public static int NULL { get { return  0; } }		//0: NULL
		public static int General { get { return  1; } }		//1: 共通
		public static int Login { get { return  2; } }		//2: ログイン系
		public static int Profile { get { return  3; } }		//3: ステータス系
		public static int Present { get { return  4; } }		//4: プレゼント系
		public static int Achievement { get { return  5; } }		//5: 実績系
		public static int Friend { get { return  6; } }		//6: 友達系
		public static int Battle { get { return  7; } }		//7: バトル系
		public static int Quest { get { return  8; } }		//8: クエスト系
		public static int Deck { get { return  9; } }		//9: デッキ編成系
		public static int Chara { get { return  10; } }		//10: キャラクター系
		public static int Gacha { get { return  11; } }		//11: ガチャ系
		public static int Shop { get { return  12; } }		//12: ショップ系
		public static int Item { get { return  13; } }		//13: アイテム系
		public static int Event { get { return  14; } }		//14: イベント系
		public static int Common { get { return  15; } }		//15: その他共通
		public static int Other { get { return  16; } }		//16: その他
		/// <summary>
		/// One past Other (16), so `i &lt; MAX` covers 0 to 16.
		/// </summary>
		public static int MAX { get { return  17; } }
	}
}
