/// <summary>
/// マスター：定数テーブルリザルトプロトコル
/// </summary>
public partial class MasterConstTbResultProtocol : BaseResultProtocol
{
    /// <summary>
    /// 実体データ
    /// </summary>
    public class BODY
    {
        /// <summary>
        /// マスターテーブル指定序数
        /// </summary>
        public int master_tb_index { get; set; }

        /// <summary>
        /// マスターテーブル名
        /// </summary>
        public string table_name { get; set; }
    }
    
    public class CHUNK_DATA
    {
        public int kind;
        public string tb_name;
        public int record_num;
    }

    /// <summary>
    /// COLUMNS -> "NULL,VIRTUALMONEYIOSTABLE_000,VIRTUALMONEYIOSTABLE_001,MAX";
    /// </summary>
    public partial class MASTER_ConstVirtualMoneyIOSTable_a : MASTER_base
    {
        /// <summary>
        /// プロパティ設定
        /// </summary>
        ///<param name="group">インデックス</param>
        ///<param name="property">プロパティ名</param>
        ///<param name="v_i">設定する値</param>
        public override bool SetMember(int group, string property, object v_i)
        {
            // Matching is on the exact, case-sensitive column name, and the group argument is
            // ignored, so every group writes the same four fields.
            switch (property)
            {
                case "NULL"://int型
                    {
                        // The cast unboxes, so v_i must be a boxed int: a boxed long or a string
                        // throws InvalidCastException, and null throws NullReferenceException.
                        this.NULL = (int)v_i;
                        break;
                    }
                case "VIRTUALMONEYIOSTABLE_000"://int型
                    {
                        this.VIRTUALMONEYIOSTABLE_000 = (int)v_i;
                        break;
                    }
                case "VIRTUALMONEYIOSTABLE_001"://int型
                    {
                        this.VIRTUALMONEYIOSTABLE_001 = (int)v_i;
                        break;
                    }
                case "MAX"://int型
                    {
                        this.MAX = (int)v_i;
                        break;
                    }
                default:
                    {
                        // An unknown name returns false and leaves every field untouched, so
                        // callers can tell an unrecognized column from one that was set.
                        return false;
                    }
            }
            return true;
        }

        /// <summary>
        /// プロパティ参照
        /// </summary>
        ///<param name="group">インデックス</param>
        ///<param name="kind">設定種別</param>
        ///<param name="nm">プロパティ名</param>
        ///<param name="vl">参照値</param>
        public override bool GetMember(int group, int kind, out string nm, out object vl)
        {
            // kind is a zero-based column position in the same order as the COLUMNS list, so kind
            // 2 yields the name VIRTUALMONEYIOSTABLE_001 and its current value boxed as an int.
            switch (kind)
            {
                case 0:
                    {
                        nm = "NULL";
                        vl = (object)this.NULL;
                        break;
                    }
                case 1:
                    {
                        nm = "VIRTUALMONEYIOSTABLE_000";
                        vl = (object)this.VIRTUALMONEYIOSTABLE_000;
                        break;
                    }
                case 2:
                    {
                        nm = "VIRTUALMONEYIOSTABLE_001";
                        vl = (object)this.VIRTUALMONEYIOSTABLE_001;
                        break;
                    }
                case 3:
                    {
                        nm = "MAX";
                        vl = (object)this.MAX;
                        break;
                    }
                default:
                    {
                        // Both out parameters must be assigned on every path, so an out-of-range
                        // kind such as 4 or -1 returns an empty name, a boxed 0 and false.
                        nm = string.Empty;
                        vl = 0;
                        return false;
                    }
            }
            return true;
        }

        /// <summary>
        /// プロパティ数
        /// </summary>
        public override int GetMemberNum()
        {
            // Equals the number of cases 0 to 3 in GetMember, so looping kind from 0 to
            // GetMemberNum() - 1 visits every column; adding a column means updating this,
            // SetMember and GetMember together.
            return 4;
        }

    }
}
