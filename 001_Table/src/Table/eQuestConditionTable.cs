/*
 * Gives each named quest condition entry a fixed integer id. NULL is 0, and every
 * QuestConditionTable_NNN property returns NNN plus one, so the 532 named entries cover 1 to 532
 * with no gaps and no repeats. Every member is a static read-only property of a sealed class that
 * keeps no state, so no setup or call order is needed before reading them. MAX is the only member
 * that looks outside the class. It asks gdMasterData for the list of QuestConditionTable.Data and
 * reports that list's VirtualCount. When no list comes back, it falls back to 533, one past the
 * highest id. Nothing here checks that the loaded data agrees with these ids.
 */
using Table ;



namespace Table {

    /// <summary>
    /// 클래스 설정
    /// 
    /// 
    /// 주의 : 상속받아서 사용하는 클래스-잘못 수정했을 경우 폴더로 연결된 cs 파일에 저장된 클래스와 함수 명은 유지 하여 사용 할 것
    /// </summary>
    public sealed class eQuestConditionTable 
    {
    
        // 클래스 예약어
        #region IGNORR_THIS


        public static int NULL 
        { 
            // Id 0 belongs to no named entry, and the lowest named id is 1. A test of id == NULL
            // therefore separates 'no entry' from every QuestConditionTable_NNN value.
            get 
            { 
                // 0 is also the default value of int. An int field, an array slot or a new int[]
                // element that was never assigned therefore reads as this NULL id, not as the
                // first named entry.
                return 0; 
            } 
        }


        /// <summary>
        /// First named entry, id 1. Throughout the class the rule is id = suffix + 1, with the
        /// suffix read as a decimal number: _000 gives 0 + 1 = 1. Going the other way, id 1 - 1 = 0
        /// gives the name _000.
        /// </summary>
        public static int QuestConditionTable_000 
        { 
            // The ids are static getters, not const fields, so they are not compile-time
            // constants. They cannot be used as switch case labels, default parameter values or
            // attribute arguments, and each use runs the getter at runtime.
            get 
            { 
                // 1 is the smallest id any named entry returns. Every integer from 1 to 532
                // inclusive is returned by exactly one property in this class.
                return 1; 
            } 
        }


        /// <summary>
        /// Id 2. Each declaration returns one more than the one above it, so declaration order here
        /// matches numeric order. Comparing two ids with &lt; or &gt; compares their positions in
        /// this list.
        /// </summary>
        public static int QuestConditionTable_001 
        { 
            // No setter is declared, so these ids cannot be changed at runtime. An assignment to
            // eQuestConditionTable.QuestConditionTable_001 does not compile.
            get 
            { 
                // The ids are consecutive, not powers of two, so they cannot be combined as bit
                // flags. For example, _000 | _001 is 1 | 2 = 3, which is the same value _002
                // returns, so the combination cannot be told apart from a single entry.
                return 2; 
            } 
        }


        /// <summary>
        /// Id 3. The suffix is always three zero-padded digits, from 000 to 531, so sorting the
        /// names as plain text puts them in the same order as their ids.
        /// </summary>
        public static int QuestConditionTable_002 
        { 
            // The class declares no constructor, so C# supplies a public parameterless one. An
            // instance can be created, but it holds no fields, and every member is reached through
            // the class name.
            get 
            { 
                return 3; 
            } 
        }


        public static int QuestConditionTable_003 
        { 
            get 
            { 
                return 4; 
            } 
        }


        public static int QuestConditionTable_004 
        { 
            get 
            { 
                return 5; 
            } 
        }


        public static int QuestConditionTable_005 
        { 
            get 
            { 
                return 6; 
            } 
        }


        public static int QuestConditionTable_006 
        { 
            get 
            { 
                return 7; 
            } 
        }


        public static int QuestConditionTable_007 
        { 
            get 
            { 
                return 8; 
            } 
        }


        public static int QuestConditionTable_008 
        { 
            get 
            { 
                return 9; 
            } 
        }


        /// <summary>
        /// Id 10. Mind the off-by-one when going from a number to a name: the entry whose id is 10
        /// is _009, while _010 returns 11.
        /// </summary>
        public static int QuestConditionTable_009 
        { 
            get 
            { 
                return 10; 
            } 
        }


        public static int QuestConditionTable_010 
        { 
            get 
            { 
                return 11; 
            } 
        }


        public static int QuestConditionTable_011 
        { 
            get 
            { 
                return 12; 
            } 
        }


        public static int QuestConditionTable_012 
        { 
            get 
            { 
                return 13; 
            } 
        }


        public static int QuestConditionTable_013 
        { 
            get 
            { 
                return 14; 
            } 
        }


        public static int QuestConditionTable_014 
        { 
            get 
            { 
                return 15; 
            } 
        }


        public static int QuestConditionTable_015 
        { 
            get 
            { 
                return 16; 
            } 
        }


        public static int QuestConditionTable_016 
        { 
            get 
            { 
                return 17; 
            } 
        }


        public static int QuestConditionTable_017 
        { 
            get 
            { 
                return 18; 
            } 
        }


        public static int QuestConditionTable_018 
        { 
            get 
            { 
                return 19; 
            } 
        }


        public static int QuestConditionTable_019 
        { 
            get 
            { 
                return 20; 
            } 
        }


        public static int QuestConditionTable_020 
        { 
            get 
            { 
                return 21; 
            } 
        }


        public static int QuestConditionTable_021 
        { 
            get 
            { 
                return 22; 
            } 
        }


        public static int QuestConditionTable_022 
        { 
            get 
            { 
                return 23; 
            } 
        }


        public static int QuestConditionTable_023 
        { 
            get 
            { 
                return 24; 
            } 
        }


        public static int QuestConditionTable_024 
        { 
            get 
            { 
                return 25; 
            } 
        }


        public static int QuestConditionTable_025 
        { 
            get 
            { 
                return 26; 
            } 
        }


        public static int QuestConditionTable_026 
        { 
            get 
            { 
                return 27; 
            } 
        }


        public static int QuestConditionTable_027 
        { 
            get 
            { 
                return 28; 
            } 
        }


        public static int QuestConditionTable_028 
        { 
            get 
            { 
                return 29; 
            } 
        }


        public static int QuestConditionTable_029 
        { 
            get 
            { 
                return 30; 
            } 
        }


        public static int QuestConditionTable_030 
        { 
            get 
            { 
                return 31; 
            } 
        }


        public static int QuestConditionTable_031 
        { 
            get 
            { 
                return 32; 
            } 
        }


        public static int QuestConditionTable_032 
        { 
            get 
            { 
                return 33; 
            } 
        }


        public static int QuestConditionTable_033 
        { 
            get 
            { 
                return 34; 
            } 
        }


        public static int QuestConditionTable_034 
        { 
            get 
            { 
                return 35; 
            } 
        }


        public static int QuestConditionTable_035 
        { 
            get 
            { 
                return 36; 
            } 
        }


        public static int QuestConditionTable_036 
        { 
            get 
            { 
                return 37; 
            } 
        }


        public static int QuestConditionTable_037 
        { 
            get 
            { 
                return 38; 
            } 
        }


        public static int QuestConditionTable_038 
        { 
            get 
            { 
                return 39; 
            } 
        }


        public static int QuestConditionTable_039 
        { 
            get 
            { 
                return 40; 
            } 
        }


        public static int QuestConditionTable_040 
        { 
            get 
            { 
                return 41; 
            } 
        }


        public static int QuestConditionTable_041 
        { 
            get 
            { 
                return 42; 
            } 
        }


        public static int QuestConditionTable_042 
        { 
            get 
            { 
                return 43; 
            } 
        }


        public static int QuestConditionTable_043 
        { 
            get 
            { 
                return 44; 
            } 
        }


        public static int QuestConditionTable_044 
        { 
            get 
            { 
                return 45; 
            } 
        }


        public static int QuestConditionTable_045 
        { 
            get 
            { 
                return 46; 
            } 
        }


        public static int QuestConditionTable_046 
        { 
            get 
            { 
                return 47; 
            } 
        }


