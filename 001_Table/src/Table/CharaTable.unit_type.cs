//
//このコードは、Googleスプレッドシートのファイル
//CharaTable
//をもとに、コードジェネレータツール「ObjectSerializeShellExExp」により自動生成されたファイルです。
//なるべく直接の編集を避け、
//テーブルファイルやツールを修正のうえ、再生成して使ってください。
//
namespace Table {
/**CharaTable/キャラ種類
*/ 
public sealed class eCharaTable_UnitType
{
        /// <summary>
        /// These codes are static properties, not constants, so they can't serve as switch case
        /// labels; compare them with == instead.
        /// </summary>
        public static int NORMAL{ get{ return 0; } }/**なし*/ 
        public static int INCREASE_EXP{ get{ return 1; } }/**経験値アップ*/ 
        public static int ENHANCE_SKILL{ get{ return 2; } }/**スキル強化*/ 
        public static int EXPENSIVE_FOR_SALE{ get{ return 3; } }/**売却割高*/ 
        public static int LIMIT_EXTENDER{ get{ return 4; } }/**限界突破拡張*/ 
        public static int EVOLUTION_MATERIAL{ get{ return 5; } }/**進化素材*/ 
        /// <summary>
        /// MAX is 6, one past EVOLUTION_MATERIAL's 5, so looping while i &lt; MAX visits all six
        /// codes.
        /// </summary>
        public static int MAX{ get{ return 6; } }

}
}
