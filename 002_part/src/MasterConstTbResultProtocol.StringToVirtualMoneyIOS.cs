using System;
using System.Collections.Generic;

public partial class MasterConstTbResultProtocol : BaseResultProtocol {
	public partial class MASTER_ConstStringTable_a : MASTER_base {
		/// <summary>
		/// Maps a numeric member index to the member's name and its current value boxed as object,
		/// so a caller can walk every entry of this table without knowing the members by name. The
		/// group argument is not read here. Indices run in a fixed order from 0 ("NULL") to 53
		/// ("MAX"). A caller looping kind from 0 to GetMemberNum()-1, that is 0 through 53, gets
		/// each entry exactly once.
		/// </summary>
		public override bool GetMember( int group, int kind, out string nm, out System.Object vl ){
			// Each case assigns both out parameters and returns true. The name string is written
			// literally and must match the member whose value it reads, because a caller may use
			// that name to find the same entry again.
			switch( kind ) {
				case( 0 ): nm="NULL";																vl=NULL;															return true;
				case( 1 ): nm="LOGIN_Connection";													vl=LOGIN_Connection;											return true;
				case( 2 ): nm="LOGIN_UserDataCreate";												vl=LOGIN_UserDataCreate;										return true;
				case( 3 ): nm="LOGIN_UserDataGet";													vl=LOGIN_UserDataGet;											return true;
				case( 4 ): nm="NET_GUIDE_DEFAULT";													vl=NET_GUIDE_DEFAULT;											return true;
				case( 5 ): nm="APP_BACK_CONFIRM";													vl=APP_BACK_CONFIRM;											return true;
				case( 6 ): nm="APP_BACK_YES";														vl=APP_BACK_YES;												return true;
				case( 7 ): nm="APP_BACK_NO";														vl=APP_BACK_NO;													return true;
				case( 8 ): nm="Error_Mes_Com_SYSTEM";												vl=Error_Mes_Com_SYSTEM;										return true;
				case( 9 ): nm="Error_Mes_Com_MAINTENANCE";											vl=Error_Mes_Com_MAINTENANCE;									return true;
				case( 10 ): nm="Error_Mes_Com_NETWORK_ERROR";											vl=Error_Mes_Com_NETWORK_ERROR;									return true;
				case( 11 ): nm="Error_Mes_Com_RETRY";													vl=Error_Mes_Com_RETRY;											return true;
				case( 12 ): nm="Error_Mes_Com_INVLID_VER";												vl=Error_Mes_Com_INVLID_VER;									return true;
				case( 13 ): nm="Error_Mes_Com_ERROR_USER_INVALID";										vl=Error_Mes_Com_ERROR_USER_INVALID;							return true;
				case( 14 ): nm="Error_Mes_ReqGiftDelete_ERROR_GIFT_INVAILD";							vl=Error_Mes_ReqGiftDelete_ERROR_GIFT_INVAILD;					return true;
				case( 15 ): nm="Error_Mes_ReqGiftReceive_ERROR_GIFT_INVAILD";							vl=Error_Mes_ReqGiftReceive_ERROR_GIFT_INVAILD;					return true;
				case( 16 ): nm="Error_Mes_ReqGiftReceive_ERROR_EXPIRATION";								vl=Error_Mes_ReqGiftReceive_ERROR_EXPIRATION;					return true;
				case( 17 ): nm="Error_Mes_ReqFriendSearch_USER_NOT_FOUND";								vl=Error_Mes_ReqFriendSearch_USER_NOT_FOUND;					return true;
				case( 18 ): nm="Error_Mes_ReqFriendSearch_FRIEND_ALREADY";								vl=Error_Mes_ReqFriendSearch_FRIEND_ALREADY;					return true;
				case( 19 ): nm="Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_SELF";						vl=Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_SELF;			return true;
				case( 20 ): nm="Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_TARGET";						vl=Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_TARGET;			return true;
				case( 21 ): nm="Error_Mes_ReqFriendRequest_ALREADY_FRIEND";								vl=Error_Mes_ReqFriendRequest_ALREADY_FRIEND;					return true;
				case( 22 ): nm="Error_Mes_ReqFriendRequest_ALREADY_REQUESTED";							vl=Error_Mes_ReqFriendRequest_ALREADY_REQUESTED;				return true;
				case( 23 ): nm="Error_Mes_ReqFriendRequest_REQUEST_TO_ONESELF";							vl=Error_Mes_ReqFriendRequest_REQUEST_TO_ONESELF;				return true;
				case( 24 ): nm="Error_Mes_ReqFriendRequest_ALREADY_REQUESTED_FROM_TARGET";				vl=Error_Mes_ReqFriendRequest_ALREADY_REQUESTED_FROM_TARGET;	return true;
				case( 25 ): nm="Error_Mes_ReqFriendAcceptRequest_USER_NOT_EXIST";						vl=Error_Mes_ReqFriendAcceptRequest_USER_NOT_EXIST;				return true;
				case( 26 ): nm="Error_Mes_ReqFriendAcceptRequest_REQUEST_NOT_EXIST";						vl=Error_Mes_ReqFriendAcceptRequest_REQUEST_NOT_EXIST;			return true;
				case( 27 ): nm="Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_SELF";				vl=Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_SELF;		return true;
				case( 28 ): nm="Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_TARGET";				vl=Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_TARGET;	return true;
				case( 29 ): nm="Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_EXIST";						vl=Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_EXIST;			return true;
				case( 30 ): nm="Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_OWN";						vl=Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_OWN;			return true;
				case( 31 ): nm="Error_Mes_ReqFriendRemove_NOT_FRIEND";									vl=Error_Mes_ReqFriendRemove_NOT_FRIEND;						return true;
				case( 32 ): nm="Error_Mes_ReqLogin_LOGIN_FAILED";										vl=Error_Mes_ReqLogin_LOGIN_FAILED;								return true;
				case( 33 ): nm="Error_Mes_ReqLogin_LOGIN_SESSION_MAX";									vl=Error_Mes_ReqLogin_LOGIN_SESSION_MAX;						return true;
				case( 34 ): nm="Error_Mes_ReqLogin_USER_NAME_NONE";										vl=Error_Mes_ReqLogin_USER_NAME_NONE;							return true;
				case( 35 ): nm="Error_Mes_ReqLogin_NG_WORD";											vl=Error_Mes_ReqLogin_NG_WORD;									return true;
				case( 36 ): nm="Error_Mes_Com_EXCEPTION";												vl=Error_Mes_Com_EXCEPTION;										return true;
				case( 37 ): nm="Error_Mes_Com_WWW_ERROR";												vl=Error_Mes_Com_WWW_ERROR;										return true;
				case( 38 ): nm="Error_Mes_Com_TIME_OUT";												vl=Error_Mes_Com_TIME_OUT;										return true;
				case( 39 ): nm="Error_Mes_Com_SESSION_DISABLE";											vl=Error_Mes_Com_SESSION_DISABLE;								return true;
				case( 40 ): nm="Error_Mes_Com_EXCEPTION2";												vl=Error_Mes_Com_EXCEPTION2;									return true;
				case( 41 ): nm="Error_Mes_Com_SSKEY_ERROR_SERVER";										vl=Error_Mes_Com_SSKEY_ERROR_SERVER;							return true;
				case( 42 ): nm="Error_Mes_Com_SSKEY_ERROR_CLIENT";										vl=Error_Mes_Com_SSKEY_ERROR_CLIENT;							return true;
				case( 43 ): nm="Error_Msg_Com_UserName";												vl=Error_Msg_Com_UserName;										return true;
				case( 44 ): nm="Error_Msg_Com_ButtonOk";												vl=Error_Msg_Com_ButtonOk;										return true;
				case( 45 ): nm="Error_Msg_Com_ButtonRetry";												vl=Error_Msg_Com_ButtonRetry;									return true;
				case( 46 ): nm="Error_Msg_Com_ButtonTitle";												vl=Error_Msg_Com_ButtonTitle;									return true;
				case( 47 ): nm="Error_Msg_Com_ButtonDownload";											vl=Error_Msg_Com_ButtonDownload;								return true;
				case( 48 ): nm="Error_Msg_Chara_Max_Over";												vl=Error_Msg_Chara_Max_Over;									return true;
				case( 49 ): nm="Error_Msg_BridgeLogin_AccessRefused";									vl=Error_Msg_BridgeLogin_AccessRefused;							return true;
				case( 50 ): nm="DISABLE_INPUT_CODE";													vl=DISABLE_INPUT_CODE;											return true;
				case( 51 ): nm="Error_Msg_Purchase_DEFERRED";											vl=Error_Msg_Purchase_DEFERRED;									return true;
				case( 52 ): nm="Error_Mes_Com_INVLID_VER_Premature";									vl=Error_Mes_Com_INVLID_VER_Premature;							return true;
				// "MAX" is an ordinary entry at the last index, 53. GetMemberNum counts it like
				// any other member; it is not the count itself.
				case( 53 ): nm="MAX";																vl=MAX;															return true;
				// Any index outside 0..53, including negatives, yields an empty name, a boxed int
				// 0 and false. A boxed 0 can also be a legitimate value in the int-based tables
				// below, so callers must check the returned bool, not the value, to tell a miss
				// from a hit.
				default	  : nm=string.Empty;	vl=0; return false;
			}
		}