        public static int QuestConditionTable_047 
        { 
            get 
            { 
                return 48; 
            } 
        }


        public static int QuestConditionTable_048 
        { 
            get 
            { 
                return 49; 
            } 
        }


        public static int QuestConditionTable_049 
        { 
            get 
            { 
                return 50; 
            } 
        }


        /// <summary>
        /// Id 51. The difference between two ids equals the difference between their suffixes: _050
        /// - _000 is 51 - 1 = 50. The distance between two entries can therefore be read straight
        /// from their names.
        /// </summary>
        public static int QuestConditionTable_050 
        { 
            get 
            { 
                return 51; 
            } 
        }


        public static int QuestConditionTable_051 
        { 
            get 
            { 
                return 52; 
            } 
        }


        public static int QuestConditionTable_052 
        { 
            get 
            { 
                return 53; 
            } 
        }


        public static int QuestConditionTable_053 
        { 
            get 
            { 
                return 54; 
            } 
        }


        public static int QuestConditionTable_054 
        { 
            get 
            { 
                return 55; 
            } 
        }


        public static int QuestConditionTable_055 
        { 
            get 
            { 
                return 56; 
            } 
        }


        public static int QuestConditionTable_056 
        { 
            get 
            { 
                return 57; 
            } 
        }


        public static int QuestConditionTable_057 
        { 
            get 
            { 
                return 58; 
            } 
        }


        public static int QuestConditionTable_058 
        { 
            get 
            { 
                return 59; 
            } 
        }


        public static int QuestConditionTable_059 
        { 
            get 
            { 
                return 60; 
            } 
        }


        public static int QuestConditionTable_060 
        { 
            get 
            { 
                return 61; 
            } 
        }


        public static int QuestConditionTable_061 
        { 
            get 
            { 
                return 62; 
            } 
        }


        public static int QuestConditionTable_062 
        { 
            get 
            { 
                return 63; 
            } 
        }


        public static int QuestConditionTable_063 
        { 
            get 
            { 
                return 64; 
            } 
        }


        public static int QuestConditionTable_064 
        { 
            get 
            { 
                return 65; 
            } 
        }


        public static int QuestConditionTable_065 
        { 
            get 
            { 
                return 66; 
            } 
        }


        public static int QuestConditionTable_066 
        { 
            get 
            { 
                return 67; 
            } 
        }


        public static int QuestConditionTable_067 
        { 
            get 
            { 
                return 68; 
            } 
        }


        public static int QuestConditionTable_068 
        { 
            get 
            { 
                return 69; 
            } 
        }


        public static int QuestConditionTable_069 
        { 
            get 
            { 
                return 70; 
            } 
        }


        public static int QuestConditionTable_070 
        { 
            get 
            { 
                return 71; 
            } 
        }


        public static int QuestConditionTable_071 
        { 
            get 
            { 
                return 72; 
            } 
        }


        public static int QuestConditionTable_072 
        { 
            get 
            { 
                return 73; 
            } 
        }


        public static int QuestConditionTable_073 
        { 
            get 
            { 
                return 74; 
            } 
        }


        public static int QuestConditionTable_074 
        { 
            get 
            { 
                return 75; 
            } 
        }


        public static int QuestConditionTable_075 
        { 
            get 
            { 
                return 76; 
            } 
        }


        public static int QuestConditionTable_076 
        { 
            get 
            { 
                return 77; 
            } 
        }


        public static int QuestConditionTable_077 
        { 
            get 
            { 
                return 78; 
            } 
        }


        public static int QuestConditionTable_078 
        { 
            get 
            { 
                return 79; 
            } 
        }


        public static int QuestConditionTable_079 
        { 
            get 
            { 
                return 80; 
            } 
        }


        public static int QuestConditionTable_080 
        { 
            get 
            { 
                return 81; 
            } 
        }


        public static int QuestConditionTable_081 
        { 
            get 
            { 
                return 82; 
            } 
        }


        public static int QuestConditionTable_082 
        { 
            get 
            { 
                return 83; 
            } 
        }


        public static int QuestConditionTable_083 
        { 
            get 
            { 
                return 84; 
            } 
        }


        public static int QuestConditionTable_084 
        { 
            get 
            { 
                return 85; 
            } 
        }


        public static int QuestConditionTable_085 
        { 
            get 
            { 
                return 86; 
            } 
        }


        public static int QuestConditionTable_086 
        { 
            get 
            { 
                return 87; 
            } 
        }


        public static int QuestConditionTable_087 
        { 
            get 
            { 
                return 88; 
            } 
        }


        public static int QuestConditionTable_088 
        { 
            get 
            { 
                return 89; 
            } 
        }


        public static int QuestConditionTable_089 
        { 
            get 
            { 
                return 90; 
            } 
        }


        public static int QuestConditionTable_090 
        { 
            get 
            { 
                return 91; 
            } 
        }


        public static int QuestConditionTable_091 
        { 
            get 
            { 
                return 92; 
            } 
        }


        public static int QuestConditionTable_092 
        { 
            get 
            { 
                return 93; 
            } 
        }


        public static int QuestConditionTable_093 
        { 
            get 
            { 
                return 94; 
            } 
        }


        public static int QuestConditionTable_094 
        { 
            get 
            { 
                return 95; 
            } 
        }


        public static int QuestConditionTable_095 
        { 
            get 
            { 
                return 96; 
            } 
        }


        public static int QuestConditionTable_096 
        { 
            get 
            { 
                return 97; 
            } 
        }


        public static int QuestConditionTable_097 
        { 
            get 
            { 
                return 98; 
            } 
        }


        public static int QuestConditionTable_098 
        { 
            get 
            { 
                return 99; 
            } 
        }


        /// <summary>
        /// Id 100. The name again lags the id by one: the hundredth id belongs to _099, and this is
        /// the first entry whose id has three digits.
        /// </summary>
        public static int QuestConditionTable_099 
        { 
            get 
            { 
                // From this entry on, every id is at least 100, while the largest suffix is 531.
                // Three padded digits stay wide enough for every name in the class.
                return 100; 
            } 
        }


        public static int QuestConditionTable_100 
        { 
            get 
            { 
                return 101; 
            } 
        }


        public static int QuestConditionTable_101 
        { 
            get 
            { 
                return 102; 
            } 
        }


        public static int QuestConditionTable_102 
        { 
            get 
            { 
                return 103; 
            } 
        }


        public static int QuestConditionTable_103 
        { 
            get 
            { 
                return 104; 
            } 
        }


        public static int QuestConditionTable_104 
        { 
            get 
            { 
                return 105; 
            } 
        }


        public static int QuestConditionTable_105 
        { 
            get 
            { 
                return 106; 
            } 
        }


        public static int QuestConditionTable_106 
        { 
            get 
            { 
                return 107; 
            } 
        }


        public static int QuestConditionTable_107 
        { 
            get 
            { 
                return 108; 
            } 
        }


        public static int QuestConditionTable_108 
        { 
            get 
            { 
                return 109; 
            } 
        }


        public static int QuestConditionTable_109 
        { 
            get 
            { 
                return 110; 
            } 
        }


        public static int QuestConditionTable_110 
        { 
            get 
            { 
                return 111; 
            } 
        }


        public static int QuestConditionTable_111 
        { 
            get 
            { 
                return 112; 
            } 
        }


        public static int QuestConditionTable_112 
        { 
            get 
            { 
                return 113; 
            } 
        }


        public static int QuestConditionTable_113 
        { 
            get 
            { 
                return 114; 
            } 
        }


        public static int QuestConditionTable_114 
        { 
            get 
            { 
                return 115; 
            } 
        }


        public static int QuestConditionTable_115 
        { 
            get 
            { 
                return 116; 
            } 
        }


        public static int QuestConditionTable_116 
        { 
            get 
            { 
                return 117; 
            } 
        }


        public static int QuestConditionTable_117 
        { 
            get 
            { 
                return 118; 
            } 
        }


        public static int QuestConditionTable_118 
        { 
            get 
            { 
                return 119; 
            } 
        }


