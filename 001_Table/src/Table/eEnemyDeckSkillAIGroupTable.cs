//--------------------------------------------------------------
//
//		!modify Table_Master/EnemyDeckSkillAIGroupTable
//
//--------------------------------------------------------------
using UnityEngine;


namespace Table
{
/// <summary>
/// Static integer ids, each exposed through a getter. The trailing comment names what each id
/// labels.
/// </summary>
public sealed class eEnemyDeckSkillAIGroupTable
{
		/// <summary>
		/// NULL is 0. The trailing comment marks it as the "no selection" value, so every real
		/// group starts at 1.
		/// </summary>
		public static int NULL { get { return 0;}} //指定なし
		/// <summary>
		/// Each ENEMYDSKILLAIGROUP_NNN returns NNN plus one, so _000 yields 1 and _010 yields 11.
		/// </summary>
		public static int ENEMYDSKILLAIGROUP_000 { get { return 1;}} //モンスター_サブスキル_汎用赤
		public static int ENEMYDSKILLAIGROUP_001 { get { return 2;}} //モンスター_サブスキル_汎用緑
		public static int ENEMYDSKILLAIGROUP_002 { get { return 3;}} //モンスター_サブスキル_汎用青
		public static int ENEMYDSKILLAIGROUP_003 { get { return 4;}} //モンスター_サブスキル_汎用白
		public static int ENEMYDSKILLAIGROUP_004 { get { return 5;}} //モンスター_サブスキル_汎用黒
		public static int ENEMYDSKILLAIGROUP_005 { get { return 6;}} //モンスター_サブスキル_汎用属性1
		public static int ENEMYDSKILLAIGROUP_006 { get { return 7;}} //モンスター_サブスキル_汎用属性2
		public static int ENEMYDSKILLAIGROUP_007 { get { return 8;}} //モンスター_サブスキル_狂赤
		public static int ENEMYDSKILLAIGROUP_008 { get { return 9;}} //モンスター_サブスキル_狂緑
		public static int ENEMYDSKILLAIGROUP_009 { get { return 10;}} //モンスター_サブスキル_狂青
		public static int ENEMYDSKILLAIGROUP_010 { get { return 11;}} //モンスター_サブスキル_狂白
		public static int ENEMYDSKILLAIGROUP_011 { get { return 12;}} //モンスター_サブスキル_狂黒
		public static int ENEMYDSKILLAIGROUP_012 { get { return 13;}} //モンスター_サブスキル_泡赤
		public static int ENEMYDSKILLAIGROUP_013 { get { return 14;}} //モンスター_サブスキル_泡緑
		public static int ENEMYDSKILLAIGROUP_014 { get { return 15;}} //モンスター_サブスキル_泡青
		public static int ENEMYDSKILLAIGROUP_015 { get { return 16;}} //モンスター_サブスキル_泡白
		public static int ENEMYDSKILLAIGROUP_016 { get { return 17;}} //モンスター_サブスキル_泡黒
		public static int ENEMYDSKILLAIGROUP_017 { get { return 18;}} //モンスター_サブスキル_兵士赤
		public static int ENEMYDSKILLAIGROUP_018 { get { return 19;}} //モンスター_サブスキル_兵士緑
		public static int ENEMYDSKILLAIGROUP_019 { get { return 20;}} //モンスター_サブスキル_兵士青
		public static int ENEMYDSKILLAIGROUP_020 { get { return 21;}} //モンスター_サブスキル_兵士白
		public static int ENEMYDSKILLAIGROUP_021 { get { return 22;}} //モンスター_サブスキル_兵士黒
		public static int ENEMYDSKILLAIGROUP_022 { get { return 23;}} //モンスター_サブスキル_想い赤
		public static int ENEMYDSKILLAIGROUP_023 { get { return 24;}} //モンスター_サブスキル_想い緑
		public static int ENEMYDSKILLAIGROUP_024 { get { return 25;}} //モンスター_サブスキル_想い青
		/// <summary>
		/// The same offset continues here: _025 yields 26.
		/// </summary>
		public static int ENEMYDSKILLAIGROUP_025 { get { return 26;}} //モンスター_サブスキル_サクラ1
		public static int ENEMYDSKILLAIGROUP_026 { get { return 27;}} //モンスター_サブスキル_サクラ2
		public static int ENEMYDSKILLAIGROUP_027 { get { return 28;}} //モンスター_サブスキル_サクラ3
		public static int ENEMYDSKILLAIGROUP_028 { get { return 29;}} //モンスター_サブスキル_サクラ4
		public static int ENEMYDSKILLAIGROUP_029 { get { return 30;}} //モンスター_サブスキル_サクラ5
		public static int ENEMYDSKILLAIGROUP_030 { get { return 31;}} //モンスター_サブスキル_指示1
		public static int ENEMYDSKILLAIGROUP_031 { get { return 32;}} //モンスター_サブスキル_指示2
		/// <summary>
		/// These three entries follow the same rule: _032 yields 33, _033 yields 34 and _034 yields
		/// 35.
		/// </summary>
		public static int ENEMYDSKILLAIGROUP_032 { get { return 33;}} //モンスター_サブスキル_追加攻撃_50
		public static int ENEMYDSKILLAIGROUP_033 { get { return 34;}} //モンスター_サブスキル_追加攻撃_30
		public static int ENEMYDSKILLAIGROUP_034 { get { return 35;}} //モンスター_サブスキル_追加攻撃_100
		public static int ENEMYDSKILLAIGROUP_035 { get { return 36;}} //モンスター_サブスキル_追加攻撃_ロードミリオラ
		public static int ENEMYDSKILLAIGROUP_036 { get { return 37;}} //モンスター_サブスキル_賽銭箱
		public static int ENEMYDSKILLAIGROUP_037 { get { return 38;}} //モンスター_サブスキル_大豆
		public static int ENEMYDSKILLAIGROUP_038 { get { return 39;}} //モンスター_サブスキル_爆弾
		public static int ENEMYDSKILLAIGROUP_039 { get { return 40;}} //モンスター_サブスキル_スカーレットチェンメイル
		public static int ENEMYDSKILLAIGROUP_040 { get { return 41;}} //モンスター_サブスキル_紅の少女（赤）
		public static int ENEMYDSKILLAIGROUP_041 { get { return 42;}} //モンスター_サブスキル_羅刹の少女（緑）
		public static int ENEMYDSKILLAIGROUP_042 { get { return 43;}} //モンスター_サブスキル_蒼月の少女（青）
		public static int ENEMYDSKILLAIGROUP_043 { get { return 44;}} //モンスター_サブスキル_白銀の少女（白）
		public static int ENEMYDSKILLAIGROUP_044 { get { return 45;}} //モンスター_サブスキル_漆黒の少女（黒）
		public static int ENEMYDSKILLAIGROUP_045 { get { return 46;}} //モンスター_サブスキル_迅雷
		public static int ENEMYDSKILLAIGROUP_046 { get { return 47;}} //モンスター_サブスキル_愛溢れ赤
		public static int ENEMYDSKILLAIGROUP_047 { get { return 48;}} //モンスター_サブスキル_愛溢れ緑
		public static int ENEMYDSKILLAIGROUP_048 { get { return 49;}} //モンスター_サブスキル_愛溢れ青
		public static int ENEMYDSKILLAIGROUP_049 { get { return 50;}} //モンスター_サブスキル_愛溢れ白
		public static int ENEMYDSKILLAIGROUP_050 { get { return 51;}} //モンスター_サブスキル_愛溢れ黒
		public static int ENEMYDSKILLAIGROUP_051 { get { return 52;}} //モンスター_サブスキル_秋空
		public static int ENEMYDSKILLAIGROUP_052 { get { return 53;}} //モンスター_サブスキル_お漬物
		public static int ENEMYDSKILLAIGROUP_053 { get { return 54;}} //モンスター_サブスキル_秋果
		public static int ENEMYDSKILLAIGROUP_054 { get { return 55;}} //モンスター_サブスキル_班長篠原
		/// <summary>
		/// Last group: _055 yields 56.
		/// </summary>
		public static int ENEMYDSKILLAIGROUP_055 { get { return 56;}} //モンスター_サブスキル_マッスルハート
		/// <summary>
		/// Fixed at 57, one past the highest id 56. Unlike eEnemyCardSkillTable.MAX, this value
		/// never consults master data, so it must be edited by hand whenever a group is added.
		/// </summary>
		public static int MAX { get { return (57);}}
}
}
