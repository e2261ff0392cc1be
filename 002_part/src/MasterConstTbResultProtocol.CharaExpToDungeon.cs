public partial class MasterConstTbResultProtocol : BaseResultProtocol {
	public partial class MASTER_ConstCharaExpTable_a : MasterConstTbResultProtocol.MASTER_base  {
		/// <summary>
		/// Maps a positional index to a name and a value, used for reading this table's entries in
		/// order. Kinds 0 to 99 give LEVEL000 to LEVEL099, so the number in the name always equals
		/// kind; for example, kind 42 yields "LEVEL042". The group argument is not read, so every
		/// group sees the same mapping.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl) {
			switch(kind) {
			case 0: nm = "LEVEL000"; vl = LEVEL000; return true;
			case 1: nm = "LEVEL001"; vl = LEVEL001; return true;
			case 2: nm = "LEVEL002"; vl = LEVEL002; return true;
			case 3: nm = "LEVEL003"; vl = LEVEL003; return true;
			case 4: nm = "LEVEL004"; vl = LEVEL004; return true;
			case 5: nm = "LEVEL005"; vl = LEVEL005; return true;
			case 6: nm = "LEVEL006"; vl = LEVEL006; return true;
			case 7: nm = "LEVEL007"; vl = LEVEL007; return true;
			case 8: nm = "LEVEL008"; vl = LEVEL008; return true;
			case 9: nm = "LEVEL009"; vl = LEVEL009; return true;
			case 10: nm = "LEVEL010"; vl = LEVEL010; return true;
			case 11: nm = "LEVEL011"; vl = LEVEL011; return true;
			case 12: nm = "LEVEL012"; vl = LEVEL012; return true;
			case 13: nm = "LEVEL013"; vl = LEVEL013; return true;
			case 14: nm = "LEVEL014"; vl = LEVEL014; return true;
			case 15: nm = "LEVEL015"; vl = LEVEL015; return true;
			case 16: nm = "LEVEL016"; vl = LEVEL016; return true;
			case 17: nm = "LEVEL017"; vl = LEVEL017; return true;
			case 18: nm = "LEVEL018"; vl = LEVEL018; return true;
			case 19: nm = "LEVEL019"; vl = LEVEL019; return true;
			case 20: nm = "LEVEL020"; vl = LEVEL020; return true;
			case 21: nm = "LEVEL021"; vl = LEVEL021; return true;
			case 22: nm = "LEVEL022"; vl = LEVEL022; return true;
			case 23: nm = "LEVEL023"; vl = LEVEL023; return true;
			case 24: nm = "LEVEL024"; vl = LEVEL024; return true;
			case 25: nm = "LEVEL025"; vl = LEVEL025; return true;
			case 26: nm = "LEVEL026"; vl = LEVEL026; return true;
			case 27: nm = "LEVEL027"; vl = LEVEL027; return true;
			case 28: nm = "LEVEL028"; vl = LEVEL028; return true;
			case 29: nm = "LEVEL029"; vl = LEVEL029; return true;
			case 30: nm = "LEVEL030"; vl = LEVEL030; return true;
			case 31: nm = "LEVEL031"; vl = LEVEL031; return true;
			case 32: nm = "LEVEL032"; vl = LEVEL032; return true;
			case 33: nm = "LEVEL033"; vl = LEVEL033; return true;
			case 34: nm = "LEVEL034"; vl = LEVEL034; return true;
			case 35: nm = "LEVEL035"; vl = LEVEL035; return true;
			case 36: nm = "LEVEL036"; vl = LEVEL036; return true;
			case 37: nm = "LEVEL037"; vl = LEVEL037; return true;
			case 38: nm = "LEVEL038"; vl = LEVEL038; return true;
			case 39: nm = "LEVEL039"; vl = LEVEL039; return true;
			case 40: nm = "LEVEL040"; vl = LEVEL040; return true;
			case 41: nm = "LEVEL041"; vl = LEVEL041; return true;
			case 42: nm = "LEVEL042"; vl = LEVEL042; return true;
			case 43: nm = "LEVEL043"; vl = LEVEL043; return true;
			case 44: nm = "LEVEL044"; vl = LEVEL044; return true;
			case 45: nm = "LEVEL045"; vl = LEVEL045; return true;
			case 46: nm = "LEVEL046"; vl = LEVEL046; return true;
			case 47: nm = "LEVEL047"; vl = LEVEL047; return true;
			case 48: nm = "LEVEL048"; vl = LEVEL048; return true;
			case 49: nm = "LEVEL049"; vl = LEVEL049; return true;
			case 50: nm = "LEVEL050"; vl = LEVEL050; return true;
			case 51: nm = "LEVEL051"; vl = LEVEL051; return true;
			case 52: nm = "LEVEL052"; vl = LEVEL052; return true;
			case 53: nm = "LEVEL053"; vl = LEVEL053; return true;
			case 54: nm = "LEVEL054"; vl = LEVEL054; return true;
			case 55: nm = "LEVEL055"; vl = LEVEL055; return true;
			case 56: nm = "LEVEL056"; vl = LEVEL056; return true;
			case 57: nm = "LEVEL057"; vl = LEVEL057; return true;
			case 58: nm = "LEVEL058"; vl = LEVEL058; return true;
			case 59: nm = "LEVEL059"; vl = LEVEL059; return true;
			case 60: nm = "LEVEL060"; vl = LEVEL060; return true;
			case 61: nm = "LEVEL061"; vl = LEVEL061; return true;
			case 62: nm = "LEVEL062"; vl = LEVEL062; return true;
			case 63: nm = "LEVEL063"; vl = LEVEL063; return true;
			case 64: nm = "LEVEL064"; vl = LEVEL064; return true;
			case 65: nm = "LEVEL065"; vl = LEVEL065; return true;
			case 66: nm = "LEVEL066"; vl = LEVEL066; return true;
			case 67: nm = "LEVEL067"; vl = LEVEL067; return true;
			case 68: nm = "LEVEL068"; vl = LEVEL068; return true;
			case 69: nm = "LEVEL069"; vl = LEVEL069; return true;
			case 70: nm = "LEVEL070"; vl = LEVEL070; return true;
			case 71: nm = "LEVEL071"; vl = LEVEL071; return true;
			case 72: nm = "LEVEL072"; vl = LEVEL072; return true;
			case 73: nm = "LEVEL073"; vl = LEVEL073; return true;
			case 74: nm = "LEVEL074"; vl = LEVEL074; return true;
			case 75: nm = "LEVEL075"; vl = LEVEL075; return true;
			case 76: nm = "LEVEL076"; vl = LEVEL076; return true;
			case 77: nm = "LEVEL077"; vl = LEVEL077; return true;
			case 78: nm = "LEVEL078"; vl = LEVEL078; return true;
			case 79: nm = "LEVEL079"; vl = LEVEL079; return true;
			case 80: nm = "LEVEL080"; vl = LEVEL080; return true;
			case 81: nm = "LEVEL081"; vl = LEVEL081; return true;
			case 82: nm = "LEVEL082"; vl = LEVEL082; return true;
			case 83: nm = "LEVEL083"; vl = LEVEL083; return true;
			case 84: nm = "LEVEL084"; vl = LEVEL084; return true;
			case 85: nm = "LEVEL085"; vl = LEVEL085; return true;
			case 86: nm = "LEVEL086"; vl = LEVEL086; return true;
			case 87: nm = "LEVEL087"; vl = LEVEL087; return true;
			case 88: nm = "LEVEL088"; vl = LEVEL088; return true;
			case 89: nm = "LEVEL089"; vl = LEVEL089; return true;
			case 90: nm = "LEVEL090"; vl = LEVEL090; return true;
			case 91: nm = "LEVEL091"; vl = LEVEL091; return true;
			case 92: nm = "LEVEL092"; vl = LEVEL092; return true;
			case 93: nm = "LEVEL093"; vl = LEVEL093; return true;
			case 94: nm = "LEVEL094"; vl = LEVEL094; return true;
			case 95: nm = "LEVEL095"; vl = LEVEL095; return true;
			case 96: nm = "LEVEL096"; vl = LEVEL096; return true;
			case 97: nm = "LEVEL097"; vl = LEVEL097; return true;
			case 98: nm = "LEVEL098"; vl = LEVEL098; return true;
			case 99: nm = "LEVEL099"; vl = LEVEL099; return true;
			// MAX sits at the last index, 100, directly after LEVEL099. Any new LEVEL entry
			// inserted before it shifts MAX to a higher kind, and GetMemberNum must change with
			// it.
			case 100: nm = "MAX"; vl = MAX; return true;
			// C# requires both out parameters to be assigned on every path, so an unknown kind
			// gets an empty name and a boxed 0. A stored value of 0 looks the same as this
			// fallback, so callers must check the bool result rather than the value.
			default: nm = string.Empty; vl = 0; return false;
			}
		}
		/// <summary>
		/// 101 is the 100 LEVEL cases plus MAX. A loop over kind from 0 to GetMemberNum() - 1 gets
		/// true on every call only while this count matches the highest case in GetMember plus one.
		/// </summary>
		public override int GetMemberNum() {
			return 101;
		}
	}

	/// <summary>
	/// Holds nine named integers that can be written by name through SetMember and read back by
	/// position through GetMember. Both switches list the names in the same order as the properties
	/// are declared, so kind 0 is CHARAEXPTYPETABLE_000 and kind 8 is MAX.
	/// </summary>
	public class MASTER_ConstCharaExpTypeTable_a : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				/// <summary>
				/// Auto-implemented int, so it reads 0 until SetMember or other code assigns it;
				/// the same holds for every property in these classes.
				/// </summary>
				public int CHARAEXPTYPETABLE_000 { get; set; }
		
				public int LV1EXP0 { get; set; }
		
				public int LV10EXP100 { get; set; }
		
				public int LV15EXP300 { get; set; }
		
				public int LV30EXP1000 { get; set; }
		
				public int LV50EXP3000 { get; set; }
		
				public int LV99EXP10000 { get; set; }
		
				public int LV99EXP15000 { get; set; }
		
				/// <summary>
				/// MAX is always the last property, at kind 8, in this class's index order.
				/// </summary>
				public int MAX { get; set; }

		#endregion


		/// <summary>
		/// Matches property against the exact, case-sensitive names, ignores group, and returns
		/// false without changing anything for an unrecognised name. The (int) cast unboxes v_i, so
		/// it must hold a boxed int. A boxed long or short throws InvalidCastException, and null
		/// throws NullReferenceException before any property changes.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			switch(property) {
			// Each case assigns one property and returns true at once, so a name matches at most
			// one property per call.
			case "CHARAEXPTYPETABLE_000": CHARAEXPTYPETABLE_000 = (int)v_i; return true;
			case "LV1EXP0": LV1EXP0 = (int)v_i; return true;
			case "LV10EXP100": LV10EXP100 = (int)v_i; return true;
			case "LV15EXP300": LV15EXP300 = (int)v_i; return true;
			case "LV30EXP1000": LV30EXP1000 = (int)v_i; return true;
			case "LV50EXP3000": LV50EXP3000 = (int)v_i; return true;
			case "LV99EXP10000": LV99EXP10000 = (int)v_i; return true;
			case "LV99EXP15000": LV99EXP15000 = (int)v_i; return true;
			case "MAX": MAX = (int)v_i; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Reverse of SetMember by position: kind selects the property, and its name and value are
		/// returned as a pair. The name string it returns is the same key SetMember accepts, so
		/// reading an entry and writing it back round-trips.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch(kind) {
			case 0: nm = "CHARAEXPTYPETABLE_000"; vl = CHARAEXPTYPETABLE_000; return true;
			case 1: nm = "LV1EXP0"; vl = LV1EXP0; return true;
			case 2: nm = "LV10EXP100"; vl = LV10EXP100; return true;
			case 3: nm = "LV15EXP300"; vl = LV15EXP300; return true;
			case 4: nm = "LV30EXP1000"; vl = LV30EXP1000; return true;
			case 5: nm = "LV50EXP3000"; vl = LV50EXP3000; return true;
			case 6: nm = "LV99EXP10000"; vl = LV99EXP10000; return true;
			case 7: nm = "LV99EXP15000"; vl = LV99EXP15000; return true;
			case 8: nm = "MAX"; vl = MAX; return true;
			// An out-of-range kind, including negative values, returns false with an empty name
			// and a boxed 0.
			default: nm = string.Empty; vl = 0; return false;
			}
		}

		/// <summary>
		/// Nine, matching cases 0 through 8 in GetMember; keep the two in step when a property is
		/// added.
		/// </summary>
		public override int GetMemberNum() { return 9; }
	}

	/// <summary>
	/// The smallest of these tables: FAVORITE at kind 0 and MAX at kind 1, with the same
	/// set-by-name and get-by-index pattern.
	/// </summary>
	public class MASTER_ConstCharaGeneralTypeTable_a : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				public int FAVORITE { get; set; }
		
				public int MAX { get; set; }

		#endregion


		/// <summary>
		/// Accepts only "FAVORITE" and "MAX". v_i must unbox to int, and any other name returns
		/// false with no effect.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			switch(property) {
			case "FAVORITE": FAVORITE = (int)v_i; return true;
			case "MAX": MAX = (int)v_i; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Kind 0 and kind 1 are the only valid indexes; group is ignored.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch(kind) {
			case 0: nm = "FAVORITE"; vl = FAVORITE; return true;
			case 1: nm = "MAX"; vl = MAX; return true;
			default: nm = string.Empty; vl = 0; return false;
			}
		}

		/// <summary>
		/// Two, matching the two GetMember cases.
		/// </summary>
		public override int GetMemberNum() { return 2; }
	}

	/// <summary>
	/// Twenty-seven named integers in a fixed order. NULL is at kind 0, DEFAULT00 to DEFAULT02 are
	/// at 1 to 3, CHARAMAKETABLE_000 to _021 are at 4 to 25, and MAX is at 26. A CHARAMAKETABLE
	/// entry numbered n is therefore at kind n + 4; for example, CHARAMAKETABLE_010 is kind 14.
	/// </summary>
	public class MASTER_ConstCharaMakeTable_a : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				/// <summary>
				/// Named NULL but an ordinary int property like the rest, holding 0 until assigned.
				/// </summary>
				public int NULL { get; set; }
		
				public int DEFAULT00 { get; set; }
		
				public int DEFAULT01 { get; set; }
		
				public int DEFAULT02 { get; set; }
		
				public int CHARAMAKETABLE_000 { get; set; }
		
				public int CHARAMAKETABLE_001 { get; set; }
		
				public int CHARAMAKETABLE_002 { get; set; }
		
				public int CHARAMAKETABLE_003 { get; set; }
		
				public int CHARAMAKETABLE_004 { get; set; }
		
				public int CHARAMAKETABLE_005 { get; set; }
		
				public int CHARAMAKETABLE_006 { get; set; }
		
				public int CHARAMAKETABLE_007 { get; set; }
		
				public int CHARAMAKETABLE_008 { get; set; }
		
				public int CHARAMAKETABLE_009 { get; set; }
		
				public int CHARAMAKETABLE_010 { get; set; }
		
				public int CHARAMAKETABLE_011 { get; set; }
		
				public int CHARAMAKETABLE_012 { get; set; }
		
				public int CHARAMAKETABLE_013 { get; set; }
		
				public int CHARAMAKETABLE_014 { get; set; }
		
				public int CHARAMAKETABLE_015 { get; set; }
		
				public int CHARAMAKETABLE_016 { get; set; }
		
				public int CHARAMAKETABLE_017 { get; set; }
		
				public int CHARAMAKETABLE_018 { get; set; }
		
				public int CHARAMAKETABLE_019 { get; set; }
		
				public int CHARAMAKETABLE_020 { get; set; }
		
				public int CHARAMAKETABLE_021 { get; set; }
		
				/// <summary>
				/// MAX is the last entry, at kind 26.
				/// </summary>
				public int MAX { get; set; }

		#endregion


		/// <summary>
		/// Assigns by exact name after unboxing v_i to int. An unmatched name, including a
		/// differently cased one, returns false and leaves every property as it was.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			switch(property) {
			case "NULL": NULL = (int)v_i; return true;
			case "DEFAULT00": DEFAULT00 = (int)v_i; return true;
			case "DEFAULT01": DEFAULT01 = (int)v_i; return true;
			case "DEFAULT02": DEFAULT02 = (int)v_i; return true;
			case "CHARAMAKETABLE_000": CHARAMAKETABLE_000 = (int)v_i; return true;
			case "CHARAMAKETABLE_001": CHARAMAKETABLE_001 = (int)v_i; return true;
			case "CHARAMAKETABLE_002": CHARAMAKETABLE_002 = (int)v_i; return true;
			case "CHARAMAKETABLE_003": CHARAMAKETABLE_003 = (int)v_i; return true;
			case "CHARAMAKETABLE_004": CHARAMAKETABLE_004 = (int)v_i; return true;
			case "CHARAMAKETABLE_005": CHARAMAKETABLE_005 = (int)v_i; return true;
			case "CHARAMAKETABLE_006": CHARAMAKETABLE_006 = (int)v_i; return true;
			case "CHARAMAKETABLE_007": CHARAMAKETABLE_007 = (int)v_i; return true;
			case "CHARAMAKETABLE_008": CHARAMAKETABLE_008 = (int)v_i; return true;
			case "CHARAMAKETABLE_009": CHARAMAKETABLE_009 = (int)v_i; return true;
			case "CHARAMAKETABLE_010": CHARAMAKETABLE_010 = (int)v_i; return true;
			case "CHARAMAKETABLE_011": CHARAMAKETABLE_011 = (int)v_i; return true;
			case "CHARAMAKETABLE_012": CHARAMAKETABLE_012 = (int)v_i; return true;
			case "CHARAMAKETABLE_013": CHARAMAKETABLE_013 = (int)v_i; return true;
			case "CHARAMAKETABLE_014": CHARAMAKETABLE_014 = (int)v_i; return true;
			case "CHARAMAKETABLE_015": CHARAMAKETABLE_015 = (int)v_i; return true;
			case "CHARAMAKETABLE_016": CHARAMAKETABLE_016 = (int)v_i; return true;
			case "CHARAMAKETABLE_017": CHARAMAKETABLE_017 = (int)v_i; return true;
			case "CHARAMAKETABLE_018": CHARAMAKETABLE_018 = (int)v_i; return true;
			case "CHARAMAKETABLE_019": CHARAMAKETABLE_019 = (int)v_i; return true;
			case "CHARAMAKETABLE_020": CHARAMAKETABLE_020 = (int)v_i; return true;
			case "CHARAMAKETABLE_021": CHARAMAKETABLE_021 = (int)v_i; return true;
			case "MAX": MAX = (int)v_i; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Kind order follows the property declarations: the four leading entries, then the 22
		/// numbered entries, then MAX. Adding a numbered entry before MAX shifts MAX's kind by one.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch(kind) {
			case 0: nm = "NULL"; vl = NULL; return true;
			case 1: nm = "DEFAULT00"; vl = DEFAULT00; return true;
			case 2: nm = "DEFAULT01"; vl = DEFAULT01; return true;
			case 3: nm = "DEFAULT02"; vl = DEFAULT02; return true;
			case 4: nm = "CHARAMAKETABLE_000"; vl = CHARAMAKETABLE_000; return true;
			case 5: nm = "CHARAMAKETABLE_001"; vl = CHARAMAKETABLE_001; return true;
			case 6: nm = "CHARAMAKETABLE_002"; vl = CHARAMAKETABLE_002; return true;
			case 7: nm = "CHARAMAKETABLE_003"; vl = CHARAMAKETABLE_003; return true;
			case 8: nm = "CHARAMAKETABLE_004"; vl = CHARAMAKETABLE_004; return true;
			case 9: nm = "CHARAMAKETABLE_005"; vl = CHARAMAKETABLE_005; return true;
			case 10: nm = "CHARAMAKETABLE_006"; vl = CHARAMAKETABLE_006; return true;
			case 11: nm = "CHARAMAKETABLE_007"; vl = CHARAMAKETABLE_007; return true;
			case 12: nm = "CHARAMAKETABLE_008"; vl = CHARAMAKETABLE_008; return true;
			case 13: nm = "CHARAMAKETABLE_009"; vl = CHARAMAKETABLE_009; return true;
			case 14: nm = "CHARAMAKETABLE_010"; vl = CHARAMAKETABLE_010; return true;
			case 15: nm = "CHARAMAKETABLE_011"; vl = CHARAMAKETABLE_011; return true;
			case 16: nm = "CHARAMAKETABLE_012"; vl = CHARAMAKETABLE_012; return true;
			case 17: nm = "CHARAMAKETABLE_013"; vl = CHARAMAKETABLE_013; return true;
			case 18: nm = "CHARAMAKETABLE_014"; vl = CHARAMAKETABLE_014; return true;
			case 19: nm = "CHARAMAKETABLE_015"; vl = CHARAMAKETABLE_015; return true;
			case 20: nm = "CHARAMAKETABLE_016"; vl = CHARAMAKETABLE_016; return true;
			case 21: nm = "CHARAMAKETABLE_017"; vl = CHARAMAKETABLE_017; return true;
			case 22: nm = "CHARAMAKETABLE_018"; vl = CHARAMAKETABLE_018; return true;
			case 23: nm = "CHARAMAKETABLE_019"; vl = CHARAMAKETABLE_019; return true;
			case 24: nm = "CHARAMAKETABLE_020"; vl = CHARAMAKETABLE_020; return true;
			case 25: nm = "CHARAMAKETABLE_021"; vl = CHARAMAKETABLE_021; return true;
			case 26: nm = "MAX"; vl = MAX; return true;
			default: nm = string.Empty; vl = 0; return false;
			}
		}

		/// <summary>
		/// 27 is 1 NULL, 3 DEFAULT entries, 22 numbered entries from 000 to 021, and 1 MAX.
		/// </summary>
		public override int GetMemberNum() { return 27; }
	}

	/// <summary>
	/// Nineteen named integers: NULL at kind 0, CHARATABLE_000 to _016 at kinds 1 to 17, and MAX at
	/// 18. A numbered entry n sits at kind n + 1; for example, CHARATABLE_009 is kind 10.
	/// </summary>
	public class MASTER_ConstCharaTable_a : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				public int NULL { get; set; }
		
				public int CHARATABLE_000 { get; set; }
		
				public int CHARATABLE_001 { get; set; }
		
				public int CHARATABLE_002 { get; set; }
		
				public int CHARATABLE_003 { get; set; }
		
				public int CHARATABLE_004 { get; set; }
		
				public int CHARATABLE_005 { get; set; }
		
				public int CHARATABLE_006 { get; set; }
		
				public int CHARATABLE_007 { get; set; }
		
				public int CHARATABLE_008 { get; set; }
		
				public int CHARATABLE_009 { get; set; }
		
				public int CHARATABLE_010 { get; set; }
		
				public int CHARATABLE_011 { get; set; }
		
				public int CHARATABLE_012 { get; set; }
		
				public int CHARATABLE_013 { get; set; }
		
				public int CHARATABLE_014 { get; set; }
		
				public int CHARATABLE_015 { get; set; }
		
				public int CHARATABLE_016 { get; set; }
		
				public int MAX { get; set; }

		#endregion


		/// <summary>
		/// Writes by exact, case-sensitive name. v_i must be a boxed int for the unboxing cast to
		/// succeed, and unknown names return false.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			switch(property) {
			case "NULL": NULL = (int)v_i; return true;
			case "CHARATABLE_000": CHARATABLE_000 = (int)v_i; return true;
			case "CHARATABLE_001": CHARATABLE_001 = (int)v_i; return true;
			case "CHARATABLE_002": CHARATABLE_002 = (int)v_i; return true;
			case "CHARATABLE_003": CHARATABLE_003 = (int)v_i; return true;
			case "CHARATABLE_004": CHARATABLE_004 = (int)v_i; return true;
			case "CHARATABLE_005": CHARATABLE_005 = (int)v_i; return true;
			case "CHARATABLE_006": CHARATABLE_006 = (int)v_i; return true;
			case "CHARATABLE_007": CHARATABLE_007 = (int)v_i; return true;
			case "CHARATABLE_008": CHARATABLE_008 = (int)v_i; return true;
			case "CHARATABLE_009": CHARATABLE_009 = (int)v_i; return true;
			case "CHARATABLE_010": CHARATABLE_010 = (int)v_i; return true;
			case "CHARATABLE_011": CHARATABLE_011 = (int)v_i; return true;
			case "CHARATABLE_012": CHARATABLE_012 = (int)v_i; return true;
			case "CHARATABLE_013": CHARATABLE_013 = (int)v_i; return true;
			case "CHARATABLE_014": CHARATABLE_014 = (int)v_i; return true;
			case "CHARATABLE_015": CHARATABLE_015 = (int)v_i; return true;
			case "CHARATABLE_016": CHARATABLE_016 = (int)v_i; return true;
			case "MAX": MAX = (int)v_i; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Returns name and value for kinds 0 to 18 in declaration order, with group unused; any
		/// other kind returns false.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch(kind) {
			case 0: nm = "NULL"; vl = NULL; return true;
			case 1: nm = "CHARATABLE_000"; vl = CHARATABLE_000; return true;
			case 2: nm = "CHARATABLE_001"; vl = CHARATABLE_001; return true;
			case 3: nm = "CHARATABLE_002"; vl = CHARATABLE_002; return true;
			case 4: nm = "CHARATABLE_003"; vl = CHARATABLE_003; return true;
			case 5: nm = "CHARATABLE_004"; vl = CHARATABLE_004; return true;
			case 6: nm = "CHARATABLE_005"; vl = CHARATABLE_005; return true;
			case 7: nm = "CHARATABLE_006"; vl = CHARATABLE_006; return true;
			case 8: nm = "CHARATABLE_007"; vl = CHARATABLE_007; return true;
			case 9: nm = "CHARATABLE_008"; vl = CHARATABLE_008; return true;
			case 10: nm = "CHARATABLE_009"; vl = CHARATABLE_009; return true;
			case 11: nm = "CHARATABLE_010"; vl = CHARATABLE_010; return true;
			case 12: nm = "CHARATABLE_011"; vl = CHARATABLE_011; return true;
			case 13: nm = "CHARATABLE_012"; vl = CHARATABLE_012; return true;
			case 14: nm = "CHARATABLE_013"; vl = CHARATABLE_013; return true;
			case 15: nm = "CHARATABLE_014"; vl = CHARATABLE_014; return true;
			case 16: nm = "CHARATABLE_015"; vl = CHARATABLE_015; return true;
			case 17: nm = "CHARATABLE_016"; vl = CHARATABLE_016; return true;
			case 18: nm = "MAX"; vl = MAX; return true;
			default: nm = string.Empty; vl = 0; return false;
			}
		}

		/// <summary>
		/// 19 is 1 NULL, 17 numbered entries from 000 to 016, and 1 MAX.
		/// </summary>
		public override int GetMemberNum() { return 19; }
	}

	/// <summary>
	/// Three integers, NORMAL at kind 0, SPECIAL at kind 1 and MAX at kind 2, following the same
	/// name and index mapping as the other tables.
	/// </summary>
	public class MASTER_ConstDungeonCategoryTable_Category : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				public int NORMAL { get; set; }
		
				public int SPECIAL { get; set; }
		
				public int MAX { get; set; }

		#endregion


		/// <summary>
		/// Accepts "NORMAL", "SPECIAL" and "MAX" only, each unboxed from v_i as an int.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			switch(property) {
			case "NORMAL": NORMAL = (int)v_i; return true;
			case "SPECIAL": SPECIAL = (int)v_i; return true;
			case "MAX": MAX = (int)v_i; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Kinds 0 to 2 are valid and come in declaration order; every other kind returns false
		/// with placeholder outputs.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch(kind) {
			case 0: nm = "NORMAL"; vl = NORMAL; return true;
			case 1: nm = "SPECIAL"; vl = SPECIAL; return true;
			case 2: nm = "MAX"; vl = MAX; return true;
			default: nm = string.Empty; vl = 0; return false;
			}
		}

		/// <summary>
		/// Three, matching the three GetMember cases.
		/// </summary>
		public override int GetMemberNum() { return 3; }
	}

	/// <summary>
	/// Five integers: NULL at kind 0, DUNGEONCATEGORYTABLE_000 to _002 at kinds 1 to 3, and MAX at
	/// 4. A numbered entry n is at kind n + 1.
	/// </summary>
	public class MASTER_ConstDungeonCategoryTable_a : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				public int NULL { get; set; }
		
				public int DUNGEONCATEGORYTABLE_000 { get; set; }
		
				public int DUNGEONCATEGORYTABLE_001 { get; set; }
		
				public int DUNGEONCATEGORYTABLE_002 { get; set; }
		
				public int MAX { get; set; }

		#endregion


		/// <summary>
		/// Sets one of the five properties by exact name after unboxing v_i to int; any other name
		/// returns false.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			switch(property) {
			case "NULL": NULL = (int)v_i; return true;
			case "DUNGEONCATEGORYTABLE_000": DUNGEONCATEGORYTABLE_000 = (int)v_i; return true;
			case "DUNGEONCATEGORYTABLE_001": DUNGEONCATEGORYTABLE_001 = (int)v_i; return true;
			case "DUNGEONCATEGORYTABLE_002": DUNGEONCATEGORYTABLE_002 = (int)v_i; return true;
			case "MAX": MAX = (int)v_i; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Kind order is NULL, the three numbered entries, then MAX; group is not consulted.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch(kind) {
			case 0: nm = "NULL"; vl = NULL; return true;
			case 1: nm = "DUNGEONCATEGORYTABLE_000"; vl = DUNGEONCATEGORYTABLE_000; return true;
			case 2: nm = "DUNGEONCATEGORYTABLE_001"; vl = DUNGEONCATEGORYTABLE_001; return true;
			case 3: nm = "DUNGEONCATEGORYTABLE_002"; vl = DUNGEONCATEGORYTABLE_002; return true;
			case 4: nm = "MAX"; vl = MAX; return true;
			default: nm = string.Empty; vl = 0; return false;
			}
		}

		/// <summary>
		/// Five, one for each GetMember case from 0 to 4.
		/// </summary>
		public override int GetMemberNum() { return 5; }
	}

	public partial class MASTER_ConstDungeonTable_a : MasterConstTbResultProtocol.MASTER_base
	{

		#region Property
		
				/// <summary>
				/// Begins this class's property list with NULL, as in the other tables; like them
				/// it is an int that reads 0 until assigned.
				/// </summary>
				public int NULL { get; set; }
		
				/// <summary>
				/// Auto-implemented int, declared directly after NULL.
				/// </summary>
				public int RACETABLE_000 { get; set; }
		
				/// <summary>
				/// Auto-implemented int, declared directly after RACETABLE_000.
				/// </summary>
				public int RACETABLE_001 { get; set; }

		#endregion
	}
}