		/// <summary>
		/// Must equal the number of GetMember cases: 54 here, for indices 0 through 53. If an entry
		/// is added to or removed from GetMember without changing this number, an index loop will
		/// either miss the last entry or hit the default branch and get false.
		/// </summary>
		public override int GetMemberNum (){
			return 54;
		}

	}

	/// <summary>
	/// Holds seven integer entries that can be addressed by name through SetMember or by position
	/// through GetMember. Both methods list the same names in the same order as the properties, and
	/// GetMemberNum reports the count. All three must be edited together when an entry is added.
	/// </summary>
	public class MASTER_ConstStripLabelTable_a : MASTER_base {
		static Dictionary<String,int>	memberIndex;
		public int STRIPLABELTABLE_000	{get; set;}
		public int STRIPLABELTABLE_001	{get; set;}
		public int STRIPLABELTABLE_002	{get; set;}
		public int STRIPLABELTABLE_003	{get; set;}
		public int STRIPLABELTABLE_004	{get; set;}
		public int STRIPLABELTABLE_005	{get; set;}
		/// <summary>
		/// "MAX" is stored and reported like the six numbered entries; nothing in this class
		/// derives its value from them.
		/// </summary>
		public int	MAX	{get; set;}

		/// <summary>
		/// Writes one entry chosen by its exact name; the group argument is not read. The match is
		/// an ordinary C# string switch, so it is case-sensitive: "max" matches nothing. The value
		/// must be a boxed int, because the (int) cast only unboxes. A boxed long, a short or a
		/// string throws InvalidCastException, and a null value throws NullReferenceException, in
		/// both cases before any property changes.
		/// </summary>
		public override bool SetMember( int group, String property , System.Object  v_i )		{

			// Each case assigns and returns at once, so exactly one property is written per call.
			// C# rejects duplicate case labels, which keeps each name tied to a single property.
			switch( property ) {
				case( "STRIPLABELTABLE_000" ): STRIPLABELTABLE_000 = (int)v_i;	return true;
				case( "STRIPLABELTABLE_001" ): STRIPLABELTABLE_001 = (int)v_i;	return true;
				case( "STRIPLABELTABLE_002" ): STRIPLABELTABLE_002 = (int)v_i;	return true;
				case( "STRIPLABELTABLE_003" ): STRIPLABELTABLE_003 = (int)v_i;	return true;
				case( "STRIPLABELTABLE_004" ): STRIPLABELTABLE_004 = (int)v_i;	return true;
				case( "STRIPLABELTABLE_005" ): STRIPLABELTABLE_005 = (int)v_i;	return true;
				case( "MAX"         ): MAX = (int)v_i;                          return true;
			}
			// Reached for any name with no case, including null and the empty string. Nothing is
			// changed, and false tells the caller the name was not recognized.
			return false;
		}
		/// <summary>
		/// Reports the entry at position kind as its name and boxed value. Indices 0 through 5 are
		/// STRIPLABELTABLE_000 to _005 and index 6 is MAX; for example, kind 3 gives
		/// "STRIPLABELTABLE_003" with that property's current value. A property never set through
		/// SetMember reports 0, the int default.
		/// </summary>
		public override bool GetMember( int group, int kind, out string nm, out System.Object vl ){
			switch( kind ) {
				case( 0 ): nm="STRIPLABELTABLE_000";												vl=STRIPLABELTABLE_000;											return true;
				case( 1 ): nm="STRIPLABELTABLE_001";												vl=STRIPLABELTABLE_001;											return true;
				case( 2 ): nm="STRIPLABELTABLE_002";												vl=STRIPLABELTABLE_002;											return true;
				case( 3 ): nm="STRIPLABELTABLE_003";												vl=STRIPLABELTABLE_003;											return true;
				case( 4 ): nm="STRIPLABELTABLE_004";												vl=STRIPLABELTABLE_004;											return true;
				case( 5 ): nm="STRIPLABELTABLE_005";												vl=STRIPLABELTABLE_005;											return true;
				case( 6 ): nm="MAX";																vl=MAX;															return true;
				// Indices below 0 or above 6 give an empty name, a boxed 0 and false. The 0 alone
				// cannot be told apart from an unset entry, so the bool must be checked.
				default	  : nm=string.Empty;	vl=0; return false;
			}
		}

