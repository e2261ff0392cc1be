/*
 * Gives offset types as integer codes, from NULL as 0 through ENHANCE_EVOLVE as 7. MAX returns 8,
 * one past the last code, so a loop while i < MAX visits every type.
 */
namespace Table{
public sealed class eImageOffsetTable_OffsetType {

	public static int NULL {
		get {
			return 0;
		}
	}
	public static int BATTLE_CHARA_INFO {
		get {
			return 1;
		}
	}
	public static int BATTLE_FIELD_CHARA {
		get {
			return 2;
		}
	}
	public static int BATTLE_CUT_IN {
		get {
			return 3;
		}
	}
	public static int BATTLE_REVOLUTION {
		get {
			return 4;
		}
	}
	public static int HOME_LEADER_CHARA {
		get {
			return 5;
		}
	}
	public static int STATUS_DETAIL {
		get {
			return 6;
		}
	}
	public static int ENHANCE_EVOLVE {
		get {
			return 7;
		}
	}
	public static int MAX{
		get{
			return 8;
		}
	}

}//end of class eImageOffsetTable_OffsetType
}//end of namespace