        public static int QuestConditionTable_119 
        { 
            get 
            { 
                return 120; 
            } 
        }


        public static int QuestConditionTable_120 
        { 
            get 
            { 
                return 121; 
            } 
        }


        public static int QuestConditionTable_121 
        { 
            get 
            { 
                return 122; 
            } 
        }


        public static int QuestConditionTable_122 
        { 
            get 
            { 
                return 123; 
            } 
        }


        public static int QuestConditionTable_123 
        { 
            get 
            { 
                return 124; 
            } 
        }


        public static int QuestConditionTable_124 
        { 
            get 
            { 
                return 125; 
            } 
        }


        public static int QuestConditionTable_125 
        { 
            get 
            { 
                return 126; 
            } 
        }


        public static int QuestConditionTable_126 
        { 
            get 
            { 
                // 127 is the largest id that fits in a signed byte (sbyte). Entries _000 through
                // _126 can all be held in one without loss.
                return 127; 
            } 
        }


        public static int QuestConditionTable_127 
        { 
            get 
            { 
                // 128 is the first id that does not fit in sbyte. An unchecked cast (sbyte)128
                // gives -128, which matches no entry and is below NULL.
                return 128; 
            } 
        }


        public static int QuestConditionTable_128 
        { 
            get 
            { 
                return 129; 
            } 
        }


        public static int QuestConditionTable_129 
        { 
            get 
            { 
                return 130; 
            } 
        }


        public static int QuestConditionTable_130 
        { 
            get 
            { 
                return 131; 
            } 
        }


        public static int QuestConditionTable_131 
        { 
            get 
            { 
                return 132; 
            } 
        }


        public static int QuestConditionTable_132 
        { 
            get 
            { 
                return 133; 
            } 
        }


        public static int QuestConditionTable_133 
        { 
            get 
            { 
                return 134; 
            } 
        }


        public static int QuestConditionTable_134 
        { 
            get 
            { 
                return 135; 
            } 
        }


        public static int QuestConditionTable_135 
        { 
            get 
            { 
                return 136; 
            } 
        }


        public static int QuestConditionTable_136 
        { 
            get 
            { 
                return 137; 
            } 
        }


        public static int QuestConditionTable_137 
        { 
            get 
            { 
                return 138; 
            } 
        }


        public static int QuestConditionTable_138 
        { 
            get 
            { 
                return 139; 
            } 
        }


        public static int QuestConditionTable_139 
        { 
            get 
            { 
                return 140; 
            } 
        }


        public static int QuestConditionTable_140 
        { 
            get 
            { 
                return 141; 
            } 
        }


        public static int QuestConditionTable_141 
        { 
            get 
            { 
                return 142; 
            } 
        }


        public static int QuestConditionTable_142 
        { 
            get 
            { 
                return 143; 
            } 
        }


        public static int QuestConditionTable_143 
        { 
            get 
            { 
                return 144; 
            } 
        }


        public static int QuestConditionTable_144 
        { 
            get 
            { 
                return 145; 
            } 
        }


        public static int QuestConditionTable_145 
        { 
            get 
            { 
                return 146; 
            } 
        }


        public static int QuestConditionTable_146 
        { 
            get 
            { 
                return 147; 
            } 
        }


        public static int QuestConditionTable_147 
        { 
            get 
            { 
                return 148; 
            } 
        }


        public static int QuestConditionTable_148 
        { 
            get 
            { 
                return 149; 
            } 
        }


        public static int QuestConditionTable_149 
        { 
            get 
            { 
                return 150; 
            } 
        }


        /// <summary>
        /// Id 151. No two properties return the same value, so each id maps back to at most one
        /// name. A reverse lookup built from these getters gets no collisions.
        /// </summary>
        public static int QuestConditionTable_150 
        { 
            get 
            { 
                return 151; 
            } 
        }


        public static int QuestConditionTable_151 
        { 
            get 
            { 
                return 152; 
            } 
        }


        public static int QuestConditionTable_152 
        { 
            get 
            { 
                return 153; 
            } 
        }


        public static int QuestConditionTable_153 
        { 
            get 
            { 
                return 154; 
            } 
        }


        public static int QuestConditionTable_154 
        { 
            get 
            { 
                return 155; 
            } 
        }


        public static int QuestConditionTable_155 
        { 
            get 
            { 
                return 156; 
            } 
        }


        public static int QuestConditionTable_156 
        { 
            get 
            { 
                return 157; 
            } 
        }


        public static int QuestConditionTable_157 
        { 
            get 
            { 
                return 158; 
            } 
        }


        public static int QuestConditionTable_158 
        { 
            get 
            { 
                return 159; 
            } 
        }


        public static int QuestConditionTable_159 
        { 
            get 
            { 
                return 160; 
            } 
        }


        public static int QuestConditionTable_160 
        { 
            get 
            { 
                return 161; 
            } 
        }


        public static int QuestConditionTable_161 
        { 
            get 
            { 
                return 162; 
            } 
        }


        public static int QuestConditionTable_162 
        { 
            get 
            { 
                return 163; 
            } 
        }


        public static int QuestConditionTable_163 
        { 
            get 
            { 
                return 164; 
            } 
        }


        public static int QuestConditionTable_164 
        { 
            get 
            { 
                return 165; 
            } 
        }


        public static int QuestConditionTable_165 
        { 
            get 
            { 
                return 166; 
            } 
        }


        public static int QuestConditionTable_166 
        { 
            get 
            { 
                return 167; 
            } 
        }


        public static int QuestConditionTable_167 
        { 
            get 
            { 
                return 168; 
            } 
        }


        public static int QuestConditionTable_168 
        { 
            get 
            { 
                return 169; 
            } 
        }


        public static int QuestConditionTable_169 
        { 
            get 
            { 
                return 170; 
            } 
        }


        /// <summary>
        /// Id 171. Calling ToString on this value gives the text "171", not the property name, and
        /// the two differ by one in the number they show.
        /// </summary>
        public static int QuestConditionTable_170 
        { 
            get 
            { 
                return 171; 
            } 
        }


        public static int QuestConditionTable_171 
        { 
            get 
            { 
                return 172; 
            } 
        }


        public static int QuestConditionTable_172 
        { 
            get 
            { 
                return 173; 
            } 
        }


        public static int QuestConditionTable_173 
        { 
            get 
            { 
                return 174; 
            } 
        }


        public static int QuestConditionTable_174 
        { 
            get 
            { 
                return 175; 
            } 
        }


        public static int QuestConditionTable_175 
        { 
            get 
            { 
                return 176; 
            } 
        }


        public static int QuestConditionTable_176 
        { 
            get 
            { 
                return 177; 
            } 
        }


        public static int QuestConditionTable_177 
        { 
            get 
            { 
                return 178; 
            } 
        }


        public static int QuestConditionTable_178 
        { 
            get 
            { 
                return 179; 
            } 
        }


        public static int QuestConditionTable_179 
        { 
            get 
            { 
                return 180; 
            } 
        }


        public static int QuestConditionTable_180 
        { 
            get 
            { 
                return 181; 
            } 
        }


        public static int QuestConditionTable_181 
        { 
            get 
            { 
                return 182; 
            } 
        }


        public static int QuestConditionTable_182 
        { 
            get 
            { 
                return 183; 
            } 
        }


        public static int QuestConditionTable_183 
        { 
            get 
            { 
                return 184; 
            } 
        }


        public static int QuestConditionTable_184 
        { 
            get 
            { 
                return 185; 
            } 
        }


        public static int QuestConditionTable_185 
        { 
            get 
            { 
                return 186; 
            } 
        }


        public static int QuestConditionTable_186 
        { 
            get 
            { 
                return 187; 
            } 
        }


        public static int QuestConditionTable_187 
        { 
            get 
            { 
                return 188; 
            } 
        }


        public static int QuestConditionTable_188 
        { 
            get 
            { 
                return 189; 
            } 
        }


        public static int QuestConditionTable_189 
        { 
            get 
            { 
                return 190; 
            } 
        }