		/// <summary>
		/// Seven entries, at indices 0 through 6. Each name GetMember returns is also a SetMember
		/// case, and each value is a boxed int. A loop over these indices can therefore copy one
		/// instance into another with SetMember(group, nm, vl).
		/// </summary>
		public override int GetMemberNum (){
			return 7;
		}

	}

	/// <summary>
	/// Holds 36 integer settings, accessed by name and by index like the other tables here. The
	/// index order in GetMember follows the property declaration order. A new setting placed
	/// between existing ones shifts every later index, so code that refers to a setting by index
	/// would then read a different one.
	/// </summary>
	public class MASTER_ConstTable : MASTER_base {
		static Dictionary<String,int>	memberIndex;
		public int GOLD_DEFAULT	{get; set;}
		public int GOLD_MAX	{get; set;}
		public int FRIEND_POINT_MAX	{get; set;}
		public int USER_NAME_MAX	{get; set;}
		public int WWW_TIMEOUT_SEC	{get; set;}
		public int MAIL_RECEIVE_REQUEST_INTERVAL	{get; set;}
		public int LOGIN_WAIT_AFTER_ERROR	{get; set;}
		public int ACHIEVEMENT_REWARD_STORAGE_PERIOD	{get; set;}
		public int USER_DATA_VERSION_UP_ENABLE	{get; set;}
		public int LOGIN_BONUS_SWITCH_HOUR	{get; set;}
		public int LOGIN_BONUS_STORAGE_PERIOD	{get; set;}
		public int STAMINA_RECOVERY_TIME	{get; set;}
		public int STAMINA_RECOVERY_STONE	{get; set;}
		public int DUNGEON_STATE_START	{get; set;}
		public int DUNGEON_STATE_RESERVE1	{get; set;}
		public int DUNGEON_STATE_RESERVE2	{get; set;}
		public int DUNGEON_STATE_RESERVE3	{get; set;}
		public int DUNGEON_STATE_RESERVE4	{get; set;}
		public int DUNGEON_STATE_RESERVE5	{get; set;}
		public int DUNGEON_STATE_RESERVE6	{get; set;}
		public int DUNGEON_STATE_RESERVE7	{get; set;}
		public int DUNGEON_STATE_RESERVE8	{get; set;}
		public int DUNGEON_STATE_RESERVE9	{get; set;}
		public int DUNGEON_STATE_END_SUCCESS	{get; set;}
		public int DUNGEON_STATE_END_FAILURE	{get; set;}
		public int DUNGEON_STATE_MAX	{get; set;}
		public int DUNGEON_FLAG_TYPE_PLAY	{get; set;}
		public int DUNGEON_FLAG_TYPE_CLEAR	{get; set;}
		public int DUNGEON_FLAG_TYPE_MAX	{get; set;}
		public int CHARA_ID_INVALID	{get; set;}
		public int CHARA_DEFAULT_MAX	{get; set;}
		public int NET_CHARA_DATA_GET_MAX	{get; set;}
		public int CHARA_FLAG_TYPE_ENCOUNT	{get; set;}
		public int CHARA_FLAG_TYPE_POSSESION	{get; set;}
		public int CHARA_FLAG_TYPE_MAX	{get; set;}
		public int TEAM_MEMBER_MAX	{get; set;}

