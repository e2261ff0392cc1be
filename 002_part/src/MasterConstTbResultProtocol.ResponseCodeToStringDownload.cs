/*
 * Gives generic access, by name and by position, to the named constants of several tables, so code
 * holding only a MASTER_base can read and write them without knowing each nested type. Where a
 * nested table shows these methods, SetMember takes a property name and a boxed value and stores
 * it in the matching property. GetMember takes a zero-based kind and returns that member's name
 * and its current value boxed as object. GetMemberNum gives how many kinds GetMember answers, so a
 * caller walks a table by looping kind from 0 to GetMemberNum() minus one. The group argument
 * takes no part in any shown switch.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class MasterConstTbResultProtocol : BaseResultProtocol
{
	public partial class MASTER_ConstResponseCodeTable_a : MASTER_base
	{
		/// <summary>
		/// Looks up a response-code member by its zero-based position and hands back both its name
		/// and its value boxed as object. The name strings are the exact property names, so a
		/// caller can show or log a code by name. The result depends only on kind; any group gives
		/// the same answer.
		/// </summary>
		public override bool GetMember(int group,int kind,out string nm,out object vl){
			switch(kind){
			// Kinds are dense and ordered: the position of each case is the index a caller loops
			// over, so inserting or reordering a case shifts every later index and any stored
			// index would then point at a different code.
			case 0: nm="NONE";vl=NONE;return true;
			case 1: nm="OK";vl=OK;return true;
			case 2: nm="EXCEPTION";vl=EXCEPTION;return true;
			case 3: nm="ERROR";vl=ERROR;return true;
			case 4: nm="MAINTENANCE";vl=MAINTENANCE;return true;
			case 5: nm="EXCEPTION2";vl=EXCEPTION2;return true;
			case 6: nm="WWW_ERROR";vl=WWW_ERROR;return true;
			case 7: nm="SESSION_DISABLE";vl=SESSION_DISABLE;return true;
			case 8: nm="TIME_OUT_ERROR";vl=TIME_OUT_ERROR;return true;
			case 9: nm="ADD_PARAM_ERROR";vl=ADD_PARAM_ERROR;return true;
			case 10: nm="SSKEY_ERROR_SERVER";vl=SSKEY_ERROR_SERVER;return true;
			case 11: nm="SSKEY_ERROR_CLIENT";vl=SSKEY_ERROR_CLIENT;return true;
			case 12: nm="CLIENT_VERSION_OLD";vl=CLIENT_VERSION_OLD;return true;
			case 13: nm="CLIENT_VERSION_NEW";vl=CLIENT_VERSION_NEW;return true;
			case 14: nm="MULTI_LOGIN_ERROR";vl=MULTI_LOGIN_ERROR;return true;
			// The reserve entries keep kinds 15 through 49 filled, so the number in each name
			// equals its kind; for example kind 30 returns "COMMON_RESERVE_30".
			case 15: nm="COMMON_RESERVE_15";vl=COMMON_RESERVE_15;return true;
			case 16: nm="COMMON_RESERVE_16";vl=COMMON_RESERVE_16;return true;
			case 17: nm="COMMON_RESERVE_17";vl=COMMON_RESERVE_17;return true;
			case 18: nm="COMMON_RESERVE_18";vl=COMMON_RESERVE_18;return true;
			case 19: nm="COMMON_RESERVE_19";vl=COMMON_RESERVE_19;return true;
			case 20: nm="COMMON_RESERVE_20";vl=COMMON_RESERVE_20;return true;
			case 21: nm="COMMON_RESERVE_21";vl=COMMON_RESERVE_21;return true;
			case 22: nm="COMMON_RESERVE_22";vl=COMMON_RESERVE_22;return true;
			case 23: nm="COMMON_RESERVE_23";vl=COMMON_RESERVE_23;return true;
			case 24: nm="COMMON_RESERVE_24";vl=COMMON_RESERVE_24;return true;
			case 25: nm="COMMON_RESERVE_25";vl=COMMON_RESERVE_25;return true;
			case 26: nm="COMMON_RESERVE_26";vl=COMMON_RESERVE_26;return true;
			case 27: nm="COMMON_RESERVE_27";vl=COMMON_RESERVE_27;return true;
			case 28: nm="COMMON_RESERVE_28";vl=COMMON_RESERVE_28;return true;
			case 29: nm="COMMON_RESERVE_29";vl=COMMON_RESERVE_29;return true;
			case 30: nm="COMMON_RESERVE_30";vl=COMMON_RESERVE_30;return true;
			case 31: nm="COMMON_RESERVE_31";vl=COMMON_RESERVE_31;return true;
			case 32: nm="COMMON_RESERVE_32";vl=COMMON_RESERVE_32;return true;
			case 33: nm="COMMON_RESERVE_33";vl=COMMON_RESERVE_33;return true;
			case 34: nm="COMMON_RESERVE_34";vl=COMMON_RESERVE_34;return true;
			case 35: nm="COMMON_RESERVE_35";vl=COMMON_RESERVE_35;return true;
			case 36: nm="COMMON_RESERVE_36";vl=COMMON_RESERVE_36;return true;
			case 37: nm="COMMON_RESERVE_37";vl=COMMON_RESERVE_37;return true;
			case 38: nm="COMMON_RESERVE_38";vl=COMMON_RESERVE_38;return true;
			case 39: nm="COMMON_RESERVE_39";vl=COMMON_RESERVE_39;return true;
			case 40: nm="COMMON_RESERVE_40";vl=COMMON_RESERVE_40;return true;
			case 41: nm="COMMON_RESERVE_41";vl=COMMON_RESERVE_41;return true;
			case 42: nm="COMMON_RESERVE_42";vl=COMMON_RESERVE_42;return true;
			case 43: nm="COMMON_RESERVE_43";vl=COMMON_RESERVE_43;return true;
			case 44: nm="COMMON_RESERVE_44";vl=COMMON_RESERVE_44;return true;
			case 45: nm="COMMON_RESERVE_45";vl=COMMON_RESERVE_45;return true;
			case 46: nm="COMMON_RESERVE_46";vl=COMMON_RESERVE_46;return true;
			case 47: nm="COMMON_RESERVE_47";vl=COMMON_RESERVE_47;return true;
			case 48: nm="COMMON_RESERVE_48";vl=COMMON_RESERVE_48;return true;
			case 49: nm="COMMON_RESERVE_49";vl=COMMON_RESERVE_49;return true;
			// From kind 50 on, the entries are grouped by the name prefix of the action they
			// belong to (login, user data, friend, gift, gacha, chara, stamina, dungeon and so
			// on), still one kind per case with no gaps.
			case 50: nm="LOGIN_ERROR_TERMINAL_ID_NONE";vl=LOGIN_ERROR_TERMINAL_ID_NONE;return true;
			case 51: nm="LOGIN_ERROR_TERMINAL_ID_DUPLICATE";vl=LOGIN_ERROR_TERMINAL_ID_DUPLICATE;return true;
			case 52: nm="LOGIN_ERROR_USER_NOT_FOUND";vl=LOGIN_ERROR_USER_NOT_FOUND;return true;
			case 53: nm="LOGIN_ERROR_USER_NAME_NG_WORD";vl=LOGIN_ERROR_USER_NAME_NG_WORD;return true;
			case 54: nm="LOGIN_ERROR_SESSION_USER_MAX";vl=LOGIN_ERROR_SESSION_USER_MAX;return true;
			case 55: nm="USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM";vl=USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM;return true;
			case 56: nm="USER_DATA_GET_ERROR_NOT_FOUND_PARTY";vl=USER_DATA_GET_ERROR_NOT_FOUND_PARTY;return true;
			case 57: nm="USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER";vl=USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER;return true;
			case 58: nm="USER_NAME_CHANGE_ERROR_USER_NAME_NONE";vl=USER_NAME_CHANGE_ERROR_USER_NAME_NONE;return true;
			case 59: nm="USER_NAME_CHANGE_ERROR_NG_WORD";vl=USER_NAME_CHANGE_ERROR_NG_WORD;return true;
			case 60: nm="USER_NAME_CHANGE_ERROR_USER_NAME_OVER";vl=USER_NAME_CHANGE_ERROR_USER_NAME_OVER;return true;
			case 61: nm="ASSET_LIST_RECEIVE_ERROR";vl=ASSET_LIST_RECEIVE_ERROR;return true;
			case 62: nm="FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST";vl=FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST;return true;
			case 63: nm="FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST";vl=FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST;return true;
			case 64: nm="FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF";vl=FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF;return true;
			case 65: nm="FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET";vl=FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET;return true;
			case 66: nm="FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND";vl=FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND;return true;
			case 67: nm="FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN";vl=FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN;return true;
			case 68: nm="FRIEND_REMOVE_NOT_FRIEND";vl=FRIEND_REMOVE_NOT_FRIEND;return true;
			case 69: nm="FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF";vl=FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF;return true;
			case 70: nm="FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET";vl=FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET;return true;
			case 71: nm="FRIEND_REQUEST_ALREADY_FRIEND";vl=FRIEND_REQUEST_ALREADY_FRIEND;return true;
			case 72: nm="FRIEND_REQUEST_ALREADY_REQUESTED";vl=FRIEND_REQUEST_ALREADY_REQUESTED;return true;
			case 73: nm="FRIEND_REQUEST_REQUEST_TO_ONESELF";vl=FRIEND_REQUEST_REQUEST_TO_ONESELF;return true;
			case 74: nm="FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET";vl=FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET;return true;
			case 75: nm="FRIEND_SEARCH_INVALID_FRIEND_CODE";vl=FRIEND_SEARCH_INVALID_FRIEND_CODE;return true;
			case 76: nm="FRIEND_SEARCH_USER_NOT_FOUND";vl=FRIEND_SEARCH_USER_NOT_FOUND;return true;
			case 77: nm="FRIEND_SEARCH_FRIEND_ALREADY";vl=FRIEND_SEARCH_FRIEND_ALREADY;return true;
			case 78: nm="GIFT_DELETE_ERROR_USER_INVALID";vl=GIFT_DELETE_ERROR_USER_INVALID;return true;
			case 79: nm="GIFT_DELETE_ERROR_GIFT_INVALID";vl=GIFT_DELETE_ERROR_GIFT_INVALID;return true;
			case 80: nm="GIFT_RECEIVE_ERROR_USER_INVALID";vl=GIFT_RECEIVE_ERROR_USER_INVALID;return true;
			case 81: nm="GIFT_RECEIVE_ERROR_GIFT_INVALID";vl=GIFT_RECEIVE_ERROR_GIFT_INVALID;return true;
			case 82: nm="GIFT_RECEIVE_ERROR_EXPIRATION";vl=GIFT_RECEIVE_ERROR_EXPIRATION;return true;
			case 83: nm="GIFT_RECEIVE_ERROR_CHARA_MAX_OVER";vl=GIFT_RECEIVE_ERROR_CHARA_MAX_OVER;return true;
			case 84: nm="MAIL_RECEIVE_ERROR_USER_INVALID";vl=MAIL_RECEIVE_ERROR_USER_INVALID;return true;
			case 85: nm="TEAM_FORMATION_ERROR_TEAM_INVALID";vl=TEAM_FORMATION_ERROR_TEAM_INVALID;return true;
			case 86: nm="TEAM_FORMATION_ERROR_CHARA_INVALID";vl=TEAM_FORMATION_ERROR_CHARA_INVALID;return true;
			case 87: nm="TEAM_FORMATION_ERROR_COST_OVER";vl=TEAM_FORMATION_ERROR_COST_OVER;return true;
			case 88: nm="GACHA_ERROR_USER_INVALID";vl=GACHA_ERROR_USER_INVALID;return true;
			case 89: nm="GACHA_ERROR_GACHA_INVALID";vl=GACHA_ERROR_GACHA_INVALID;return true;
			case 90: nm="GACHA_ERROR_FRIEND_POINT_SHORTAGE";vl=GACHA_ERROR_FRIEND_POINT_SHORTAGE;return true;
			case 91: nm="GACHA_ERROR_CHARA_MAX_OVER";vl=GACHA_ERROR_CHARA_MAX_OVER;return true;
			case 92: nm="CHARA_FAVORITE_ERROR_CHARA_INVALID";vl=CHARA_FAVORITE_ERROR_CHARA_INVALID;return true;
			case 93: nm="CHARA_SELL_ERROR_CHARA_INVALID";vl=CHARA_SELL_ERROR_CHARA_INVALID;return true;
			case 94: nm="CHARA_SELL_ERROR_NOT_DELETE";vl=CHARA_SELL_ERROR_NOT_DELETE;return true;
			case 95: nm="CHARA_SELL_ERROR_GOLD_UNMATCH";vl=CHARA_SELL_ERROR_GOLD_UNMATCH;return true;
			case 96: nm="CHARA_SYNTHESIS_ERROR_CHARA_INVALID";vl=CHARA_SYNTHESIS_ERROR_CHARA_INVALID;return true;
			case 97: nm="CHARA_SYNTHESIS_ERROR_NOT_DELETE";vl=CHARA_SYNTHESIS_ERROR_NOT_DELETE;return true;
			case 98: nm="CHARA_SYNTHESIS_ERROR_GOLD_UNMATCH";vl=CHARA_SYNTHESIS_ERROR_GOLD_UNMATCH;return true;
			case 99: nm="CHARA_SYNTHESIS_ERROR_GOLD_SHORTAGE";vl=CHARA_SYNTHESIS_ERROR_GOLD_SHORTAGE;return true;
			case 100: nm="CHARA_SYNTHESIS_ERROR_LEVEL_UP";vl=CHARA_SYNTHESIS_ERROR_LEVEL_UP;return true;
			case 101: nm="CHARA_EVOLUTION_ERROR_CHARA_INVALID";vl=CHARA_EVOLUTION_ERROR_CHARA_INVALID;return true;
			case 102: nm="CHARA_EVOLUTION_ERROR_NOT_DELETE";vl=CHARA_EVOLUTION_ERROR_NOT_DELETE;return true;
			case 103: nm="CHARA_EVOLUTION_ERROR_GOLD_UNMATCH";vl=CHARA_EVOLUTION_ERROR_GOLD_UNMATCH;return true;
			case 104: nm="CHARA_EVOLUTION_ERROR_GOLD_SHORTAGE";vl=CHARA_EVOLUTION_ERROR_GOLD_SHORTAGE;return true;
			case 105: nm="CHARA_EVOLUTION_ERROR_MATERIAL_SHORTAGE";vl=CHARA_EVOLUTION_ERROR_MATERIAL_SHORTAGE;return true;
			case 106: nm="CHARA_EVOLUTION_ERROR_MATERIAL_OVER";vl=CHARA_EVOLUTION_ERROR_MATERIAL_OVER;return true;
			case 107: nm="CHARA_EVOLUTION_ERROR_BASE_LEVEL_SHORTAGE";vl=CHARA_EVOLUTION_ERROR_BASE_LEVEL_SHORTAGE;return true;
			case 108: nm="STAMINA_RECOVER_ERROR_RECOVER_FAILED";vl=STAMINA_RECOVER_ERROR_RECOVER_FAILED;return true;
			case 109: nm="STAMINA_RECOVER_ERROR_STAMINA_MAX";vl=STAMINA_RECOVER_ERROR_STAMINA_MAX;return true;
			case 110: nm="STAMINA_RECOVER_ERROR_STONE_UNMATCH";vl=STAMINA_RECOVER_ERROR_STONE_UNMATCH;return true;
			case 111: nm="STAMINA_RECOVER_ERROR_STONE_SHORTAGE";vl=STAMINA_RECOVER_ERROR_STONE_SHORTAGE;return true;
			case 112: nm="EXTENSION_BUY_ERROR_EXTENSION_ID_INVALID";vl=EXTENSION_BUY_ERROR_EXTENSION_ID_INVALID;return true;
			case 113: nm="EXTENSION_BUY_ERROR_STONE_UNMATCH";vl=EXTENSION_BUY_ERROR_STONE_UNMATCH;return true;
			case 114: nm="EXTENSION_BUY_ERROR_STONE_SHORTAGE";vl=EXTENSION_BUY_ERROR_STONE_SHORTAGE;return true;
			case 115: nm="EXTENSION_BUY_ERROR_EXTENSION_OVER";vl=EXTENSION_BUY_ERROR_EXTENSION_OVER;return true;
			case 116: nm="SUPPORT_USER_GET_ERROR_USER_NONE";vl=SUPPORT_USER_GET_ERROR_USER_NONE;return true;
			case 117: nm="DUNGEON_START_ERROR_DUNGEON_INVALID";vl=DUNGEON_START_ERROR_DUNGEON_INVALID;return true;
			case 118: nm="DUNGEON_START_ERROR_TEAM_INVALID";vl=DUNGEON_START_ERROR_TEAM_INVALID;return true;
			case 119: nm="DUNGEON_START_ERROR_CHARA_INVALID";vl=DUNGEON_START_ERROR_CHARA_INVALID;return true;
			case 120: nm="DUNGEON_START_ERROR_STAMINA_SHORTAGE";vl=DUNGEON_START_ERROR_STAMINA_SHORTAGE;return true;
			case 121: nm="DUNGEON_START_ERROR_DUNGEON_FLAG";vl=DUNGEON_START_ERROR_DUNGEON_FLAG;return true;
			case 122: nm="DUNGEON_START_ERROR_SUPPORT_USER_INVALID";vl=DUNGEON_START_ERROR_SUPPORT_USER_INVALID;return true;
			case 123: nm="DUNGEON_START_ERROR_CHARA_MAX_OVER";vl=DUNGEON_START_ERROR_CHARA_MAX_OVER;return true;
			case 124: nm="DUNGEON_END_ERROR_DUNGEON_INVALID";vl=DUNGEON_END_ERROR_DUNGEON_INVALID;return true;
			case 125: nm="DUNGEON_END_ERROR_DUNGEON_FLAG";vl=DUNGEON_END_ERROR_DUNGEON_FLAG;return true;
			case 126: nm="DUNGEON_END_ERROR_CHARA_FLAG";vl=DUNGEON_END_ERROR_CHARA_FLAG;return true;
			case 127: nm="DUNGEON_END_ERROR_ACHIEVEMENT";vl=DUNGEON_END_ERROR_ACHIEVEMENT;return true;
			case 128: nm="DUNGEON_END_ERROR_CHARA_DROP";vl=DUNGEON_END_ERROR_CHARA_DROP;return true;
			// MAX is the last valid kind, 129, which is one less than the count returned by
			// GetMemberNum.
			case 129: nm="MAX";vl=MAX;return true;
			}
			// Any kind outside 0 to 129, negative ones included, lands here: the name is empty,
			// the value is a boxed int 0, and false tells the caller not to use them.
			nm=string.Empty;
			vl= 0;
			return false;
		}

		/// <summary>
		/// Must equal the number of cases above (kinds 0 to 129 make 130); if a case is added
		/// without raising this, a loop bounded by it never reaches the new entry.
		/// </summary>
		public override int GetMemberNum(){ return 130; }
	}

	
	/// <summary>
	/// Holds the two BGM constants, NONE and MAX, and exposes them through the same name-based
	/// writer and index-based reader as the other tables.
	/// </summary>
	public class MASTER_ConstSoundBGMTable_a : MASTER_base
	{
		/// <summary>
		/// The parameterless constructor lets the table be created empty and filled afterwards
		/// through SetMember; until then both properties read 0.
		/// </summary>
		public MASTER_ConstSoundBGMTable_a(){}

		static Dictionary<string,int> memberTable=null;

		public int NONE{set;get;}
		public int MAX{set;get;}

		/// <summary>
		/// Writes one property by its exact name; the string switch is case-sensitive, so "none"
		/// does not match "NONE". The value must be a boxed int, because (int) on an object is an
		/// unboxing cast: a boxed long or a string throws InvalidCastException and null throws
		/// NullReferenceException.
		/// </summary>
		public override bool SetMember(int group,string property,object v_i){
			switch(property){
			case "NONE":NONE=(int)v_i;return true;
			case "MAX":MAX=(int)v_i;return true;
			}
			// An unknown name changes nothing and returns false, so a caller can tell a missing
			// column from a stored one.
			return false;
		}

		/// <summary>
		/// Kind 0 returns NONE and kind 1 returns MAX; the names match the strings SetMember
		/// accepts, so a value read here can be written back under the same name.
		/// </summary>
		public override bool GetMember(int group,int kind,out string nm,out object vl){
			switch(kind){
			case 0: nm="NONE";vl=NONE;return true;
			case 1: nm="MAX";vl=MAX;return true;
			}
			nm=string.Empty;
			vl= 0;
			return false;
		}

		/// <summary>
		/// Two kinds, 0 and 1, matching the two cases in GetMember.
		/// </summary>
		public override int GetMemberNum(){ return 2; }
	}

	
	/// <summary>
	/// Holds the sound effect group constants; NONE, RESIDENT, DUN_RESIDENT, TEST_BATTLE and MAX
	/// are reachable both by name and as kinds 0 to 4.
	/// </summary>
	public class MASTER_ConstSoundSETable_GroupID : MASTER_base
	{
		public MASTER_ConstSoundSETable_GroupID(){}

		static Dictionary<string,int> memberTable=null;

		public int NONE{set;get;}
		public int RESIDENT{set;get;}
		public int DUN_RESIDENT{set;get;}
		public int TEST_BATTLE{set;get;}
		public int MAX{set;get;}

		/// <summary>
		/// Same rules as the other setters: exact, case-sensitive names and a boxed int value,
		/// otherwise false or an exception from the unboxing cast.
		/// </summary>
		public override bool SetMember(int group,string property,object v_i){
			switch(property){
			case "NONE":NONE=(int)v_i;return true;
			case "RESIDENT":RESIDENT=(int)v_i;return true;
			case "DUN_RESIDENT":DUN_RESIDENT=(int)v_i;return true;
			case "TEST_BATTLE":TEST_BATTLE=(int)v_i;return true;
			case "MAX":MAX=(int)v_i;return true;
			}
			return false;
		}

		/// <summary>
		/// Kind order here follows the property order, so kind 2 returns "DUN_RESIDENT" with its
		/// stored value, or 0 if SetMember never wrote it.
		/// </summary>
		public override bool GetMember(int group,int kind,out string nm,out object vl){
			switch(kind){
			case 0: nm="NONE";vl=NONE;return true;
			case 1: nm="RESIDENT";vl=RESIDENT;return true;
			case 2: nm="DUN_RESIDENT";vl=DUN_RESIDENT;return true;
			case 3: nm="TEST_BATTLE";vl=TEST_BATTLE;return true;
			case 4: nm="MAX";vl=MAX;return true;
			}
			// Kind 5 and beyond, or any negative kind, yield an empty name, a boxed 0 and false.
			nm=string.Empty;
			vl= 0;
			return false;
		}

		/// <summary>
		/// Five kinds, 0 to 4; this count and the switch above must change together.
		/// </summary>
		public override int GetMemberNum(){ return 5; }
	}

	
	/// <summary>
	/// Holds the play type constants ONCE, INTRO and LOOP plus MAX; each starts at 0 and takes
	/// whatever int SetMember is given, so the numbers come from the loaded data, not from this
	/// class.
	/// </summary>
	public class MASTER_ConstSoundSETable_PlayType : MASTER_base
	{
		public MASTER_ConstSoundSETable_PlayType(){}

		static Dictionary<string,int> memberTable=null;

		public int ONCE{set;get;}
		public int INTRO{set;get;}
		public int LOOP{set;get;}
		public int MAX{set;get;}

		/// <summary>
		/// Matching on "ONCE", "INTRO", "LOOP" or "MAX" stores the unboxed int; a name that matches
		/// none of them returns false and leaves every property as it was.
		/// </summary>
		public override bool SetMember(int group,string property,object v_i){
			switch(property){
			case "ONCE":ONCE=(int)v_i;return true;
			case "INTRO":INTRO=(int)v_i;return true;
			case "LOOP":LOOP=(int)v_i;return true;
			case "MAX":MAX=(int)v_i;return true;
			}
			return false;
		}

		/// <summary>
		/// Kinds run 0 to 3 in the order ONCE, INTRO, LOOP, MAX; for example kind 3 returns "MAX"
		/// and its current value.
		/// </summary>
		public override bool GetMember(int group,int kind,out string nm,out object vl){
			switch(kind){
			case 0: nm="ONCE";vl=ONCE;return true;
			case 1: nm="INTRO";vl=INTRO;return true;
			case 2: nm="LOOP";vl=LOOP;return true;
			case 3: nm="MAX";vl=MAX;return true;
			}
			nm=string.Empty;
			vl= 0;
			return false;
		}

		/// <summary>
		/// Four kinds, one per case in GetMember.
		/// </summary>
		public override int GetMemberNum(){ return 4; }
	}

	
	/// <summary>
	/// Holds the sound effect table constants NONE and MAX with the same name and index access as
	/// the BGM table.
	/// </summary>
	public class MASTER_ConstSoundSETable_a : MASTER_base
	{
		public MASTER_ConstSoundSETable_a(){}

		static Dictionary<string,int> memberTable=null;

		public int NONE{set;get;}
		public int MAX{set;get;}

		/// <summary>
		/// A boxed int stored under "NONE" or "MAX" returns true; anything else returns false.
		/// </summary>
		public override bool SetMember(int group,string property,object v_i){
			switch(property){
			case "NONE":NONE=(int)v_i;return true;
			case "MAX":MAX=(int)v_i;return true;
			}
			return false;
		}

		/// <summary>
		/// Kind 0 is NONE and kind 1 is MAX; other kinds fall through to the empty name and 0.
		/// </summary>
		public override bool GetMember(int group,int kind,out string nm,out object vl){
			switch(kind){
			case 0: nm="NONE";vl=NONE;return true;
			case 1: nm="MAX";vl=MAX;return true;
			}
			nm=string.Empty;
			vl= 0;
			return false;
		}

		/// <summary>
		/// Two kinds, matching the two cases above.
		/// </summary>
		public override int GetMemberNum(){ return 2; }
	}

	
	/// <summary>
	/// Holds the sound table constants SOUND_TABLE_000 and MAX, reachable by name or as kinds 0 and
	/// 1.
	/// </summary>
	public class MASTER_ConstSoundTable_a : MASTER_base
	{
		public MASTER_ConstSoundTable_a(){}

		static Dictionary<string,int> memberTable=null;

		/// <summary>
		/// Auto-properties start at 0 and keep that value until SetMember assigns them.
		/// </summary>
		public int SOUND_TABLE_000{set;get;}
		public int MAX{set;get;}

		/// <summary>
		/// The name must match exactly, including the three-digit suffix "000"; a boxed int is
		/// required by the cast.
		/// </summary>
		public override bool SetMember(int group,string property,object v_i){
			switch(property){
			case "SOUND_TABLE_000":SOUND_TABLE_000=(int)v_i;return true;
			case "MAX":MAX=(int)v_i;return true;
			}
			return false;
		}

		/// <summary>
		/// Returns SOUND_TABLE_000 for kind 0 and MAX for kind 1, each boxed as object, and false
		/// with an empty name for any other kind.
		/// </summary>
		public override bool GetMember(int group,int kind,out string nm,out object vl){
			switch(kind){
			case 0: nm="SOUND_TABLE_000";vl=SOUND_TABLE_000;return true;
			case 1: nm="MAX";vl=MAX;return true;
			}
			nm=string.Empty;
			vl= 0;
			return false;
		}

		/// <summary>
		/// Two kinds; a loop bounded by this value reads both members once.
		/// </summary>
		public override int GetMemberNum(){ return 2; }
	}

	
	public partial class MASTER_ConstStringDownloadTable_a : MASTER_base
	{
		/// <summary>
		/// The table starts empty; every property below is an int auto-property that reads 0 until
		/// it is assigned.
		/// </summary>
		public MASTER_ConstStringDownloadTable_a(){}

		static Dictionary<string,int> memberTable=null;

		/// <summary>
		/// The gift type properties take the first group of names, from NULL through
		/// GIFT_TYPE_RESERVE_19, with numbered reserve names keeping the sequence unbroken.
		/// </summary>
		public int NULL{set;get;}
		public int GIFT_TYPE_MESSAGE{set;get;}
		public int GIFT_TYPE_SUPPORT{set;get;}
		public int GIFT_TYPE_EMERGENCY_MAINTENANCE{set;get;}
		public int GIFT_TYPE_LOGIN_BONUS{set;get;}
		public int GIFT_TYPE_ACHIEVEMENT_REWARD{set;get;}
		public int GIFT_TYPE_RESERVE_05{set;get;}
		public int GIFT_TYPE_RESERVE_06{set;get;}
		public int GIFT_TYPE_RESERVE_07{set;get;}
		public int GIFT_TYPE_RESERVE_08{set;get;}
		public int GIFT_TYPE_RESERVE_09{set;get;}
		public int GIFT_TYPE_RESERVE_10{set;get;}
		public int GIFT_TYPE_RESERVE_11{set;get;}
		public int GIFT_TYPE_RESERVE_12{set;get;}
		public int GIFT_TYPE_RESERVE_13{set;get;}
		public int GIFT_TYPE_RESERVE_14{set;get;}
		public int GIFT_TYPE_RESERVE_15{set;get;}
		public int GIFT_TYPE_RESERVE_16{set;get;}
		public int GIFT_TYPE_RESERVE_17{set;get;}
		public int GIFT_TYPE_RESERVE_18{set;get;}
		public int GIFT_TYPE_RESERVE_19{set;get;}
		/// <summary>
		/// The string download entries follow as a separate run numbered from 000 with three
		/// digits, so the suffix alone tells their order.
		/// </summary>
		public int STRINGDOWNLOADTABLE_000{set;get;}
		public int STRINGDOWNLOADTABLE_001{set;get;}
		public int STRINGDOWNLOADTABLE_002{set;get;}
		public int STRINGDOWNLOADTABLE_003{set;get;}
		public int STRINGDOWNLOADTABLE_004{set;get;}
		public int STRINGDOWNLOADTABLE_005{set;get;}
		public int STRINGDOWNLOADTABLE_006{set;get;}
		public int STRINGDOWNLOADTABLE_007{set;get;}
		public int STRINGDOWNLOADTABLE_008{set;get;}
		public int STRINGDOWNLOADTABLE_009{set;get;}
		public int STRINGDOWNLOADTABLE_010{set;get;}
		public int STRINGDOWNLOADTABLE_011{set;get;}
		public int STRINGDOWNLOADTABLE_012{set;get;}
		public int STRINGDOWNLOADTABLE_013{set;get;}
		public int STRINGDOWNLOADTABLE_014{set;get;}
		public int STRINGDOWNLOADTABLE_015{set;get;}
		public int STRINGDOWNLOADTABLE_016{set;get;}
		public int STRINGDOWNLOADTABLE_017{set;get;}
		public int STRINGDOWNLOADTABLE_018{set;get;}
		public int STRINGDOWNLOADTABLE_019{set;get;}
		public int STRINGDOWNLOADTABLE_020{set;get;}
		/// <summary>
		/// The last string download entry is 021, giving twenty-two numbered entries in this run.
		/// </summary>
		public int STRINGDOWNLOADTABLE_021{set;get;}
	}
}