        public static int QuestConditionTable_190 
        { 
            get 
            { 
                return 191; 
            } 
        }


        public static int QuestConditionTable_191 
        { 
            get 
            { 
                return 192; 
            } 
        }


        public static int QuestConditionTable_192 
        { 
            get 
            { 
                return 193; 
            } 
        }


        public static int QuestConditionTable_193 
        { 
            get 
            { 
                return 194; 
            } 
        }


        public static int QuestConditionTable_194 
        { 
            get 
            { 
                return 195; 
            } 
        }


        public static int QuestConditionTable_195 
        { 
            get 
            { 
                return 196; 
            } 
        }


        public static int QuestConditionTable_196 
        { 
            get 
            { 
                return 197; 
            } 
        }


        public static int QuestConditionTable_197 
        { 
            get 
            { 
                return 198; 
            } 
        }


        public static int QuestConditionTable_198 
        { 
            get 
            { 
                return 199; 
            } 
        }


        /// <summary>
        /// Id 200. The check id &gt;= QuestConditionTable_000 &amp;&amp; id &lt;=
        /// QuestConditionTable_199 selects exactly 200 entries, ids 1 to 200. Both ends are
        /// inclusive and the range has no gaps.
        /// </summary>
        public static int QuestConditionTable_199 
        { 
            get 
            { 
                return 200; 
            } 
        }


        public static int QuestConditionTable_200 
        { 
            get 
            { 
                return 201; 
            } 
        }


        public static int QuestConditionTable_201 
        { 
            get 
            { 
                return 202; 
            } 
        }


        public static int QuestConditionTable_202 
        { 
            get 
            { 
                return 203; 
            } 
        }


        public static int QuestConditionTable_203 
        { 
            get 
            { 
                return 204; 
            } 
        }


        public static int QuestConditionTable_204 
        { 
            get 
            { 
                return 205; 
            } 
        }


        public static int QuestConditionTable_205 
        { 
            get 
            { 
                return 206; 
            } 
        }


        public static int QuestConditionTable_206 
        { 
            get 
            { 
                return 207; 
            } 
        }


        public static int QuestConditionTable_207 
        { 
            get 
            { 
                return 208; 
            } 
        }


        public static int QuestConditionTable_208 
        { 
            get 
            { 
                return 209; 
            } 
        }


        public static int QuestConditionTable_209 
        { 
            get 
            { 
                return 210; 
            } 
        }


        public static int QuestConditionTable_210 
        { 
            get 
            { 
                return 211; 
            } 
        }


        public static int QuestConditionTable_211 
        { 
            get 
            { 
                return 212; 
            } 
        }


        public static int QuestConditionTable_212 
        { 
            get 
            { 
                return 213; 
            } 
        }


        public static int QuestConditionTable_213 
        { 
            get 
            { 
                return 214; 
            } 
        }


        public static int QuestConditionTable_214 
        { 
            get 
            { 
                return 215; 
            } 
        }


        public static int QuestConditionTable_215 
        { 
            get 
            { 
                return 216; 
            } 
        }


        public static int QuestConditionTable_216 
        { 
            get 
            { 
                return 217; 
            } 
        }


        public static int QuestConditionTable_217 
        { 
            get 
            { 
                return 218; 
            } 
        }


        public static int QuestConditionTable_218 
        { 
            get 
            { 
                return 219; 
            } 
        }


        public static int QuestConditionTable_219 
        { 
            get 
            { 
                return 220; 
            } 
        }


        /// <summary>
        /// Id 221. Each getter only returns a fixed literal and changes nothing. Reading these
        /// properties in any order, or any number of times, has no effect on other entries or on
        /// MAX.
        /// </summary>
        public static int QuestConditionTable_220 
        { 
            get 
            { 
                return 221; 
            } 
        }


        public static int QuestConditionTable_221 
        { 
            get 
            { 
                return 222; 
            } 
        }


        public static int QuestConditionTable_222 
        { 
            get 
            { 
                return 223; 
            } 
        }


        public static int QuestConditionTable_223 
        { 
            get 
            { 
                return 224; 
            } 
        }


        public static int QuestConditionTable_224 
        { 
            get 
            { 
                return 225; 
            } 
        }


        public static int QuestConditionTable_225 
        { 
            get 
            { 
                return 226; 
            } 
        }


        public static int QuestConditionTable_226 
        { 
            get 
            { 
                return 227; 
            } 
        }


        public static int QuestConditionTable_227 
        { 
            get 
            { 
                return 228; 
            } 
        }


        public static int QuestConditionTable_228 
        { 
            get 
            { 
                return 229; 
            } 
        }


        public static int QuestConditionTable_229 
        { 
            get 
            { 
                return 230; 
            } 
        }


        public static int QuestConditionTable_230 
        { 
            get 
            { 
                return 231; 
            } 
        }


        public static int QuestConditionTable_231 
        { 
            get 
            { 
                return 232; 
            } 
        }


        public static int QuestConditionTable_232 
        { 
            get 
            { 
                return 233; 
            } 
        }


        public static int QuestConditionTable_233 
        { 
            get 
            { 
                return 234; 
            } 
        }


        public static int QuestConditionTable_234 
        { 
            get 
            { 
                return 235; 
            } 
        }


        public static int QuestConditionTable_235 
        { 
            get 
            { 
                return 236; 
            } 
        }


        public static int QuestConditionTable_236 
        { 
            get 
            { 
                return 237; 
            } 
        }


        public static int QuestConditionTable_237 
        { 
            get 
            { 
                return 238; 
            } 
        }


        public static int QuestConditionTable_238 
        { 
            get 
            { 
                return 239; 
            } 
        }


        public static int QuestConditionTable_239 
        { 
            get 
            { 
                return 240; 
            } 
        }


        public static int QuestConditionTable_240 
        { 
            get 
            { 
                return 241; 
            } 
        }


        public static int QuestConditionTable_241 
        { 
            get 
            { 
                return 242; 
            } 
        }


        public static int QuestConditionTable_242 
        { 
            get 
            { 
                return 243; 
            } 
        }


        public static int QuestConditionTable_243 
        { 
            get 
            { 
                return 244; 
            } 
        }


        public static int QuestConditionTable_244 
        { 
            get 
            { 
                return 245; 
            } 
        }


        public static int QuestConditionTable_245 
        { 
            get 
            { 
                return 246; 
            } 
        }


        public static int QuestConditionTable_246 
        { 
            get 
            { 
                return 247; 
            } 
        }


        public static int QuestConditionTable_247 
        { 
            get 
            { 
                return 248; 
            } 
        }


        public static int QuestConditionTable_248 
        { 
            get 
            { 
                return 249; 
            } 
        }


        public static int QuestConditionTable_249 
        { 
            get 
            { 
                return 250; 
            } 
        }


        public static int QuestConditionTable_250 
        { 
            get 
            { 
                return 251; 
            } 
        }


        public static int QuestConditionTable_251 
        { 
            get 
            { 
                return 252; 
            } 
        }


        public static int QuestConditionTable_252 
        { 
            get 
            { 
                return 253; 
            } 
        }


        public static int QuestConditionTable_253 
        { 
            get 
            { 
                return 254; 
            } 
        }


        public static int QuestConditionTable_254 
        { 
            get 
            { 
                // 255 is the largest id that fits in a byte. Every entry from _000 to _254 can be
                // stored in a single byte without loss.
                return 255; 
            } 
        }


        public static int QuestConditionTable_255 
        { 
            get 
            { 
                // 256 is the first id that does not fit in a byte. An unchecked cast (byte)256
                // gives 0, the NULL id, and (byte)257 from _256 gives 1, the id of _000. Narrowing
                // these ids into a byte can turn them into other entries without any error. short
                // and ushort both hold every id up to 532.
                return 256; 
            } 
        }


        public static int QuestConditionTable_256 
        { 
            get 
            { 
                return 257; 
            } 
        }


        public static int QuestConditionTable_257 
        { 
            get 
            { 
                return 258; 
            } 
        }


        public static int QuestConditionTable_258 
        { 
            get 
            { 
                return 259; 
            } 
        }


