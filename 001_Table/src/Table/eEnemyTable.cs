/*
 * Maps a run of fixed names to consecutive integer codes. NULL gives 0, and each ENEMYTABLEnnn
 * property gives its three-digit suffix plus one, from ENEMYTABLE000 = 1 up to ENEMYTABLE400 =
 * 401. Every member is a static read-only property whose getter returns a literal. There is no
 * shared state, no setup and no call order, and a reader gets the same number on every access.
 * Because the values are distinct and leave no gap between 0 and 401, a code can be turned back
 * into its name, compared by order, or used directly as an array index.
 */
namespace Table {
public sealed partial class eEnemyTable {
    
    /// <summary>
    /// An instance gives access to nothing extra. The codes are static and are read through the
    /// type name, as eEnemyTable.ENEMYTABLE000, so an expression such as new eEnemyTable().NULL
    /// does not compile.
    /// </summary>
    public eEnemyTable() {}
    
    /// <summary>
    /// Zero marks the absence of an entry and lies below every ENEMYTABLE value, since those start
    /// at 1, so code &gt; NULL separates real entries from the empty one. Zero is also
    /// default(int), so an int field or array slot that was never assigned compares equal to NULL.
    /// Despite the name this is an int, not the null literal, and comparing an int with null is
    /// always false.
    /// </summary>
    public static int NULL {
        get {
            return 0;
        }
    }
    
    /// <summary>
    /// The first entry returns 1, not 0, because 0 already belongs to NULL, and that sets the rule
    /// value = suffix + 1 for the whole list. Traced: suffix 000 gives 0 + 1 = 1, and going back,
    /// value 1 minus one gives suffix 0. Each code is a property with a getter, not a const, so it
    /// cannot be a case label in a switch statement or an attribute argument; compare with == or an
    /// if chain instead.
    /// </summary>
    public static int ENEMYTABLE000 {
        get {
            return 1;
        }
    }
    
    public static int ENEMYTABLE001 {
        get {
            return 2;
        }
    }
    
    /// <summary>
    /// Because of the offset of one, parity flips between suffix and value: the even suffix 002
    /// gives the odd value 3, and the odd suffix 001 gives 2. Code that splits entries by value % 2
    /// therefore groups them the opposite way from their names.
    /// </summary>
    public static int ENEMYTABLE002 {
        get {
            return 3;
        }
    }
    
    public static int ENEMYTABLE003 {
        get {
            return 4;
        }
    }
    
    public static int ENEMYTABLE004 {
        get {
            return 5;
        }
    }
    
    public static int ENEMYTABLE005 {
        get {
            return 6;
        }
    }
    
    public static int ENEMYTABLE006 {
        get {
            return 7;
        }
    }
    
    public static int ENEMYTABLE007 {
        get {
            return 8;
        }
    }
    
    public static int ENEMYTABLE008 {
        get {
            return 9;
        }
    }
    
    /// <summary>
    /// Here the value reaches two digits before the suffix does: suffix 009 gives 10. To rebuild a
    /// name from a value, subtract one and then pad, so (10 - 1).ToString("D3") gives "009".
    /// Padding the raw value would give "010", the name of the next entry.
    /// </summary>
    public static int ENEMYTABLE009 {
        get {
            return 10;
        }
    }
    
    public static int ENEMYTABLE010 {
        get {
            return 11;
        }
    }
    
    public static int ENEMYTABLE011 {
        get {
            return 12;
        }
    }
    
    public static int ENEMYTABLE012 {
        get {
            return 13;
        }
    }
    
    public static int ENEMYTABLE013 {
        get {
            return 14;
        }
    }
    
    public static int ENEMYTABLE014 {
        get {
            return 15;
        }
    }
    
    public static int ENEMYTABLE015 {
        get {
            return 16;
        }
    }
    
    public static int ENEMYTABLE016 {
        get {
            return 17;
        }
    }
    
    public static int ENEMYTABLE017 {
        get {
            return 18;
        }
    }
    
    public static int ENEMYTABLE018 {
        get {
            return 19;
        }
    }
    
    /// <summary>
    /// Each getter only returns a literal and touches no field. Concurrent reads from any number of
    /// threads therefore see the same number with no locking, and no read can observe a
    /// half-written value.
    /// </summary>
    public static int ENEMYTABLE019 {
        get {
            return 20;
        }
    }
    
    public static int ENEMYTABLE020 {
        get {
            return 21;
        }
    }
    
    public static int ENEMYTABLE021 {
        get {
            return 22;
        }
    }
    
    public static int ENEMYTABLE022 {
        get {
            return 23;
        }
    }
    
    public static int ENEMYTABLE023 {
        get {
            return 24;
        }
    }
    
    public static int ENEMYTABLE024 {
        get {
            return 25;
        }
    }
    
    public static int ENEMYTABLE025 {
        get {
            return 26;
        }
    }
    
    public static int ENEMYTABLE026 {
        get {
            return 27;
        }
    }
    
    public static int ENEMYTABLE027 {
        get {
            return 28;
        }
    }
    
    public static int ENEMYTABLE028 {
        get {
            return 29;
        }
    }
    
    public static int ENEMYTABLE029 {
        get {
            return 30;
        }
    }
    
    public static int ENEMYTABLE030 {
        get {
            return 31;
        }
    }
    
    /// <summary>
    /// Distances between entries are the same on suffixes and on values, because the offset
    /// cancels: ENEMYTABLE031 - ENEMYTABLE000 = 32 - 1 = 31, the same as 031 - 000. The number of
    /// entries in a span is the value difference plus one, here 31 + 1 = 32 entries from 000
    /// through 031.
    /// </summary>
    public static int ENEMYTABLE031 {
        get {
            return 32;
        }
    }
    
