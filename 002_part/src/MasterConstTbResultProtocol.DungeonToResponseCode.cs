/*
 * Each nested class holds one constant table as int properties and lets generic code set and read
 * those properties by name or by position instead of through typed access. Loading goes through
 * SetMember, which matches a property name string to one property and unboxes the object value
 * into it. Reading goes through GetMember, which maps a zero-based index to a name and a boxed
 * value in declaration order. GetMemberNum gives the bound for that index, so a loop over kinds 0
 * to GetMemberNum()-1 visits every member once. The three overrides in each class must stay in
 * step whenever a property is added, removed or reordered.
 */
using UnityEngine;
using System;

///////////////////////////////////////////////////////////
// リザルト
///////////////////////////////////////////////////////////

// 定数テーブル結果Protocol
// 
// 定数マスターのデータをJsonで取得します。
//
public partial class MasterConstTbResultProtocol
	: BaseResultProtocol
{
	// ------------------------------------
	// メンバ
	// ------------------------------------
	public partial class MASTER_ConstDungeonTable_a
        : MASTER_base
    {
	    /// <summary>
	    /// Inside this table, each RACETABLE_nnn property sits at GetMember index nnn + 2, because
	    /// NULL takes index 0 and RACETABLE_000 index 1; for example RACETABLE_005 is kind 7.
	    /// </summary>
	    public int RACETABLE_002 { get; set; } // 精霊
	    public int RACETABLE_003 { get; set; } // 獣人
	    public int RACETABLE_004 { get; set; } // ハーフビースト
	    public int RACETABLE_005 { get; set; } // 神族
	    public int RACETABLE_006 { get; set; } // 機械
	    public int RACETABLE_007 { get; set; } // ヴァンパイア
	    public int RACETABLE_008 { get; set; } // アンデッド
	    /// <summary>
	    /// MAX gets its value from SetMember like every other member, and no code in these classes
	    /// computes or checks it, so it holds whatever the loaded data supplies, or 0 if that key
	    /// never arrives.
	    /// </summary>
	    public int MAX { get; set; } // 自動設定

        /// <summary>
        /// Matches property with an ordinal, case-sensitive string switch, so "racetable_002" or a
        /// name with spaces falls to default and returns false. The (int) cast is an unboxing, so
        /// v_i must be a boxed Int32: a boxed long or double throws InvalidCastException and a null
        /// v_i throws NullReferenceException, leaving the property unchanged.
        /// </summary>
        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               // "NULL" is an ordinary key string here, not a null reference; a null property
               // string matches no case and ends in default.
               case "NULL": NULL = (int)v_i; break;
               case "RACETABLE_000": RACETABLE_000 = (int)v_i; break;
               case "RACETABLE_001": RACETABLE_001 = (int)v_i; break;
               case "RACETABLE_002": RACETABLE_002 = (int)v_i; break;
               case "RACETABLE_003": RACETABLE_003 = (int)v_i; break;
               case "RACETABLE_004": RACETABLE_004 = (int)v_i; break;
               case "RACETABLE_005": RACETABLE_005 = (int)v_i; break;
               case "RACETABLE_006": RACETABLE_006 = (int)v_i; break;
               case "RACETABLE_007": RACETABLE_007 = (int)v_i; break;
               case "RACETABLE_008": RACETABLE_008 = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  // On an unknown name no property is touched, and false tells the caller the key
                  // did not belong to this table.
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the member at position kind together with its name, so GetMember(g, 3, out nm,
        /// out vl) gives nm = "RACETABLE_002" and vl holding that property's current value boxed as
        /// an int.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "RACETABLE_000"; vl = RACETABLE_000; break;
               case 2: nm = "RACETABLE_001"; vl = RACETABLE_001; break;
               case 3: nm = "RACETABLE_002"; vl = RACETABLE_002; break;
               case 4: nm = "RACETABLE_003"; vl = RACETABLE_003; break;
               case 5: nm = "RACETABLE_004"; vl = RACETABLE_004; break;
               case 6: nm = "RACETABLE_005"; vl = RACETABLE_005; break;
               case 7: nm = "RACETABLE_006"; vl = RACETABLE_006; break;
               case 8: nm = "RACETABLE_007"; vl = RACETABLE_007; break;
               case 9: nm = "RACETABLE_008"; vl = RACETABLE_008; break;
               case 10: nm = "MAX"; vl = MAX; break;
               // Any kind below 0 or above 10 lands here; both out parameters still have to be
               // assigned, so nm becomes empty, vl a boxed 0, and false marks the index as outside
               // the table.
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            // 11 equals the number of GetMember cases, kinds 0 through 10; adding a property needs
            // a new SetMember case, a new GetMember index before MAX or after it, and this count
            // raised to match.
            return 11;
        }
    }

	/// <summary>
	/// Four members, so SetMember accepts exactly the keys "NULL", "CHARA", "FRIEND" and "MAX", and
	/// GetMember answers kinds 0 to 3.
	/// </summary>
	public class MASTER_ConstExtensionTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int CHARA { get; set; } // キャラ
	    public int FRIEND { get; set; } // フレンド
	    public int MAX { get; set; } // 自動設定

        /// <summary>
        /// An unmatched key returns false without a write; a matched key with a value that is not a
        /// boxed int throws from the cast.
        /// </summary>
        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "CHARA": CHARA = (int)v_i; break;
               case "FRIEND": FRIEND = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 2, for example, yields nm = "FRIEND" and the current FRIEND value boxed; kind 4 or
        /// any negative kind hits default and returns false.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "CHARA"; vl = CHARA; break;
               case 2: nm = "FRIEND"; vl = FRIEND; break;
               case 3: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 4;
        }
    }

	/// <summary>
	/// With NULL first, each GACHACHARATABLE_nnn property sits at GetMember index nnn + 1, so
	/// GACHACHARATABLE_021 is kind 22 and MAX is kind 23.
	/// </summary>
	public class MASTER_ConstGachaCharaTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int GACHACHARATABLE_000 { get; set; } // ズペニラプ
	    public int GACHACHARATABLE_001 { get; set; } // ルイーザ
	    public int GACHACHARATABLE_002 { get; set; } // ミシュカ
	    public int GACHACHARATABLE_003 { get; set; } // ハイジ
	    public int GACHACHARATABLE_004 { get; set; } // グラトン
	    public int GACHACHARATABLE_005 { get; set; } // ロマーナ
	    public int GACHACHARATABLE_006 { get; set; } // シェーファ
	    public int GACHACHARATABLE_007 { get; set; } // ロマーヌィ
	    public int GACHACHARATABLE_008 { get; set; } // クローヴィ
	    public int GACHACHARATABLE_009 { get; set; } // 乙女・ルイーザ
	    public int GACHACHARATABLE_010 { get; set; } // 高貴な決意・ズペニラプ
	    public int GACHACHARATABLE_011 { get; set; } // 煌びやかな夜会・ミシュカ
	    public int GACHACHARATABLE_012 { get; set; } // 鉢合わせ・ハイジ
	    public int GACHACHARATABLE_013 { get; set; } // 走る断罪・グラトン
	    public int GACHACHARATABLE_014 { get; set; } // 真摯な誠意・ロマーナ
	    public int GACHACHARATABLE_015 { get; set; } // やんちゃな女の子・シェーファ
	    public int GACHACHARATABLE_016 { get; set; } // 想い響く、集う絆・ロマーヌィ
	    public int GACHACHARATABLE_017 { get; set; } // 目醒め・クローヴィ
	    public int GACHACHARATABLE_018 { get; set; } // ロマーヌィ ～甲弩で狙い撃つ～
	    public int GACHACHARATABLE_019 { get; set; } // クローヴィ ～青ブーストコーデ～
	    public int GACHACHARATABLE_020 { get; set; } // クローヴィ ～赤ブーストコーデ～
	    public int GACHACHARATABLE_021 { get; set; } // 全ガチャキャラ
	    public int MAX { get; set; } // 自動設定

        /// <summary>
        /// Twenty-four string cases map one to one onto the twenty-four properties; a key written
        /// with different letter case or a missing leading zero, such as "GACHACHARATABLE_21",
        /// falls through to false.
        /// </summary>
        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "GACHACHARATABLE_000": GACHACHARATABLE_000 = (int)v_i; break;
               case "GACHACHARATABLE_001": GACHACHARATABLE_001 = (int)v_i; break;
               case "GACHACHARATABLE_002": GACHACHARATABLE_002 = (int)v_i; break;
               case "GACHACHARATABLE_003": GACHACHARATABLE_003 = (int)v_i; break;
               case "GACHACHARATABLE_004": GACHACHARATABLE_004 = (int)v_i; break;
               case "GACHACHARATABLE_005": GACHACHARATABLE_005 = (int)v_i; break;
               case "GACHACHARATABLE_006": GACHACHARATABLE_006 = (int)v_i; break;
               case "GACHACHARATABLE_007": GACHACHARATABLE_007 = (int)v_i; break;
               case "GACHACHARATABLE_008": GACHACHARATABLE_008 = (int)v_i; break;
               case "GACHACHARATABLE_009": GACHACHARATABLE_009 = (int)v_i; break;
               case "GACHACHARATABLE_010": GACHACHARATABLE_010 = (int)v_i; break;
               case "GACHACHARATABLE_011": GACHACHARATABLE_011 = (int)v_i; break;
               case "GACHACHARATABLE_012": GACHACHARATABLE_012 = (int)v_i; break;
               case "GACHACHARATABLE_013": GACHACHARATABLE_013 = (int)v_i; break;
               case "GACHACHARATABLE_014": GACHACHARATABLE_014 = (int)v_i; break;
               case "GACHACHARATABLE_015": GACHACHARATABLE_015 = (int)v_i; break;
               case "GACHACHARATABLE_016": GACHACHARATABLE_016 = (int)v_i; break;
               case "GACHACHARATABLE_017": GACHACHARATABLE_017 = (int)v_i; break;
               case "GACHACHARATABLE_018": GACHACHARATABLE_018 = (int)v_i; break;
               case "GACHACHARATABLE_019": GACHACHARATABLE_019 = (int)v_i; break;
               case "GACHACHARATABLE_020": GACHACHARATABLE_020 = (int)v_i; break;
               case "GACHACHARATABLE_021": GACHACHARATABLE_021 = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Index order here must match the declaration order above, because callers that pair names
        /// and values from GetMember would otherwise attach the wrong value to a name.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "GACHACHARATABLE_000"; vl = GACHACHARATABLE_000; break;
               case 2: nm = "GACHACHARATABLE_001"; vl = GACHACHARATABLE_001; break;
               case 3: nm = "GACHACHARATABLE_002"; vl = GACHACHARATABLE_002; break;
               case 4: nm = "GACHACHARATABLE_003"; vl = GACHACHARATABLE_003; break;
               case 5: nm = "GACHACHARATABLE_004"; vl = GACHACHARATABLE_004; break;
               case 6: nm = "GACHACHARATABLE_005"; vl = GACHACHARATABLE_005; break;
               case 7: nm = "GACHACHARATABLE_006"; vl = GACHACHARATABLE_006; break;
               case 8: nm = "GACHACHARATABLE_007"; vl = GACHACHARATABLE_007; break;
               case 9: nm = "GACHACHARATABLE_008"; vl = GACHACHARATABLE_008; break;
               case 10: nm = "GACHACHARATABLE_009"; vl = GACHACHARATABLE_009; break;
               case 11: nm = "GACHACHARATABLE_010"; vl = GACHACHARATABLE_010; break;
               case 12: nm = "GACHACHARATABLE_011"; vl = GACHACHARATABLE_011; break;
               case 13: nm = "GACHACHARATABLE_012"; vl = GACHACHARATABLE_012; break;
               case 14: nm = "GACHACHARATABLE_013"; vl = GACHACHARATABLE_013; break;
               case 15: nm = "GACHACHARATABLE_014"; vl = GACHACHARATABLE_014; break;
               case 16: nm = "GACHACHARATABLE_015"; vl = GACHACHARATABLE_015; break;
               case 17: nm = "GACHACHARATABLE_016"; vl = GACHACHARATABLE_016; break;
               case 18: nm = "GACHACHARATABLE_017"; vl = GACHACHARATABLE_017; break;
               case 19: nm = "GACHACHARATABLE_018"; vl = GACHACHARATABLE_018; break;
               case 20: nm = "GACHACHARATABLE_019"; vl = GACHACHARATABLE_019; break;
               case 21: nm = "GACHACHARATABLE_020"; vl = GACHACHARATABLE_020; break;
               case 22: nm = "GACHACHARATABLE_021"; vl = GACHACHARATABLE_021; break;
               case 23: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            // 24 covers NULL, twenty-two numbered entries from 000 to 021, and MAX; inserting an
            // entry before MAX shifts MAX to kind 24 and needs this raised to 25.
            return 24;
        }
    }

	/// <summary>
	/// Same pattern as the other tables with six members: NULL at kind 0, GACHALOTTABLE_nnn at nnn
	/// + 1, and MAX at kind 5.
	/// </summary>
	public class MASTER_ConstGachaLotTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int GACHALOTTABLE_000 { get; set; } // レアキャラガチャ
	    public int GACHALOTTABLE_001 { get; set; } // 特別ガチャ
	    public int GACHALOTTABLE_002 { get; set; } // ゆきんこキャンペーン開催記念ガチャ
	    public int GACHALOTTABLE_003 { get; set; } // コラボ記念第二弾ガチャ
	    public int MAX { get; set; } // 自動設定

        /// <summary>
        /// Only exact keys from the property list are accepted; a boxed value of another numeric
        /// type throws at the unboxing cast rather than converting.
        /// </summary>
        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "GACHALOTTABLE_000": GACHALOTTABLE_000 = (int)v_i; break;
               case "GACHALOTTABLE_001": GACHALOTTABLE_001 = (int)v_i; break;
               case "GACHALOTTABLE_002": GACHALOTTABLE_002 = (int)v_i; break;
               case "GACHALOTTABLE_003": GACHALOTTABLE_003 = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "GACHALOTTABLE_000"; vl = GACHALOTTABLE_000; break;
               case 2: nm = "GACHALOTTABLE_001"; vl = GACHALOTTABLE_001; break;
               case 3: nm = "GACHALOTTABLE_002"; vl = GACHALOTTABLE_002; break;
               case 4: nm = "GACHALOTTABLE_003"; vl = GACHALOTTABLE_003; break;
               case 5: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 6;
        }
    }

	/// <summary>
	/// The key for the third member is spelled "RAER" exactly as the property is, so incoming data
	/// must use that spelling for SetMember to return true.
	/// </summary>
	public class MASTER_ConstGachaTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int FRIEND { get; set; } // フレンドガチャ
	    public int RAER { get; set; } // レア確率アップキャンペーン
	    public int COLLABO { get; set; } // コラボ記念第二弾ガチャ
	    public int MAX { get; set; } // 自動設定

        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "FRIEND": FRIEND = (int)v_i; break;
               case "RAER": RAER = (int)v_i; break;
               case "COLLABO": COLLABO = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 3 gives nm = "COLLABO" and its value; kinds 5 and up, or below 0, return false with
        /// an empty name.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "FRIEND"; vl = FRIEND; break;
               case 2: nm = "RAER"; vl = RAER; break;
               case 3: nm = "COLLABO"; vl = COLLABO; break;
               case 4: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 5;
        }
    }

	/// <summary>
	/// The first member is NONE, not NULL, so kind 0 here yields nm = "NONE"; code that expects
	/// "NULL" at index 0 across all tables would not find it in this one.
	/// </summary>
	public class MASTER_ConstGiftContentsTypeTable_a
        : MASTER_base
    {
        public int NONE { get; set; } // なし
	    public int GOLD { get; set; } // ゴールド
	    public int CHARA { get; set; } // キャラ
	    public int MAX { get; set; } // 自動設定

        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NONE": NONE = (int)v_i; break;
               case "GOLD": GOLD = (int)v_i; break;
               case "CHARA": CHARA = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Four kinds, 0 to 3, reach a case; GetMemberNum returns 4 to keep a loop from running
        /// past MAX.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NONE"; vl = NONE; break;
               case 1: nm = "GOLD"; vl = GOLD; break;
               case 2: nm = "CHARA"; vl = CHARA; break;
               case 3: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 4;
        }
    }

	/// <summary>
	/// This table has no placeholder member at index 0, so kind 0 is MESSAGE and real entries start
	/// one position earlier than in tables that begin with NULL.
	/// </summary>
	public class MASTER_ConstGiftTypeTable_a
        : MASTER_base
    {
        public int MESSAGE { get; set; } // メッセージ
	    public int SUPPORT { get; set; } // 応援メッセージ
	    public int EMERGENCY_MAINTENANCE { get; set; } // 緊急メンテお詫び
	    public int LOGIN_BONUS { get; set; } // ログインボーナス
	    public int ACHIEVEMENT_REWARD { get; set; }
	    public int MAX { get; set; } // 自動設定

        /// <summary>
        /// ACHIEVEMENT_REWARD has no trailing comment but is matched and stored like the other five
        /// keys.
        /// </summary>
        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "MESSAGE": MESSAGE = (int)v_i; break;
               case "SUPPORT": SUPPORT = (int)v_i; break;
               case "EMERGENCY_MAINTENANCE": EMERGENCY_MAINTENANCE = (int)v_i; break;
               case "LOGIN_BONUS": LOGIN_BONUS = (int)v_i; break;
               case "ACHIEVEMENT_REWARD": ACHIEVEMENT_REWARD = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 4 yields "ACHIEVEMENT_REWARD" and kind 5 yields "MAX"; six cases in total agree
        /// with GetMemberNum.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "MESSAGE"; vl = MESSAGE; break;
               case 1: nm = "SUPPORT"; vl = SUPPORT; break;
               case 2: nm = "EMERGENCY_MAINTENANCE"; vl = EMERGENCY_MAINTENANCE; break;
               case 3: nm = "LOGIN_BONUS"; vl = LOGIN_BONUS; break;
               case 4: nm = "ACHIEVEMENT_REWARD"; vl = ACHIEVEMENT_REWARD; break;
               case 5: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 6;
        }
    }

	/// <summary>
	/// Six members with NULL at kind 0 through MAX at kind 5; the set of keys differs from the
	/// following login bonus group table even though the class names are close.
	/// </summary>
	public class MASTER_ConstLoginBonusGroupTable_Type
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int MONTHLY { get; set; } // 月ログイン
	    public int CAMPAIGN { get; set; } // キャンペーン
	    public int TOTAL { get; set; } // 累計
	    public int CONTINUATION { get; set; } // 連続日
	    public int MAX { get; set; } // 自動設定

        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "MONTHLY": MONTHLY = (int)v_i; break;
               case "CAMPAIGN": CAMPAIGN = (int)v_i; break;
               case "TOTAL": TOTAL = (int)v_i; break;
               case "CONTINUATION": CONTINUATION = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 4, for example, gives nm = "CONTINUATION" with its current value boxed.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "MONTHLY"; vl = MONTHLY; break;
               case 2: nm = "CAMPAIGN"; vl = CAMPAIGN; break;
               case 3: nm = "TOTAL"; vl = TOTAL; break;
               case 4: nm = "CONTINUATION"; vl = CONTINUATION; break;
               case 5: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 6;
        }
    }

	/// <summary>
	/// Five members: NULL, GAME_START, two numbered group entries and MAX, which GetMember serves
	/// as kinds 0 through 4.
	/// </summary>
	public class MASTER_ConstLoginBonusGroupTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int GAME_START { get; set; } // ゲーム起動時対象
	    public int LOGINBONUSGROUPTABLE_000 { get; set; } // 5月開催用ログインボーナスグループ
	    public int LOGINBONUSGROUPTABLE_001 { get; set; } // キャンペーンログインボーナスグループ
	    public int MAX { get; set; } // 自動設定

        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "GAME_START": GAME_START = (int)v_i; break;
               case "LOGINBONUSGROUPTABLE_000": LOGINBONUSGROUPTABLE_000 = (int)v_i; break;
               case "LOGINBONUSGROUPTABLE_001": LOGINBONUSGROUPTABLE_001 = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// The numbered entries sit at kind 2 and 3, one position later than their suffix plus one,
        /// because GAME_START occupies kind 1.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "GAME_START"; vl = GAME_START; break;
               case 2: nm = "LOGINBONUSGROUPTABLE_000"; vl = LOGINBONUSGROUPTABLE_000; break;
               case 3: nm = "LOGINBONUSGROUPTABLE_001"; vl = LOGINBONUSGROUPTABLE_001; break;
               case 4: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 5;
        }
    }

	/// <summary>
	/// Only the NULL placeholder and MAX are present, so SetMember recognises two keys and every
	/// other name returns false.
	/// </summary>
	public class MASTER_ConstLoginBonusTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int MAX { get; set; } // 自動設定

        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 0 is "NULL", kind 1 is "MAX", and any other kind returns false, matching the count
        /// of 2.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 2;
        }
    }

	/// <summary>
	/// These property names are mixed case, and the switch compares case-sensitively, so the key
	/// must be "Sphere" or "TexHD" exactly; "SPHERE" or "texhd" returns false.
	/// </summary>
	public class MASTER_ConstResourceTable_a
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int Sphere { get; set; } // スフィア
	    public int Scenario { get; set; } // シナリオ
	    public int TexSD { get; set; } // テクスチャ（SD）
	    public int TexHD { get; set; } // テクスチャ（HD）
	    public int MAX { get; set; } // 自動設定

        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "Sphere": Sphere = (int)v_i; break;
               case "Scenario": Scenario = (int)v_i; break;
               case "TexSD": TexSD = (int)v_i; break;
               case "TexHD": TexHD = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 3 gives "TexSD" and kind 4 gives "TexHD"; the order follows the property
        /// declarations so names and values stay paired.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "Sphere"; vl = Sphere; break;
               case 2: nm = "Scenario"; vl = Scenario; break;
               case 3: nm = "TexSD"; vl = TexSD; break;
               case 4: nm = "TexHD"; vl = TexHD; break;
               case 5: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            return 6;
        }
    }

	/// <summary>
	/// Ten members from NULL at kind 0 to MAX at kind 9; the property names already equal their key
	/// strings, so each SetMember case differs only in the name it matches.
	/// </summary>
	public class MASTER_ConstResponseCodeTable_BehaviorType
        : MASTER_base
    {
        public int NULL { get; set; } // nullダミー
	    public int CONTINUE { get; set; } // CONTINUE
	    public int RETRY { get; set; } // RETRY
	    public int AUTO_RETRY { get; set; } // AUTO_RETRY
	    public int TITLE { get; set; } // TITLE
	    public int DISP_ERROR_MSG { get; set; } // DISP_ERROR_MSG
	    public int MAINTENANCE { get; set; } // MAINTENANCE
	    public int INDIVIDUAL { get; set; } // INDIVIDUAL
	    public int SESSION { get; set; } // SESSION
	    public int MAX { get; set; } // 自動設定

        /// <summary>
        /// A matched key stores the unboxed value; an unmatched key returns false and leaves every
        /// property unchanged.
        /// </summary>
        public override bool SetMember(Int32 group, string property, object v_i)
        {
            switch (property)
            {
               case "NULL": NULL = (int)v_i; break;
               case "CONTINUE": CONTINUE = (int)v_i; break;
               case "RETRY": RETRY = (int)v_i; break;
               case "AUTO_RETRY": AUTO_RETRY = (int)v_i; break;
               case "TITLE": TITLE = (int)v_i; break;
               case "DISP_ERROR_MSG": DISP_ERROR_MSG = (int)v_i; break;
               case "MAINTENANCE": MAINTENANCE = (int)v_i; break;
               case "INDIVIDUAL": INDIVIDUAL = (int)v_i; break;
               case "SESSION": SESSION = (int)v_i; break;
               case "MAX": MAX = (int)v_i; break;
               default:
                  return false;
            }
            return true;
        }

        /// <summary>
        /// Kind 8 yields "SESSION" and kind 9 "MAX"; kinds outside 0 to 9 hit default with an empty
        /// name and a boxed 0.
        /// </summary>
        public override bool GetMember(Int32 group, int kind, out string nm, out object vl)
        {
            switch (kind) {
               case 0: nm = "NULL"; vl = NULL; break;
               case 1: nm = "CONTINUE"; vl = CONTINUE; break;
               case 2: nm = "RETRY"; vl = RETRY; break;
               case 3: nm = "AUTO_RETRY"; vl = AUTO_RETRY; break;
               case 4: nm = "TITLE"; vl = TITLE; break;
               case 5: nm = "DISP_ERROR_MSG"; vl = DISP_ERROR_MSG; break;
               case 6: nm = "MAINTENANCE"; vl = MAINTENANCE; break;
               case 7: nm = "INDIVIDUAL"; vl = INDIVIDUAL; break;
               case 8: nm = "SESSION"; vl = SESSION; break;
               case 9: nm = "MAX"; vl = MAX; break;
               default: nm = string.Empty; vl = 0; return false;
            }
            return true;
        }

        public override int GetMemberNum()
        {
            // 10 equals the number of cases in GetMember, and the two must change together when a
            // behavior type is added.
            return 10;
        }
    }

	public partial class MASTER_ConstResponseCodeTable_a
        : MASTER_base
    {
        /// <summary>
        /// Counting NONE as position 0 in declaration order, MULTI_LOGIN_ERROR is position 14, and
        /// each COMMON_RESERVE_nn suffix equals that member's own position from 15 to 32.
        /// </summary>
        public int NONE { get; set; } // なし
	    public int OK { get; set; } // 正常
	    public int EXCEPTION { get; set; } // サーバエラー
	    public int ERROR { get; set; } // エラー
	    public int MAINTENANCE { get; set; } // メンテナンス中
	    public int EXCEPTION2 { get; set; } // サーバエラー(受け取ったリクエスト)
	    public int WWW_ERROR { get; set; } // HTTPエラー
	    public int SESSION_DISABLE { get; set; } // セッション無効(同一端末から新規でログインされた)
	    public int TIME_OUT_ERROR { get; set; } // HTTPタイムアウト
	    public int ADD_PARAM_ERROR { get; set; } // 不正な引数が渡された
	    public int SSKEY_ERROR_SERVER { get; set; } // 新SSKeyに移行する前のユーザーです。初めから再開してください。
	    public int SSKEY_ERROR_CLIENT { get; set; } // 前回のデータが引き継がれたかをサーバが確認できませんでした。運が良ければ、前回のデータにもどったりします。初めからやりますか?
	    public int CLIENT_VERSION_OLD { get; set; } // クライアントのバージョンが古すぎてログインできませんでした。アプリを最新版へ更新してください。
	    public int CLIENT_VERSION_NEW { get; set; } // このバージョンでログインできるのは本来のバージョンよりも古いバージョンを申請した時だけです。このエラーが出る時はサーバ側のデータに間違いがあるので修復が必要です。
	    public int MULTI_LOGIN_ERROR { get; set; } // ログインが多重で来ていたので、前のリクエストを無効扱いにしました
	    /// <summary>
	    /// The reserve members from COMMON_RESERVE_15 to COMMON_RESERVE_32 keep the position
	    /// numbering unbroken, so a new named code placed here should take the slot of one of them
	    /// to keep the suffixes aligned with positions.
	    /// </summary>
	    public int COMMON_RESERVE_15 { get; set; } // エラー予約
	    public int COMMON_RESERVE_16 { get; set; } // エラー予約
	    public int COMMON_RESERVE_17 { get; set; } // エラー予約
	    public int COMMON_RESERVE_18 { get; set; } // エラー予約
	    public int COMMON_RESERVE_19 { get; set; } // エラー予約
	    public int COMMON_RESERVE_20 { get; set; } // エラー予約
	    public int COMMON_RESERVE_21 { get; set; } // エラー予約
	    public int COMMON_RESERVE_22 { get; set; } // エラー予約
	    public int COMMON_RESERVE_23 { get; set; } // エラー予約
	    public int COMMON_RESERVE_24 { get; set; } // エラー予約
	    public int COMMON_RESERVE_25 { get; set; } // エラー予約
	    public int COMMON_RESERVE_26 { get; set; } // エラー予約
	    public int COMMON_RESERVE_27 { get; set; } // エラー予約
	    public int COMMON_RESERVE_28 { get; set; } // エラー予約
	    public int COMMON_RESERVE_29 { get; set; } // エラー予約
	    public int COMMON_RESERVE_30 { get; set; } // エラー予約
	    public int COMMON_RESERVE_31 { get; set; } // エラー予約
	    public int COMMON_RESERVE_32 { get; set; } // エラー予約
    }
}