        public static int QuestConditionTable_259 
        { 
            get 
            { 
                return 260; 
            } 
        }


        public static int QuestConditionTable_260 
        { 
            get 
            { 
                return 261; 
            } 
        }


        public static int QuestConditionTable_261 
        { 
            get 
            { 
                return 262; 
            } 
        }


        public static int QuestConditionTable_262 
        { 
            get 
            { 
                return 263; 
            } 
        }


        public static int QuestConditionTable_263 
        { 
            get 
            { 
                return 264; 
            } 
        }


        public static int QuestConditionTable_264 
        { 
            get 
            { 
                return 265; 
            } 
        }


        public static int QuestConditionTable_265 
        { 
            get 
            { 
                return 266; 
            } 
        }


        public static int QuestConditionTable_266 
        { 
            get 
            { 
                return 267; 
            } 
        }


        public static int QuestConditionTable_267 
        { 
            get 
            { 
                return 268; 
            } 
        }


        public static int QuestConditionTable_268 
        { 
            get 
            { 
                return 269; 
            } 
        }


        public static int QuestConditionTable_269 
        { 
            get 
            { 
                return 270; 
            } 
        }


        public static int QuestConditionTable_270 
        { 
            get 
            { 
                return 271; 
            } 
        }


        public static int QuestConditionTable_271 
        { 
            get 
            { 
                return 272; 
            } 
        }


        public static int QuestConditionTable_272 
        { 
            get 
            { 
                return 273; 
            } 
        }


        public static int QuestConditionTable_273 
        { 
            get 
            { 
                return 274; 
            } 
        }


        public static int QuestConditionTable_274 
        { 
            get 
            { 
                return 275; 
            } 
        }


        public static int QuestConditionTable_275 
        { 
            get 
            { 
                return 276; 
            } 
        }


        public static int QuestConditionTable_276 
        { 
            get 
            { 
                return 277; 
            } 
        }


        public static int QuestConditionTable_277 
        { 
            get 
            { 
                return 278; 
            } 
        }


        public static int QuestConditionTable_278 
        { 
            get 
            { 
                return 279; 
            } 
        }


        public static int QuestConditionTable_279 
        { 
            get 
            { 
                return 280; 
            } 
        }


        public static int QuestConditionTable_280 
        { 
            get 
            { 
                return 281; 
            } 
        }


        public static int QuestConditionTable_281 
        { 
            get 
            { 
                return 282; 
            } 
        }


        public static int QuestConditionTable_282 
        { 
            get 
            { 
                return 283; 
            } 
        }


        public static int QuestConditionTable_283 
        { 
            get 
            { 
                return 284; 
            } 
        }


        public static int QuestConditionTable_284 
        { 
            get 
            { 
                return 285; 
            } 
        }


        public static int QuestConditionTable_285 
        { 
            get 
            { 
                return 286; 
            } 
        }


        public static int QuestConditionTable_286 
        { 
            get 
            { 
                return 287; 
            } 
        }


        public static int QuestConditionTable_287 
        { 
            get 
            { 
                return 288; 
            } 
        }


        public static int QuestConditionTable_288 
        { 
            get 
            { 
                return 289; 
            } 
        }


        public static int QuestConditionTable_289 
        { 
            get 
            { 
                return 290; 
            } 
        }


        /// <summary>
        /// Id 291. nameof(eQuestConditionTable.QuestConditionTable_290) yields the text
        /// "QuestConditionTable_290", while the value it names is 291. Code that builds names from
        /// ids must subtract one first.
        /// </summary>
        public static int QuestConditionTable_290 
        { 
            get 
            { 
                return 291; 
            } 
        }


        public static int QuestConditionTable_291 
        { 
            get 
            { 
                return 292; 
            } 
        }


        public static int QuestConditionTable_292 
        { 
            get 
            { 
                return 293; 
            } 
        }


        public static int QuestConditionTable_293 
        { 
            get 
            { 
                return 294; 
            } 
        }


        public static int QuestConditionTable_294 
        { 
            get 
            { 
                return 295; 
            } 
        }


        public static int QuestConditionTable_295 
        { 
            get 
            { 
                return 296; 
            } 
        }


        public static int QuestConditionTable_296 
        { 
            get 
            { 
                return 297; 
            } 
        }


        public static int QuestConditionTable_297 
        { 
            get 
            { 
                return 298; 
            } 
        }


        public static int QuestConditionTable_298 
        { 
            get 
            { 
                return 299; 
            } 
        }


        public static int QuestConditionTable_299 
        { 
            get 
            { 
                return 300; 
            } 
        }


        /// <summary>
        /// Id 301. Every getter returns a literal, so a value copied into a local or a field stays
        /// correct for as long as it is kept. Among the members of this class, only MAX can give
        /// different results between reads.
        /// </summary>
        public static int QuestConditionTable_300 
        { 
            get 
            { 
                return 301; 
            } 
        }


        public static int QuestConditionTable_301 
        { 
            get 
            { 
                return 302; 
            } 
        }


        public static int QuestConditionTable_302 
        { 
            get 
            { 
                return 303; 
            } 
        }


        public static int QuestConditionTable_303 
        { 
            get 
            { 
                return 304; 
            } 
        }


        public static int QuestConditionTable_304 
        { 
            get 
            { 
                return 305; 
            } 
        }


        public static int QuestConditionTable_305 
        { 
            get 
            { 
                return 306; 
            } 
        }


        public static int QuestConditionTable_306 
        { 
            get 
            { 
                return 307; 
            } 
        }


        public static int QuestConditionTable_307 
        { 
            get 
            { 
                return 308; 
            } 
        }


        public static int QuestConditionTable_308 
        { 
            get 
            { 
                return 309; 
            } 
        }


        public static int QuestConditionTable_309 
        { 
            get 
            { 
                return 310; 
            } 
        }


        public static int QuestConditionTable_310 
        { 
            get 
            { 
                return 311; 
            } 
        }


        public static int QuestConditionTable_311 
        { 
            get 
            { 
                return 312; 
            } 
        }


        public static int QuestConditionTable_312 
        { 
            get 
            { 
                return 313; 
            } 
        }


        public static int QuestConditionTable_313 
        { 
            get 
            { 
                return 314; 
            } 
        }


        public static int QuestConditionTable_314 
        { 
            get 
            { 
                return 315; 
            } 
        }


        public static int QuestConditionTable_315 
        { 
            get 
            { 
                return 316; 
            } 
        }


        public static int QuestConditionTable_316 
        { 
            get 
            { 
                return 317; 
            } 
        }


        public static int QuestConditionTable_317 
        { 
            get 
            { 
                return 318; 
            } 
        }


        public static int QuestConditionTable_318 
        { 
            get 
            { 
                return 319; 
            } 
        }


        public static int QuestConditionTable_319 
        { 
            get 
            { 
                return 320; 
            } 
        }


        public static int QuestConditionTable_320 
        { 
            get 
            { 
                return 321; 
            } 
        }


        public static int QuestConditionTable_321 
        { 
            get 
            { 
                return 322; 
            } 
        }


        public static int QuestConditionTable_322 
        { 
            get 
            { 
                return 323; 
            } 
        }


        public static int QuestConditionTable_323 
        { 
            get 
            { 
                return 324; 
            } 
        }


        public static int QuestConditionTable_324 
        { 
            get 
            { 
                return 325; 
            } 
        }


        public static int QuestConditionTable_325 
        { 
            get 
            { 
                return 326; 
            } 
        }


        public static int QuestConditionTable_326 
        { 
            get 
            { 
                return 327; 
            } 
        }


        public static int QuestConditionTable_327 
        { 
            get 
            { 
                return 328; 
            } 
        }


        public static int QuestConditionTable_328 
        { 
            get 
            { 
                return 329; 
            } 
        }


        public static int QuestConditionTable_329 
        { 
            get 
            { 
                return 330; 
            } 
        }


        public static int QuestConditionTable_330 
        { 
            get 
            { 
                return 331; 
            } 
        }