    public static int ENEMYTABLE032 {
        get {
            return 33;
        }
    }
    
    public static int ENEMYTABLE033 {
        get {
            return 34;
        }
    }
    
    public static int ENEMYTABLE034 {
        get {
            return 35;
        }
    }
    
    public static int ENEMYTABLE035 {
        get {
            return 36;
        }
    }
    
    public static int ENEMYTABLE036 {
        get {
            return 37;
        }
    }
    
    public static int ENEMYTABLE037 {
        get {
            return 38;
        }
    }
    
    public static int ENEMYTABLE038 {
        get {
            return 39;
        }
    }
    
    public static int ENEMYTABLE039 {
        get {
            return 40;
        }
    }
    
    public static int ENEMYTABLE040 {
        get {
            return 41;
        }
    }
    
    /// <summary>
    /// A name held as a string can be resolved at run time with
    /// typeof(eEnemyTable).GetProperty("ENEMYTABLE041"). GetValue(null) then returns 42 boxed as an
    /// object; the null target works because the property is static. A misspelt name makes
    /// GetProperty return null, so that result needs a check before GetValue is called.
    /// </summary>
    public static int ENEMYTABLE041 {
        get {
            return 42;
        }
    }
    
    public static int ENEMYTABLE042 {
        get {
            return 43;
        }
    }
    
    public static int ENEMYTABLE043 {
        get {
            return 44;
        }
    }
    
    public static int ENEMYTABLE044 {
        get {
            return 45;
        }
    }
    
    public static int ENEMYTABLE045 {
        get {
            return 46;
        }
    }
    
    public static int ENEMYTABLE046 {
        get {
            return 47;
        }
    }
    
    public static int ENEMYTABLE047 {
        get {
            return 48;
        }
    }
    
    public static int ENEMYTABLE048 {
        get {
            return 49;
        }
    }
    
    /// <summary>
    /// The getters return bare ints, so ENEMYTABLE049.ToString() gives "50", not the name. A logged
    /// code shows only a number. The name comes back only through the suffix rule, 50 - 1 = 49
    /// padded to "049", or through reflection.
    /// </summary>
    public static int ENEMYTABLE049 {
        get {
            return 50;
        }
    }
    
    public static int ENEMYTABLE050 {
        get {
            return 51;
        }
    }
    
    public static int ENEMYTABLE051 {
        get {
            return 52;
        }
    }
    
    public static int ENEMYTABLE052 {
        get {
            return 53;
        }
    }
    
    public static int ENEMYTABLE053 {
        get {
            return 54;
        }
    }
    
    public static int ENEMYTABLE054 {
        get {
            return 55;
        }
    }
    
    public static int ENEMYTABLE055 {
        get {
            return 56;
        }
    }
    
    public static int ENEMYTABLE056 {
        get {
            return 57;
        }
    }
    
    public static int ENEMYTABLE057 {
        get {
            return 58;
        }
    }
    
    public static int ENEMYTABLE058 {
        get {
            return 59;
        }
    }
    
    public static int ENEMYTABLE059 {
        get {
            return 60;
        }
    }
    
    public static int ENEMYTABLE060 {
        get {
            return 61;
        }
    }
    
    public static int ENEMYTABLE061 {
        get {
            return 62;
        }
    }
    
    public static int ENEMYTABLE062 {
        get {
            return 63;
        }
    }
    
    /// <summary>
    /// Readers get these numbers through property getters rather than const fields. The numbers are
    /// therefore not copied into other compiled assemblies at their compile time, and a changed
    /// literal here, such as this 64, reaches them without rebuilding them.
    /// </summary>
    public static int ENEMYTABLE063 {
        get {
            return 64;
        }
    }
    
    public static int ENEMYTABLE064 {
        get {
            return 65;
        }
    }
    
    public static int ENEMYTABLE065 {
        get {
            return 66;
        }
    }
    
    public static int ENEMYTABLE066 {
        get {
            return 67;
        }
    }
    
    public static int ENEMYTABLE067 {
        get {
            return 68;
        }
    }
    
    public static int ENEMYTABLE068 {
        get {
            return 69;
        }
    }
    
    public static int ENEMYTABLE069 {
        get {
            return 70;
        }
    }
    
    public static int ENEMYTABLE070 {
        get {
            return 71;
        }
    }
    
    public static int ENEMYTABLE071 {
        get {
            return 72;
        }
    }
    
    public static int ENEMYTABLE072 {
        get {
            return 73;
        }
    }
    
    public static int ENEMYTABLE073 {
        get {
            return 74;
        }
    }
    
    /// <summary>
    /// nameof(eEnemyTable.ENEMYTABLE074) yields the string "ENEMYTABLE074" at compile time, and it
    /// follows a rename of the property. The value read through the same expression without nameof
    /// is 75.
    /// </summary>
    public static int ENEMYTABLE074 {
        get {
            return 75;
        }
    }
    
    public static int ENEMYTABLE075 {
        get {
            return 76;
        }
    }
    
    public static int ENEMYTABLE076 {
        get {
            return 77;
        }
    }
    
    public static int ENEMYTABLE077 {
        get {
            return 78;
        }
    }
    
    public static int ENEMYTABLE078 {
        get {
            return 79;
        }
    }
    
    public static int ENEMYTABLE079 {
        get {
            return 80;
        }
    }
    
    public static int ENEMYTABLE080 {
        get {
            return 81;
        }
    }
    
