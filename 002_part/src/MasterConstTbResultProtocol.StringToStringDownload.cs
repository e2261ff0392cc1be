/*
 * Holds named integer constants in three nested record types derived from
 * MasterConstTbResultProtocol.MASTER_base, each filled and read through overrides of the base
 * protocol. A loader passes SetMember a property name and a boxed value. A string switch sends the
 * value to the one property whose label matches, and the method reports whether the name was
 * known. Reading works the other way: GetMemberNum gives the slot count, and GetMember maps an
 * ordinal kind in 0..count-1 to a name and a boxed value, so a caller can walk every slot in a
 * fixed order. Every override shown accepts a group argument but never reads it, so one instance
 * holds a single set of values whatever group is passed.
 */
using UnityEngine;
public partial class MasterConstTbResultProtocol : BaseResultProtocol
{
		public partial class MASTER_ConstStringTable_a : MasterConstTbResultProtocol.MASTER_base
		{
				/// <summary>
				/// The empty constructor leaves every property at the int default of 0. A slot
				/// whose name never reaches SetMember therefore reads as 0, not as a missing value.
				/// </summary>
				public MASTER_ConstStringTable_a( )
				{
				}
				/// <summary>
				/// Each property is an int slot that SetMember can reach only through the case
				/// label spelling its name exactly. The label, not the property declaration,
				/// decides which incoming name fills the slot.
				/// </summary>
				public int NULL { get; set; }
				public int LOGIN_Connection { get; set; }
				public int LOGIN_UserDataCreate { get; set; }
				public int LOGIN_UserDataGet { get; set; }
				public int NET_GUIDE_DEFAULT { get; set; }
				public int APP_BACK_CONFIRM { get; set; }
				public int APP_BACK_YES { get; set; }
				public int APP_BACK_NO { get; set; }
				/// <summary>
				/// The Error_Mes_ and Error_Msg_ prefixes are separate spellings, and each must
				/// arrive exactly as written, including odd spellings such as INVLID and INVAILD.
				/// </summary>
				public int Error_Mes_Com_SYSTEM { get; set; }
				public int Error_Mes_Com_MAINTENANCE { get; set; }
				public int Error_Mes_Com_NETWORK_ERROR { get; set; }
				public int Error_Mes_Com_RETRY { get; set; }
				public int Error_Mes_Com_INVLID_VER { get; set; }
				public int Error_Mes_Com_ERROR_USER_INVALID { get; set; }
				public int Error_Mes_ReqGiftDelete_ERROR_GIFT_INVAILD { get; set; }
				public int Error_Mes_ReqGiftReceive_ERROR_GIFT_INVAILD { get; set; }
				public int Error_Mes_ReqGiftReceive_ERROR_EXPIRATION { get; set; }
				public int Error_Mes_ReqFriendSearch_USER_NOT_FOUND { get; set; }
				public int Error_Mes_ReqFriendSearch_FRIEND_ALREADY { get; set; }
				public int Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_SELF { get; set; }
				public int Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_TARGET { get; set; }
				public int Error_Mes_ReqFriendRequest_ALREADY_FRIEND { get; set; }
				public int Error_Mes_ReqFriendRequest_ALREADY_REQUESTED { get; set; }
				public int Error_Mes_ReqFriendRequest_REQUEST_TO_ONESELF { get; set; }
				public int Error_Mes_ReqFriendRequest_ALREADY_REQUESTED_FROM_TARGET { get; set; }
				public int Error_Mes_ReqFriendAcceptRequest_USER_NOT_EXIST { get; set; }
				public int Error_Mes_ReqFriendAcceptRequest_REQUEST_NOT_EXIST { get; set; }
				public int Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_SELF { get; set; }
				public int Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_TARGET { get; set; }
				public int Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_EXIST { get; set; }
				public int Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_OWN { get; set; }
				public int Error_Mes_ReqFriendRemove_NOT_FRIEND { get; set; }
				public int Error_Mes_ReqLogin_LOGIN_FAILED { get; set; }
				public int Error_Mes_ReqLogin_LOGIN_SESSION_MAX { get; set; }
				public int Error_Mes_ReqLogin_USER_NAME_NONE { get; set; }
				public int Error_Mes_ReqLogin_NG_WORD { get; set; }
				public int Error_Mes_Com_EXCEPTION { get; set; }
				public int Error_Mes_Com_WWW_ERROR { get; set; }
				public int Error_Mes_Com_TIME_OUT { get; set; }
				public int Error_Mes_Com_SESSION_DISABLE { get; set; }
				public int Error_Mes_Com_EXCEPTION2 { get; set; }
				public int Error_Mes_Com_SSKEY_ERROR_SERVER { get; set; }
				public int Error_Mes_Com_SSKEY_ERROR_CLIENT { get; set; }
				/// <summary>
				/// Names from here on use the Msg spelling. An incoming name using Mes for one of
				/// these slots matches no label and is rejected.
				/// </summary>
				public int Error_Msg_Com_UserName { get; set; }
				public int Error_Msg_Com_ButtonOk { get; set; }
				public int Error_Msg_Com_ButtonRetry { get; set; }
				public int Error_Msg_Com_ButtonTitle { get; set; }
				public int Error_Msg_Com_ButtonDownload { get; set; }
				public int Error_Msg_Chara_Max_Over { get; set; }
				public int Error_Msg_BridgeLogin_AccessRefused { get; set; }
				public int DISABLE_INPUT_CODE { get; set; }
				public int Error_Msg_Purchase_DEFERRED { get; set; }
				public int Error_Mes_Com_INVLID_VER_Premature { get; set; }
				/// <summary>
				/// MAX is set by name like any other slot. Nothing in this class checks the other
				/// values against it.
				/// </summary>
				public int MAX { get; set; }
				/// <summary>
				/// Assigns one slot by exact name and returns true, or returns false and leaves
				/// state unchanged when no case matches. The (int) unboxing succeeds only for a
				/// boxed int. A boxed long, short or string throws InvalidCastException, and a null
				/// value throws NullReferenceException, so the caller must convert parsed numbers
				/// to int first. Example: ("APP_BACK_YES", (object)3) sets APP_BACK_YES to 3 and
				/// returns true, while ("app_back_yes", (object)3) returns false.
				/// </summary>
				public override bool SetMember(int group, string property, object v_i)
				{
					// A C# string switch compares with ordinal, case-sensitive equality, so "Null"
					// or a name with trailing spaces misses every case. A null property name
					// matches no label and falls through to return false instead of throwing.
					switch (property) {
					case "NULL":
						// The unboxing runs before the assignment, so a wrongly typed value throws
						// and the slot keeps its previous value.
						this.NULL = (int)v_i;
						return true;
					case "LOGIN_Connection":
						this.LOGIN_Connection = (int)v_i;
						return true;
					case "LOGIN_UserDataCreate":
						this.LOGIN_UserDataCreate = (int)v_i;
						return true;
					case "LOGIN_UserDataGet":
						this.LOGIN_UserDataGet = (int)v_i;
						return true;
					case "NET_GUIDE_DEFAULT":
						this.NET_GUIDE_DEFAULT = (int)v_i;
						return true;
					case "APP_BACK_CONFIRM":
						this.APP_BACK_CONFIRM = (int)v_i;
						return true;
					case "APP_BACK_YES":
						this.APP_BACK_YES = (int)v_i;
						return true;
					case "APP_BACK_NO":
						this.APP_BACK_NO = (int)v_i;
						return true;
					case "Error_Mes_Com_SYSTEM":
						this.Error_Mes_Com_SYSTEM = (int)v_i;
						return true;
					case "Error_Mes_Com_MAINTENANCE":
						this.Error_Mes_Com_MAINTENANCE = (int)v_i;
						return true;
					case "Error_Mes_Com_NETWORK_ERROR":
						this.Error_Mes_Com_NETWORK_ERROR = (int)v_i;
						return true;
					case "Error_Mes_Com_RETRY":
						this.Error_Mes_Com_RETRY = (int)v_i;
						return true;
					case "Error_Mes_Com_INVLID_VER":
						this.Error_Mes_Com_INVLID_VER = (int)v_i;
						return true;
					case "Error_Mes_Com_ERROR_USER_INVALID":
						this.Error_Mes_Com_ERROR_USER_INVALID = (int)v_i;
						return true;
					case "Error_Mes_ReqGiftDelete_ERROR_GIFT_INVAILD":
						this.Error_Mes_ReqGiftDelete_ERROR_GIFT_INVAILD = (int)v_i;
						return true;
					case "Error_Mes_ReqGiftReceive_ERROR_GIFT_INVAILD":
						this.Error_Mes_ReqGiftReceive_ERROR_GIFT_INVAILD = (int)v_i;
						return true;
					case "Error_Mes_ReqGiftReceive_ERROR_EXPIRATION":
						this.Error_Mes_ReqGiftReceive_ERROR_EXPIRATION = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendSearch_USER_NOT_FOUND":
						this.Error_Mes_ReqFriendSearch_USER_NOT_FOUND = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendSearch_FRIEND_ALREADY":
						this.Error_Mes_ReqFriendSearch_FRIEND_ALREADY = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_SELF":
						this.Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_SELF = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_TARGET":
						this.Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_TARGET = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRequest_ALREADY_FRIEND":
						this.Error_Mes_ReqFriendRequest_ALREADY_FRIEND = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRequest_ALREADY_REQUESTED":
						this.Error_Mes_ReqFriendRequest_ALREADY_REQUESTED = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRequest_REQUEST_TO_ONESELF":
						this.Error_Mes_ReqFriendRequest_REQUEST_TO_ONESELF = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRequest_ALREADY_REQUESTED_FROM_TARGET":
						this.Error_Mes_ReqFriendRequest_ALREADY_REQUESTED_FROM_TARGET = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendAcceptRequest_USER_NOT_EXIST":
						this.Error_Mes_ReqFriendAcceptRequest_USER_NOT_EXIST = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendAcceptRequest_REQUEST_NOT_EXIST":
						this.Error_Mes_ReqFriendAcceptRequest_REQUEST_NOT_EXIST = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_SELF":
						this.Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_SELF = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_TARGET":
						this.Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_TARGET = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_EXIST":
						this.Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_EXIST = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_OWN":
						this.Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_OWN = (int)v_i;
						return true;
					case "Error_Mes_ReqFriendRemove_NOT_FRIEND":
						this.Error_Mes_ReqFriendRemove_NOT_FRIEND = (int)v_i;
						return true;
					case "Error_Mes_ReqLogin_LOGIN_FAILED":
						this.Error_Mes_ReqLogin_LOGIN_FAILED = (int)v_i;
						return true;
					case "Error_Mes_ReqLogin_LOGIN_SESSION_MAX":
						this.Error_Mes_ReqLogin_LOGIN_SESSION_MAX = (int)v_i;
						return true;
					case "Error_Mes_ReqLogin_USER_NAME_NONE":
						this.Error_Mes_ReqLogin_USER_NAME_NONE = (int)v_i;
						return true;
					case "Error_Mes_ReqLogin_NG_WORD":
						this.Error_Mes_ReqLogin_NG_WORD = (int)v_i;
						return true;
					case "Error_Mes_Com_EXCEPTION":
						this.Error_Mes_Com_EXCEPTION = (int)v_i;
						return true;
					case "Error_Mes_Com_WWW_ERROR":
						this.Error_Mes_Com_WWW_ERROR = (int)v_i;
						return true;
					case "Error_Mes_Com_TIME_OUT":
						this.Error_Mes_Com_TIME_OUT = (int)v_i;
						return true;
					case "Error_Mes_Com_SESSION_DISABLE":
						this.Error_Mes_Com_SESSION_DISABLE = (int)v_i;
						return true;
					case "Error_Mes_Com_EXCEPTION2":
						this.Error_Mes_Com_EXCEPTION2 = (int)v_i;
						return true;
					case "Error_Mes_Com_SSKEY_ERROR_SERVER":
						this.Error_Mes_Com_SSKEY_ERROR_SERVER = (int)v_i;
						return true;
					case "Error_Mes_Com_SSKEY_ERROR_CLIENT":
						this.Error_Mes_Com_SSKEY_ERROR_CLIENT = (int)v_i;
						return true;
					case "Error_Msg_Com_UserName":
						this.Error_Msg_Com_UserName = (int)v_i;
						return true;
					case "Error_Msg_Com_ButtonOk":
						this.Error_Msg_Com_ButtonOk = (int)v_i;
						return true;
					case "Error_Msg_Com_ButtonRetry":
						this.Error_Msg_Com_ButtonRetry = (int)v_i;
						return true;
					case "Error_Msg_Com_ButtonTitle":
						this.Error_Msg_Com_ButtonTitle = (int)v_i;
						return true;
					case "Error_Msg_Com_ButtonDownload":
						this.Error_Msg_Com_ButtonDownload = (int)v_i;
						return true;
					case "Error_Msg_Chara_Max_Over":
						this.Error_Msg_Chara_Max_Over = (int)v_i;
						return true;
					case "Error_Msg_BridgeLogin_AccessRefused":
						this.Error_Msg_BridgeLogin_AccessRefused = (int)v_i;
						return true;
					case "DISABLE_INPUT_CODE":
						this.DISABLE_INPUT_CODE = (int)v_i;
						return true;
					case "Error_Msg_Purchase_DEFERRED":
						this.Error_Msg_Purchase_DEFERRED = (int)v_i;
						return true;
					case "Error_Mes_Com_INVLID_VER_Premature":
						this.Error_Mes_Com_INVLID_VER_Premature = (int)v_i;
						return true;
					// Nothing blocks repeated names: a second call with the same name overwrites
					// the first, so with duplicate input the last value wins.
					case "MAX":
						this.MAX = (int)v_i;
						return true;
					}
					// Reaching this point means no label matched. The false result lets the caller
					// spot names this type does not carry.
					return false;
				}
		}
		/// <summary>
		/// Two-slot record that supports both writing by name and reading by ordinal. SetMember and
		/// GetMember use the same two name strings, so SetMember(group, nm, vl), called with the
		/// values GetMember returned, writes back into the same slot.
		/// </summary>
		public class MASTER_ConstStringGiftTable_a : MasterConstTbResultProtocol.MASTER_base
		{
				/// <summary>
				/// Both slots start at 0 until SetMember assigns them.
				/// </summary>
				public MASTER_ConstStringGiftTable_a( )
				{
				}
				public int NULL { get; set; }
				public int MAX { get; set; }
				/// <summary>
				/// Follows the same rule as the string table: an exact, case-sensitive match on
				/// "NULL" or "MAX", a boxed int only, and false for any other name.
				/// </summary>
				public override bool SetMember(int group, string property, object v_i)
				{
					switch (property) {
					case "NULL":
						this.NULL = (int)v_i;
						return true;
					case "MAX":
						this.MAX = (int)v_i;
						return true;
					}
					// Any other name, including the longer names the string table accepts, leaves
					// both slots unchanged and returns false.
					return false;
				}
				public override int GetMemberNum()
				{
					// Must equal the number of cases in GetMember, so that walking kind from 0 to
					// this value minus 1 gets true at every step. Raising it without adding a case
					// would make the last step return false with an empty name.
					return 2;
				}
				/// <summary>
				/// Maps an ordinal kind to a slot: 0 gives "NULL" and 1 gives "MAX". The value
				/// comes back boxed as an int, the same type SetMember unboxes, so the two methods
				/// round-trip.
				/// </summary>
				public override bool GetMember(int group, int kind, out string nm, out object vl)
				{
					switch (kind) {
					case 0:
						nm = "NULL";
						vl = this.NULL;
						return true;
					case 1:
						nm = "MAX";
						vl = this.MAX;
						return true;
					}
					// Out parameters must be assigned on every path. A miss such as kind 2 or -1
					// therefore yields an empty name and a boxed 0 along with false, and callers
					// should check the return value before using nm or vl.
					nm = string.Empty;
					vl = 0;
					return false;
				}
		}
		public partial class MASTER_ConstStringDownloadTable_a : MasterConstTbResultProtocol.MASTER_base
		{
				/// <summary>
				/// In this table's ordinal layout, STRINGDOWNLOADTABLE_022 through _031 sit at
				/// kinds 43 to 52.
				/// </summary>
				public int STRINGDOWNLOADTABLE_022 { get; set; }
				public int STRINGDOWNLOADTABLE_023 { get; set; }
				public int STRINGDOWNLOADTABLE_024 { get; set; }
				public int STRINGDOWNLOADTABLE_025 { get; set; }
				public int STRINGDOWNLOADTABLE_026 { get; set; }
				public int STRINGDOWNLOADTABLE_027 { get; set; }
				public int STRINGDOWNLOADTABLE_028 { get; set; }
				public int STRINGDOWNLOADTABLE_029 { get; set; }
				public int STRINGDOWNLOADTABLE_030 { get; set; }
				public int STRINGDOWNLOADTABLE_031 { get; set; }
				/// <summary>
				/// MAX is the last ordinal here, at kind 53.
				/// </summary>
				public int MAX { get; set; }
				/// <summary>
				/// Accepts 54 names: NULL, twenty GIFT_TYPE entries, thirty-two STRINGDOWNLOADTABLE
				/// entries numbered 000 to 031, and MAX. Each is set by exact name with a boxed
				/// int, and any other name returns false.
				/// </summary>
				public override bool SetMember(int group, string property, object v_i)
				{
					// Case order does not affect matching, but it mirrors GetMember's ordinals.
					// That makes it easy to check that a new name was added to both methods.
					switch (property) {
					// NULL here is this table's own slot, separate from the NULL slots of the
					// other two types.
					case "NULL":
						this.NULL = (int)v_i;
						return true;
					case "GIFT_TYPE_MESSAGE":
						this.GIFT_TYPE_MESSAGE = (int)v_i;
						return true;
					case "GIFT_TYPE_SUPPORT":
						this.GIFT_TYPE_SUPPORT = (int)v_i;
						return true;
					case "GIFT_TYPE_EMERGENCY_MAINTENANCE":
						this.GIFT_TYPE_EMERGENCY_MAINTENANCE = (int)v_i;
						return true;
					case "GIFT_TYPE_LOGIN_BONUS":
						this.GIFT_TYPE_LOGIN_BONUS = (int)v_i;
						return true;
					case "GIFT_TYPE_ACHIEVEMENT_REWARD":
						this.GIFT_TYPE_ACHIEVEMENT_REWARD = (int)v_i;
						return true;
					// The reserved gift entries start at _05 right after the five named ones.
					// Their suffix is one less than their GetMember ordinal, so _05 is kind 6.
					case "GIFT_TYPE_RESERVE_05":
						this.GIFT_TYPE_RESERVE_05 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_06":
						this.GIFT_TYPE_RESERVE_06 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_07":
						this.GIFT_TYPE_RESERVE_07 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_08":
						this.GIFT_TYPE_RESERVE_08 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_09":
						this.GIFT_TYPE_RESERVE_09 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_10":
						this.GIFT_TYPE_RESERVE_10 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_11":
						this.GIFT_TYPE_RESERVE_11 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_12":
						this.GIFT_TYPE_RESERVE_12 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_13":
						this.GIFT_TYPE_RESERVE_13 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_14":
						this.GIFT_TYPE_RESERVE_14 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_15":
						this.GIFT_TYPE_RESERVE_15 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_16":
						this.GIFT_TYPE_RESERVE_16 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_17":
						this.GIFT_TYPE_RESERVE_17 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_18":
						this.GIFT_TYPE_RESERVE_18 = (int)v_i;
						return true;
					case "GIFT_TYPE_RESERVE_19":
						this.GIFT_TYPE_RESERVE_19 = (int)v_i;
						return true;
					// Numbered suffixes are zero-padded to three digits. "STRINGDOWNLOADTABLE_7"
					// matches nothing; the name must be "STRINGDOWNLOADTABLE_007".
					case "STRINGDOWNLOADTABLE_000":
						this.STRINGDOWNLOADTABLE_000 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_001":
						this.STRINGDOWNLOADTABLE_001 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_002":
						this.STRINGDOWNLOADTABLE_002 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_003":
						this.STRINGDOWNLOADTABLE_003 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_004":
						this.STRINGDOWNLOADTABLE_004 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_005":
						this.STRINGDOWNLOADTABLE_005 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_006":
						this.STRINGDOWNLOADTABLE_006 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_007":
						this.STRINGDOWNLOADTABLE_007 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_008":
						this.STRINGDOWNLOADTABLE_008 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_009":
						this.STRINGDOWNLOADTABLE_009 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_010":
						this.STRINGDOWNLOADTABLE_010 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_011":
						this.STRINGDOWNLOADTABLE_011 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_012":
						this.STRINGDOWNLOADTABLE_012 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_013":
						this.STRINGDOWNLOADTABLE_013 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_014":
						this.STRINGDOWNLOADTABLE_014 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_015":
						this.STRINGDOWNLOADTABLE_015 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_016":
						this.STRINGDOWNLOADTABLE_016 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_017":
						this.STRINGDOWNLOADTABLE_017 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_018":
						this.STRINGDOWNLOADTABLE_018 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_019":
						this.STRINGDOWNLOADTABLE_019 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_020":
						this.STRINGDOWNLOADTABLE_020 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_021":
						this.STRINGDOWNLOADTABLE_021 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_022":
						this.STRINGDOWNLOADTABLE_022 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_023":
						this.STRINGDOWNLOADTABLE_023 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_024":
						this.STRINGDOWNLOADTABLE_024 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_025":
						this.STRINGDOWNLOADTABLE_025 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_026":
						this.STRINGDOWNLOADTABLE_026 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_027":
						this.STRINGDOWNLOADTABLE_027 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_028":
						this.STRINGDOWNLOADTABLE_028 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_029":
						this.STRINGDOWNLOADTABLE_029 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_030":
						this.STRINGDOWNLOADTABLE_030 = (int)v_i;
						return true;
					case "STRINGDOWNLOADTABLE_031":
						this.STRINGDOWNLOADTABLE_031 = (int)v_i;
						return true;
					// As in the other tables, a repeated MAX simply overwrites the earlier value.
					case "MAX":
						this.MAX = (int)v_i;
						return true;
					}
					// An unknown name leaves all 54 slots untouched.
					return false;
				}
				public override int GetMemberNum()
				{
					// 54 = 1 NULL + 20 gift types + 32 numbered entries + 1 MAX, which matches
					// cases 0 through 53 in GetMember.
					return 54;
				}
				/// <summary>
				/// The ordinal is a position in a fixed sequence, not a value stored in any slot.
				/// NULL is kind 0 and the twenty gift entries take kinds 1 to 20. Kind n from 21 to
				/// 52 therefore returns the numbered entry n minus 21; for example, kind 30 gives
				/// "STRINGDOWNLOADTABLE_009".
				/// </summary>
				public override bool GetMember(int group, int kind, out string nm, out object vl)
				{
					// Inserting a slot in the middle shifts every later ordinal. Any stored kind
					// numbers and GetMemberNum must change along with it.
					switch (kind) {
					// Kind 0 is NULL, matching the gift table's layout, so kind 0 names the same
					// slot in both types.
					case 0:
						nm = "NULL";
						vl = this.NULL;
						return true;
					case 1:
						nm = "GIFT_TYPE_MESSAGE";
						vl = this.GIFT_TYPE_MESSAGE;
						return true;
					case 2:
						nm = "GIFT_TYPE_SUPPORT";
						vl = this.GIFT_TYPE_SUPPORT;
						return true;
					case 3:
						nm = "GIFT_TYPE_EMERGENCY_MAINTENANCE";
						vl = this.GIFT_TYPE_EMERGENCY_MAINTENANCE;
						return true;
					case 4:
						nm = "GIFT_TYPE_LOGIN_BONUS";
						vl = this.GIFT_TYPE_LOGIN_BONUS;
						return true;
					case 5:
						nm = "GIFT_TYPE_ACHIEVEMENT_REWARD";
						vl = this.GIFT_TYPE_ACHIEVEMENT_REWARD;
						return true;
					case 6:
						nm = "GIFT_TYPE_RESERVE_05";
						vl = this.GIFT_TYPE_RESERVE_05;
						return true;
					case 7:
						nm = "GIFT_TYPE_RESERVE_06";
						vl = this.GIFT_TYPE_RESERVE_06;
						return true;
					case 8:
						nm = "GIFT_TYPE_RESERVE_07";
						vl = this.GIFT_TYPE_RESERVE_07;
						return true;
					case 9:
						nm = "GIFT_TYPE_RESERVE_08";
						vl = this.GIFT_TYPE_RESERVE_08;
						return true;
					case 10:
						nm = "GIFT_TYPE_RESERVE_09";
						vl = this.GIFT_TYPE_RESERVE_09;
						return true;
					case 11:
						nm = "GIFT_TYPE_RESERVE_10";
						vl = this.GIFT_TYPE_RESERVE_10;
						return true;
					case 12:
						nm = "GIFT_TYPE_RESERVE_11";
						vl = this.GIFT_TYPE_RESERVE_11;
						return true;
					case 13:
						nm = "GIFT_TYPE_RESERVE_12";
						vl = this.GIFT_TYPE_RESERVE_12;
						return true;
					case 14:
						nm = "GIFT_TYPE_RESERVE_13";
						vl = this.GIFT_TYPE_RESERVE_13;
						return true;
					case 15:
						nm = "GIFT_TYPE_RESERVE_14";
						vl = this.GIFT_TYPE_RESERVE_14;
						return true;
					case 16:
						nm = "GIFT_TYPE_RESERVE_15";
						vl = this.GIFT_TYPE_RESERVE_15;
						return true;
					case 17:
						nm = "GIFT_TYPE_RESERVE_16";
						vl = this.GIFT_TYPE_RESERVE_16;
						return true;
					case 18:
						nm = "GIFT_TYPE_RESERVE_17";
						vl = this.GIFT_TYPE_RESERVE_17;
						return true;
					case 19:
						nm = "GIFT_TYPE_RESERVE_18";
						vl = this.GIFT_TYPE_RESERVE_18;
						return true;
					case 20:
						nm = "GIFT_TYPE_RESERVE_19";
						vl = this.GIFT_TYPE_RESERVE_19;
						return true;
					// The first numbered entry comes right after the last reserved gift entry, _19
					// at kind 20.
					case 21:
						nm = "STRINGDOWNLOADTABLE_000";
						vl = this.STRINGDOWNLOADTABLE_000;
						return true;
					case 22:
						nm = "STRINGDOWNLOADTABLE_001";
						vl = this.STRINGDOWNLOADTABLE_001;
						return true;
					case 23:
						nm = "STRINGDOWNLOADTABLE_002";
						vl = this.STRINGDOWNLOADTABLE_002;
						return true;
					case 24:
						nm = "STRINGDOWNLOADTABLE_003";
						vl = this.STRINGDOWNLOADTABLE_003;
						return true;
					case 25:
						nm = "STRINGDOWNLOADTABLE_004";
						vl = this.STRINGDOWNLOADTABLE_004;
						return true;
					case 26:
						nm = "STRINGDOWNLOADTABLE_005";
						vl = this.STRINGDOWNLOADTABLE_005;
						return true;
					case 27:
						nm = "STRINGDOWNLOADTABLE_006";
						vl = this.STRINGDOWNLOADTABLE_006;
						return true;
					case 28:
						nm = "STRINGDOWNLOADTABLE_007";
						vl = this.STRINGDOWNLOADTABLE_007;
						return true;
					case 29:
						nm = "STRINGDOWNLOADTABLE_008";
						vl = this.STRINGDOWNLOADTABLE_008;
						return true;
					case 30:
						nm = "STRINGDOWNLOADTABLE_009";
						vl = this.STRINGDOWNLOADTABLE_009;
						return true;
					case 31:
						nm = "STRINGDOWNLOADTABLE_010";
						vl = this.STRINGDOWNLOADTABLE_010;
						return true;
					case 32:
						nm = "STRINGDOWNLOADTABLE_011";
						vl = this.STRINGDOWNLOADTABLE_011;
						return true;
					case 33:
						nm = "STRINGDOWNLOADTABLE_012";
						vl = this.STRINGDOWNLOADTABLE_012;
						return true;
					case 34:
						nm = "STRINGDOWNLOADTABLE_013";
						vl = this.STRINGDOWNLOADTABLE_013;
						return true;
					case 35:
						nm = "STRINGDOWNLOADTABLE_014";
						vl = this.STRINGDOWNLOADTABLE_014;
						return true;
					case 36:
						nm = "STRINGDOWNLOADTABLE_015";
						vl = this.STRINGDOWNLOADTABLE_015;
						return true;
					case 37:
						nm = "STRINGDOWNLOADTABLE_016";
						vl = this.STRINGDOWNLOADTABLE_016;
						return true;
					case 38:
						nm = "STRINGDOWNLOADTABLE_017";
						vl = this.STRINGDOWNLOADTABLE_017;
						return true;
					case 39:
						nm = "STRINGDOWNLOADTABLE_018";
						vl = this.STRINGDOWNLOADTABLE_018;
						return true;
					case 40:
						nm = "STRINGDOWNLOADTABLE_019";
						vl = this.STRINGDOWNLOADTABLE_019;
						return true;
					case 41:
						nm = "STRINGDOWNLOADTABLE_020";
						vl = this.STRINGDOWNLOADTABLE_020;
						return true;
					case 42:
						nm = "STRINGDOWNLOADTABLE_021";
						vl = this.STRINGDOWNLOADTABLE_021;
						return true;
					case 43:
						nm = "STRINGDOWNLOADTABLE_022";
						vl = this.STRINGDOWNLOADTABLE_022;
						return true;
					case 44:
						nm = "STRINGDOWNLOADTABLE_023";
						vl = this.STRINGDOWNLOADTABLE_023;
						return true;
					case 45:
						nm = "STRINGDOWNLOADTABLE_024";
						vl = this.STRINGDOWNLOADTABLE_024;
						return true;
					case 46:
						nm = "STRINGDOWNLOADTABLE_025";
						vl = this.STRINGDOWNLOADTABLE_025;
						return true;
					case 47:
						nm = "STRINGDOWNLOADTABLE_026";
						vl = this.STRINGDOWNLOADTABLE_026;
						return true;
					case 48:
						nm = "STRINGDOWNLOADTABLE_027";
						vl = this.STRINGDOWNLOADTABLE_027;
						return true;
					case 49:
						nm = "STRINGDOWNLOADTABLE_028";
						vl = this.STRINGDOWNLOADTABLE_028;
						return true;
					case 50:
						nm = "STRINGDOWNLOADTABLE_029";
						vl = this.STRINGDOWNLOADTABLE_029;
						return true;
					case 51:
						nm = "STRINGDOWNLOADTABLE_030";
						vl = this.STRINGDOWNLOADTABLE_030;
						return true;
					case 52:
						nm = "STRINGDOWNLOADTABLE_031";
						vl = this.STRINGDOWNLOADTABLE_031;
						return true;
					// MAX stays last at 53, which is GetMemberNum minus 1.
					case 53:
						nm = "MAX";
						vl = this.MAX;
						return true;
					}
					// Falls back the same way as the gift table: kind 54 or any negative kind
					// yields false, an empty name and a boxed 0.
					nm = string.Empty;
					vl = 0;
					return false;
				}
		}
}
