//
//このコードは、Googleスプレッドシートのファイル
//CharaTable
//をもとに、コードジェネレータツール「ObjectSerializeShellExExp」により自動生成されたファイルです。
//なるべく直接の編集を避け、
//テーブルファイルやツールを修正のうえ、再生成して使ってください。
//
namespace Table {
/**CharaTable/攻撃モーション
*/ 
public sealed class eCharaTable_AttackMotion
{
        public static int NULL{ get{ return 0; } }/**なし*/ 
        public static int MELEE{ get{ return 1; } }/**近接*/ 
        public static int SHOOT{ get{ return 2; } }/**射撃*/ 
        public static int REMOTE{ get{ return 3; } }/**遠隔*/ 
        /// <summary>
        /// MAX is the count of motions. Valid values run from 0 to 3, and 0 means no motion.
        /// </summary>
        public static int MAX{ get{ return 4; } }

}
}