    public static int ENEMYTABLE081 {
        get {
            return 82;
        }
    }
    
    public static int ENEMYTABLE082 {
        get {
            return 83;
        }
    }
    
    public static int ENEMYTABLE083 {
        get {
            return 84;
        }
    }
    
    public static int ENEMYTABLE084 {
        get {
            return 85;
        }
    }
    
    public static int ENEMYTABLE085 {
        get {
            return 86;
        }
    }
    
    public static int ENEMYTABLE086 {
        get {
            return 87;
        }
    }
    
    public static int ENEMYTABLE087 {
        get {
            return 88;
        }
    }
    
    public static int ENEMYTABLE088 {
        get {
            return 89;
        }
    }
    
    public static int ENEMYTABLE089 {
        get {
            return 90;
        }
    }
    
    public static int ENEMYTABLE090 {
        get {
            return 91;
        }
    }
    
    public static int ENEMYTABLE091 {
        get {
            return 92;
        }
    }
    
    public static int ENEMYTABLE092 {
        get {
            return 93;
        }
    }
    
    public static int ENEMYTABLE093 {
        get {
            return 94;
        }
    }
    
    public static int ENEMYTABLE094 {
        get {
            return 95;
        }
    }
    
    public static int ENEMYTABLE095 {
        get {
            return 96;
        }
    }
    
    public static int ENEMYTABLE096 {
        get {
            return 97;
        }
    }
    
    public static int ENEMYTABLE097 {
        get {
            return 98;
        }
    }
    
    public static int ENEMYTABLE098 {
        get {
            return 99;
        }
    }
    
    /// <summary>
    /// This is the first value with three digits, while the suffix still begins with 0. At this
    /// edge, plain integer division of the value by 100 does not match the suffix's hundreds digit:
    /// 100 / 100 = 1 here, yet the digit is 0. Grouping by hundreds uses (value - 1) / 100, which
    /// gives 99 / 100 = 0.
    /// </summary>
    public static int ENEMYTABLE099 {
        get {
            return 100;
        }
    }
    
    /// <summary>
    /// Suffix 100 gives 101, and (101 - 1) / 100 = 1, so this opens the group of suffixes 100 to
    /// 199, whose values run from 101 to 200. A range test on values for that group is code &gt;=
    /// ENEMYTABLE100 &amp;&amp; code &lt;= ENEMYTABLE199, which accepts 101 to 200 inclusive.
    /// </summary>
    public static int ENEMYTABLE100 {
        get {
            return 101;
        }
    }
    
    public static int ENEMYTABLE101 {
        get {
            return 102;
        }
    }
    
    public static int ENEMYTABLE102 {
        get {
            return 103;
        }
    }
    
    public static int ENEMYTABLE103 {
        get {
            return 104;
        }
    }
    
    public static int ENEMYTABLE104 {
        get {
            return 105;
        }
    }
    
    public static int ENEMYTABLE105 {
        get {
            return 106;
        }
    }
    
    public static int ENEMYTABLE106 {
        get {
            return 107;
        }
    }
    
    public static int ENEMYTABLE107 {
        get {
            return 108;
        }
    }
    
    public static int ENEMYTABLE108 {
        get {
            return 109;
        }
    }
    
    public static int ENEMYTABLE109 {
        get {
            return 110;
        }
    }
    
    public static int ENEMYTABLE110 {
        get {
            return 111;
        }
    }
    
    /// <summary>
    /// A suffix taken from text maps to its value by parsing and adding one: int.Parse("111") + 1 =
    /// 112. Leading zeros are dropped by the parse, so "011" gives 11 + 1 = 12, the value of
    /// ENEMYTABLE011.
    /// </summary>
    public static int ENEMYTABLE111 {
        get {
            return 112;
        }
    }
    
    public static int ENEMYTABLE112 {
        get {
            return 113;
        }
    }
    
    public static int ENEMYTABLE113 {
        get {
            return 114;
        }
    }
    
    public static int ENEMYTABLE114 {
        get {
            return 115;
        }
    }
    
    public static int ENEMYTABLE115 {
        get {
            return 116;
        }
    }
    
    public static int ENEMYTABLE116 {
        get {
            return 117;
        }
    }
    
    public static int ENEMYTABLE117 {
        get {
            return 118;
        }
    }
    
    public static int ENEMYTABLE118 {
        get {
            return 119;
        }
    }
    
    public static int ENEMYTABLE119 {
        get {
            return 120;
        }
    }
    
    public static int ENEMYTABLE120 {
        get {
            return 121;
        }
    }
    
    public static int ENEMYTABLE121 {
        get {
            return 122;
        }
    }
    
    public static int ENEMYTABLE122 {
        get {
            return 123;
        }
    }
    
    public static int ENEMYTABLE123 {
        get {
            return 124;
        }
    }
    
    public static int ENEMYTABLE124 {
        get {
            return 125;
        }
    }
    
    public static int ENEMYTABLE125 {
        get {
            return 126;
        }
    }
    
    /// <summary>
    /// Value 127 is the largest that fits in sbyte, whose range is -128 to 127. This entry and
    /// every one before it can be narrowed to sbyte without loss; the next one cannot.
    /// </summary>
    public static int ENEMYTABLE126 {
        get {
            return 127;
        }
    }
    
    /// <summary>
    /// Value 128 is the first that does not fit in sbyte. An unchecked cast gives -128, and a cast
    /// inside a checked context throws OverflowException. From here to the last entry, codes stored
    /// in sbyte would no longer match their names.
    /// </summary>
    public static int ENEMYTABLE127 {
        get {
            return 128;
        }
    }
    
