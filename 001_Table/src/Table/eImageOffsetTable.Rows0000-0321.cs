/*
 * Gives each of a long list of named entries a fixed integer through static get-only properties,
 * starting with NULL at 0 and rising by one per entry to 321, so the 322 values are distinct and
 * leave no gaps. No field exists and each getter returns a literal, so reading one property never
 * affects another. Entries sharing a name stem sit in consecutive runs, and inside a run the value
 * follows a fixed order of element suffix (IGNIS, AQUA, ALBOS, LUX, NOX) and three-digit variant
 * number, traced below with worked numbers.
 */
namespace Table
{
	public sealed partial class eImageOffsetTable
	{
		/// <summary>
		/// The public constructor lets instances be made, but an instance carries nothing: every
		/// other member is static, so callers reach the values through the type name and never need
		/// an object.
		/// </summary>
		public eImageOffsetTable() { }
		/// <summary>
		/// NULL holds 0, the lowest value in the table, so every named entry after it gets a
		/// positive number and 0 stays free to mean no entry. A caller that tests a value against 0
		/// is comparing with this property.
		/// </summary>
		public static int NULL
		{
			// Each getter returns a literal instead of reading a field, so nothing can change
			// these values at run time. Because they are properties and not const fields, C# does
			// not treat them as constant expressions: they cannot serve as case labels in a
			// switch, as attribute arguments or as default parameter values, and callers get the
			// value by a call rather than having it copied into their own compiled code.
			get { return 0; }
		}
		/// <summary>
		/// The four entries ending in _INFO take 1 through 4, ahead of every entry ending in
		/// _BINFO, which start at 5. These four follow no element-suffix pattern, so their values
		/// can only be read from the table, not computed.
		/// </summary>
		public static int SWORDMAN_M_000_INFO
		{
			get { return 1; }
		}
		public static int WARRIOR_F_000_INFO
		{
			get { return 2; }
		}
		public static int WIND_DRAGON_000_INFO
		{
			get { return 3; }
		}
		public static int DARK_DRAGON_000_INFO
		{
			get { return 4; }
		}
		/// <summary>
		/// From here through the BEHOLDER run, 25 stems each take five consecutive values in the
		/// fixed suffix order IGNIS, AQUA, ALBOS, LUX, NOX. A stem at position k (BUGBEAR is 0)
		/// starts at 5 + 5k, and the suffix adds 0 to 4; BUGBEAR therefore spans 5 to 9.
		/// </summary>
		public static int BUGBEAR_IGNIS_000_BINFO
		{
			get { return 5; }
		}
		public static int BUGBEAR_AQUA_000_BINFO
		{
			get { return 6; }
		}
		public static int BUGBEAR_ALBOS_000_BINFO
		{
			get { return 7; }
		}
		public static int BUGBEAR_LUX_000_BINFO
		{
			get { return 8; }
		}
		public static int BUGBEAR_NOX_000_BINFO
		{
			get { return 9; }
		}
		/// <summary>
		/// Worked example of the five-suffix rule: LUPUS is stem 1, so its base is 5 + 5 × 1 = 10,
		/// and the LUX suffix adds 3, giving 13 for LUPUS_LUX_000_BINFO as returned below.
		/// </summary>
		public static int LUPUS_IGNIS_000_BINFO
		{
			get { return 10; }
		}
		public static int LUPUS_AQUA_000_BINFO
		{
			get { return 11; }
		}
		public static int LUPUS_ALBOS_000_BINFO
		{
			get { return 12; }
		}
		public static int LUPUS_LUX_000_BINFO
		{
			get { return 13; }
		}
		public static int LUPUS_NOX_000_BINFO
		{
			get { return 14; }
		}
		public static int SERPENTES_IGNIS_000_BINFO
		{
			get { return 15; }
		}
		public static int SERPENTES_AQUA_000_BINFO
		{
			get { return 16; }
		}
		public static int SERPENTES_ALBOS_000_BINFO
		{
			get { return 17; }
		}
		public static int SERPENTES_LUX_000_BINFO
		{
			get { return 18; }
		}
		public static int SERPENTES_NOX_000_BINFO
		{
			get { return 19; }
		}
		public static int LEMURES_IGNIS_000_BINFO
		{
			get { return 20; }
		}
		public static int LEMURES_AQUA_000_BINFO
		{
			get { return 21; }
		}
		public static int LEMURES_ALBOS_000_BINFO
		{
			get { return 22; }
		}
		public static int LEMURES_LUX_000_BINFO
		{
			get { return 23; }
		}
		public static int LEMURES_NOX_000_BINFO
		{
			get { return 24; }
		}
		public static int LYNX_IGNIS_000_BINFO
		{
			get { return 25; }
		}
		public static int LYNX_AQUA_000_BINFO
		{
			get { return 26; }
		}
		public static int LYNX_ALBOS_000_BINFO
		{
			get { return 27; }
		}
		public static int LYNX_LUX_000_BINFO
		{
			get { return 28; }
		}
		public static int LYNX_NOX_000_BINFO
		{
			get { return 29; }
		}
		public static int BOAR_IGNIS_000_BINFO
		{
			get { return 30; }
		}
		public static int BOAR_AQUA_000_BINFO
		{
			get { return 31; }
		}
		public static int BOAR_ALBOS_000_BINFO
		{
			get { return 32; }
		}
		public static int BOAR_LUX_000_BINFO
		{
			get { return 33; }
		}
		public static int BOAR_NOX_000_BINFO
		{
			get { return 34; }
		}
		/// <summary>
		/// SKELETON is stem 6 in the five-suffix runs, so its base is 5 + 30 = 35 and
		/// SKELETON_IGNIS_000_BINFO returns 35, with NOX at 39.
		/// </summary>
		public static int SKELETON_IGNIS_000_BINFO
		{
			get { return 35; }
		}
		public static int SKELETON_AQUA_000_BINFO
		{
			get { return 36; }
		}
		public static int SKELETON_ALBOS_000_BINFO
		{
			get { return 37; }
		}
		public static int SKELETON_LUX_000_BINFO
		{
			get { return 38; }
		}
		public static int SKELETON_NOX_000_BINFO
		{
			get { return 39; }
		}
		public static int SCORPIONES_IGNIS_000_BINFO
		{
			get { return 40; }
		}
		public static int SCORPIONES_AQUA_000_BINFO
		{
			get { return 41; }
		}
		public static int SCORPIONES_ALBOS_000_BINFO
		{
			get { return 42; }
		}
		public static int SCORPIONES_LUX_000_BINFO
		{
			get { return 43; }
		}
		public static int SCORPIONES_NOX_000_BINFO
		{
			get { return 44; }
		}
		public static int FUNGUS_IGNIS_000_BINFO
		{
			get { return 45; }
		}
		public static int FUNGUS_AQUA_000_BINFO
		{
			get { return 46; }
		}
		public static int FUNGUS_ALBOS_000_BINFO
		{
			get { return 47; }
		}
		public static int FUNGUS_LUX_000_BINFO
		{
			get { return 48; }
		}
		public static int FUNGUS_NOX_000_BINFO
		{
			get { return 49; }
		}
		public static int URSUS_IGNIS_000_BINFO
		{
			get { return 50; }
		}
		public static int URSUS_AQUA_000_BINFO
		{
			get { return 51; }
		}
		public static int URSUS_ALBOS_000_BINFO
		{
			get { return 52; }
		}
		public static int URSUS_LUX_000_BINFO
		{
			get { return 53; }
		}
		public static int URSUS_NOX_000_BINFO
		{
			get { return 54; }
		}
		public static int AMPHISBAENA_IGNIS_000_BINFO
		{
			get { return 55; }
		}
		public static int AMPHISBAENA_AQUA_000_BINFO
		{
			get { return 56; }
		}
		public static int AMPHISBAENA_ALBOS_000_BINFO
		{
			get { return 57; }
		}
		public static int AMPHISBAENA_LUX_000_BINFO
		{
			get { return 58; }
		}
		public static int AMPHISBAENA_NOX_000_BINFO
		{
			get { return 59; }
		}
		/// <summary>
		/// FATUUS is stem 11, base 5 + 55 = 60; its ALBOS entry therefore returns 62 and its NOX
		/// entry 64.
		/// </summary>
		public static int FATUUS_IGNIS_000_BINFO
		{
			get { return 60; }
		}
		public static int FATUUS_AQUA_000_BINFO
		{
			get { return 61; }
		}
		public static int FATUUS_ALBOS_000_BINFO
		{
			get { return 62; }
		}
		public static int FATUUS_LUX_000_BINFO
		{
			get { return 63; }
		}
		public static int FATUUS_NOX_000_BINFO
		{
			get { return 64; }
		}
		public static int SPIKED_HARE_IGNIS_000_BINFO
		{
			get { return 65; }
		}
		public static int SPIKED_HARE_AQUA_000_BINFO
		{
			get { return 66; }
		}
		public static int SPIKED_HARE_ALBOS_000_BINFO
		{
			get { return 67; }
		}
		public static int SPIKED_HARE_LUX_000_BINFO
		{
			get { return 68; }
		}
		public static int SPIKED_HARE_NOX_000_BINFO
		{
			get { return 69; }
		}
		public static int CAIT_SITH_IGNIS_000_BINFO
		{
			get { return 70; }
		}
		public static int CAIT_SITH_AQUA_000_BINFO
		{
			get { return 71; }
		}
		public static int CAIT_SITH_ALBOS_000_BINFO
		{
			get { return 72; }
		}
		public static int CAIT_SITH_LUX_000_BINFO
		{
			get { return 73; }
		}
		public static int CAIT_SITH_NOX_000_BINFO
		{
			get { return 74; }
		}
		public static int JACK_LANTERN_IGNIS_000_BINFO
		{
			get { return 75; }
		}
		public static int JACK_LANTERN_AQUA_000_BINFO
		{
			get { return 76; }
		}
		public static int JACK_LANTERN_ALBOS_000_BINFO
		{
			get { return 77; }
		}
		public static int JACK_LANTERN_LUX_000_BINFO
		{
			get { return 78; }
		}
		public static int JACK_LANTERN_NOX_000_BINFO
		{
			get { return 79; }
		}
		public static int JACK_FROST_IGNIS_000_BINFO
		{
			get { return 80; }
		}
		public static int JACK_FROST_AQUA_000_BINFO
		{
			get { return 81; }
		}
		public static int JACK_FROST_ALBOS_000_BINFO
		{
			get { return 82; }
		}
		public static int JACK_FROST_LUX_000_BINFO
		{
			get { return 83; }
		}
		public static int JACK_FROST_NOX_000_BINFO
		{
			get { return 84; }
		}
		public static int GRYPS_IGNIS_000_BINFO
		{
			get { return 85; }
		}
		public static int GRYPS_AQUA_000_BINFO
		{
			get { return 86; }
		}
		public static int GRYPS_ALBOS_000_BINFO
		{
			get { return 87; }
		}
		public static int GRYPS_LUX_000_BINFO
		{
			get { return 88; }
		}
		public static int GRYPS_NOX_000_BINFO
		{
			get { return 89; }
		}
		public static int SAHUAGIN_IGNIS_000_BINFO
		{
			get { return 90; }
		}
		public static int SAHUAGIN_AQUA_000_BINFO
		{
			get { return 91; }
		}
		public static int SAHUAGIN_ALBOS_000_BINFO
		{
			get { return 92; }
		}
		public static int SAHUAGIN_LUX_000_BINFO
		{
			get { return 93; }
		}
		public static int SAHUAGIN_NOX_000_BINFO
		{
			get { return 94; }
		}
		public static int WYVERN_IGNIS_000_BINFO
		{
			get { return 95; }
		}
		public static int WYVERN_AQUA_000_BINFO
		{
			get { return 96; }
		}
		public static int WYVERN_ALBOS_000_BINFO
		{
			get { return 97; }
		}
		public static int WYVERN_LUX_000_BINFO
		{
			get { return 98; }
		}
		public static int WYVERN_NOX_000_BINFO
		{
			get { return 99; }
		}
		/// <summary>
		/// ORC is stem 19, base 5 + 95 = 100. Every entry in these runs ends in _000_, so the
		/// variant number does not change the value here; only the stem position and suffix do.
		/// </summary>
		public static int ORC_IGNIS_000_BINFO
		{
			get { return 100; }
		}
		public static int ORC_AQUA_000_BINFO
		{
			get { return 101; }
		}
		public static int ORC_ALBOS_000_BINFO
		{
			get { return 102; }
		}
		public static int ORC_LUX_000_BINFO
		{
			get { return 103; }
		}
		public static int ORC_NOX_000_BINFO
		{
			get { return 104; }
		}
		public static int IMP_IGNIS_000_BINFO
		{
			get { return 105; }
		}
		public static int IMP_AQUA_000_BINFO
		{
			get { return 106; }
		}
		public static int IMP_ALBOS_000_BINFO
		{
			get { return 107; }
		}
		public static int IMP_LUX_000_BINFO
		{
			get { return 108; }
		}
		public static int IMP_NOX_000_BINFO
		{
			get { return 109; }
		}
		public static int FAIRY_IGNIS_000_BINFO
		{
			get { return 110; }
		}
		public static int FAIRY_AQUA_000_BINFO
		{
			get { return 111; }
		}
		public static int FAIRY_ALBOS_000_BINFO
		{
			get { return 112; }
		}
		public static int FAIRY_LUX_000_BINFO
		{
			get { return 113; }
		}
		public static int FAIRY_NOX_000_BINFO
		{
			get { return 114; }
		}
		public static int MOMIA_IGNIS_000_BINFO
		{
			get { return 115; }
		}
		public static int MOMIA_AQUA_000_BINFO
		{
			get { return 116; }
		}
		public static int MOMIA_ALBOS_000_BINFO
		{
			get { return 117; }
		}
		public static int MOMIA_LUX_000_BINFO
		{
			get { return 118; }
		}
		public static int MOMIA_NOX_000_BINFO
		{
			get { return 119; }
		}
		public static int TROLL_IGNIS_000_BINFO
		{
			get { return 120; }
		}
		public static int TROLL_AQUA_000_BINFO
		{
			get { return 121; }
		}
		public static int TROLL_ALBOS_000_BINFO
		{
			get { return 122; }
		}
		public static int TROLL_LUX_000_BINFO
		{
			get { return 123; }
		}
		public static int TROLL_NOX_000_BINFO
		{
			get { return 124; }
		}
		/// <summary>
		/// BEHOLDER is the last of the 25 five-suffix stems, at base 5 + 5 × 24 = 125, so its NOX
		/// entry at 129 closes that block.
		/// </summary>
		public static int BEHOLDER_IGNIS_000_BINFO
		{
			get { return 125; }
		}
		public static int BEHOLDER_AQUA_000_BINFO
		{
			get { return 126; }
		}
		public static int BEHOLDER_ALBOS_000_BINFO
		{
			get { return 127; }
		}
		public static int BEHOLDER_LUX_000_BINFO
		{
			get { return 128; }
		}
		public static int BEHOLDER_NOX_000_BINFO
		{
			get { return 129; }
		}
		/// <summary>
		/// From 130 on, each stem takes two consecutive values, variant 000 first and 001 second,
		/// with one element suffix per stem. MINOTAURUS takes 130 and 131, HYDRA 132 and 133, so
		/// the value is the stem's start plus the variant number.
		/// </summary>
		public static int MINOTAURUS_IGNIS_000_BINFO
		{
			get { return 130; }
		}
		public static int MINOTAURUS_IGNIS_001_BINFO
		{
			get { return 131; }
		}
		public static int HYDRA_AQUA_000_BINFO
		{
			get { return 132; }
		}
		public static int HYDRA_AQUA_001_BINFO
		{
			get { return 133; }
		}
		public static int HARPYIA_ALBOS_000_BINFO
		{
			get { return 134; }
		}
		public static int HARPYIA_ALBOS_001_BINFO
		{
			get { return 135; }
		}
		/// <summary>
		/// The _to_ in this name is part of the identifier as it stands; the entry follows the same
		/// two-value layout, with 000 at 136 and 001 at 137.
		/// </summary>
		public static int ANGEL_to_ARCH_ANGEL_LUX_000_BINFO
		{
			get { return 136; }
		}
		public static int ANGEL_to_ARCH_ANGEL_LUX_001_BINFO
		{
			get { return 137; }
		}
		public static int BANSHEE_NOX_000_BINFO
		{
			get { return 138; }
		}
		public static int BANSHEE_NOX_001_BINFO
		{
			get { return 139; }
		}
		/// <summary>
		/// DRAGON is the only stem in this stretch that carries all five suffixes, each with
		/// variants 000 and 001, ordered element first and variant second. The value is 140 + 2e +
		/// n, where e is the suffix position (IGNIS 0 to NOX 4) and n the variant;
		/// DRAGON_LUX_001_BINFO is 140 + 6 + 1 = 147.
		/// </summary>
		public static int DRAGON_IGNIS_000_BINFO
		{
			get { return 140; }
		}
		public static int DRAGON_IGNIS_001_BINFO
		{
			get { return 141; }
		}
		public static int DRAGON_AQUA_000_BINFO
		{
			get { return 142; }
		}
		public static int DRAGON_AQUA_001_BINFO
		{
			get { return 143; }
		}
		public static int DRAGON_ALBOS_000_BINFO
		{
			get { return 144; }
		}
		public static int DRAGON_ALBOS_001_BINFO
		{
			get { return 145; }
		}
		public static int DRAGON_LUX_000_BINFO
		{
			get { return 146; }
		}
		public static int DRAGON_LUX_001_BINFO
		{
			get { return 147; }
		}
		public static int DRAGON_NOX_000_BINFO
		{
			get { return 148; }
		}
		public static int DRAGON_NOX_001_BINFO
		{
			get { return 149; }
		}
		/// <summary>
		/// After DRAGON ends at 149, the two-value layout resumes with one suffix per stem: OGRE at
		/// 150 and 151, then RUSALKA, EMPUSA, SPHINX and the DAIMON entry, ending at 159.
		/// </summary>
		public static int OGRE_IGNIS_000_BINFO
		{
			get { return 150; }
		}
		public static int OGRE_IGNIS_001_BINFO
		{
			get { return 151; }
		}
		public static int RUSALKA_AQUA_000_BINFO
		{
			get { return 152; }
		}
		public static int RUSALKA_AQUA_001_BINFO
		{
			get { return 153; }
		}
		public static int EMPUSA_ALBOS_000_BINFO
		{
			get { return 154; }
		}
		public static int EMPUSA_ALBOS_001_BINFO
		{
			get { return 155; }
		}
		public static int SPHINX_LUX_000_BINFO
		{
			get { return 156; }
		}
		public static int SPHINX_LUX_001_BINFO
		{
			get { return 157; }
		}
		public static int DAIMON_to_ARCH_DAIMON_NOX_000_BINFO
		{
			get { return 158; }
		}
		public static int DAIMON_to_ARCH_DAIMON_NOX_001_BINFO
		{
			get { return 159; }
		}
		/// <summary>
		/// The HUMAN_ entries from 160 to 179 keep the same two-value layout, ten stems in a row,
		/// with suffixes cycling IGNIS, AQUA, ALBOS, LUX, NOX twice. Each 000 entry here lands on
		/// an even value and its 001 on the next odd one.
		/// </summary>
		public static int HUMAN_LUSITANIA_IGNIS_000_BINFO
		{
			get { return 160; }
		}
		public static int HUMAN_LUSITANIA_IGNIS_001_BINFO
		{
			get { return 161; }
		}
		public static int HUMAN_MIDUKI_AQUA_000_BINFO
		{
			get { return 162; }
		}
		public static int HUMAN_MIDUKI_AQUA_001_BINFO
		{
			get { return 163; }
		}
		public static int HUMAN_DRAXLER_ALBOS_000_BINFO
		{
			get { return 164; }
		}
		public static int HUMAN_DRAXLER_ALBOS_001_BINFO
		{
			get { return 165; }
		}
		public static int HUMAN_ROSENBERG_LUX_000_BINFO
		{
			get { return 166; }
		}
		public static int HUMAN_ROSENBERG_LUX_001_BINFO
		{
			get { return 167; }
		}
		public static int HUMAN_EVALINA_NOX_000_BINFO
		{
			get { return 168; }
		}
		public static int HUMAN_EVALINA_NOX_001_BINFO
		{
			get { return 169; }
		}
		public static int HUMAN_LAEVATEINN_IGNIS_000_BINFO
		{
			get { return 170; }
		}
		public static int HUMAN_LAEVATEINN_IGNIS_001_BINFO
		{
			get { return 171; }
		}
		public static int HUMAN_NESTA_AQUA_000_BINFO
		{
			get { return 172; }
		}
		public static int HUMAN_NESTA_AQUA_001_BINFO
		{
			get { return 173; }
		}
		public static int HUMAN_ORNECEA_ALBOS_000_BINFO
		{
			get { return 174; }
		}
		public static int HUMAN_ORNECEA_ALBOS_001_BINFO
		{
			get { return 175; }
		}
		public static int HUMAN_GRETE_LUX_000_BINFO
		{
			get { return 176; }
		}
		public static int HUMAN_GRETE_LUX_001_BINFO
		{
			get { return 177; }
		}
		public static int HUMAN_VANFLEET_NOX_000_BINFO
		{
			get { return 178; }
		}
		public static int HUMAN_VANFLEET_NOX_001_BINFO
		{
			get { return 179; }
		}
		/// <summary>
		/// CARBUNCLE takes 180 to 204 but orders variant first and element second, unlike DRAGON:
		/// all five suffixes for 000, then all five for 001, and so on up to 004. The value is 180
		/// + 5n + e, so CARBUNCLE_LUX_002_BINFO is 180 + 10 + 3 = 193.
		/// </summary>
		public static int CARBUNCLE_IGNIS_000_BINFO
		{
			get { return 180; }
		}
		public static int CARBUNCLE_AQUA_000_BINFO
		{
			get { return 181; }
		}
		public static int CARBUNCLE_ALBOS_000_BINFO
		{
			get { return 182; }
		}
		public static int CARBUNCLE_LUX_000_BINFO
		{
			get { return 183; }
		}
		public static int CARBUNCLE_NOX_000_BINFO
		{
			get { return 184; }
		}
		public static int CARBUNCLE_IGNIS_001_BINFO
		{
			get { return 185; }
		}
		public static int CARBUNCLE_AQUA_001_BINFO
		{
			get { return 186; }
		}
		public static int CARBUNCLE_ALBOS_001_BINFO
		{
			get { return 187; }
		}
		public static int CARBUNCLE_LUX_001_BINFO
		{
			get { return 188; }
		}
		public static int CARBUNCLE_NOX_001_BINFO
		{
			get { return 189; }
		}
		/// <summary>
		/// Start of CARBUNCLE variant 002: by 180 + 5 × 2 + 0 the IGNIS entry is 190, and its NOX
		/// entry below is 194.
		/// </summary>
		public static int CARBUNCLE_IGNIS_002_BINFO
		{
			get { return 190; }
		}
		public static int CARBUNCLE_AQUA_002_BINFO
		{
			get { return 191; }
		}
		public static int CARBUNCLE_ALBOS_002_BINFO
		{
			get { return 192; }
		}
		public static int CARBUNCLE_LUX_002_BINFO
		{
			get { return 193; }
		}
		public static int CARBUNCLE_NOX_002_BINFO
		{
			get { return 194; }
		}
		public static int CARBUNCLE_IGNIS_003_BINFO
		{
			get { return 195; }
		}
		public static int CARBUNCLE_AQUA_003_BINFO
		{
			get { return 196; }
		}
		public static int CARBUNCLE_ALBOS_003_BINFO
		{
			get { return 197; }
		}
		public static int CARBUNCLE_LUX_003_BINFO
		{
			get { return 198; }
		}
		public static int CARBUNCLE_NOX_003_BINFO
		{
			get { return 199; }
		}
		public static int CARBUNCLE_IGNIS_004_BINFO
		{
			get { return 200; }
		}
		public static int CARBUNCLE_AQUA_004_BINFO
		{
			get { return 201; }
		}
		public static int CARBUNCLE_ALBOS_004_BINFO
		{
			get { return 202; }
		}
		public static int CARBUNCLE_LUX_004_BINFO
		{
			get { return 203; }
		}
		public static int CARBUNCLE_NOX_004_BINFO
		{
			get { return 204; }
		}
		/// <summary>
		/// FEVNIR repeats the CARBUNCLE layout from base 205: value = 205 + 5n + e for variant n
		/// from 0 to 4 and suffix position e. FEVNIR_NOX_003_BINFO is 205 + 15 + 4 = 224.
		/// </summary>
		public static int FEVNIR_IGNIS_000_BINFO
		{
			get { return 205; }
		}
		public static int FEVNIR_AQUA_000_BINFO
		{
			get { return 206; }
		}
		public static int FEVNIR_ALBOS_000_BINFO
		{
			get { return 207; }
		}
		public static int FEVNIR_LUX_000_BINFO
		{
			get { return 208; }
		}
		public static int FEVNIR_NOX_000_BINFO
		{
			get { return 209; }
		}
		public static int FEVNIR_IGNIS_001_BINFO
		{
			get { return 210; }
		}
		public static int FEVNIR_AQUA_001_BINFO
		{
			get { return 211; }
		}
		public static int FEVNIR_ALBOS_001_BINFO
		{
			get { return 212; }
		}
		public static int FEVNIR_LUX_001_BINFO
		{
			get { return 213; }
		}
		public static int FEVNIR_NOX_001_BINFO
		{
			get { return 214; }
		}
		public static int FEVNIR_IGNIS_002_BINFO
		{
			get { return 215; }
		}
		public static int FEVNIR_AQUA_002_BINFO
		{
			get { return 216; }
		}
		public static int FEVNIR_ALBOS_002_BINFO
		{
			get { return 217; }
		}
		public static int FEVNIR_LUX_002_BINFO
		{
			get { return 218; }
		}
		public static int FEVNIR_NOX_002_BINFO
		{
			get { return 219; }
		}
		/// <summary>
		/// FEVNIR variant 003 starts at 205 + 15 = 220 with IGNIS, matching the formula above.
		/// </summary>
		public static int FEVNIR_IGNIS_003_BINFO
		{
			get { return 220; }
		}
		public static int FEVNIR_AQUA_003_BINFO
		{
			get { return 221; }
		}
		public static int FEVNIR_ALBOS_003_BINFO
		{
			get { return 222; }
		}
		public static int FEVNIR_LUX_003_BINFO
		{
			get { return 223; }
		}
		public static int FEVNIR_NOX_003_BINFO
		{
			get { return 224; }
		}
		public static int FEVNIR_IGNIS_004_BINFO
		{
			get { return 225; }
		}
		public static int FEVNIR_AQUA_004_BINFO
		{
			get { return 226; }
		}
		public static int FEVNIR_ALBOS_004_BINFO
		{
			get { return 227; }
		}
		public static int FEVNIR_LUX_004_BINFO
		{
			get { return 228; }
		}
		public static int FEVNIR_NOX_004_BINFO
		{
			get { return 229; }
		}
		/// <summary>
		/// STOLAS uses the same variant-major layout from base 230, taking 230 to 254.
		/// STOLAS_ALBOS_004_BINFO is 230 + 5 × 4 + 2 = 252.
		/// </summary>
		public static int STOLAS_IGNIS_000_BINFO
		{
			get { return 230; }
		}
		public static int STOLAS_AQUA_000_BINFO
		{
			get { return 231; }
		}
		public static int STOLAS_ALBOS_000_BINFO
		{
			get { return 232; }
		}
		public static int STOLAS_LUX_000_BINFO
		{
			get { return 233; }
		}
		public static int STOLAS_NOX_000_BINFO
		{
			get { return 234; }
		}
		public static int STOLAS_IGNIS_001_BINFO
		{
			get { return 235; }
		}
		public static int STOLAS_AQUA_001_BINFO
		{
			get { return 236; }
		}
		public static int STOLAS_ALBOS_001_BINFO
		{
			get { return 237; }
		}
		public static int STOLAS_LUX_001_BINFO
		{
			get { return 238; }
		}
		public static int STOLAS_NOX_001_BINFO
		{
			get { return 239; }
		}
		public static int STOLAS_IGNIS_002_BINFO
		{
			get { return 240; }
		}
		public static int STOLAS_AQUA_002_BINFO
		{
			get { return 241; }
		}
		public static int STOLAS_ALBOS_002_BINFO
		{
			get { return 242; }
		}
		public static int STOLAS_LUX_002_BINFO
		{
			get { return 243; }
		}
		public static int STOLAS_NOX_002_BINFO
		{
			get { return 244; }
		}
		public static int STOLAS_IGNIS_003_BINFO
		{
			get { return 245; }
		}
		public static int STOLAS_AQUA_003_BINFO
		{
			get { return 246; }
		}
		public static int STOLAS_ALBOS_003_BINFO
		{
			get { return 247; }
		}
		public static int STOLAS_LUX_003_BINFO
		{
			get { return 248; }
		}
		public static int STOLAS_NOX_003_BINFO
		{
			get { return 249; }
		}
		/// <summary>
		/// Last STOLAS variant 004: IGNIS at 230 + 20 = 250 through NOX at 254, which ends the
		/// three 25-value blocks.
		/// </summary>
		public static int STOLAS_IGNIS_004_BINFO
		{
			get { return 250; }
		}
		public static int STOLAS_AQUA_004_BINFO
		{
			get { return 251; }
		}
		public static int STOLAS_ALBOS_004_BINFO
		{
			get { return 252; }
		}
		public static int STOLAS_LUX_004_BINFO
		{
			get { return 253; }
		}
		public static int STOLAS_NOX_004_BINFO
		{
			get { return 254; }
		}
		/// <summary>
		/// From 255 the two-value layout returns, one suffix per stem, with 000 then 001: BALROG at
		/// 255 and 256, SCYLLA at 257 and 258. Because 255 is odd, here each 000 entry lands on an
		/// odd value, the reverse of the HUMAN_ run at 160.
		/// </summary>
		public static int BALROG_IGNIS_000_BINFO
		{
			get { return 255; }
		}
		public static int BALROG_IGNIS_001_BINFO
		{
			get { return 256; }
		}
		public static int SCYLLA_AQUA_000_BINFO
		{
			get { return 257; }
		}
		public static int SCYLLA_AQUA_001_BINFO
		{
			get { return 258; }
		}
		public static int DRYAS_ALBOS_000_BINFO
		{
			get { return 259; }
		}
		public static int DRYAS_ALBOS_001_BINFO
		{
			get { return 260; }
		}
		public static int ANUBIS_LUX_000_BINFO
		{
			get { return 261; }
		}
		public static int ANUBIS_LUX_001_BINFO
		{
			get { return 262; }
		}
		public static int ARACHNE_NOX_000_BINFO
		{
			get { return 263; }
		}
		public static int ARACHNE_NOX_001_BINFO
		{
			get { return 264; }
		}
		public static int BARONG_IGNIS_000_BINFO
		{
			get { return 265; }
		}
		public static int BARONG_IGNIS_001_BINFO
		{
			get { return 266; }
		}
		public static int MEDOUSA_AQUA_000_BINFO
		{
			get { return 267; }
		}
		public static int MEDOUSA_AQUA_001_BINFO
		{
			get { return 268; }
		}
		public static int ALRAUNE_ALBOS_000_BINFO
		{
			get { return 269; }
		}
		public static int ALRAUNE_ALBOS_001_BINFO
		{
			get { return 270; }
		}
		public static int BASTET_LUX_000_BINFO
		{
			get { return 271; }
		}
		public static int BASTET_LUX_001_BINFO
		{
			get { return 272; }
		}
		/// <summary>
		/// LILITH and RANGDA both carry the NOX suffix one after the other, so in this stretch the
		/// suffix order does not cycle and a value's element cannot be found by arithmetic on the
		/// value.
		/// </summary>
		public static int LILITH_NOX_000_BINFO
		{
			get { return 273; }
		}
		public static int LILITH_NOX_001_BINFO
		{
			get { return 274; }
		}
		public static int RANGDA_NOX_000_BINFO
		{
			get { return 275; }
		}
		public static int RANGDA_NOX_001_BINFO
		{
			get { return 276; }
		}
		/// <summary>
		/// LEVIATHAN takes three values instead of two: 000 at 277, 001 at 278 and the AROUSAL
		/// entry at 279.
		/// </summary>
		public static int LEVIATHAN_AQUA_000_BINFO
		{
			get { return 277; }
		}
		public static int LEVIATHAN_AQUA_001_BINFO
		{
			get { return 278; }
		}
		/// <summary>
		/// The only entry whose variant part is a word instead of a three-digit number. It occupies
		/// 279 alone, so every entry after it sits one value later than a strict two-per-stem
		/// layout from 255 would give.
		/// </summary>
		public static int LEVIATHAN_AQUA_AROUSAL_BINFO
		{
			get { return 279; }
		}
		/// <summary>
		/// BEHEMOTH resumes the two-value layout at 280 and 281.
		/// </summary>
		public static int BEHEMOTH_IGNIS_000_BINFO
		{
			get { return 280; }
		}
		public static int BEHEMOTH_IGNIS_001_BINFO
		{
			get { return 281; }
		}
		/// <summary>
		/// A second run of HUMAN_ entries, 282 to 291, five stems with two variants each and
		/// suffixes in the order IGNIS, AQUA, ALBOS, LUX, NOX, so the 000 entry of the stem at
		/// position k is 282 + 2k.
		/// </summary>
		public static int HUMAN_CYNTHIA_IGNIS_000_BINFO
		{
			get { return 282; }
		}
		public static int HUMAN_CYNTHIA_IGNIS_001_BINFO
		{
			get { return 283; }
		}
		public static int HUMAN_GERBERA_AQUA_000_BINFO
		{
			get { return 284; }
		}
		public static int HUMAN_GERBERA_AQUA_001_BINFO
		{
			get { return 285; }
		}
		public static int HUMAN_TRINITIA_ALBOS_000_BINFO
		{
			get { return 286; }
		}
		public static int HUMAN_TRINITIA_ALBOS_001_BINFO
		{
			get { return 287; }
		}
		public static int HUMAN_TOKITOH_LUX_000_BINFO
		{
			get { return 288; }
		}
		public static int HUMAN_TOKITOH_LUX_001_BINFO
		{
			get { return 289; }
		}
		public static int HUMAN_GRANZOTT_NOX_000_BINFO
		{
			get { return 290; }
		}
		public static int HUMAN_GRANZOTT_NOX_001_BINFO
		{
			get { return 291; }
		}
		/// <summary>
		/// From 292 each stem takes four consecutive values, variants 000 to 003, one suffix per
		/// stem. A stem at position g (this one is 0) starts at 292 + 4g, so the value is 292 + 4g
		/// + n; ORTHRUS spans 292 to 295.
		/// </summary>
		public static int ORTHRUS_to_CERBERUS_IGNIS_000_BINFO
		{
			get { return 292; }
		}
		public static int ORTHRUS_to_CERBERUS_IGNIS_001_BINFO
		{
			get { return 293; }
		}
		public static int ORTHRUS_to_CERBERUS_IGNIS_002_BINFO
		{
			get { return 294; }
		}
		public static int ORTHRUS_to_CERBERUS_IGNIS_003_BINFO
		{
			get { return 295; }
		}
		public static int LINDWURM_AQUA_000_BINFO
		{
			get { return 296; }
		}
		public static int LINDWURM_AQUA_001_BINFO
		{
			get { return 297; }
		}
		public static int LINDWURM_AQUA_002_BINFO
		{
			get { return 298; }
		}
		public static int LINDWURM_AQUA_003_BINFO
		{
			get { return 299; }
		}
		/// <summary>
		/// CYCLOPS is four-variant stem 2, so its base is 292 + 8 = 300 and CYCLOPS_ALBOS_002_BINFO
		/// returns 302.
		/// </summary>
		public static int CYCLOPS_ALBOS_000_BINFO
		{
			get { return 300; }
		}
		public static int CYCLOPS_ALBOS_001_BINFO
		{
			get { return 301; }
		}
		public static int CYCLOPS_ALBOS_002_BINFO
		{
			get { return 302; }
		}
		public static int CYCLOPS_ALBOS_003_BINFO
		{
			get { return 303; }
		}
		public static int UNICORNUUS_to_BICORNUUS_LUX_000_BINFO
		{
			get { return 304; }
		}
		public static int UNICORNUUS_to_BICORNUUS_LUX_001_BINFO
		{
			get { return 305; }
		}
		public static int UNICORNUUS_to_BICORNUUS_LUX_002_BINFO
		{
			get { return 306; }
		}
		public static int UNICORNUUS_to_BICORNUUS_LUX_003_BINFO
		{
			get { return 307; }
		}
		/// <summary>
		/// VAMPIRESS is four-variant stem 4: 292 + 16 = 308, so VAMPIRESS_NOX_002_BINFO is 308 + 2
		/// = 310.
		/// </summary>
		public static int VAMPIRESS_NOX_000_BINFO
		{
			get { return 308; }
		}
		public static int VAMPIRESS_NOX_001_BINFO
		{
			get { return 309; }
		}
		public static int VAMPIRESS_NOX_002_BINFO
		{
			get { return 310; }
		}
		public static int VAMPIRESS_NOX_003_BINFO
		{
			get { return 311; }
		}
		/// <summary>
		/// The HUMAN_ stems from here keep the four-variant layout: stem 5 starts at 292 + 20 = 312
		/// and runs to 315, and stem 6 starts at 316.
		/// </summary>
		public static int HUMAN_ARDELIUS_IGNIS_000_BINFO
		{
			get { return 312; }
		}
		public static int HUMAN_ARDELIUS_IGNIS_001_BINFO
		{
			get { return 313; }
		}
		public static int HUMAN_ARDELIUS_IGNIS_002_BINFO
		{
			get { return 314; }
		}
		public static int HUMAN_ARDELIUS_IGNIS_003_BINFO
		{
			get { return 315; }
		}
		public static int HUMAN_LILAMILLS_AQUA_000_BINFO
		{
			get { return 316; }
		}
		public static int HUMAN_LILAMILLS_AQUA_001_BINFO
		{
			get { return 317; }
		}
		public static int HUMAN_LILAMILLS_AQUA_002_BINFO
		{
			get { return 318; }
		}
		public static int HUMAN_LILAMILLS_AQUA_003_BINFO
		{
			get { return 319; }
		}
		/// <summary>
		/// The final stem takes 320 for variant 000 and 321 for 001, matching 292 + 4 × 7 + n. 321
		/// is the largest value here, so the values from NULL up span 322 integers.
		/// </summary>
		public static int HUMAN_MINEVA_ALBOS_000_BINFO
		{
			get { return 320; }
		}
		public static int HUMAN_MINEVA_ALBOS_001_BINFO
		{
			get { return 321; }
		}
	}
}
