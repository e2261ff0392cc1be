public partial class MasterConstTbResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// Computes a 16-bit table-driven checksum of the label, one UTF-16 code unit per step, using
	/// the shared static m_crc_table for lookups. The table is read but never written here, so
	/// equal labels always give equal results. A null label throws NullReferenceException when
	/// Length is read.
	/// </summary>
	public static uint GetCRC16(string label)
	{
		// The running value starts at zero. An empty label skips the loop and returns 0, so an
		// empty label and any label whose checksum folds back to zero cannot be told apart.
		uint num = 0U;
		for (int i = 0; i < label.Length; i++)
		{
			// In C#, & binds tighter than ^, so only the shifted value is masked: new = table[(num
			// >> 8) ^ c] ^ ((num << 8) & 0xFFFF). The index is the high byte of the running value
			// XOR the whole character code, so a character above 255 gives an index above 255. For
			// "A" (code 65) on the first step the index is 0 ^ 65 = 65, and the result is
			// table[65] ^ 0.
			num = MasterConstTbResultProtocol.m_crc_table[num >> 8 ^ (uint)label[i]] ^ num << 8 & 65535U;
		}
		// Returned as uint. Only the low 16 bits of the shifted part are kept, so the upper bits
		// come only from what the table entries hold.
		return num;
	}

	/// <summary>
	/// Common contract for the constant tables below: write a member by its name, read a member by
	/// its position, and ask how many positions exist. A caller can walk kind from 0 to
	/// GetMemberNum() - 1 and pass each returned name back to SetMember to rebuild the same values.
	/// </summary>
	public abstract class MASTER_base
	{
		/// <summary>
		/// Implementations return true only when the property name matched a member. group is part
		/// of the signature, but none of the overrides below read it.
		/// </summary>
		public abstract bool SetMember(int group, string property, object value_in);

		/// <summary>
		/// kind is a zero-based position. Implementations fill both out parameters on every path,
		/// with an empty name and a boxed 0 when the position is out of range.
		/// </summary>
		public abstract bool GetMember(int group, int kind, out string member_name, out object member_value);

		/// <summary>
		/// Must equal the number of positions GetMember accepts. Otherwise an enumeration loop
		/// either stops early or reaches the default branch.
		/// </summary>
		public abstract int GetMemberNum();
	}

	/// <summary>
	/// Five plain int properties, addressed by name in SetMember and by position 0 to 4 in
	/// GetMember, in the order they are declared here.
	/// </summary>
	public class MASTER_ConstAchievementTable_AchieveType : MasterConstTbResultProtocol.MASTER_base
	{
		/// <summary>
		/// "NULL" is an ordinary identifier because C# keywords are lowercase. It is a stored value
		/// like the others, matched by the exact string "NULL".
		/// </summary>
		public int NULL { get; set; }

		public int PLAYER_RANK { get; set; }

		public int GOLD_TOTAL { get; set; }

		public int LOGIN_DAYS { get; set; }

		/// <summary>
		/// MAX is a settable stored value, not a count derived from the other members. Both
		/// accessors treat it as the last entry.
		/// </summary>
		public int MAX { get; set; }

		/// <summary>
		/// Each call changes at most one property. Setting the same name again simply overwrites
		/// the earlier value.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			string a;
			// A null property name falls straight through to return false without throwing.
			if ((a = property) != null)
			{
				// String == is ordinal and case-sensitive, so "null" or "Null" does not match and
				// the call returns false.
				if (a == "NULL")
				{
					// The cast unboxes, so v_i must be a boxed int. A boxed long, short or string
					// throws InvalidCastException, and a null v_i throws NullReferenceException
					// instead of returning false.
					this.NULL = (int)v_i;
					return true;
				}
				if (a == "PLAYER_RANK")
				{
					this.PLAYER_RANK = (int)v_i;
					return true;
				}
				if (a == "GOLD_TOTAL")
				{
					this.GOLD_TOTAL = (int)v_i;
					return true;
				}
				if (a == "LOGIN_DAYS")
				{
					this.LOGIN_DAYS = (int)v_i;
					return true;
				}
				if (a == "MAX")
				{
					this.MAX = (int)v_i;
					return true;
				}
			}
			// Reached for null or unrecognized names. No property is changed in that case.
			return false;
		}

		/// <summary>
		/// Positions follow declaration order. group is ignored, so any group value returns the
		/// same member.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch (kind)
			{
			case 0:
				nm = "NULL";
				// The int is boxed into vl, so a caller needs an (int) unboxing cast to read it
				// back, matching what SetMember expects.
				vl = this.NULL;
				return true;
			case 1:
				nm = "PLAYER_RANK";
				vl = this.PLAYER_RANK;
				return true;
			case 2:
				nm = "GOLD_TOTAL";
				vl = this.GOLD_TOTAL;
				return true;
			case 3:
				nm = "LOGIN_DAYS";
				vl = this.LOGIN_DAYS;
				return true;
			case 4:
				nm = "MAX";
				vl = this.MAX;
				return true;
			// Negative positions and positions of 5 or more land here and report false.
			default:
				nm = string.Empty;
				vl = 0;
				return false;
			}
		}

		/// <summary>
		/// Matches cases 0 through 4 in GetMember. Adding a property means updating this count,
		/// both accessors and the case order together.
		/// </summary>
		public override int GetMemberNum()
		{
			return 5;
		}
	}

	/// <summary>
	/// Twenty-seven numbered values plus MAX. Position n (0 to 26) maps to the property with suffix
	/// n, and MAX takes position 27.
	/// </summary>
	public class MASTER_ConstAchievementTable_a : MasterConstTbResultProtocol.MASTER_base
	{
		public int ARCHIEVEMENTTABLE_000 { get; set; }

		public int ARCHIEVEMENTTABLE_001 { get; set; }

		public int ARCHIEVEMENTTABLE_002 { get; set; }

		public int ARCHIEVEMENTTABLE_003 { get; set; }

		public int ARCHIEVEMENTTABLE_004 { get; set; }

		public int ARCHIEVEMENTTABLE_005 { get; set; }

		public int ARCHIEVEMENTTABLE_006 { get; set; }

		public int ARCHIEVEMENTTABLE_007 { get; set; }

		public int ARCHIEVEMENTTABLE_008 { get; set; }

		public int ARCHIEVEMENTTABLE_009 { get; set; }

		public int ARCHIEVEMENTTABLE_010 { get; set; }

		public int ARCHIEVEMENTTABLE_011 { get; set; }

		public int ARCHIEVEMENTTABLE_012 { get; set; }

		public int ARCHIEVEMENTTABLE_013 { get; set; }

		public int ARCHIEVEMENTTABLE_014 { get; set; }

		public int ARCHIEVEMENTTABLE_015 { get; set; }

		public int ARCHIEVEMENTTABLE_016 { get; set; }

		public int ARCHIEVEMENTTABLE_017 { get; set; }

		public int ARCHIEVEMENTTABLE_018 { get; set; }

		public int ARCHIEVEMENTTABLE_019 { get; set; }

		public int ARCHIEVEMENTTABLE_020 { get; set; }

		public int ARCHIEVEMENTTABLE_021 { get; set; }

		public int ARCHIEVEMENTTABLE_022 { get; set; }

		public int ARCHIEVEMENTTABLE_023 { get; set; }

		public int ARCHIEVEMENTTABLE_024 { get; set; }

		public int ARCHIEVEMENTTABLE_025 { get; set; }

		public int ARCHIEVEMENTTABLE_026 { get; set; }

		public int MAX { get; set; }

		/// <summary>
		/// Names are tested one after another in declaration order, so a lookup costs up to 28
		/// string comparisons before it returns false.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			string a;
			if ((a = property) != null)
			{
				if (a == "ARCHIEVEMENTTABLE_000")
				{
					this.ARCHIEVEMENTTABLE_000 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_001")
				{
					this.ARCHIEVEMENTTABLE_001 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_002")
				{
					this.ARCHIEVEMENTTABLE_002 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_003")
				{
					this.ARCHIEVEMENTTABLE_003 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_004")
				{
					this.ARCHIEVEMENTTABLE_004 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_005")
				{
					this.ARCHIEVEMENTTABLE_005 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_006")
				{
					this.ARCHIEVEMENTTABLE_006 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_007")
				{
					this.ARCHIEVEMENTTABLE_007 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_008")
				{
					this.ARCHIEVEMENTTABLE_008 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_009")
				{
					this.ARCHIEVEMENTTABLE_009 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_010")
				{
					this.ARCHIEVEMENTTABLE_010 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_011")
				{
					this.ARCHIEVEMENTTABLE_011 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_012")
				{
					this.ARCHIEVEMENTTABLE_012 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_013")
				{
					this.ARCHIEVEMENTTABLE_013 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_014")
				{
					this.ARCHIEVEMENTTABLE_014 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_015")
				{
					this.ARCHIEVEMENTTABLE_015 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_016")
				{
					this.ARCHIEVEMENTTABLE_016 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_017")
				{
					this.ARCHIEVEMENTTABLE_017 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_018")
				{
					this.ARCHIEVEMENTTABLE_018 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_019")
				{
					this.ARCHIEVEMENTTABLE_019 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_020")
				{
					this.ARCHIEVEMENTTABLE_020 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_021")
				{
					this.ARCHIEVEMENTTABLE_021 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_022")
				{
					this.ARCHIEVEMENTTABLE_022 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_023")
				{
					this.ARCHIEVEMENTTABLE_023 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_024")
				{
					this.ARCHIEVEMENTTABLE_024 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_025")
				{
					this.ARCHIEVEMENTTABLE_025 = (int)v_i;
					return true;
				}
				if (a == "ARCHIEVEMENTTABLE_026")
				{
					this.ARCHIEVEMENTTABLE_026 = (int)v_i;
					return true;
				}
				// MAX is matched last and stored like any numbered entry.
				if (a == "MAX")
				{
					this.MAX = (int)v_i;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// For example, kind 14 returns the name "ARCHIEVEMENTTABLE_014" and its boxed value. The
		/// position equals the numeric suffix for every numbered member.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch (kind)
			{
			case 0:
				nm = "ARCHIEVEMENTTABLE_000";
				vl = this.ARCHIEVEMENTTABLE_000;
				return true;
			case 1:
				nm = "ARCHIEVEMENTTABLE_001";
				vl = this.ARCHIEVEMENTTABLE_001;
				return true;
			case 2:
				nm = "ARCHIEVEMENTTABLE_002";
				vl = this.ARCHIEVEMENTTABLE_002;
				return true;
			case 3:
				nm = "ARCHIEVEMENTTABLE_003";
				vl = this.ARCHIEVEMENTTABLE_003;
				return true;
			case 4:
				nm = "ARCHIEVEMENTTABLE_004";
				vl = this.ARCHIEVEMENTTABLE_004;
				return true;
			case 5:
				nm = "ARCHIEVEMENTTABLE_005";
				vl = this.ARCHIEVEMENTTABLE_005;
				return true;
			case 6:
				nm = "ARCHIEVEMENTTABLE_006";
				vl = this.ARCHIEVEMENTTABLE_006;
				return true;
			case 7:
				nm = "ARCHIEVEMENTTABLE_007";
				vl = this.ARCHIEVEMENTTABLE_007;
				return true;
			case 8:
				nm = "ARCHIEVEMENTTABLE_008";
				vl = this.ARCHIEVEMENTTABLE_008;
				return true;
			case 9:
				nm = "ARCHIEVEMENTTABLE_009";
				vl = this.ARCHIEVEMENTTABLE_009;
				return true;
			case 10:
				nm = "ARCHIEVEMENTTABLE_010";
				vl = this.ARCHIEVEMENTTABLE_010;
				return true;
			case 11:
				nm = "ARCHIEVEMENTTABLE_011";
				vl = this.ARCHIEVEMENTTABLE_011;
				return true;
			case 12:
				nm = "ARCHIEVEMENTTABLE_012";
				vl = this.ARCHIEVEMENTTABLE_012;
				return true;
			case 13:
				nm = "ARCHIEVEMENTTABLE_013";
				vl = this.ARCHIEVEMENTTABLE_013;
				return true;
			case 14:
				nm = "ARCHIEVEMENTTABLE_014";
				vl = this.ARCHIEVEMENTTABLE_014;
				return true;
			case 15:
				nm = "ARCHIEVEMENTTABLE_015";
				vl = this.ARCHIEVEMENTTABLE_015;
				return true;
			case 16:
				nm = "ARCHIEVEMENTTABLE_016";
				vl = this.ARCHIEVEMENTTABLE_016;
				return true;
			case 17:
				nm = "ARCHIEVEMENTTABLE_017";
				vl = this.ARCHIEVEMENTTABLE_017;
				return true;
			case 18:
				nm = "ARCHIEVEMENTTABLE_018";
				vl = this.ARCHIEVEMENTTABLE_018;
				return true;
			case 19:
				nm = "ARCHIEVEMENTTABLE_019";
				vl = this.ARCHIEVEMENTTABLE_019;
				return true;
			case 20:
				nm = "ARCHIEVEMENTTABLE_020";
				vl = this.ARCHIEVEMENTTABLE_020;
				return true;
			case 21:
				nm = "ARCHIEVEMENTTABLE_021";
				vl = this.ARCHIEVEMENTTABLE_021;
				return true;
			case 22:
				nm = "ARCHIEVEMENTTABLE_022";
				vl = this.ARCHIEVEMENTTABLE_022;
				return true;
			case 23:
				nm = "ARCHIEVEMENTTABLE_023";
				vl = this.ARCHIEVEMENTTABLE_023;
				return true;
			case 24:
				nm = "ARCHIEVEMENTTABLE_024";
				vl = this.ARCHIEVEMENTTABLE_024;
				return true;
			case 25:
				nm = "ARCHIEVEMENTTABLE_025";
				vl = this.ARCHIEVEMENTTABLE_025;
				return true;
			case 26:
				nm = "ARCHIEVEMENTTABLE_026";
				vl = this.ARCHIEVEMENTTABLE_026;
				return true;
			// MAX sits one past the last numbered entry, so the 28 positions run from 0 to 27.
			case 27:
				nm = "MAX";
				vl = this.MAX;
				return true;
			// Any kind below 0 or above 27 returns false with an empty name and a boxed 0.
			default:
				nm = string.Empty;
				vl = 0;
				return false;
			}
		}

		/// <summary>
		/// Twenty-seven numbered members plus MAX give 28, which matches the highest case 27 plus
		/// one.
		/// </summary>
		public override int GetMemberNum()
		{
			return 28;
		}
	}

	/// <summary>
	/// Five int values: NONE, three numbered entries and MAX, with the same name-based setter and
	/// position-based getter as the other tables.
	/// </summary>
	public class MASTER_ConstAssetBundleTable_a : MasterConstTbResultProtocol.MASTER_base
	{
		/// <summary>
		/// NONE takes position 0, which shifts every numbered entry up by one compared with its
		/// suffix.
		/// </summary>
		public int NONE { get; set; }

		public int ASSETBUNDLETABLE_000 { get; set; }

		public int ASSETBUNDLETABLE_001 { get; set; }

		public int ASSETBUNDLETABLE_002 { get; set; }

		public int MAX { get; set; }

		/// <summary>
		/// The same rules as the other setters apply: exact case-sensitive names, a boxed int
		/// required, and false for null or unknown names.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			string a;
			if ((a = property) != null)
			{
				if (a == "NONE")
				{
					this.NONE = (int)v_i;
					return true;
				}
				if (a == "ASSETBUNDLETABLE_000")
				{
					this.ASSETBUNDLETABLE_000 = (int)v_i;
					return true;
				}
				if (a == "ASSETBUNDLETABLE_001")
				{
					this.ASSETBUNDLETABLE_001 = (int)v_i;
					return true;
				}
				if (a == "ASSETBUNDLETABLE_002")
				{
					this.ASSETBUNDLETABLE_002 = (int)v_i;
					return true;
				}
				if (a == "MAX")
				{
					this.MAX = (int)v_i;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The positions are offset from the suffixes. Kind 2 returns "ASSETBUNDLETABLE_001", and
		/// kind 4 returns MAX.
		/// </summary>
		public override bool GetMember(int group, int kind, out string nm, out object vl)
		{
			switch (kind)
			{
			case 0:
				nm = "NONE";
				vl = this.NONE;
				return true;
			case 1:
				nm = "ASSETBUNDLETABLE_000";
				vl = this.ASSETBUNDLETABLE_000;
				return true;
			case 2:
				nm = "ASSETBUNDLETABLE_001";
				vl = this.ASSETBUNDLETABLE_001;
				return true;
			case 3:
				nm = "ASSETBUNDLETABLE_002";
				vl = this.ASSETBUNDLETABLE_002;
				return true;
			case 4:
				nm = "MAX";
				vl = this.MAX;
				return true;
			default:
				nm = string.Empty;
				vl = 0;
				return false;
			}
		}

		/// <summary>
		/// Matches cases 0 through 4 in GetMember above.
		/// </summary>
		public override int GetMemberNum()
		{
			return 5;
		}
	}

	public partial class MASTER_ConstCharaExpTable_a : MasterConstTbResultProtocol.MASTER_base
	{
		/// <summary>
		/// One hundred values, LEVEL000 through LEVEL099, are declared in ascending order and
		/// followed by MAX.
		/// </summary>
		public int LEVEL000 { get; set; }

		public int LEVEL001 { get; set; }

		public int LEVEL002 { get; set; }

		public int LEVEL003 { get; set; }

		public int LEVEL004 { get; set; }

		public int LEVEL005 { get; set; }

		public int LEVEL006 { get; set; }

		public int LEVEL007 { get; set; }

		public int LEVEL008 { get; set; }

		public int LEVEL009 { get; set; }

		public int LEVEL010 { get; set; }

		public int LEVEL011 { get; set; }

		public int LEVEL012 { get; set; }

		public int LEVEL013 { get; set; }

		public int LEVEL014 { get; set; }

		public int LEVEL015 { get; set; }

		public int LEVEL016 { get; set; }

		public int LEVEL017 { get; set; }

		public int LEVEL018 { get; set; }

		public int LEVEL019 { get; set; }

		public int LEVEL020 { get; set; }

		public int LEVEL021 { get; set; }

		public int LEVEL022 { get; set; }

		public int LEVEL023 { get; set; }

		public int LEVEL024 { get; set; }

		public int LEVEL025 { get; set; }

		public int LEVEL026 { get; set; }

		public int LEVEL027 { get; set; }

		public int LEVEL028 { get; set; }

		public int LEVEL029 { get; set; }

		public int LEVEL030 { get; set; }

		public int LEVEL031 { get; set; }

		public int LEVEL032 { get; set; }

		public int LEVEL033 { get; set; }

		public int LEVEL034 { get; set; }

		public int LEVEL035 { get; set; }

		public int LEVEL036 { get; set; }

		public int LEVEL037 { get; set; }

		public int LEVEL038 { get; set; }

		public int LEVEL039 { get; set; }

		public int LEVEL040 { get; set; }

		public int LEVEL041 { get; set; }

		public int LEVEL042 { get; set; }

		public int LEVEL043 { get; set; }

		public int LEVEL044 { get; set; }

		public int LEVEL045 { get; set; }

		public int LEVEL046 { get; set; }

		public int LEVEL047 { get; set; }

		public int LEVEL048 { get; set; }

		public int LEVEL049 { get; set; }

		public int LEVEL050 { get; set; }

		public int LEVEL051 { get; set; }

		public int LEVEL052 { get; set; }

		public int LEVEL053 { get; set; }

		public int LEVEL054 { get; set; }

		public int LEVEL055 { get; set; }

		public int LEVEL056 { get; set; }

		public int LEVEL057 { get; set; }

		public int LEVEL058 { get; set; }

		public int LEVEL059 { get; set; }

		public int LEVEL060 { get; set; }

		public int LEVEL061 { get; set; }

		public int LEVEL062 { get; set; }

		public int LEVEL063 { get; set; }

		public int LEVEL064 { get; set; }

		public int LEVEL065 { get; set; }

		public int LEVEL066 { get; set; }

		public int LEVEL067 { get; set; }

		public int LEVEL068 { get; set; }

		public int LEVEL069 { get; set; }

		public int LEVEL070 { get; set; }

		public int LEVEL071 { get; set; }

		public int LEVEL072 { get; set; }

		public int LEVEL073 { get; set; }

		public int LEVEL074 { get; set; }

		public int LEVEL075 { get; set; }

		public int LEVEL076 { get; set; }

		public int LEVEL077 { get; set; }

		public int LEVEL078 { get; set; }

		public int LEVEL079 { get; set; }

		public int LEVEL080 { get; set; }

		public int LEVEL081 { get; set; }

		public int LEVEL082 { get; set; }

		public int LEVEL083 { get; set; }

		public int LEVEL084 { get; set; }

		public int LEVEL085 { get; set; }

		public int LEVEL086 { get; set; }

		public int LEVEL087 { get; set; }

		public int LEVEL088 { get; set; }

		public int LEVEL089 { get; set; }

		public int LEVEL090 { get; set; }

		public int LEVEL091 { get; set; }

		public int LEVEL092 { get; set; }

		public int LEVEL093 { get; set; }

		public int LEVEL094 { get; set; }

		public int LEVEL095 { get; set; }

		public int LEVEL096 { get; set; }

		public int LEVEL097 { get; set; }

		public int LEVEL098 { get; set; }

		public int LEVEL099 { get; set; }

		/// <summary>
		/// MAX follows LEVEL099 and is stored and set like any level value.
		/// </summary>
		public int MAX { get; set; }

		/// <summary>
		/// Stores one boxed int into the property whose name equals property exactly. It returns
		/// true on a match and false for null or unknown names.
		/// </summary>
		public override bool SetMember(int group, string property, object v_i)
		{
			string a;
			if ((a = property) != null)
			{
				// Names are checked in ascending order, so a late name such as "LEVEL099" or "MAX"
				// costs about a hundred comparisons before it is matched.
				if (a == "LEVEL000")
				{
					// As in the other setters, a non-int v_i throws InvalidCastException here
					// rather than returning false.
					this.LEVEL000 = (int)v_i;
					return true;
				}
				if (a == "LEVEL001")
				{
					this.LEVEL001 = (int)v_i;
					return true;
				}
				if (a == "LEVEL002")
				{
					this.LEVEL002 = (int)v_i;
					return true;
				}
				if (a == "LEVEL003")
				{
					this.LEVEL003 = (int)v_i;
					return true;
				}
				if (a == "LEVEL004")
				{
					this.LEVEL004 = (int)v_i;
					return true;
				}
				if (a == "LEVEL005")
				{
					this.LEVEL005 = (int)v_i;
					return true;
				}
				if (a == "LEVEL006")
				{
					this.LEVEL006 = (int)v_i;
					return true;
				}
				if (a == "LEVEL007")
				{
					this.LEVEL007 = (int)v_i;
					return true;
				}
				if (a == "LEVEL008")
				{
					this.LEVEL008 = (int)v_i;
					return true;
				}
				if (a == "LEVEL009")
				{
					this.LEVEL009 = (int)v_i;
					return true;
				}
				if (a == "LEVEL010")
				{
					this.LEVEL010 = (int)v_i;
					return true;
				}
				if (a == "LEVEL011")
				{
					this.LEVEL011 = (int)v_i;
					return true;
				}
				if (a == "LEVEL012")
				{
					this.LEVEL012 = (int)v_i;
					return true;
				}
				if (a == "LEVEL013")
				{
					this.LEVEL013 = (int)v_i;
					return true;
				}
				if (a == "LEVEL014")
				{
					this.LEVEL014 = (int)v_i;
					return true;
				}
				if (a == "LEVEL015")
				{
					this.LEVEL015 = (int)v_i;
					return true;
				}
				if (a == "LEVEL016")
				{
					this.LEVEL016 = (int)v_i;
					return true;
				}
				if (a == "LEVEL017")
				{
					this.LEVEL017 = (int)v_i;
					return true;
				}
				if (a == "LEVEL018")
				{
					this.LEVEL018 = (int)v_i;
					return true;
				}
				if (a == "LEVEL019")
				{
					this.LEVEL019 = (int)v_i;
					return true;
				}
				if (a == "LEVEL020")
				{
					this.LEVEL020 = (int)v_i;
					return true;
				}
				if (a == "LEVEL021")
				{
					this.LEVEL021 = (int)v_i;
					return true;
				}
				if (a == "LEVEL022")
				{
					this.LEVEL022 = (int)v_i;
					return true;
				}
				if (a == "LEVEL023")
				{
					this.LEVEL023 = (int)v_i;
					return true;
				}
				if (a == "LEVEL024")
				{
					this.LEVEL024 = (int)v_i;
					return true;
				}
				if (a == "LEVEL025")
				{
					this.LEVEL025 = (int)v_i;
					return true;
				}
				if (a == "LEVEL026")
				{
					this.LEVEL026 = (int)v_i;
					return true;
				}
				if (a == "LEVEL027")
				{
					this.LEVEL027 = (int)v_i;
					return true;
				}
				if (a == "LEVEL028")
				{
					this.LEVEL028 = (int)v_i;
					return true;
				}
				if (a == "LEVEL029")
				{
					this.LEVEL029 = (int)v_i;
					return true;
				}
				if (a == "LEVEL030")
				{
					this.LEVEL030 = (int)v_i;
					return true;
				}
				if (a == "LEVEL031")
				{
					this.LEVEL031 = (int)v_i;
					return true;
				}
				if (a == "LEVEL032")
				{
					this.LEVEL032 = (int)v_i;
					return true;
				}
				if (a == "LEVEL033")
				{
					this.LEVEL033 = (int)v_i;
					return true;
				}
				if (a == "LEVEL034")
				{
					this.LEVEL034 = (int)v_i;
					return true;
				}
				if (a == "LEVEL035")
				{
					this.LEVEL035 = (int)v_i;
					return true;
				}
				if (a == "LEVEL036")
				{
					this.LEVEL036 = (int)v_i;
					return true;
				}
				if (a == "LEVEL037")
				{
					this.LEVEL037 = (int)v_i;
					return true;
				}
				if (a == "LEVEL038")
				{
					this.LEVEL038 = (int)v_i;
					return true;
				}
				if (a == "LEVEL039")
				{
					this.LEVEL039 = (int)v_i;
					return true;
				}
				if (a == "LEVEL040")
				{
					this.LEVEL040 = (int)v_i;
					return true;
				}
				if (a == "LEVEL041")
				{
					this.LEVEL041 = (int)v_i;
					return true;
				}
				if (a == "LEVEL042")
				{
					this.LEVEL042 = (int)v_i;
					return true;
				}
				if (a == "LEVEL043")
				{
					this.LEVEL043 = (int)v_i;
					return true;
				}
				if (a == "LEVEL044")
				{
					this.LEVEL044 = (int)v_i;
					return true;
				}
				if (a == "LEVEL045")
				{
					this.LEVEL045 = (int)v_i;
					return true;
				}
				if (a == "LEVEL046")
				{
					this.LEVEL046 = (int)v_i;
					return true;
				}
				if (a == "LEVEL047")
				{
					this.LEVEL047 = (int)v_i;
					return true;
				}
				if (a == "LEVEL048")
				{
					this.LEVEL048 = (int)v_i;
					return true;
				}
				if (a == "LEVEL049")
				{
					this.LEVEL049 = (int)v_i;
					return true;
				}
				if (a == "LEVEL050")
				{
					this.LEVEL050 = (int)v_i;
					return true;
				}
				if (a == "LEVEL051")
				{
					this.LEVEL051 = (int)v_i;
					return true;
				}
				if (a == "LEVEL052")
				{
					this.LEVEL052 = (int)v_i;
					return true;
				}
				if (a == "LEVEL053")
				{
					this.LEVEL053 = (int)v_i;
					return true;
				}
				if (a == "LEVEL054")
				{
					this.LEVEL054 = (int)v_i;
					return true;
				}
				if (a == "LEVEL055")
				{
					this.LEVEL055 = (int)v_i;
					return true;
				}
				if (a == "LEVEL056")
				{
					this.LEVEL056 = (int)v_i;
					return true;
				}
				if (a == "LEVEL057")
				{
					this.LEVEL057 = (int)v_i;
					return true;
				}
				if (a == "LEVEL058")
				{
					this.LEVEL058 = (int)v_i;
					return true;
				}
				if (a == "LEVEL059")
				{
					this.LEVEL059 = (int)v_i;
					return true;
				}
				if (a == "LEVEL060")
				{
					this.LEVEL060 = (int)v_i;
					return true;
				}
				if (a == "LEVEL061")
				{
					this.LEVEL061 = (int)v_i;
					return true;
				}
				if (a == "LEVEL062")
				{
					this.LEVEL062 = (int)v_i;
					return true;
				}
				if (a == "LEVEL063")
				{
					this.LEVEL063 = (int)v_i;
					return true;
				}
				if (a == "LEVEL064")
				{
					this.LEVEL064 = (int)v_i;
					return true;
				}
				if (a == "LEVEL065")
				{
					this.LEVEL065 = (int)v_i;
					return true;
				}
				if (a == "LEVEL066")
				{
					this.LEVEL066 = (int)v_i;
					return true;
				}
				if (a == "LEVEL067")
				{
					this.LEVEL067 = (int)v_i;
					return true;
				}
				if (a == "LEVEL068")
				{
					this.LEVEL068 = (int)v_i;
					return true;
				}
				if (a == "LEVEL069")
				{
					this.LEVEL069 = (int)v_i;
					return true;
				}
				if (a == "LEVEL070")
				{
					this.LEVEL070 = (int)v_i;
					return true;
				}
				if (a == "LEVEL071")
				{
					this.LEVEL071 = (int)v_i;
					return true;
				}
				if (a == "LEVEL072")
				{
					this.LEVEL072 = (int)v_i;
					return true;
				}
				if (a == "LEVEL073")
				{
					this.LEVEL073 = (int)v_i;
					return true;
				}
				if (a == "LEVEL074")
				{
					this.LEVEL074 = (int)v_i;
					return true;
				}
				if (a == "LEVEL075")
				{
					this.LEVEL075 = (int)v_i;
					return true;
				}
				if (a == "LEVEL076")
				{
					this.LEVEL076 = (int)v_i;
					return true;
				}
				if (a == "LEVEL077")
				{
					this.LEVEL077 = (int)v_i;
					return true;
				}
				if (a == "LEVEL078")
				{
					this.LEVEL078 = (int)v_i;
					return true;
				}
				if (a == "LEVEL079")
				{
					this.LEVEL079 = (int)v_i;
					return true;
				}
				if (a == "LEVEL080")
				{
					this.LEVEL080 = (int)v_i;
					return true;
				}
				if (a == "LEVEL081")
				{
					this.LEVEL081 = (int)v_i;
					return true;
				}
				if (a == "LEVEL082")
				{
					this.LEVEL082 = (int)v_i;
					return true;
				}
				if (a == "LEVEL083")
				{
					this.LEVEL083 = (int)v_i;
					return true;
				}
				if (a == "LEVEL084")
				{
					this.LEVEL084 = (int)v_i;
					return true;
				}
				if (a == "LEVEL085")
				{
					this.LEVEL085 = (int)v_i;
					return true;
				}
				if (a == "LEVEL086")
				{
					this.LEVEL086 = (int)v_i;
					return true;
				}
				if (a == "LEVEL087")
				{
					this.LEVEL087 = (int)v_i;
					return true;
				}
				if (a == "LEVEL088")
				{
					this.LEVEL088 = (int)v_i;
					return true;
				}
				if (a == "LEVEL089")
				{
					this.LEVEL089 = (int)v_i;
					return true;
				}
				if (a == "LEVEL090")
				{
					this.LEVEL090 = (int)v_i;
					return true;
				}
				if (a == "LEVEL091")
				{
					this.LEVEL091 = (int)v_i;
					return true;
				}
				if (a == "LEVEL092")
				{
					this.LEVEL092 = (int)v_i;
					return true;
				}
				if (a == "LEVEL093")
				{
					this.LEVEL093 = (int)v_i;
					return true;
				}
				if (a == "LEVEL094")
				{
					this.LEVEL094 = (int)v_i;
					return true;
				}
				if (a == "LEVEL095")
				{
					this.LEVEL095 = (int)v_i;
					return true;
				}
				if (a == "LEVEL096")
				{
					this.LEVEL096 = (int)v_i;
					return true;
				}
				if (a == "LEVEL097")
				{
					this.LEVEL097 = (int)v_i;
					return true;
				}
				if (a == "LEVEL098")
				{
					this.LEVEL098 = (int)v_i;
					return true;
				}
				if (a == "LEVEL099")
				{
					this.LEVEL099 = (int)v_i;
					return true;
				}
				// MAX is the last name tested. Any other string, including a level outside 000 to
				// 099, goes on to return false.
				if (a == "MAX")
				{
					this.MAX = (int)v_i;
					return true;
				}
			}
			// No property is touched on this path, so a failed call leaves the object unchanged.
			return false;
		}
	}
}