    public static int ENEMYTABLE128 {
        get {
            return 129;
        }
    }
    
    public static int ENEMYTABLE129 {
        get {
            return 130;
        }
    }
    
    public static int ENEMYTABLE130 {
        get {
            return 131;
        }
    }
    
    public static int ENEMYTABLE131 {
        get {
            return 132;
        }
    }
    
    public static int ENEMYTABLE132 {
        get {
            return 133;
        }
    }
    
    public static int ENEMYTABLE133 {
        get {
            return 134;
        }
    }
    
    public static int ENEMYTABLE134 {
        get {
            return 135;
        }
    }
    
    public static int ENEMYTABLE135 {
        get {
            return 136;
        }
    }
    
    public static int ENEMYTABLE136 {
        get {
            return 137;
        }
    }
    
    public static int ENEMYTABLE137 {
        get {
            return 138;
        }
    }
    
    public static int ENEMYTABLE138 {
        get {
            return 139;
        }
    }
    
    public static int ENEMYTABLE139 {
        get {
            return 140;
        }
    }
    
    public static int ENEMYTABLE140 {
        get {
            return 141;
        }
    }
    
    public static int ENEMYTABLE141 {
        get {
            return 142;
        }
    }
    
    public static int ENEMYTABLE142 {
        get {
            return 143;
        }
    }
    
    public static int ENEMYTABLE143 {
        get {
            return 144;
        }
    }
    
    public static int ENEMYTABLE144 {
        get {
            return 145;
        }
    }
    
    public static int ENEMYTABLE145 {
        get {
            return 146;
        }
    }
    
    public static int ENEMYTABLE146 {
        get {
            return 147;
        }
    }
    
    public static int ENEMYTABLE147 {
        get {
            return 148;
        }
    }
    
    public static int ENEMYTABLE148 {
        get {
            return 149;
        }
    }
    
    public static int ENEMYTABLE149 {
        get {
            return 150;
        }
    }
    
    /// <summary>
    /// The order of the values follows the order of the suffixes, so ENEMYTABLE150 &lt;
    /// ENEMYTABLE151 holds as 151 &lt; 152. Sorting a list of codes with the default int comparer
    /// gives the same order as sorting them by suffix.
    /// </summary>
    public static int ENEMYTABLE150 {
        get {
            return 151;
        }
    }
    
    public static int ENEMYTABLE151 {
        get {
            return 152;
        }
    }
    
    public static int ENEMYTABLE152 {
        get {
            return 153;
        }
    }
    
    public static int ENEMYTABLE153 {
        get {
            return 154;
        }
    }
    
    public static int ENEMYTABLE154 {
        get {
            return 155;
        }
    }
    
    public static int ENEMYTABLE155 {
        get {
            return 156;
        }
    }
    
    public static int ENEMYTABLE156 {
        get {
            return 157;
        }
    }
    
    public static int ENEMYTABLE157 {
        get {
            return 158;
        }
    }
    
    public static int ENEMYTABLE158 {
        get {
            return 159;
        }
    }
    
    public static int ENEMYTABLE159 {
        get {
            return 160;
        }
    }
    
    public static int ENEMYTABLE160 {
        get {
            return 161;
        }
    }
    
    public static int ENEMYTABLE161 {
        get {
            return 162;
        }
    }
    
    public static int ENEMYTABLE162 {
        get {
            return 163;
        }
    }
    
    public static int ENEMYTABLE163 {
        get {
            return 164;
        }
    }
    
    public static int ENEMYTABLE164 {
        get {
            return 165;
        }
    }
    
    public static int ENEMYTABLE165 {
        get {
            return 166;
        }
    }
    
    public static int ENEMYTABLE166 {
        get {
            return 167;
        }
    }
    
    public static int ENEMYTABLE167 {
        get {
            return 168;
        }
    }
    
    public static int ENEMYTABLE168 {
        get {
            return 169;
        }
    }
    
    public static int ENEMYTABLE169 {
        get {
            return 170;
        }
    }
    
    public static int ENEMYTABLE170 {
        get {
            return 171;
        }
    }
    
    public static int ENEMYTABLE171 {
        get {
            return 172;
        }
    }
    
    public static int ENEMYTABLE172 {
        get {
            return 173;
        }
    }
    
    public static int ENEMYTABLE173 {
        get {
            return 174;
        }
    }
    
    public static int ENEMYTABLE174 {
        get {
            return 175;
        }
    }
    
    /// <summary>
    /// Stepping to the next entry is code + 1 for every code below 401. NULL + 1 is ENEMYTABLE000,
    /// and ENEMYTABLE175 + 1 = 177, the value of ENEMYTABLE176. Adding one to 401 gives 402, which
    /// matches no property here.
    /// </summary>
    public static int ENEMYTABLE175 {
        get {
            return 176;
        }
    }
    
    public static int ENEMYTABLE176 {
        get {
            return 177;
        }
    }
    
    public static int ENEMYTABLE177 {
        get {
            return 178;
        }
    }
    
    public static int ENEMYTABLE178 {
        get {
            return 179;
        }
    }
    
    public static int ENEMYTABLE179 {
        get {
            return 180;
        }
    }
    
    public static int ENEMYTABLE180 {
        get {
            return 181;
        }
    }
    
    public static int ENEMYTABLE181 {
        get {
            return 182;
        }
    }
    
    public static int ENEMYTABLE182 {
        get {
            return 183;
        }
    }
    
    public static int ENEMYTABLE183 {
        get {
            return 184;
        }
    }
    
    public static int ENEMYTABLE184 {
        get {
            return 185;
        }
    }
    