        public static int QuestConditionTable_331 
        { 
            get 
            { 
                return 332; 
            } 
        }


        public static int QuestConditionTable_332 
        { 
            get 
            { 
                return 333; 
            } 
        }


        public static int QuestConditionTable_333 
        { 
            get 
            { 
                return 334; 
            } 
        }


        public static int QuestConditionTable_334 
        { 
            get 
            { 
                return 335; 
            } 
        }


        public static int QuestConditionTable_335 
        { 
            get 
            { 
                return 336; 
            } 
        }


        public static int QuestConditionTable_336 
        { 
            get 
            { 
                return 337; 
            } 
        }


        public static int QuestConditionTable_337 
        { 
            get 
            { 
                return 338; 
            } 
        }


        public static int QuestConditionTable_338 
        { 
            get 
            { 
                return 339; 
            } 
        }


        public static int QuestConditionTable_339 
        { 
            get 
            { 
                return 340; 
            } 
        }


        public static int QuestConditionTable_340 
        { 
            get 
            { 
                return 341; 
            } 
        }


        public static int QuestConditionTable_341 
        { 
            get 
            { 
                return 342; 
            } 
        }


        public static int QuestConditionTable_342 
        { 
            get 
            { 
                return 343; 
            } 
        }


        public static int QuestConditionTable_343 
        { 
            get 
            { 
                return 344; 
            } 
        }


        public static int QuestConditionTable_344 
        { 
            get 
            { 
                return 345; 
            } 
        }


        public static int QuestConditionTable_345 
        { 
            get 
            { 
                return 346; 
            } 
        }


        public static int QuestConditionTable_346 
        { 
            get 
            { 
                return 347; 
            } 
        }


        public static int QuestConditionTable_347 
        { 
            get 
            { 
                return 348; 
            } 
        }


        public static int QuestConditionTable_348 
        { 
            get 
            { 
                return 349; 
            } 
        }


        public static int QuestConditionTable_349 
        { 
            get 
            { 
                return 350; 
            } 
        }


        /// <summary>
        /// Id 351. Comparing an id with one of these properties using == is a plain int comparison.
        /// The type system does not tie the value to this class, so any other int equal to 351
        /// compares equal.
        /// </summary>
        public static int QuestConditionTable_350 
        { 
            get 
            { 
                return 351; 
            } 
        }


        public static int QuestConditionTable_351 
        { 
            get 
            { 
                return 352; 
            } 
        }


        public static int QuestConditionTable_352 
        { 
            get 
            { 
                return 353; 
            } 
        }


        public static int QuestConditionTable_353 
        { 
            get 
            { 
                return 354; 
            } 
        }


        public static int QuestConditionTable_354 
        { 
            get 
            { 
                return 355; 
            } 
        }


        public static int QuestConditionTable_355 
        { 
            get 
            { 
                return 356; 
            } 
        }


        public static int QuestConditionTable_356 
        { 
            get 
            { 
                return 357; 
            } 
        }


        public static int QuestConditionTable_357 
        { 
            get 
            { 
                return 358; 
            } 
        }


        public static int QuestConditionTable_358 
        { 
            get 
            { 
                return 359; 
            } 
        }


        public static int QuestConditionTable_359 
        { 
            get 
            { 
                return 360; 
            } 
        }


        public static int QuestConditionTable_360 
        { 
            get 
            { 
                return 361; 
            } 
        }


        public static int QuestConditionTable_361 
        { 
            get 
            { 
                return 362; 
            } 
        }


        public static int QuestConditionTable_362 
        { 
            get 
            { 
                return 363; 
            } 
        }


        public static int QuestConditionTable_363 
        { 
            get 
            { 
                return 364; 
            } 
        }


        public static int QuestConditionTable_364 
        { 
            get 
            { 
                return 365; 
            } 
        }


        public static int QuestConditionTable_365 
        { 
            get 
            { 
                return 366; 
            } 
        }


        public static int QuestConditionTable_366 
        { 
            get 
            { 
                return 367; 
            } 
        }


        public static int QuestConditionTable_367 
        { 
            get 
            { 
                return 368; 
            } 
        }


        public static int QuestConditionTable_368 
        { 
            get 
            { 
                return 369; 
            } 
        }


        public static int QuestConditionTable_369 
        { 
            get 
            { 
                return 370; 
            } 
        }


        public static int QuestConditionTable_370 
        { 
            get 
            { 
                return 371; 
            } 
        }


        public static int QuestConditionTable_371 
        { 
            get 
            { 
                return 372; 
            } 
        }


        public static int QuestConditionTable_372 
        { 
            get 
            { 
                return 373; 
            } 
        }


        public static int QuestConditionTable_373 
        { 
            get 
            { 
                return 374; 
            } 
        }


        public static int QuestConditionTable_374 
        { 
            get 
            { 
                return 375; 
            } 
        }


        public static int QuestConditionTable_375 
        { 
            get 
            { 
                return 376; 
            } 
        }


        public static int QuestConditionTable_376 
        { 
            get 
            { 
                return 377; 
            } 
        }


        public static int QuestConditionTable_377 
        { 
            get 
            { 
                return 378; 
            } 
        }


        public static int QuestConditionTable_378 
        { 
            get 
            { 
                return 379; 
            } 
        }


        public static int QuestConditionTable_379 
        { 
            get 
            { 
                return 380; 
            } 
        }


        /// <summary>
        /// Id 381. A bound check written against MAX takes its limit from VirtualCount once the
        /// list is loaded. It matches the named ids only when VirtualCount returns 533, which is
        /// NULL plus the 532 entries.
        /// </summary>
        public static int QuestConditionTable_380 
        { 
            get 
            { 
                return 381; 
            } 
        }


        public static int QuestConditionTable_381 
        { 
            get 
            { 
                return 382; 
            } 
        }


        public static int QuestConditionTable_382 
        { 
            get 
            { 
                return 383; 
            } 
        }


        public static int QuestConditionTable_383 
        { 
            get 
            { 
                return 384; 
            } 
        }


        public static int QuestConditionTable_384 
        { 
            get 
            { 
                return 385; 
            } 
        }


        public static int QuestConditionTable_385 
        { 
            get 
            { 
                return 386; 
            } 
        }


        public static int QuestConditionTable_386 
        { 
            get 
            { 
                return 387; 
            } 
        }


        public static int QuestConditionTable_387 
        { 
            get 
            { 
                return 388; 
            } 
        }


        public static int QuestConditionTable_388 
        { 
            get 
            { 
                return 389; 
            } 
        }


        public static int QuestConditionTable_389 
        { 
            get 
            { 
                return 390; 
            } 
        }


        public static int QuestConditionTable_390 
        { 
            get 
            { 
                return 391; 
            } 
        }


        public static int QuestConditionTable_391 
        { 
            get 
            { 
                return 392; 
            } 
        }


        public static int QuestConditionTable_392 
        { 
            get 
            { 
                return 393; 
            } 
        }


        public static int QuestConditionTable_393 
        { 
            get 
            { 
                return 394; 
            } 
        }


        public static int QuestConditionTable_394 
        { 
            get 
            { 
                return 395; 
            } 
        }


        public static int QuestConditionTable_395 
        { 
            get 
            { 
                return 396; 
            } 
        }


        public static int QuestConditionTable_396 
        { 
            get 
            { 
                return 397; 
            } 
        }


        public static int QuestConditionTable_397 
        { 
            get 
            { 
                return 398; 
            } 
        }


        public static int QuestConditionTable_398 
        { 
            get 
            { 
                return 399; 
            } 
        }


        public static int QuestConditionTable_399 
        { 
            get 
            { 
                return 400; 
            } 
        }


        /// <summary>
        /// Id 401. An id can be used directly as an array index because slot 0 is taken by NULL. An
        /// array of 533 elements has indices 0 to 532, and index 401 is this entry.
        /// </summary>
        public static int QuestConditionTable_400 
        { 
            get 
            { 
                return 401; 
            } 
        }


        public static int QuestConditionTable_401 
        { 
            get 
            { 
                return 402; 
            } 
        }


