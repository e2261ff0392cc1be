//
//このコードは、Googleスプレッドシートのファイル
//CharaTable
//をもとに、コードジェネレータツール「ObjectSerializeShellExExp」により自動生成されたファイルです。
//なるべく直接の編集を避け、
//テーブルファイルやツールを修正のうえ、再生成して使ってください。
//
namespace Table {
/**CharaTable/サイズ
*/ 
public sealed class eCharaTable_Size
{
        public static int S{ get{ return 0; } }/**サイズの小さいもの*/ 
        public static int M{ get{ return 1; } }/**サイズが中程度*/ 
        public static int L{ get{ return 2; } }/**サイズが大きい*/ 
        public static int XL{ get{ return 3; } }/**XLサイズ*/ 
        /// <summary>
        /// MAX is the count of sizes, not a size. Valid values run from 0 to 3.
        /// </summary>
        public static int MAX{ get{ return 4; } }

}
}