    public static int ENEMYTABLE185 {
        get {
            return 186;
        }
    }
    
    public static int ENEMYTABLE186 {
        get {
            return 187;
        }
    }
    
    public static int ENEMYTABLE187 {
        get {
            return 188;
        }
    }
    
    public static int ENEMYTABLE188 {
        get {
            return 189;
        }
    }
    
    public static int ENEMYTABLE189 {
        get {
            return 190;
        }
    }
    
    public static int ENEMYTABLE190 {
        get {
            return 191;
        }
    }
    
    public static int ENEMYTABLE191 {
        get {
            return 192;
        }
    }
    
    public static int ENEMYTABLE192 {
        get {
            return 193;
        }
    }
    
    public static int ENEMYTABLE193 {
        get {
            return 194;
        }
    }
    
    public static int ENEMYTABLE194 {
        get {
            return 195;
        }
    }
    
    public static int ENEMYTABLE195 {
        get {
            return 196;
        }
    }
    
    public static int ENEMYTABLE196 {
        get {
            return 197;
        }
    }
    
    public static int ENEMYTABLE197 {
        get {
            return 198;
        }
    }
    
    public static int ENEMYTABLE198 {
        get {
            return 199;
        }
    }
    
    /// <summary>
    /// Closes the 100 to 199 group with value 200. Here too, plain division by 100 puts the value
    /// in the wrong group: 200 / 100 = 2, while (200 - 1) / 100 = 1 matches the suffix's hundreds
    /// digit.
    /// </summary>
    public static int ENEMYTABLE199 {
        get {
            return 200;
        }
    }
    
    /// <summary>
    /// Suffix 200 gives 201. The entry values run from 1 to 401, so 201 is exactly their middle:
    /// 200 of them lie below it and 200 above.
    /// </summary>
    public static int ENEMYTABLE200 {
        get {
            return 201;
        }
    }
    
    public static int ENEMYTABLE201 {
        get {
            return 202;
        }
    }
    
    public static int ENEMYTABLE202 {
        get {
            return 203;
        }
    }
    
    public static int ENEMYTABLE203 {
        get {
            return 204;
        }
    }
    
    public static int ENEMYTABLE204 {
        get {
            return 205;
        }
    }
    
    public static int ENEMYTABLE205 {
        get {
            return 206;
        }
    }
    
    public static int ENEMYTABLE206 {
        get {
            return 207;
        }
    }
    
    public static int ENEMYTABLE207 {
        get {
            return 208;
        }
    }
    
    public static int ENEMYTABLE208 {
        get {
            return 209;
        }
    }
    
    public static int ENEMYTABLE209 {
        get {
            return 210;
        }
    }
    
    public static int ENEMYTABLE210 {
        get {
            return 211;
        }
    }
    
    public static int ENEMYTABLE211 {
        get {
            return 212;
        }
    }
    
    public static int ENEMYTABLE212 {
        get {
            return 213;
        }
    }
    
    public static int ENEMYTABLE213 {
        get {
            return 214;
        }
    }
    
    public static int ENEMYTABLE214 {
        get {
            return 215;
        }
    }
    
    public static int ENEMYTABLE215 {
        get {
            return 216;
        }
    }
    
    public static int ENEMYTABLE216 {
        get {
            return 217;
        }
    }
    
    public static int ENEMYTABLE217 {
        get {
            return 218;
        }
    }
    
    public static int ENEMYTABLE218 {
        get {
            return 219;
        }
    }
    
    public static int ENEMYTABLE219 {
        get {
            return 220;
        }
    }
    
    public static int ENEMYTABLE220 {
        get {
            return 221;
        }
    }
    
    public static int ENEMYTABLE221 {
        get {
            return 222;
        }
    }
    
    public static int ENEMYTABLE222 {
        get {
            return 223;
        }
    }
    
    public static int ENEMYTABLE223 {
        get {
            return 224;
        }
    }
    
    public static int ENEMYTABLE224 {
        get {
            return 225;
        }
    }
    
    /// <summary>
    /// Listing every code by reflection goes through GetProperties(BindingFlags.Public |
    /// BindingFlags.Static), which returns NULL together with the entries. Sort the results by the
    /// returned int, here 226 for this one, rather than relying on the order in which the
    /// properties come back.
    /// </summary>
    public static int ENEMYTABLE225 {
        get {
            return 226;
        }
    }
    
    public static int ENEMYTABLE226 {
        get {
            return 227;
        }
    }
    
    public static int ENEMYTABLE227 {
        get {
            return 228;
        }
    }
    
    public static int ENEMYTABLE228 {
        get {
            return 229;
        }
    }
    
    public static int ENEMYTABLE229 {
        get {
            return 230;
        }
    }
    
    public static int ENEMYTABLE230 {
        get {
            return 231;
        }
    }
    
    public static int ENEMYTABLE231 {
        get {
            return 232;
        }
    }
    
    public static int ENEMYTABLE232 {
        get {
            return 233;
        }
    }
    
    public static int ENEMYTABLE233 {
        get {
            return 234;
        }
    }
    
    public static int ENEMYTABLE234 {
        get {
            return 235;
        }
    }
    
    public static int ENEMYTABLE235 {
        get {
            return 236;
        }
    }
    
    public static int ENEMYTABLE236 {
        get {
            return 237;
        }
    }
    
    public static int ENEMYTABLE237 {
        get {
            return 238;
        }
    }
    
    public static int ENEMYTABLE238 {
        get {
            return 239;
        }
    }
    
    public static int ENEMYTABLE239 {
        get {
            return 240;
        }
    }
    