        public static int QuestConditionTable_402 
        { 
            get 
            { 
                return 403; 
            } 
        }


        public static int QuestConditionTable_403 
        { 
            get 
            { 
                return 404; 
            } 
        }


        public static int QuestConditionTable_404 
        { 
            get 
            { 
                return 405; 
            } 
        }


        public static int QuestConditionTable_405 
        { 
            get 
            { 
                return 406; 
            } 
        }


        public static int QuestConditionTable_406 
        { 
            get 
            { 
                return 407; 
            } 
        }


        public static int QuestConditionTable_407 
        { 
            get 
            { 
                return 408; 
            } 
        }


        public static int QuestConditionTable_408 
        { 
            get 
            { 
                return 409; 
            } 
        }


        public static int QuestConditionTable_409 
        { 
            get 
            { 
                return 410; 
            } 
        }


        public static int QuestConditionTable_410 
        { 
            get 
            { 
                return 411; 
            } 
        }


        public static int QuestConditionTable_411 
        { 
            get 
            { 
                return 412; 
            } 
        }


        public static int QuestConditionTable_412 
        { 
            get 
            { 
                return 413; 
            } 
        }


        public static int QuestConditionTable_413 
        { 
            get 
            { 
                return 414; 
            } 
        }


        public static int QuestConditionTable_414 
        { 
            get 
            { 
                return 415; 
            } 
        }


        public static int QuestConditionTable_415 
        { 
            get 
            { 
                return 416; 
            } 
        }


        public static int QuestConditionTable_416 
        { 
            get 
            { 
                return 417; 
            } 
        }


        public static int QuestConditionTable_417 
        { 
            get 
            { 
                return 418; 
            } 
        }


        public static int QuestConditionTable_418 
        { 
            get 
            { 
                return 419; 
            } 
        }


        public static int QuestConditionTable_419 
        { 
            get 
            { 
                return 420; 
            } 
        }


        public static int QuestConditionTable_420 
        { 
            get 
            { 
                return 421; 
            } 
        }


        public static int QuestConditionTable_421 
        { 
            get 
            { 
                return 422; 
            } 
        }


        public static int QuestConditionTable_422 
        { 
            get 
            { 
                return 423; 
            } 
        }


        public static int QuestConditionTable_423 
        { 
            get 
            { 
                return 424; 
            } 
        }


        public static int QuestConditionTable_424 
        { 
            get 
            { 
                return 425; 
            } 
        }


        public static int QuestConditionTable_425 
        { 
            get 
            { 
                return 426; 
            } 
        }


        public static int QuestConditionTable_426 
        { 
            get 
            { 
                return 427; 
            } 
        }


        public static int QuestConditionTable_427 
        { 
            get 
            { 
                return 428; 
            } 
        }


        public static int QuestConditionTable_428 
        { 
            get 
            { 
                return 429; 
            } 
        }


        public static int QuestConditionTable_429 
        { 
            get 
            { 
                return 430; 
            } 
        }


        /// <summary>
        /// Id 431. As a midpoint check of the rule, suffix 430 + 1 = 431, and counting declarations
        /// from _000, this is the 431st named entry.
        /// </summary>
        public static int QuestConditionTable_430 
        { 
            get 
            { 
                return 431; 
            } 
        }


        public static int QuestConditionTable_431 
        { 
            get 
            { 
                return 432; 
            } 
        }


        public static int QuestConditionTable_432 
        { 
            get 
            { 
                return 433; 
            } 
        }


        public static int QuestConditionTable_433 
        { 
            get 
            { 
                return 434; 
            } 
        }


        public static int QuestConditionTable_434 
        { 
            get 
            { 
                return 435; 
            } 
        }


        public static int QuestConditionTable_435 
        { 
            get 
            { 
                return 436; 
            } 
        }


        public static int QuestConditionTable_436 
        { 
            get 
            { 
                return 437; 
            } 
        }


        public static int QuestConditionTable_437 
        { 
            get 
            { 
                return 438; 
            } 
        }


        public static int QuestConditionTable_438 
        { 
            get 
            { 
                return 439; 
            } 
        }


        public static int QuestConditionTable_439 
        { 
            get 
            { 
                return 440; 
            } 
        }


        public static int QuestConditionTable_440 
        { 
            get 
            { 
                return 441; 
            } 
        }


        public static int QuestConditionTable_441 
        { 
            get 
            { 
                return 442; 
            } 
        }


        public static int QuestConditionTable_442 
        { 
            get 
            { 
                return 443; 
            } 
        }


        public static int QuestConditionTable_443 
        { 
            get 
            { 
                return 444; 
            } 
        }


        public static int QuestConditionTable_444 
        { 
            get 
            { 
                return 445; 
            } 
        }


        public static int QuestConditionTable_445 
        { 
            get 
            { 
                return 446; 
            } 
        }


        public static int QuestConditionTable_446 
        { 
            get 
            { 
                return 447; 
            } 
        }


        public static int QuestConditionTable_447 
        { 
            get 
            { 
                return 448; 
            } 
        }


        public static int QuestConditionTable_448 
        { 
            get 
            { 
                return 449; 
            } 
        }


        public static int QuestConditionTable_449 
        { 
            get 
            { 
                return 450; 
            } 
        }


        /// <summary>
        /// Id 451. A loop over the named entries alone starts at 1, not 0; starting from 0 would
        /// treat the NULL slot as an entry.
        /// </summary>
        public static int QuestConditionTable_450 
        { 
            get 
            { 
                return 451; 
            } 
        }


        public static int QuestConditionTable_451 
        { 
            get 
            { 
                return 452; 
            } 
        }


        public static int QuestConditionTable_452 
        { 
            get 
            { 
                return 453; 
            } 
        }


        public static int QuestConditionTable_453 
        { 
            get 
            { 
                return 454; 
            } 
        }


        public static int QuestConditionTable_454 
        { 
            get 
            { 
                return 455; 
            } 
        }


        public static int QuestConditionTable_455 
        { 
            get 
            { 
                return 456; 
            } 
        }


        public static int QuestConditionTable_456 
        { 
            get 
            { 
                return 457; 
            } 
        }


        public static int QuestConditionTable_457 
        { 
            get 
            { 
                return 458; 
            } 
        }


        public static int QuestConditionTable_458 
        { 
            get 
            { 
                return 459; 
            } 
        }


        public static int QuestConditionTable_459 
        { 
            get 
            { 
                return 460; 
            } 
        }


        public static int QuestConditionTable_460 
        { 
            get 
            { 
                return 461; 
            } 
        }


        public static int QuestConditionTable_461 
        { 
            get 
            { 
                return 462; 
            } 
        }


        public static int QuestConditionTable_462 
        { 
            get 
            { 
                return 463; 
            } 
        }


        public static int QuestConditionTable_463 
        { 
            get 
            { 
                return 464; 
            } 
        }


        public static int QuestConditionTable_464 
        { 
            get 
            { 
                return 465; 
            } 
        }


        public static int QuestConditionTable_465 
        { 
            get 
            { 
                return 466; 
            } 
        }


        public static int QuestConditionTable_466 
        { 
            get 
            { 
                return 467; 
            } 
        }


        public static int QuestConditionTable_467 
        { 
            get 
            { 
                return 468; 
            } 
        }


        public static int QuestConditionTable_468 
        { 
            get 
            { 
                return 469; 
            } 
        }


        public static int QuestConditionTable_469 
        { 
            get 
            { 
                return 470; 
            } 
        }


        public static int QuestConditionTable_470 
        { 
            get 
            { 
                return 471; 
            } 
        }


        public static int QuestConditionTable_471 
        { 
            get 
            { 
                return 472; 
            } 
        }


        public static int QuestConditionTable_472 
        { 
            get 
            { 
                return 473; 
            } 
        }


        public static int QuestConditionTable_473 
        { 
            get 
            { 
                return 474; 
            } 
        }


        public static int QuestConditionTable_474 
        { 
            get 
            { 
                return 475; 
            } 
        }


