/*
 * Holds a table of integer response codes as settable int properties on a nested partial class of
 * the result protocol, and fills that table by name. A caller passes a property name and a boxed
 * value to SetMember. SetMember switches on the exact name, unboxes the value to int, stores it in
 * the matching property and returns true. A name with no case returns false and leaves every
 * property as it was. The class enforces no relation between the values, so two names may hold the
 * same code, and any property never set keeps the int default of 0.
 */
using System;
public partial class MasterConstTbResultProtocol : BaseResultProtocol
{
	// マスターのクラス定義の開始地点
	public partial class MASTER_ConstResponseCodeTable_a : MASTER_base
	{
		/// <summary>
		/// Each property here is a plain auto-implemented int with no validation. It holds whatever
		/// SetMember last stored for its name, or 0 if nothing was ever stored, so a 0 read back
		/// cannot tell "set to 0" apart from "never set".
		/// </summary>
		public int COMMON_RESERVE_33 {get;set;}
		public int COMMON_RESERVE_34 {get;set;}
		public int COMMON_RESERVE_35 {get;set;}
		public int COMMON_RESERVE_36 {get;set;}
		public int COMMON_RESERVE_37 {get;set;}
		public int COMMON_RESERVE_38 {get;set;}
		public int COMMON_RESERVE_39 {get;set;}
		public int COMMON_RESERVE_40 {get;set;}
		public int COMMON_RESERVE_41 {get;set;}
		public int COMMON_RESERVE_42 {get;set;}
		public int COMMON_RESERVE_43 {get;set;}
		public int COMMON_RESERVE_44 {get;set;}
		public int COMMON_RESERVE_45 {get;set;}
		public int COMMON_RESERVE_46 {get;set;}
		public int COMMON_RESERVE_47 {get;set;}
		public int COMMON_RESERVE_48 {get;set;}
		public int COMMON_RESERVE_49 {get;set;}
		/// <summary>
		/// The prefixes that group these names play no part in the code. SetMember matches the
		/// whole name string, and every numeric value comes only from what callers pass in.
		/// </summary>
		public int LOGIN_ERROR_TERMINAL_ID_NONE {get;set;}
		public int LOGIN_ERROR_TERMINAL_ID_DUPLICATE {get;set;}
		public int LOGIN_ERROR_USER_NOT_FOUND {get;set;}
		public int LOGIN_ERROR_USER_NAME_NG_WORD {get;set;}
		public int LOGIN_ERROR_SESSION_USER_MAX {get;set;}
		/// <summary>
		/// These three codes share a prefix but are independent properties. Setting one through
		/// SetMember leaves the other two unchanged.
		/// </summary>
		public int USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM {get;set;}
		public int USER_DATA_GET_ERROR_NOT_FOUND_PARTY {get;set;}
		public int USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER {get;set;}
		public int USER_NAME_CHANGE_ERROR_USER_NAME_NONE {get;set;}
		public int USER_NAME_CHANGE_ERROR_NG_WORD {get;set;}
		public int USER_NAME_CHANGE_ERROR_USER_NAME_OVER {get;set;}
		/// <summary>
		/// This is a lone code with no sibling cases. It reads as 0 until SetMember is called with
		/// exactly "ASSET_LIST_RECEIVE_ERROR".
		/// </summary>
		public int ASSET_LIST_RECEIVE_ERROR {get;set;}
		public int FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST {get;set;}
		public int FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST {get;set;}
		/// <summary>
		/// The _SELF and _TARGET variants are separate properties that can hold different or equal
		/// values. Nothing here requires them to differ, so a caller comparing a returned code
		/// against both may match both.
		/// </summary>
		public int FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF {get;set;}
		public int FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET {get;set;}
		public int FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND {get;set;}
		public int FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN {get;set;}
		public int FRIEND_REMOVE_NOT_FRIEND {get;set;}
		public int FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF {get;set;}
		public int FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET {get;set;}
		public int FRIEND_REQUEST_ALREADY_FRIEND {get;set;}
		public int FRIEND_REQUEST_ALREADY_REQUESTED {get;set;}
		public int FRIEND_REQUEST_REQUEST_TO_ONESELF {get;set;}
		public int FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET {get;set;}
		public int FRIEND_SEARCH_INVALID_FRIEND_CODE {get;set;}
		public int FRIEND_SEARCH_USER_NOT_FOUND {get;set;}
		public int FRIEND_SEARCH_FRIEND_ALREADY {get;set;}
		/// <summary>
		/// The delete and receive groups each have their own USER_INVALID and GIFT_INVALID entries.
		/// These are distinct properties, and each must be supplied separately by name to hold a
		/// non-zero value.
		/// </summary>
		public int GIFT_DELETE_ERROR_USER_INVALID {get;set;}
		public int GIFT_DELETE_ERROR_GIFT_INVALID {get;set;}
		public int GIFT_RECEIVE_ERROR_USER_INVALID {get;set;}
		public int GIFT_RECEIVE_ERROR_GIFT_INVALID {get;set;}
		public int GIFT_RECEIVE_ERROR_EXPIRATION {get;set;}
		public int GIFT_RECEIVE_ERROR_CHARA_MAX_OVER {get;set;}
		public int MAIL_RECEIVE_ERROR_USER_INVALID {get;set;}
		public int TEAM_FORMATION_ERROR_TEAM_INVALID {get;set;}
		public int TEAM_FORMATION_ERROR_CHARA_INVALID {get;set;}
		public int TEAM_FORMATION_ERROR_COST_OVER {get;set;}
		/// <summary>
		/// The four codes in this group are set one name at a time. No default other than 0 is
		/// applied, and no range is checked, so negative values are stored as given.
		/// </summary>
		public int GACHA_ERROR_USER_INVALID {get;set;}
		public int GACHA_ERROR_GACHA_INVALID {get;set;}
		public int GACHA_ERROR_FRIEND_POINT_SHORTAGE {get;set;}
		public int GACHA_ERROR_CHARA_MAX_OVER {get;set;}
		public int CHARA_FAVORITE_ERROR_CHARA_INVALID {get;set;}
		public int CHARA_SELL_ERROR_CHARA_INVALID {get;set;}
		public int CHARA_SELL_ERROR_NOT_DELETE {get;set;}
		public int CHARA_SELL_ERROR_GOLD_UNMATCH {get;set;}
		public int CHARA_SYNTHESIS_ERROR_CHARA_INVALID {get;set;}
		public int CHARA_SYNTHESIS_ERROR_NOT_DELETE {get;set;}
		public int CHARA_SYNTHESIS_ERROR_GOLD_UNMATCH {get;set;}
		public int CHARA_SYNTHESIS_ERROR_GOLD_SHORTAGE {get;set;}
		public int CHARA_SYNTHESIS_ERROR_LEVEL_UP {get;set;}
		public int CHARA_EVOLUTION_ERROR_CHARA_INVALID {get;set;}
		public int CHARA_EVOLUTION_ERROR_NOT_DELETE {get;set;}
		public int CHARA_EVOLUTION_ERROR_GOLD_UNMATCH {get;set;}
		public int CHARA_EVOLUTION_ERROR_GOLD_SHORTAGE {get;set;}
		public int CHARA_EVOLUTION_ERROR_MATERIAL_SHORTAGE {get;set;}
		public int CHARA_EVOLUTION_ERROR_MATERIAL_OVER {get;set;}
		public int CHARA_EVOLUTION_ERROR_BASE_LEVEL_SHORTAGE {get;set;}
		/// <summary>
		/// Like every property in this class, the codes in this group are read and written freely.
		/// The class keeps no record of which names have been supplied.
		/// </summary>
		public int STAMINA_RECOVER_ERROR_RECOVER_FAILED {get;set;}
		public int STAMINA_RECOVER_ERROR_STAMINA_MAX {get;set;}
		public int STAMINA_RECOVER_ERROR_STONE_UNMATCH {get;set;}
		public int STAMINA_RECOVER_ERROR_STONE_SHORTAGE {get;set;}
		public int EXTENSION_BUY_ERROR_EXTENSION_ID_INVALID {get;set;}
		public int EXTENSION_BUY_ERROR_STONE_UNMATCH {get;set;}
		public int EXTENSION_BUY_ERROR_STONE_SHORTAGE {get;set;}
		public int EXTENSION_BUY_ERROR_EXTENSION_OVER {get;set;}
		public int SUPPORT_USER_GET_ERROR_USER_NONE {get;set;}
		/// <summary>
		/// The start and end groups both declare DUNGEON_INVALID and DUNGEON_FLAG. The prefixes
		/// keep them as different property names, so SetMember routes
		/// "DUNGEON_START_ERROR_DUNGEON_FLAG" and "DUNGEON_END_ERROR_DUNGEON_FLAG" to different
		/// members.
		/// </summary>
		public int DUNGEON_START_ERROR_DUNGEON_INVALID {get;set;}
		public int DUNGEON_START_ERROR_TEAM_INVALID {get;set;}
		public int DUNGEON_START_ERROR_CHARA_INVALID {get;set;}
		public int DUNGEON_START_ERROR_STAMINA_SHORTAGE {get;set;}
		public int DUNGEON_START_ERROR_DUNGEON_FLAG {get;set;}
		public int DUNGEON_START_ERROR_SUPPORT_USER_INVALID {get;set;}
		public int DUNGEON_START_ERROR_CHARA_MAX_OVER {get;set;}
		public int DUNGEON_END_ERROR_DUNGEON_INVALID {get;set;}
		public int DUNGEON_END_ERROR_DUNGEON_FLAG {get;set;}
		public int DUNGEON_END_ERROR_CHARA_FLAG {get;set;}
		public int DUNGEON_END_ERROR_ACHIEVEMENT {get;set;}
		public int DUNGEON_END_ERROR_CHARA_DROP {get;set;}
		/// <summary>
		/// MAX is an ordinary settable property like the rest. Nothing in this class derives it
		/// from the other codes or checks that the others stay below it, so any ordering among the
		/// codes depends entirely on the values supplied.
		/// </summary>
		public int MAX {get;set;}
		// プロパティ受け渡し
		public override bool SetMember(int group, string property, System.Object v_i)
		{
			// A switch on a string compares with ordinal, case-sensitive equality. "MAX" matches,
			// but "max" or "MAX " with a trailing space falls through to return false. Each case
			// label must equal its property name character for character for a value to reach that
			// property.
			switch(property)
			{
			// Each case unboxes v_i with (int), which succeeds only when v_i holds a boxed int. A
			// boxed long or short, or a string such as "5", throws InvalidCastException, and a
			// null v_i throws NullReferenceException. Callers must therefore convert values to int
			// before calling. For example, SetMember(0, "NONE", 3) stores 3 in NONE and returns
			// true.
			case "NONE":
				this.NONE = (int)v_i;
				return true;
			// The cast runs before the assignment. If it throws, OK keeps its previous value and
			// no result is returned, so one bad value leaves the other properties exactly as they
			// were.
			case "OK":
				this.OK = (int)v_i;
				return true;
			case "EXCEPTION":
				this.EXCEPTION = (int)v_i;
				return true;
			case "ERROR":
				this.ERROR = (int)v_i;
				return true;
			case "MAINTENANCE":
				this.MAINTENANCE = (int)v_i;
				return true;
			case "EXCEPTION2":
				this.EXCEPTION2 = (int)v_i;
				return true;
			case "WWW_ERROR":
				this.WWW_ERROR = (int)v_i;
				return true;
			case "SESSION_DISABLE":
				this.SESSION_DISABLE = (int)v_i;
				return true;
			case "TIME_OUT_ERROR":
				this.TIME_OUT_ERROR = (int)v_i;
				return true;
			case "ADD_PARAM_ERROR":
				this.ADD_PARAM_ERROR = (int)v_i;
				return true;
			case "SSKEY_ERROR_SERVER":
				this.SSKEY_ERROR_SERVER = (int)v_i;
				return true;
			case "SSKEY_ERROR_CLIENT":
				this.SSKEY_ERROR_CLIENT = (int)v_i;
				return true;
			case "CLIENT_VERSION_OLD":
				this.CLIENT_VERSION_OLD = (int)v_i;
				return true;
			case "CLIENT_VERSION_NEW":
				this.CLIENT_VERSION_NEW = (int)v_i;
				return true;
			case "MULTI_LOGIN_ERROR":
				this.MULTI_LOGIN_ERROR = (int)v_i;
				return true;
			// The reserve cases use the same unbox-and-store step as the named codes. A value
			// passed for one of them is stored and true is returned, even though no code in this
			// class reads it back.
			case "COMMON_RESERVE_15":
				this.COMMON_RESERVE_15 = (int)v_i;
				return true;
			case "COMMON_RESERVE_16":
				this.COMMON_RESERVE_16 = (int)v_i;
				return true;
			case "COMMON_RESERVE_17":
				this.COMMON_RESERVE_17 = (int)v_i;
				return true;
			case "COMMON_RESERVE_18":
				this.COMMON_RESERVE_18 = (int)v_i;
				return true;
			case "COMMON_RESERVE_19":
				this.COMMON_RESERVE_19 = (int)v_i;
				return true;
			case "COMMON_RESERVE_20":
				this.COMMON_RESERVE_20 = (int)v_i;
				return true;
			case "COMMON_RESERVE_21":
				this.COMMON_RESERVE_21 = (int)v_i;
				return true;
			case "COMMON_RESERVE_22":
				this.COMMON_RESERVE_22 = (int)v_i;
				return true;
			case "COMMON_RESERVE_23":
				this.COMMON_RESERVE_23 = (int)v_i;
				return true;
			case "COMMON_RESERVE_24":
				this.COMMON_RESERVE_24 = (int)v_i;
				return true;
			case "COMMON_RESERVE_25":
				this.COMMON_RESERVE_25 = (int)v_i;
				return true;
			case "COMMON_RESERVE_26":
				this.COMMON_RESERVE_26 = (int)v_i;
				return true;
			case "COMMON_RESERVE_27":
				this.COMMON_RESERVE_27 = (int)v_i;
				return true;
			case "COMMON_RESERVE_28":
				this.COMMON_RESERVE_28 = (int)v_i;
				return true;
			case "COMMON_RESERVE_29":
				this.COMMON_RESERVE_29 = (int)v_i;
				return true;
			case "COMMON_RESERVE_30":
				this.COMMON_RESERVE_30 = (int)v_i;
				return true;
			case "COMMON_RESERVE_31":
				this.COMMON_RESERVE_31 = (int)v_i;
				return true;
			case "COMMON_RESERVE_32":
				this.COMMON_RESERVE_32 = (int)v_i;
				return true;
			case "COMMON_RESERVE_33":
				this.COMMON_RESERVE_33 = (int)v_i;
				return true;
			case "COMMON_RESERVE_34":
				this.COMMON_RESERVE_34 = (int)v_i;
				return true;
			case "COMMON_RESERVE_35":
				this.COMMON_RESERVE_35 = (int)v_i;
				return true;
			case "COMMON_RESERVE_36":
				this.COMMON_RESERVE_36 = (int)v_i;
				return true;
			case "COMMON_RESERVE_37":
				this.COMMON_RESERVE_37 = (int)v_i;
				return true;
			case "COMMON_RESERVE_38":
				this.COMMON_RESERVE_38 = (int)v_i;
				return true;
			case "COMMON_RESERVE_39":
				this.COMMON_RESERVE_39 = (int)v_i;
				return true;
			case "COMMON_RESERVE_40":
				this.COMMON_RESERVE_40 = (int)v_i;
				return true;
			case "COMMON_RESERVE_41":
				this.COMMON_RESERVE_41 = (int)v_i;
				return true;
			case "COMMON_RESERVE_42":
				this.COMMON_RESERVE_42 = (int)v_i;
				return true;
			case "COMMON_RESERVE_43":
				this.COMMON_RESERVE_43 = (int)v_i;
				return true;
			case "COMMON_RESERVE_44":
				this.COMMON_RESERVE_44 = (int)v_i;
				return true;
			case "COMMON_RESERVE_45":
				this.COMMON_RESERVE_45 = (int)v_i;
				return true;
			case "COMMON_RESERVE_46":
				this.COMMON_RESERVE_46 = (int)v_i;
				return true;
			case "COMMON_RESERVE_47":
				this.COMMON_RESERVE_47 = (int)v_i;
				return true;
			case "COMMON_RESERVE_48":
				this.COMMON_RESERVE_48 = (int)v_i;
				return true;
			case "COMMON_RESERVE_49":
				this.COMMON_RESERVE_49 = (int)v_i;
				return true;
			case "LOGIN_ERROR_TERMINAL_ID_NONE":
				this.LOGIN_ERROR_TERMINAL_ID_NONE = (int)v_i;
				return true;
			case "LOGIN_ERROR_TERMINAL_ID_DUPLICATE":
				this.LOGIN_ERROR_TERMINAL_ID_DUPLICATE = (int)v_i;
				return true;
			// Repeating a name simply overwrites the earlier value. SetMember(0,
			// "LOGIN_ERROR_USER_NOT_FOUND", 7) followed by the same call with 9 leaves 9 in the
			// property and returns true both times.
			case "LOGIN_ERROR_USER_NOT_FOUND":
				this.LOGIN_ERROR_USER_NOT_FOUND = (int)v_i;
				return true;
			case "LOGIN_ERROR_USER_NAME_NG_WORD":
				this.LOGIN_ERROR_USER_NAME_NG_WORD = (int)v_i;
				return true;
			case "LOGIN_ERROR_SESSION_USER_MAX":
				this.LOGIN_ERROR_SESSION_USER_MAX = (int)v_i;
				return true;
			case "USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM":
				this.USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM = (int)v_i;
				return true;
			case "USER_DATA_GET_ERROR_NOT_FOUND_PARTY":
				this.USER_DATA_GET_ERROR_NOT_FOUND_PARTY = (int)v_i;
				return true;
			case "USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER":
				this.USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER = (int)v_i;
				return true;
			case "USER_NAME_CHANGE_ERROR_USER_NAME_NONE":
				this.USER_NAME_CHANGE_ERROR_USER_NAME_NONE = (int)v_i;
				return true;
			case "USER_NAME_CHANGE_ERROR_NG_WORD":
				this.USER_NAME_CHANGE_ERROR_NG_WORD = (int)v_i;
				return true;
			case "USER_NAME_CHANGE_ERROR_USER_NAME_OVER":
				this.USER_NAME_CHANGE_ERROR_USER_NAME_OVER = (int)v_i;
				return true;
			case "ASSET_LIST_RECEIVE_ERROR":
				this.ASSET_LIST_RECEIVE_ERROR = (int)v_i;
				return true;
			case "FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST":
				this.FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST = (int)v_i;
				return true;
			case "FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST":
				this.FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST = (int)v_i;
				return true;
			// Each case returns right after its single assignment, so a call changes at most one
			// property. The order of cases has no effect on which property a name reaches.
			case "FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF":
				this.FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF = (int)v_i;
				return true;
			case "FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET":
				this.FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET = (int)v_i;
				return true;
			case "FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND":
				this.FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND = (int)v_i;
				return true;
			case "FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN":
				this.FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN = (int)v_i;
				return true;
			case "FRIEND_REMOVE_NOT_FRIEND":
				this.FRIEND_REMOVE_NOT_FRIEND = (int)v_i;
				return true;
			case "FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF":
				this.FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF = (int)v_i;
				return true;
			case "FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET":
				this.FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET = (int)v_i;
				return true;
			case "FRIEND_REQUEST_ALREADY_FRIEND":
				this.FRIEND_REQUEST_ALREADY_FRIEND = (int)v_i;
				return true;
			case "FRIEND_REQUEST_ALREADY_REQUESTED":
				this.FRIEND_REQUEST_ALREADY_REQUESTED = (int)v_i;
				return true;
			case "FRIEND_REQUEST_REQUEST_TO_ONESELF":
				this.FRIEND_REQUEST_REQUEST_TO_ONESELF = (int)v_i;
				return true;
			case "FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET":
				this.FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET = (int)v_i;
				return true;
			case "FRIEND_SEARCH_INVALID_FRIEND_CODE":
				this.FRIEND_SEARCH_INVALID_FRIEND_CODE = (int)v_i;
				return true;
			case "FRIEND_SEARCH_USER_NOT_FOUND":
				this.FRIEND_SEARCH_USER_NOT_FOUND = (int)v_i;
				return true;
			case "FRIEND_SEARCH_FRIEND_ALREADY":
				this.FRIEND_SEARCH_FRIEND_ALREADY = (int)v_i;
				return true;
			// Each case must assign the property its label names. A copied case left pointing at
			// the wrong property would still return true while writing the wrong member, and that
			// error would show up only when the code is read back.
			case "GIFT_DELETE_ERROR_USER_INVALID":
				this.GIFT_DELETE_ERROR_USER_INVALID = (int)v_i;
				return true;
			case "GIFT_DELETE_ERROR_GIFT_INVALID":
				this.GIFT_DELETE_ERROR_GIFT_INVALID = (int)v_i;
				return true;
			case "GIFT_RECEIVE_ERROR_USER_INVALID":
				this.GIFT_RECEIVE_ERROR_USER_INVALID = (int)v_i;
				return true;
			case "GIFT_RECEIVE_ERROR_GIFT_INVALID":
				this.GIFT_RECEIVE_ERROR_GIFT_INVALID = (int)v_i;
				return true;
			case "GIFT_RECEIVE_ERROR_EXPIRATION":
				this.GIFT_RECEIVE_ERROR_EXPIRATION = (int)v_i;
				return true;
			case "GIFT_RECEIVE_ERROR_CHARA_MAX_OVER":
				this.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER = (int)v_i;
				return true;
			case "MAIL_RECEIVE_ERROR_USER_INVALID":
				this.MAIL_RECEIVE_ERROR_USER_INVALID = (int)v_i;
				return true;
			case "TEAM_FORMATION_ERROR_TEAM_INVALID":
				this.TEAM_FORMATION_ERROR_TEAM_INVALID = (int)v_i;
				return true;
			case "TEAM_FORMATION_ERROR_CHARA_INVALID":
				this.TEAM_FORMATION_ERROR_CHARA_INVALID = (int)v_i;
				return true;
			case "TEAM_FORMATION_ERROR_COST_OVER":
				this.TEAM_FORMATION_ERROR_COST_OVER = (int)v_i;
				return true;
			case "GACHA_ERROR_USER_INVALID":
				this.GACHA_ERROR_USER_INVALID = (int)v_i;
				return true;
			case "GACHA_ERROR_GACHA_INVALID":
				this.GACHA_ERROR_GACHA_INVALID = (int)v_i;
				return true;
			case "GACHA_ERROR_FRIEND_POINT_SHORTAGE":
				this.GACHA_ERROR_FRIEND_POINT_SHORTAGE = (int)v_i;
				return true;
			case "GACHA_ERROR_CHARA_MAX_OVER":
				this.GACHA_ERROR_CHARA_MAX_OVER = (int)v_i;
				return true;
			case "CHARA_FAVORITE_ERROR_CHARA_INVALID":
				this.CHARA_FAVORITE_ERROR_CHARA_INVALID = (int)v_i;
				return true;
			case "CHARA_SELL_ERROR_CHARA_INVALID":
				this.CHARA_SELL_ERROR_CHARA_INVALID = (int)v_i;
				return true;
			case "CHARA_SELL_ERROR_NOT_DELETE":
				this.CHARA_SELL_ERROR_NOT_DELETE = (int)v_i;
				return true;
			case "CHARA_SELL_ERROR_GOLD_UNMATCH":
				this.CHARA_SELL_ERROR_GOLD_UNMATCH = (int)v_i;
				return true;
			case "CHARA_SYNTHESIS_ERROR_CHARA_INVALID":
				this.CHARA_SYNTHESIS_ERROR_CHARA_INVALID = (int)v_i;
				return true;
			case "CHARA_SYNTHESIS_ERROR_NOT_DELETE":
				this.CHARA_SYNTHESIS_ERROR_NOT_DELETE = (int)v_i;
				return true;
			case "CHARA_SYNTHESIS_ERROR_GOLD_UNMATCH":
				this.CHARA_SYNTHESIS_ERROR_GOLD_UNMATCH = (int)v_i;
				return true;
			case "CHARA_SYNTHESIS_ERROR_GOLD_SHORTAGE":
				this.CHARA_SYNTHESIS_ERROR_GOLD_SHORTAGE = (int)v_i;
				return true;
			case "CHARA_SYNTHESIS_ERROR_LEVEL_UP":
				this.CHARA_SYNTHESIS_ERROR_LEVEL_UP = (int)v_i;
				return true;
			// The evolution group has seven cases, one per declared property, each following the
			// same unbox-and-store shape. A property added to this group needs its own case here
			// before SetMember can fill it.
			case "CHARA_EVOLUTION_ERROR_CHARA_INVALID":
				this.CHARA_EVOLUTION_ERROR_CHARA_INVALID = (int)v_i;
				return true;
			case "CHARA_EVOLUTION_ERROR_NOT_DELETE":
				this.CHARA_EVOLUTION_ERROR_NOT_DELETE = (int)v_i;
				return true;
			case "CHARA_EVOLUTION_ERROR_GOLD_UNMATCH":
				this.CHARA_EVOLUTION_ERROR_GOLD_UNMATCH = (int)v_i;
				return true;
			case "CHARA_EVOLUTION_ERROR_GOLD_SHORTAGE":
				this.CHARA_EVOLUTION_ERROR_GOLD_SHORTAGE = (int)v_i;
				return true;
			case "CHARA_EVOLUTION_ERROR_MATERIAL_SHORTAGE":
				this.CHARA_EVOLUTION_ERROR_MATERIAL_SHORTAGE = (int)v_i;
				return true;
			case "CHARA_EVOLUTION_ERROR_MATERIAL_OVER":
				this.CHARA_EVOLUTION_ERROR_MATERIAL_OVER = (int)v_i;
				return true;
			case "CHARA_EVOLUTION_ERROR_BASE_LEVEL_SHORTAGE":
				this.CHARA_EVOLUTION_ERROR_BASE_LEVEL_SHORTAGE = (int)v_i;
				return true;
			case "STAMINA_RECOVER_ERROR_RECOVER_FAILED":
				this.STAMINA_RECOVER_ERROR_RECOVER_FAILED = (int)v_i;
				return true;
			case "STAMINA_RECOVER_ERROR_STAMINA_MAX":
				this.STAMINA_RECOVER_ERROR_STAMINA_MAX = (int)v_i;
				return true;
			case "STAMINA_RECOVER_ERROR_STONE_UNMATCH":
				this.STAMINA_RECOVER_ERROR_STONE_UNMATCH = (int)v_i;
				return true;
			case "STAMINA_RECOVER_ERROR_STONE_SHORTAGE":
				this.STAMINA_RECOVER_ERROR_STONE_SHORTAGE = (int)v_i;
				return true;
			case "EXTENSION_BUY_ERROR_EXTENSION_ID_INVALID":
				this.EXTENSION_BUY_ERROR_EXTENSION_ID_INVALID = (int)v_i;
				return true;
			case "EXTENSION_BUY_ERROR_STONE_UNMATCH":
				this.EXTENSION_BUY_ERROR_STONE_UNMATCH = (int)v_i;
				return true;
			case "EXTENSION_BUY_ERROR_STONE_SHORTAGE":
				this.EXTENSION_BUY_ERROR_STONE_SHORTAGE = (int)v_i;
				return true;
			case "EXTENSION_BUY_ERROR_EXTENSION_OVER":
				this.EXTENSION_BUY_ERROR_EXTENSION_OVER = (int)v_i;
				return true;
			case "SUPPORT_USER_GET_ERROR_USER_NONE":
				this.SUPPORT_USER_GET_ERROR_USER_NONE = (int)v_i;
				return true;
			// The seven start cases mirror the seven DUNGEON_START_ERROR properties one to one. A
			// misspelled label here would not fail to compile, but calls using the correct name
			// would return false.
			case "DUNGEON_START_ERROR_DUNGEON_INVALID":
				this.DUNGEON_START_ERROR_DUNGEON_INVALID = (int)v_i;
				return true;
			case "DUNGEON_START_ERROR_TEAM_INVALID":
				this.DUNGEON_START_ERROR_TEAM_INVALID = (int)v_i;
				return true;
			case "DUNGEON_START_ERROR_CHARA_INVALID":
				this.DUNGEON_START_ERROR_CHARA_INVALID = (int)v_i;
				return true;
			case "DUNGEON_START_ERROR_STAMINA_SHORTAGE":
				this.DUNGEON_START_ERROR_STAMINA_SHORTAGE = (int)v_i;
				return true;
			case "DUNGEON_START_ERROR_DUNGEON_FLAG":
				this.DUNGEON_START_ERROR_DUNGEON_FLAG = (int)v_i;
				return true;
			case "DUNGEON_START_ERROR_SUPPORT_USER_INVALID":
				this.DUNGEON_START_ERROR_SUPPORT_USER_INVALID = (int)v_i;
				return true;
			case "DUNGEON_START_ERROR_CHARA_MAX_OVER":
				this.DUNGEON_START_ERROR_CHARA_MAX_OVER = (int)v_i;
				return true;
			case "DUNGEON_END_ERROR_DUNGEON_INVALID":
				this.DUNGEON_END_ERROR_DUNGEON_INVALID = (int)v_i;
				return true;
			case "DUNGEON_END_ERROR_DUNGEON_FLAG":
				this.DUNGEON_END_ERROR_DUNGEON_FLAG = (int)v_i;
				return true;
			case "DUNGEON_END_ERROR_CHARA_FLAG":
				this.DUNGEON_END_ERROR_CHARA_FLAG = (int)v_i;
				return true;
			case "DUNGEON_END_ERROR_ACHIEVEMENT":
				this.DUNGEON_END_ERROR_ACHIEVEMENT = (int)v_i;
				return true;
			case "DUNGEON_END_ERROR_CHARA_DROP":
				this.DUNGEON_END_ERROR_CHARA_DROP = (int)v_i;
				return true;
			// MAX is the last case. Any new property needs a matching case added to this switch,
			// otherwise SetMember returns false for its name and the property stays at 0.
			case "MAX":
				this.MAX = (int)v_i;
				return true;
			}
			// This line is reached only when no case label equals property, including when
			// property is null. A switch on a null string matches no constant label and does not
			// throw. No member is changed on this path, so the false result is the caller's only
			// sign that the name was not applied.
			return false;
		}
	}
}