    public static int ENEMYTABLE240 {
        get {
            return 241;
        }
    }
    
    public static int ENEMYTABLE241 {
        get {
            return 242;
        }
    }
    
    public static int ENEMYTABLE242 {
        get {
            return 243;
        }
    }
    
    public static int ENEMYTABLE243 {
        get {
            return 244;
        }
    }
    
    public static int ENEMYTABLE244 {
        get {
            return 245;
        }
    }
    
    public static int ENEMYTABLE245 {
        get {
            return 246;
        }
    }
    
    public static int ENEMYTABLE246 {
        get {
            return 247;
        }
    }
    
    public static int ENEMYTABLE247 {
        get {
            return 248;
        }
    }
    
    public static int ENEMYTABLE248 {
        get {
            return 249;
        }
    }
    
    /// <summary>
    /// A value of 250 maps back to this name: 250 - 1 = 249, padded to "249" and put after the
    /// shared name stem. The rule breaks only for 0: 0 - 1 = -1, and (-1).ToString("D3") gives
    /// "-001", so NULL needs its own branch before any name is built.
    /// </summary>
    public static int ENEMYTABLE249 {
        get {
            return 250;
        }
    }
    
    public static int ENEMYTABLE250 {
        get {
            return 251;
        }
    }
    
    public static int ENEMYTABLE251 {
        get {
            return 252;
        }
    }
    
    public static int ENEMYTABLE252 {
        get {
            return 253;
        }
    }
    
    public static int ENEMYTABLE253 {
        get {
            return 254;
        }
    }
    
    /// <summary>
    /// Value 255 is the largest that fits in byte, whose range is 0 to 255, and the largest that
    /// fits in eight bits. NULL and every entry up to this one can be held in a byte.
    /// </summary>
    public static int ENEMYTABLE254 {
        get {
            return 255;
        }
    }
    
    /// <summary>
    /// Value 256 is 2 to the 8th, the first value that needs nine bits. An unchecked cast to byte
    /// wraps it to 0, which then compares equal to NULL; in a checked context the cast throws
    /// OverflowException. From this entry on, codes need at least a short or ushort, whose ranges
    /// reach 32767 and 65535.
    /// </summary>
    public static int ENEMYTABLE255 {
        get {
            return 256;
        }
    }
    
    public static int ENEMYTABLE256 {
        get {
            return 257;
        }
    }
    
    public static int ENEMYTABLE257 {
        get {
            return 258;
        }
    }
    
    public static int ENEMYTABLE258 {
        get {
            return 259;
        }
    }
    
    public static int ENEMYTABLE259 {
        get {
            return 260;
        }
    }
    
    public static int ENEMYTABLE260 {
        get {
            return 261;
        }
    }
    
    public static int ENEMYTABLE261 {
        get {
            return 262;
        }
    }
    
    public static int ENEMYTABLE262 {
        get {
            return 263;
        }
    }
    
    public static int ENEMYTABLE263 {
        get {
            return 264;
        }
    }
    
    public static int ENEMYTABLE264 {
        get {
            return 265;
        }
    }
    
    public static int ENEMYTABLE265 {
        get {
            return 266;
        }
    }
    
    public static int ENEMYTABLE266 {
        get {
            return 267;
        }
    }
    
    public static int ENEMYTABLE267 {
        get {
            return 268;
        }
    }
    
    public static int ENEMYTABLE268 {
        get {
            return 269;
        }
    }
    
    public static int ENEMYTABLE269 {
        get {
            return 270;
        }
    }
    
    public static int ENEMYTABLE270 {
        get {
            return 271;
        }
    }
    
    public static int ENEMYTABLE271 {
        get {
            return 272;
        }
    }
    
    public static int ENEMYTABLE272 {
        get {
            return 273;
        }
    }
    
    public static int ENEMYTABLE273 {
        get {
            return 274;
        }
    }
    
    public static int ENEMYTABLE274 {
        get {
            return 275;
        }
    }
    
    /// <summary>
    /// A uniformly random entry, excluding NULL, comes from Random.Next(1, 402), since the upper
    /// bound of that call is exclusive. Its results run from 1 to 401, and a result of 276 stands
    /// for this entry.
    /// </summary>
    public static int ENEMYTABLE275 {
        get {
            return 276;
        }
    }
    
    public static int ENEMYTABLE276 {
        get {
            return 277;
        }
    }
    
    public static int ENEMYTABLE277 {
        get {
            return 278;
        }
    }
    
    public static int ENEMYTABLE278 {
        get {
            return 279;
        }
    }
    
    public static int ENEMYTABLE279 {
        get {
            return 280;
        }
    }
    
    public static int ENEMYTABLE280 {
        get {
            return 281;
        }
    }
    
    public static int ENEMYTABLE281 {
        get {
            return 282;
        }
    }
    
    public static int ENEMYTABLE282 {
        get {
            return 283;
        }
    }
    
    public static int ENEMYTABLE283 {
        get {
            return 284;
        }
    }
    
    public static int ENEMYTABLE284 {
        get {
            return 285;
        }
    }
    
    public static int ENEMYTABLE285 {
        get {
            return 286;
        }
    }
    
    public static int ENEMYTABLE286 {
        get {
            return 287;
        }
    }
    
    public static int ENEMYTABLE287 {
        get {
            return 288;
        }
    }
    
    public static int ENEMYTABLE288 {
        get {
            return 289;
        }
    }
    
    public static int ENEMYTABLE289 {
        get {
            return 290;
        }
    }
    
    public static int ENEMYTABLE290 {
        get {
            return 291;
        }
    }
    