        public static int QuestConditionTable_475 
        { 
            get 
            { 
                return 476; 
            } 
        }


        public static int QuestConditionTable_476 
        { 
            get 
            { 
                return 477; 
            } 
        }


        public static int QuestConditionTable_477 
        { 
            get 
            { 
                return 478; 
            } 
        }


        public static int QuestConditionTable_478 
        { 
            get 
            { 
                return 479; 
            } 
        }


        public static int QuestConditionTable_479 
        { 
            get 
            { 
                return 480; 
            } 
        }


        public static int QuestConditionTable_480 
        { 
            get 
            { 
                return 481; 
            } 
        }


        public static int QuestConditionTable_481 
        { 
            get 
            { 
                return 482; 
            } 
        }


        public static int QuestConditionTable_482 
        { 
            get 
            { 
                return 483; 
            } 
        }


        public static int QuestConditionTable_483 
        { 
            get 
            { 
                return 484; 
            } 
        }


        public static int QuestConditionTable_484 
        { 
            get 
            { 
                return 485; 
            } 
        }


        public static int QuestConditionTable_485 
        { 
            get 
            { 
                return 486; 
            } 
        }


        public static int QuestConditionTable_486 
        { 
            get 
            { 
                return 487; 
            } 
        }


        public static int QuestConditionTable_487 
        { 
            get 
            { 
                return 488; 
            } 
        }


        public static int QuestConditionTable_488 
        { 
            get 
            { 
                return 489; 
            } 
        }


        public static int QuestConditionTable_489 
        { 
            get 
            { 
                return 490; 
            } 
        }


        public static int QuestConditionTable_490 
        { 
            get 
            { 
                return 491; 
            } 
        }


        public static int QuestConditionTable_491 
        { 
            get 
            { 
                return 492; 
            } 
        }


        public static int QuestConditionTable_492 
        { 
            get 
            { 
                return 493; 
            } 
        }


        public static int QuestConditionTable_493 
        { 
            get 
            { 
                return 494; 
            } 
        }


        public static int QuestConditionTable_494 
        { 
            get 
            { 
                return 495; 
            } 
        }


        public static int QuestConditionTable_495 
        { 
            get 
            { 
                return 496; 
            } 
        }


        public static int QuestConditionTable_496 
        { 
            get 
            { 
                return 497; 
            } 
        }


        public static int QuestConditionTable_497 
        { 
            get 
            { 
                return 498; 
            } 
        }


        public static int QuestConditionTable_498 
        { 
            get 
            { 
                return 499; 
            } 
        }


        /// <summary>
        /// Id 500. A value from elsewhere, such as saved data or another table, that falls outside
        /// 0 to 532 has no matching property here. Nothing in this class checks or clamps such
        /// values.
        /// </summary>
        public static int QuestConditionTable_499 
        { 
            get 
            { 
                return 500; 
            } 
        }


        public static int QuestConditionTable_500 
        { 
            get 
            { 
                return 501; 
            } 
        }


        public static int QuestConditionTable_501 
        { 
            get 
            { 
                return 502; 
            } 
        }


        public static int QuestConditionTable_502 
        { 
            get 
            { 
                return 503; 
            } 
        }


        public static int QuestConditionTable_503 
        { 
            get 
            { 
                return 504; 
            } 
        }


        public static int QuestConditionTable_504 
        { 
            get 
            { 
                return 505; 
            } 
        }


        public static int QuestConditionTable_505 
        { 
            get 
            { 
                return 506; 
            } 
        }


        public static int QuestConditionTable_506 
        { 
            get 
            { 
                return 507; 
            } 
        }


        public static int QuestConditionTable_507 
        { 
            get 
            { 
                return 508; 
            } 
        }


        public static int QuestConditionTable_508 
        { 
            get 
            { 
                return 509; 
            } 
        }


        public static int QuestConditionTable_509 
        { 
            get 
            { 
                return 510; 
            } 
        }


        public static int QuestConditionTable_510 
        { 
            get 
            { 
                return 511; 
            } 
        }


        public static int QuestConditionTable_511 
        { 
            get 
            { 
                // 512 is the largest power of two among the ids. Because 512 ≤ 532 < 1024, holding
                // every id takes ten bits, and a packed field narrower than that cannot store them
                // all.
                return 512; 
            } 
        }


        public static int QuestConditionTable_512 
        { 
            get 
            { 
                return 513; 
            } 
        }


        public static int QuestConditionTable_513 
        { 
            get 
            { 
                return 514; 
            } 
        }


        public static int QuestConditionTable_514 
        { 
            get 
            { 
                return 515; 
            } 
        }


        public static int QuestConditionTable_515 
        { 
            get 
            { 
                return 516; 
            } 
        }


        public static int QuestConditionTable_516 
        { 
            get 
            { 
                return 517; 
            } 
        }


        public static int QuestConditionTable_517 
        { 
            get 
            { 
                return 518; 
            } 
        }


        public static int QuestConditionTable_518 
        { 
            get 
            { 
                return 519; 
            } 
        }


        public static int QuestConditionTable_519 
        { 
            get 
            { 
                return 520; 
            } 
        }


        public static int QuestConditionTable_520 
        { 
            get 
            { 
                return 521; 
            } 
        }


        public static int QuestConditionTable_521 
        { 
            get 
            { 
                return 522; 
            } 
        }


        public static int QuestConditionTable_522 
        { 
            get 
            { 
                return 523; 
            } 
        }


        public static int QuestConditionTable_523 
        { 
            get 
            { 
                return 524; 
            } 
        }


        public static int QuestConditionTable_524 
        { 
            get 
            { 
                return 525; 
            } 
        }


        public static int QuestConditionTable_525 
        { 
            get 
            { 
                return 526; 
            } 
        }


        public static int QuestConditionTable_526 
        { 
            get 
            { 
                return 527; 
            } 
        }


        public static int QuestConditionTable_527 
        { 
            get 
            { 
                return 528; 
            } 
        }


        public static int QuestConditionTable_528 
        { 
            get 
            { 
                return 529; 
            } 
        }


        public static int QuestConditionTable_529 
        { 
            get 
            { 
                return 530; 
            } 
        }


        public static int QuestConditionTable_530 
        { 
            get 
            { 
                return 531; 
            } 
        }


        /// <summary>
        /// Last named entry: suffix 531 + 1 = 532, the highest id in the class. It is one less than
        /// the 533 that MAX falls back to, so with that fallback a loop from 1 while i &lt; MAX
        /// visits exactly 1 through 532.
        /// </summary>
        public static int QuestConditionTable_531 
        { 
            get 
            { 
                // An entry appended after this one would be named _532 and return 533. The fixed
                // 533 in MAX would then have to become 534, so that the fallback still counts NULL
                // plus every named id.
                return 532; 
            } 
        }


         // 실행시 최대 크기를 받아옴 / 엑셀의 실제 갯수 보다 1이 더 많음(enum의 null 값을 0으로 저장 하기 때문)
         public static int MAX 
         { 
                // Each read calls gdMasterData.GetParamList again, and nothing is cached, so the
                // result follows whatever that call returns at the time. When no list comes back,
                // the fixed 533 is returned: ids 0 through 532 inclusive make 533 slots, so an
                // array of length MAX can be indexed by any id here. When a list exists, its
                // VirtualCount is returned and is not compared with 533. If the loaded data and
                // this class disagree, a loop bounded by MAX may stop short of the named ids or go
                // past them.
                get 
                { 
                        /// 초기값
                        int value = 0;

                        /// 지금 설정 되어 있는 값을 받아옴 
                        gdMasterParamList value_ = gdMasterData.GetParamList< QuestConditionTable.Data >();
                
                        /// 검사
                        if ( value_ == null )
                        {
                                /// 자동 개수 +1  의 이유는 lua 에서 빈 값인 nil 표시를 방지 하기 위함
                                value = 533 ; 
                        }
                        else
                        {
                                /// 값대입
                                value = value_.VirtualCount();
                        }

                        /// 반환
                        return value ;
                }
         }


        /// IGNORR_THIS
        #endregion
    }

} 