		/// <summary>
		/// Sets one of the 36 settings by its exact, case-sensitive name; the group argument is not
		/// read. v_i must be a boxed int, since the (int) cast unboxes and does not convert; a
		/// boxed long or a numeric string throws InvalidCastException. An unknown name falls out of
		/// the switch and returns false with nothing changed.
		/// </summary>
		public override bool SetMember( int group, String property , System.Object  v_i )		{

			switch( property ) {
				case( "GOLD_DEFAULT"               ): GOLD_DEFAULT = (int)v_i;                  return true;
				case( "GOLD_MAX"                   ): GOLD_MAX = (int)v_i;                      return true;
				case( "FRIEND_POINT_MAX"           ): FRIEND_POINT_MAX = (int)v_i;              return true;
				case( "USER_NAME_MAX"              ): USER_NAME_MAX = (int)v_i;                 return true;
				case( "WWW_TIMEOUT_SEC"            ): WWW_TIMEOUT_SEC = (int)v_i;               return true;
				case( "MAIL_RECEIVE_REQUEST_INTERVAL" ): MAIL_RECEIVE_REQUEST_INTERVAL = (int)v_i; return true;
				case( "LOGIN_WAIT_AFTER_ERROR"     ): LOGIN_WAIT_AFTER_ERROR = (int)v_i;        return true;
				case( "ACHIEVEMENT_REWARD_STORAGE_PERIOD" ): ACHIEVEMENT_REWARD_STORAGE_PERIOD = (int)v_i; return true;
				case( "USER_DATA_VERSION_UP_ENABLE" ): USER_DATA_VERSION_UP_ENABLE = (int)v_i; return true;
				case( "LOGIN_BONUS_SWITCH_HOUR"    ): LOGIN_BONUS_SWITCH_HOUR = (int)v_i;       return true;
				case( "LOGIN_BONUS_STORAGE_PERIOD" ): LOGIN_BONUS_STORAGE_PERIOD = (int)v_i;    return true;
				case( "STAMINA_RECOVERY_TIME"      ): STAMINA_RECOVERY_TIME = (int)v_i;         return true;
				case( "STAMINA_RECOVERY_STONE"     ): STAMINA_RECOVERY_STONE = (int)v_i;        return true;
				case( "DUNGEON_STATE_START"        ): DUNGEON_STATE_START = (int)v_i;           return true;
				case( "DUNGEON_STATE_RESERVE1"     ): DUNGEON_STATE_RESERVE1 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE2"     ): DUNGEON_STATE_RESERVE2 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE3"     ): DUNGEON_STATE_RESERVE3 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE4"     ): DUNGEON_STATE_RESERVE4 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE5"     ): DUNGEON_STATE_RESERVE5 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE6"     ): DUNGEON_STATE_RESERVE6 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE7"     ): DUNGEON_STATE_RESERVE7 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE8"     ): DUNGEON_STATE_RESERVE8 = (int)v_i;        return true;
				case( "DUNGEON_STATE_RESERVE9"     ): DUNGEON_STATE_RESERVE9 = (int)v_i;        return true;
				case( "DUNGEON_STATE_END_SUCCESS"  ): DUNGEON_STATE_END_SUCCESS = (int)v_i;     return true;
				case( "DUNGEON_STATE_END_FAILURE"  ): DUNGEON_STATE_END_FAILURE = (int)v_i;     return true;
				case( "DUNGEON_STATE_MAX"          ): DUNGEON_STATE_MAX = (int)v_i;             return true;
				case( "DUNGEON_FLAG_TYPE_PLAY"     ): DUNGEON_FLAG_TYPE_PLAY = (int)v_i;        return true;
				case( "DUNGEON_FLAG_TYPE_CLEAR"    ): DUNGEON_FLAG_TYPE_CLEAR = (int)v_i;       return true;
				case( "DUNGEON_FLAG_TYPE_MAX"      ): DUNGEON_FLAG_TYPE_MAX = (int)v_i;         return true;
				case( "CHARA_ID_INVALID"           ): CHARA_ID_INVALID = (int)v_i;              return true;
				case( "CHARA_DEFAULT_MAX"          ): CHARA_DEFAULT_MAX = (int)v_i;             return true;
				case( "NET_CHARA_DATA_GET_MAX"     ): NET_CHARA_DATA_GET_MAX = (int)v_i;        return true;
				case( "CHARA_FLAG_TYPE_ENCOUNT"    ): CHARA_FLAG_TYPE_ENCOUNT = (int)v_i;       return true;
				// The name "CHARA_FLAG_TYPE_POSSESION" is matched literally, spelling included. It
				// is the same string GetMember returns at index 33, so writing back names read
				// from GetMember always finds this case.
				case( "CHARA_FLAG_TYPE_POSSESION"  ): CHARA_FLAG_TYPE_POSSESION = (int)v_i;    return true;
				case( "CHARA_FLAG_TYPE_MAX"        ): CHARA_FLAG_TYPE_MAX = (int)v_i;           return true;
				case( "TEAM_MEMBER_MAX"            ): TEAM_MEMBER_MAX = (int)v_i;               return true;
			}
			return false;
		}
		/// <summary>
		/// Maps indices 0 through 35 to a name and a boxed value. For example, kind 0 gives
		/// "GOLD_DEFAULT", kind 13 gives "DUNGEON_STATE_START", and kind 25 gives
		/// "DUNGEON_STATE_MAX". DUNGEON_STATE_MAX is just another stored setting; it is not
		/// computed from the entries around it.
		/// </summary>
		public override bool GetMember( int group, int kind, out string nm, out System.Object vl ){
			switch( kind ) {
				case( 0 ): nm="GOLD_DEFAULT";														vl=GOLD_DEFAULT;												return true;
				case( 1 ): nm="GOLD_MAX";															vl=GOLD_MAX;													return true;
				case( 2 ): nm="FRIEND_POINT_MAX";													vl=FRIEND_POINT_MAX;											return true;
				case( 3 ): nm="USER_NAME_MAX";														vl=USER_NAME_MAX;												return true;
				case( 4 ): nm="WWW_TIMEOUT_SEC";													vl=WWW_TIMEOUT_SEC;												return true;
				case( 5 ): nm="MAIL_RECEIVE_REQUEST_INTERVAL";										vl=MAIL_RECEIVE_REQUEST_INTERVAL;								return true;
				case( 6 ): nm="LOGIN_WAIT_AFTER_ERROR";												vl=LOGIN_WAIT_AFTER_ERROR;										return true;
				case( 7 ): nm="ACHIEVEMENT_REWARD_STORAGE_PERIOD";									vl=ACHIEVEMENT_REWARD_STORAGE_PERIOD;							return true;
				case( 8 ): nm="USER_DATA_VERSION_UP_ENABLE";										vl=USER_DATA_VERSION_UP_ENABLE;									return true;
				case( 9 ): nm="LOGIN_BONUS_SWITCH_HOUR";											vl=LOGIN_BONUS_SWITCH_HOUR;										return true;
				case( 10 ): nm="LOGIN_BONUS_STORAGE_PERIOD";											vl=LOGIN_BONUS_STORAGE_PERIOD;									return true;
				case( 11 ): nm="STAMINA_RECOVERY_TIME";												vl=STAMINA_RECOVERY_TIME;										return true;
				case( 12 ): nm="STAMINA_RECOVERY_STONE";												vl=STAMINA_RECOVERY_STONE;										return true;
				// Indices 13 through 25 hold the thirteen DUNGEON_STATE entries in declaration
				// order, START first and MAX last. Each holds only the value last given to
				// SetMember, and nothing here requires their values to be ordered or distinct.
				case( 13 ): nm="DUNGEON_STATE_START";													vl=DUNGEON_STATE_START;											return true;
				case( 14 ): nm="DUNGEON_STATE_RESERVE1";												vl=DUNGEON_STATE_RESERVE1;										return true;
				case( 15 ): nm="DUNGEON_STATE_RESERVE2";												vl=DUNGEON_STATE_RESERVE2;										return true;
				case( 16 ): nm="DUNGEON_STATE_RESERVE3";												vl=DUNGEON_STATE_RESERVE3;										return true;
				case( 17 ): nm="DUNGEON_STATE_RESERVE4";												vl=DUNGEON_STATE_RESERVE4;										return true;
				case( 18 ): nm="DUNGEON_STATE_RESERVE5";												vl=DUNGEON_STATE_RESERVE5;										return true;
				case( 19 ): nm="DUNGEON_STATE_RESERVE6";												vl=DUNGEON_STATE_RESERVE6;										return true;
				case( 20 ): nm="DUNGEON_STATE_RESERVE7";												vl=DUNGEON_STATE_RESERVE7;										return true;
				case( 21 ): nm="DUNGEON_STATE_RESERVE8";												vl=DUNGEON_STATE_RESERVE8;										return true;
				case( 22 ): nm="DUNGEON_STATE_RESERVE9";												vl=DUNGEON_STATE_RESERVE9;										return true;
				case( 23 ): nm="DUNGEON_STATE_END_SUCCESS";											vl=DUNGEON_STATE_END_SUCCESS;									return true;
				case( 24 ): nm="DUNGEON_STATE_END_FAILURE";											vl=DUNGEON_STATE_END_FAILURE;									return true;
				case( 25 ): nm="DUNGEON_STATE_MAX";													vl=DUNGEON_STATE_MAX;											return true;
				case( 26 ): nm="DUNGEON_FLAG_TYPE_PLAY";												vl=DUNGEON_FLAG_TYPE_PLAY;										return true;
				case( 27 ): nm="DUNGEON_FLAG_TYPE_CLEAR";												vl=DUNGEON_FLAG_TYPE_CLEAR;										return true;
				case( 28 ): nm="DUNGEON_FLAG_TYPE_MAX";												vl=DUNGEON_FLAG_TYPE_MAX;										return true;
				case( 29 ): nm="CHARA_ID_INVALID";													vl=CHARA_ID_INVALID;											return true;
				case( 30 ): nm="CHARA_DEFAULT_MAX";													vl=CHARA_DEFAULT_MAX;											return true;
				case( 31 ): nm="NET_CHARA_DATA_GET_MAX";												vl=NET_CHARA_DATA_GET_MAX;										return true;
				case( 32 ): nm="CHARA_FLAG_TYPE_ENCOUNT";												vl=CHARA_FLAG_TYPE_ENCOUNT;										return true;
				case( 33 ): nm="CHARA_FLAG_TYPE_POSSESION";											vl=CHARA_FLAG_TYPE_POSSESION;									return true;
				case( 34 ): nm="CHARA_FLAG_TYPE_MAX";													vl=CHARA_FLAG_TYPE_MAX;											return true;
				case( 35 ): nm="TEAM_MEMBER_MAX";														vl=TEAM_MEMBER_MAX;												return true;
				// Any other kind, such as 36 or -1, returns an empty name, a boxed 0 and false.
				default	  : nm=string.Empty;	vl=0; return false;
			}
		}

		/// <summary>
		/// Must stay equal to the case count, 36, which covers indices 0 through 35.
		/// </summary>
		public override int GetMemberNum (){
			return 36;
		}

	}

	/// <summary>
	/// Twelve integer entries, RANK000 to RANK010 plus MAX, accessed by name or by index with the
	/// same rules as the other tables. The group argument is ignored, and values are stored exactly
	/// as given. Nothing checks that the ranks are in order or that MAX relates to them.
	/// </summary>
	public class MASTER_ConstUserRankTable_a : MASTER_base {
		static Dictionary<String,int>	memberIndex;
		public int RANK000	{get; set;}
		public int RANK001	{get; set;}
		public int RANK002	{get; set;}
		public int RANK003	{get; set;}
		public int RANK004	{get; set;}
		public int RANK005	{get; set;}
		public int RANK006	{get; set;}
		public int RANK007	{get; set;}
		public int RANK008	{get; set;}
		public int RANK009	{get; set;}
		public int RANK010	{get; set;}
		public int	MAX	{get; set;}

		/// <summary>
		/// The name match is exact and case-sensitive, so "RANK10" or "RANK0010" matches no case
		/// and returns false. v_i must be a boxed int, or the unboxing cast throws.
		/// </summary>
		public override bool SetMember( int group, String property , System.Object  v_i )		{

			switch( property ) {
				case( "RANK000"    ): RANK000 = (int)v_i;      return true;
				case( "RANK001"    ): RANK001 = (int)v_i;      return true;
				case( "RANK002"    ): RANK002 = (int)v_i;      return true;
				case( "RANK003"    ): RANK003 = (int)v_i;      return true;
				case( "RANK004"    ): RANK004 = (int)v_i;      return true;
				case( "RANK005"    ): RANK005 = (int)v_i;      return true;
				case( "RANK006"    ): RANK006 = (int)v_i;      return true;
				case( "RANK007"    ): RANK007 = (int)v_i;      return true;
				case( "RANK008"    ): RANK008 = (int)v_i;      return true;
				case( "RANK009"    ): RANK009 = (int)v_i;      return true;
				case( "RANK010"    ): RANK010 = (int)v_i;      return true;
				case( "MAX"        ): MAX = (int)v_i;          return true;
			}
			return false;
		}
		/// <summary>
		/// Here the index equals the rank number for RANK000 to RANK010, so kind 7 gives "RANK007"
		/// and index 11 gives "MAX".
		/// </summary>
		public override bool GetMember( int group, int kind, out string nm, out System.Object vl ){
			switch( kind ) {
				case( 0 ): nm="RANK000";															vl=RANK000;														return true;
				case( 1 ): nm="RANK001";															vl=RANK001;														return true;
				case( 2 ): nm="RANK002";															vl=RANK002;														return true;
				case( 3 ): nm="RANK003";															vl=RANK003;														return true;
				case( 4 ): nm="RANK004";															vl=RANK004;														return true;
				case( 5 ): nm="RANK005";															vl=RANK005;														return true;
				case( 6 ): nm="RANK006";															vl=RANK006;														return true;
				case( 7 ): nm="RANK007";															vl=RANK007;														return true;
				case( 8 ): nm="RANK008";															vl=RANK008;														return true;
				case( 9 ): nm="RANK009";															vl=RANK009;														return true;
				case( 10 ): nm="RANK010";															vl=RANK010;														return true;
				case( 11 ): nm="MAX";																vl=MAX;															return true;
				default	  : nm=string.Empty;	vl=0; return false;
			}
		}

		/// <summary>
		/// Twelve entries, at indices 0 through 11.
		/// </summary>
		public override int GetMemberNum (){
			return 12;
		}

	}

	/// <summary>
	/// Four integer entries: NULL at index 0, two numbered entries at 1 and 2, and MAX at 3. Unlike
	/// in the rank table, the numbered entries are offset by one, so VIRTUALMONEYANDROIDTABLE_000
	/// is at index 1, not 0.
	/// </summary>
	public class MASTER_ConstVirtualMoneyAndroidTable_a : MASTER_base {
		static Dictionary<String,int>	memberIndex;
		/// <summary>
		/// An ordinary int property named NULL. It holds whatever SetMember gives it and reads as 0
		/// until then, like the other properties.
		/// </summary>
		public int NULL	{get; set;}
		public int VIRTUALMONEYANDROIDTABLE_000	{get; set;}
		public int VIRTUALMONEYANDROIDTABLE_001	{get; set;}
		public int	MAX	{get; set;}

		/// <summary>
		/// Same rules as the other SetMember methods: exact case-sensitive name, boxed int value,
		/// and false with nothing changed for an unknown name. The name "NULL" is matched as plain
		/// text. A null property argument matches no case and returns false.
		/// </summary>
		public override bool SetMember( int group, String property , System.Object  v_i )		{

			switch( property ) {
				case( "NULL"                       ): NULL = (int)v_i;                         return true;
				case( "VIRTUALMONEYANDROIDTABLE_000" ): VIRTUALMONEYANDROIDTABLE_000 = (int)v_i; return true;
				case( "VIRTUALMONEYANDROIDTABLE_001" ): VIRTUALMONEYANDROIDTABLE_001 = (int)v_i; return true;
				case( "MAX"                        ): MAX = (int)v_i;                          return true;
			}
			return false;
		}
		public override bool GetMember( int group, int kind, out string nm, out System.Object vl ){
			switch( kind ) {
				// Index 0 returns the NULL property's int value, boxed, and never a null
				// reference.
				case( 0 ): nm="NULL";																vl=NULL;														return true;
				case( 1 ): nm="VIRTUALMONEYANDROIDTABLE_000";													vl=VIRTUALMONEYANDROIDTABLE_000;										return true;
				case( 2 ): nm="VIRTUALMONEYANDROIDTABLE_001";													vl=VIRTUALMONEYANDROIDTABLE_001;										return true;
				case( 3 ): nm="MAX";																vl=MAX;															return true;
				default	  : nm=string.Empty;	vl=0; return false;
			}
		}

		/// <summary>
		/// Four entries, at indices 0 through 3.
		/// </summary>
		public override int GetMemberNum (){
			return 4;
		}

	}

	public partial class MASTER_ConstVirtualMoneyIOSTable_a : MASTER_base {
		static Dictionary<String,int>	memberIndex;
		/// <summary>
		/// Declares the same layout as the Android table: NULL, two numbered entries and MAX, each
		/// an int that reads 0 until it is assigned.
		/// </summary>
		public int NULL	{get; set;}
		public int VIRTUALMONEYIOSTABLE_000	{get; set;}
		public int VIRTUALMONEYIOSTABLE_001	{get; set;}
		public int	MAX	{get; set;}
	}
}