    public static int ENEMYTABLE291 {
        get {
            return 292;
        }
    }
    
    public static int ENEMYTABLE292 {
        get {
            return 293;
        }
    }
    
    public static int ENEMYTABLE293 {
        get {
            return 294;
        }
    }
    
    public static int ENEMYTABLE294 {
        get {
            return 295;
        }
    }
    
    public static int ENEMYTABLE295 {
        get {
            return 296;
        }
    }
    
    public static int ENEMYTABLE296 {
        get {
            return 297;
        }
    }
    
    public static int ENEMYTABLE297 {
        get {
            return 298;
        }
    }
    
    public static int ENEMYTABLE298 {
        get {
            return 299;
        }
    }
    
    public static int ENEMYTABLE299 {
        get {
            return 300;
        }
    }
    
    /// <summary>
    /// Suffix 300 gives 301 and opens the group whose values run from 301 to 400. No value is
    /// skipped between 0 and 401, so an array created as new T[402] has one slot per code: slot 0
    /// for NULL and slot 301 for this entry. An index above 401 throws IndexOutOfRangeException.
    /// </summary>
    public static int ENEMYTABLE300 {
        get {
            return 301;
        }
    }
    
    public static int ENEMYTABLE301 {
        get {
            return 302;
        }
    }
    
    public static int ENEMYTABLE302 {
        get {
            return 303;
        }
    }
    
    public static int ENEMYTABLE303 {
        get {
            return 304;
        }
    }
    
    public static int ENEMYTABLE304 {
        get {
            return 305;
        }
    }
    
    public static int ENEMYTABLE305 {
        get {
            return 306;
        }
    }
    
    public static int ENEMYTABLE306 {
        get {
            return 307;
        }
    }
    
    public static int ENEMYTABLE307 {
        get {
            return 308;
        }
    }
    
    public static int ENEMYTABLE308 {
        get {
            return 309;
        }
    }
    
    public static int ENEMYTABLE309 {
        get {
            return 310;
        }
    }
    
    public static int ENEMYTABLE310 {
        get {
            return 311;
        }
    }
    
    public static int ENEMYTABLE311 {
        get {
            return 312;
        }
    }
    
    public static int ENEMYTABLE312 {
        get {
            return 313;
        }
    }
    
    public static int ENEMYTABLE313 {
        get {
            return 314;
        }
    }
    
    public static int ENEMYTABLE314 {
        get {
            return 315;
        }
    }
    
    public static int ENEMYTABLE315 {
        get {
            return 316;
        }
    }
    
    public static int ENEMYTABLE316 {
        get {
            return 317;
        }
    }
    
    public static int ENEMYTABLE317 {
        get {
            return 318;
        }
    }
    
    public static int ENEMYTABLE318 {
        get {
            return 319;
        }
    }
    
    public static int ENEMYTABLE319 {
        get {
            return 320;
        }
    }
    
    public static int ENEMYTABLE320 {
        get {
            return 321;
        }
    }
    
    public static int ENEMYTABLE321 {
        get {
            return 322;
        }
    }
    
    public static int ENEMYTABLE322 {
        get {
            return 323;
        }
    }
    
    public static int ENEMYTABLE323 {
        get {
            return 324;
        }
    }
    
    public static int ENEMYTABLE324 {
        get {
            return 325;
        }
    }
    
    /// <summary>
    /// The codes are consecutive, not powers of two, so they cannot be combined as bit flags.
    /// ENEMYTABLE325 | ENEMYTABLE000 is 326 | 1 = 327, which is simply the value of ENEMYTABLE326.
    /// </summary>
    public static int ENEMYTABLE325 {
        get {
            return 326;
        }
    }
    
    public static int ENEMYTABLE326 {
        get {
            return 327;
        }
    }
    
    public static int ENEMYTABLE327 {
        get {
            return 328;
        }
    }
    
    public static int ENEMYTABLE328 {
        get {
            return 329;
        }
    }
    
    public static int ENEMYTABLE329 {
        get {
            return 330;
        }
    }
    
    public static int ENEMYTABLE330 {
        get {
            return 331;
        }
    }
    
    public static int ENEMYTABLE331 {
        get {
            return 332;
        }
    }
    
    public static int ENEMYTABLE332 {
        get {
            return 333;
        }
    }
    
    public static int ENEMYTABLE333 {
        get {
            return 334;
        }
    }
    
    public static int ENEMYTABLE334 {
        get {
            return 335;
        }
    }
    
    public static int ENEMYTABLE335 {
        get {
            return 336;
        }
    }
    
    public static int ENEMYTABLE336 {
        get {
            return 337;
        }
    }
    
    public static int ENEMYTABLE337 {
        get {
            return 338;
        }
    }
    
    public static int ENEMYTABLE338 {
        get {
            return 339;
        }
    }
    
    public static int ENEMYTABLE339 {
        get {
            return 340;
        }
    }
    
    public static int ENEMYTABLE340 {
        get {
            return 341;
        }
    }
    
    public static int ENEMYTABLE341 {
        get {
            return 342;
        }
    }
    
    public static int ENEMYTABLE342 {
        get {
            return 343;
        }
    }
    
    public static int ENEMYTABLE343 {
        get {
            return 344;
        }
    }
    
    public static int ENEMYTABLE344 {
        get {
            return 345;
        }
    }
    
    public static int ENEMYTABLE345 {
        get {
            return 346;
        }
    }
    
    public static int ENEMYTABLE346 {
        get {
            return 347;
        }
    }
    
    public static int ENEMYTABLE347 {
        get {
            return 348;
        }
    }
    
    public static int ENEMYTABLE348 {
        get {
            return 349;
        }
    }
    
    public static int ENEMYTABLE349 {
        get {
            return 350;
        }
    }
    
    /// <summary>
    /// No two properties here return the same value. A Dictionary&lt;int, string&gt; filled from
    /// value to name would therefore never throw on Add for a duplicate key, and each value in it
    /// names one entry; here 351 names ENEMYTABLE350.
    /// </summary>
    public static int ENEMYTABLE350 {
        get {
            return 351;
        }
    }
    
    public static int ENEMYTABLE351 {
        get {
            return 352;
        }
    }
    
    public static int ENEMYTABLE352 {
        get {
            return 353;
        }
    }
    
    public static int ENEMYTABLE353 {
        get {
            return 354;
        }
    }
    
    public static int ENEMYTABLE354 {
        get {
            return 355;
        }
    }
    
    public static int ENEMYTABLE355 {
        get {
            return 356;
        }
    }
    
    public static int ENEMYTABLE356 {
        get {
            return 357;
        }
    }
    
    public static int ENEMYTABLE357 {
        get {
            return 358;
        }
    }
    
    public static int ENEMYTABLE358 {
        get {
            return 359;
        }
    }
    
    public static int ENEMYTABLE359 {
        get {
            return 360;
        }
    }
    
    public static int ENEMYTABLE360 {
        get {
            return 361;
        }
    }
    
    public static int ENEMYTABLE361 {
        get {
            return 362;
        }
    }
    
    public static int ENEMYTABLE362 {
        get {
            return 363;
        }
    }
    
    public static int ENEMYTABLE363 {
        get {
            return 364;
        }
    }
    
    public static int ENEMYTABLE364 {
        get {
            return 365;
        }
    }
    
    public static int ENEMYTABLE365 {
        get {
            return 366;
        }
    }
    
    public static int ENEMYTABLE366 {
        get {
            return 367;
        }
    }
    
    public static int ENEMYTABLE367 {
        get {
            return 368;
        }
    }
    
    public static int ENEMYTABLE368 {
        get {
            return 369;
        }
    }
    
    public static int ENEMYTABLE369 {
        get {
            return 370;
        }
    }
    
    public static int ENEMYTABLE370 {
        get {
            return 371;
        }
    }
    
    public static int ENEMYTABLE371 {
        get {
            return 372;
        }
    }
    
    public static int ENEMYTABLE372 {
        get {
            return 373;
        }
    }
    
    public static int ENEMYTABLE373 {
        get {
            return 374;
        }
    }
    
    public static int ENEMYTABLE374 {
        get {
            return 375;
        }
    }
    
    public static int ENEMYTABLE375 {
        get {
            return 376;
        }
    }
    
    public static int ENEMYTABLE376 {
        get {
            return 377;
        }
    }
    
    public static int ENEMYTABLE377 {
        get {
            return 378;
        }
    }
    
    public static int ENEMYTABLE378 {
        get {
            return 379;
        }
    }
    
    public static int ENEMYTABLE379 {
        get {
            return 380;
        }
    }
    
    public static int ENEMYTABLE380 {
        get {
            return 381;
        }
    }
    
    public static int ENEMYTABLE381 {
        get {
            return 382;
        }
    }
    
    public static int ENEMYTABLE382 {
        get {
            return 383;
        }
    }
    
    public static int ENEMYTABLE383 {
        get {
            return 384;
        }
    }
    
    public static int ENEMYTABLE384 {
        get {
            return 385;
        }
    }
    
    public static int ENEMYTABLE385 {
        get {
            return 386;
        }
    }
    
    public static int ENEMYTABLE386 {
        get {
            return 387;
        }
    }
    
    public static int ENEMYTABLE387 {
        get {
            return 388;
        }
    }
    
    public static int ENEMYTABLE388 {
        get {
            return 389;
        }
    }
    
    public static int ENEMYTABLE389 {
        get {
            return 390;
        }
    }
    
    public static int ENEMYTABLE390 {
        get {
            return 391;
        }
    }
    
    public static int ENEMYTABLE391 {
        get {
            return 392;
        }
    }
    
    public static int ENEMYTABLE392 {
        get {
            return 393;
        }
    }
    
    public static int ENEMYTABLE393 {
        get {
            return 394;
        }
    }
    
    public static int ENEMYTABLE394 {
        get {
            return 395;
        }
    }
    
    public static int ENEMYTABLE395 {
        get {
            return 396;
        }
    }
    
    public static int ENEMYTABLE396 {
        get {
            return 397;
        }
    }
    
    public static int ENEMYTABLE397 {
        get {
            return 398;
        }
    }
    
    public static int ENEMYTABLE398 {
        get {
            return 399;
        }
    }
    
    /// <summary>
    /// Value 400 is the last multiple of 100 among the codes. (400 - 1) / 100 = 3 keeps it in the
    /// group of suffixes 300 to 399, whereas 400 / 100 = 4 would put it with the final entry.
    /// </summary>
    public static int ENEMYTABLE399 {
        get {
            return 400;
        }
    }
    
    /// <summary>
    /// The last entry and the largest code, 401, so every code lies in 0 to 401, which code &gt;=
    /// NULL &amp;&amp; code &lt;= ENEMYTABLE400 checks. Continuing the pattern, a new ENEMYTABLE401
    /// would return 402. Any array size or bound taken from ENEMYTABLE400 would then leave that new
    /// top value out.
    /// </summary>
    public static int ENEMYTABLE400 {
        get {
            return 401;
        }
    }
}
}
