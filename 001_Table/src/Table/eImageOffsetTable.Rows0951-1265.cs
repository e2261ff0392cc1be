/*
 * Gives each named image variant a fixed integer through static read-only properties on
 * eImageOffsetTable, covering 951 through 1265 here. Each getter returns a literal, so no
 * instance, setup or call order is needed, and the value never changes at run time. The numbers
 * rise by one per property in declaration order, with no gaps or repeats in this range. A caller
 * can therefore use a name wherever it would otherwise write the bare number. Because these are
 * properties rather than const fields, the values are not compile-time constants, so they cannot
 * be used as switch case labels, attribute arguments or default parameter values.
 */
namespace Table
{
public sealed partial class eImageOffsetTable
{
    /// <summary>
    /// 951 is the lowest value in this file. Every later property returns the previous value plus
    /// one, so the property that sits N declarations below this one returns 951 + N. The numbers
    /// are hand-written literals, so moving or inserting a declaration changes no value. The order
    /// stays readable only while each new literal is chosen to fit it.
    /// </summary>
    public static int SAHUAGIN_LUX_000_REVO { get { return 951; } }

    public static int SAHUAGIN_NOX_000_REVO { get { return 952; } }

    /// <summary>
    /// From 953 to 987, each name has one _000 entry for each of five suffixes, always in the order
    /// IGNIS, AQUA, ALBOS, LUX, NOX. A value is 953 + 5 × (name position, starting at WYVERN = 0) +
    /// (suffix position, IGNIS = 0). For example, TROLL is the sixth name, so k = 5, and ALBOS is
    /// position 2, giving 953 + 25 + 2 = 980. SAHUAGIN starts this file at its LUX entry (951), so
    /// the cycle here begins two values later, at 953.
    /// </summary>
    public static int WYVERN_IGNIS_000_REVO { get { return 953; } }

    public static int WYVERN_AQUA_000_REVO { get { return 954; } }

    public static int WYVERN_ALBOS_000_REVO { get { return 955; } }

    public static int WYVERN_LUX_000_REVO { get { return 956; } }

    public static int WYVERN_NOX_000_REVO { get { return 957; } }

    public static int ORC_IGNIS_000_REVO { get { return 958; } }

    public static int ORC_AQUA_000_REVO { get { return 959; } }

    public static int ORC_ALBOS_000_REVO { get { return 960; } }

    public static int ORC_LUX_000_REVO { get { return 961; } }

    public static int ORC_NOX_000_REVO { get { return 962; } }

    public static int IMP_IGNIS_000_REVO { get { return 963; } }

    public static int IMP_AQUA_000_REVO { get { return 964; } }

    public static int IMP_ALBOS_000_REVO { get { return 965; } }

    public static int IMP_LUX_000_REVO { get { return 966; } }

    public static int IMP_NOX_000_REVO { get { return 967; } }

    public static int FAIRY_IGNIS_000_REVO { get { return 968; } }

    public static int FAIRY_AQUA_000_REVO { get { return 969; } }

    public static int FAIRY_ALBOS_000_REVO { get { return 970; } }

    public static int FAIRY_LUX_000_REVO { get { return 971; } }

    public static int FAIRY_NOX_000_REVO { get { return 972; } }

    public static int MOMIA_IGNIS_000_REVO { get { return 973; } }

    public static int MOMIA_AQUA_000_REVO { get { return 974; } }

    public static int MOMIA_ALBOS_000_REVO { get { return 975; } }

    public static int MOMIA_LUX_000_REVO { get { return 976; } }

    public static int MOMIA_NOX_000_REVO { get { return 977; } }

    public static int TROLL_IGNIS_000_REVO { get { return 978; } }

    public static int TROLL_AQUA_000_REVO { get { return 979; } }

    public static int TROLL_ALBOS_000_REVO { get { return 980; } }

    public static int TROLL_LUX_000_REVO { get { return 981; } }

    public static int TROLL_NOX_000_REVO { get { return 982; } }

    public static int BEHOLDER_IGNIS_000_REVO { get { return 983; } }

    public static int BEHOLDER_AQUA_000_REVO { get { return 984; } }

    public static int BEHOLDER_ALBOS_000_REVO { get { return 985; } }

    public static int BEHOLDER_LUX_000_REVO { get { return 986; } }

    public static int BEHOLDER_NOX_000_REVO { get { return 987; } }

    /// <summary>
    /// From 988 to 997, each name has a _000 and a _001 entry, and _001 is always _000 + 1. Each
    /// successive pair takes the next suffix in the IGNIS, AQUA, ALBOS, LUX, NOX cycle, one name
    /// per suffix.
    /// </summary>
    public static int MINOTAURUS_IGNIS_000_REVO { get { return 988; } }

    public static int MINOTAURUS_IGNIS_001_REVO { get { return 989; } }

    public static int HYDRA_AQUA_000_REVO { get { return 990; } }

    public static int HYDRA_AQUA_001_REVO { get { return 991; } }

    public static int HARPYIA_ALBOS_000_REVO { get { return 992; } }

    public static int HARPYIA_ALBOS_001_REVO { get { return 993; } }

    /// <summary>
    /// The ANGEL_to_ARCH_ANGEL_LUX entries are split. _000 and _001 are 994 and 995, but _002 and
    /// _003 come much later, at 1234 and 1235. A variant number cannot be added to the _000 value
    /// to reach the later ones.
    /// </summary>
    public static int ANGEL_to_ARCH_ANGEL_LUX_000_REVO { get { return 994; } }

    public static int ANGEL_to_ARCH_ANGEL_LUX_001_REVO { get { return 995; } }

    public static int BANSHEE_NOX_000_REVO { get { return 996; } }

    public static int BANSHEE_NOX_001_REVO { get { return 997; } }

    /// <summary>
    /// DRAGON lists all five suffixes with two variants each, grouped by suffix: value = 998 + 2 ×
    /// (suffix position) + variant. For example, DRAGON_LUX_001 is 998 + 2 × 3 + 1 = 1005. This is
    /// the reverse of the CARBUNCLE layout further down, which groups by variant first.
    /// </summary>
    public static int DRAGON_IGNIS_000_REVO { get { return 998; } }

    public static int DRAGON_IGNIS_001_REVO { get { return 999; } }

    public static int DRAGON_AQUA_000_REVO { get { return 1000; } }

    public static int DRAGON_AQUA_001_REVO { get { return 1001; } }

    public static int DRAGON_ALBOS_000_REVO { get { return 1002; } }

    public static int DRAGON_ALBOS_001_REVO { get { return 1003; } }

    public static int DRAGON_LUX_000_REVO { get { return 1004; } }

    public static int DRAGON_LUX_001_REVO { get { return 1005; } }

    public static int DRAGON_NOX_000_REVO { get { return 1006; } }

    public static int DRAGON_NOX_001_REVO { get { return 1007; } }

    /// <summary>
    /// From 1008 to 1017 the layout is the same as 988–997: one name per suffix, two adjacent
    /// variants each, and the suffixes follow the IGNIS-to-NOX cycle.
    /// </summary>
    public static int OGRE_IGNIS_000_REVO { get { return 1008; } }

    public static int OGRE_IGNIS_001_REVO { get { return 1009; } }

    public static int RUSALKA_AQUA_000_REVO { get { return 1010; } }

    public static int RUSALKA_AQUA_001_REVO { get { return 1011; } }

    public static int EMPUSA_ALBOS_000_REVO { get { return 1012; } }

    public static int EMPUSA_ALBOS_001_REVO { get { return 1013; } }

    public static int SPHINX_LUX_000_REVO { get { return 1014; } }

    public static int SPHINX_LUX_001_REVO { get { return 1015; } }

    /// <summary>
    /// The DAIMON_to_ARCH_DAIMON_NOX entries are split like the ANGEL ones. _000 and _001 are 1016
    /// and 1017, while _002 and _003 are 1236 and 1237.
    /// </summary>
    public static int DAIMON_to_ARCH_DAIMON_NOX_000_REVO { get { return 1016; } }

    public static int DAIMON_to_ARCH_DAIMON_NOX_001_REVO { get { return 1017; } }

    /// <summary>
    /// The HUMAN_ pairs from 1018 to 1037 cover ten names with two variants each. The suffix cycle
    /// runs twice: 1018–1027 for the first five names and 1028–1037 for the next five. So the IGNIS
    /// pair of the second round starts exactly 10 above the first round's.
    /// </summary>
    public static int HUMAN_LUSITANIA_IGNIS_000_REVO { get { return 1018; } }

    public static int HUMAN_LUSITANIA_IGNIS_001_REVO { get { return 1019; } }

    public static int HUMAN_MIDUKI_AQUA_000_REVO { get { return 1020; } }

    public static int HUMAN_MIDUKI_AQUA_001_REVO { get { return 1021; } }

    public static int HUMAN_DRAXLER_ALBOS_000_REVO { get { return 1022; } }

    public static int HUMAN_DRAXLER_ALBOS_001_REVO { get { return 1023; } }

    public static int HUMAN_ROSENBERG_LUX_000_REVO { get { return 1024; } }

    public static int HUMAN_ROSENBERG_LUX_001_REVO { get { return 1025; } }

    public static int HUMAN_EVALINA_NOX_000_REVO { get { return 1026; } }

    public static int HUMAN_EVALINA_NOX_001_REVO { get { return 1027; } }

    public static int HUMAN_LAEVATEINN_IGNIS_000_REVO { get { return 1028; } }

    public static int HUMAN_LAEVATEINN_IGNIS_001_REVO { get { return 1029; } }

    public static int HUMAN_NESTA_AQUA_000_REVO { get { return 1030; } }

    public static int HUMAN_NESTA_AQUA_001_REVO { get { return 1031; } }

    public static int HUMAN_ORNECEA_ALBOS_000_REVO { get { return 1032; } }

    public static int HUMAN_ORNECEA_ALBOS_001_REVO { get { return 1033; } }

    public static int HUMAN_GRETE_LUX_000_REVO { get { return 1034; } }

    public static int HUMAN_GRETE_LUX_001_REVO { get { return 1035; } }

    public static int HUMAN_VANFLEET_NOX_000_REVO { get { return 1036; } }

    public static int HUMAN_VANFLEET_NOX_001_REVO { get { return 1037; } }

    /// <summary>
    /// CARBUNCLE is grouped by variant first: all five suffixes for _000, then all five for _001,
    /// and so on up to _004. A value is 1038 + 5 × variant + suffix position. For example,
    /// CARBUNCLE_LUX_003 is 1038 + 15 + 3 = 1056, and CARBUNCLE_NOX_004, the last one, is 1038 + 20
    /// + 4 = 1062.
    /// </summary>
    public static int CARBUNCLE_IGNIS_000_REVO { get { return 1038; } }

    public static int CARBUNCLE_AQUA_000_REVO { get { return 1039; } }

    public static int CARBUNCLE_ALBOS_000_REVO { get { return 1040; } }

    public static int CARBUNCLE_LUX_000_REVO { get { return 1041; } }

    public static int CARBUNCLE_NOX_000_REVO { get { return 1042; } }

    public static int CARBUNCLE_IGNIS_001_REVO { get { return 1043; } }

    public static int CARBUNCLE_AQUA_001_REVO { get { return 1044; } }

    public static int CARBUNCLE_ALBOS_001_REVO { get { return 1045; } }

    public static int CARBUNCLE_LUX_001_REVO { get { return 1046; } }

    public static int CARBUNCLE_NOX_001_REVO { get { return 1047; } }

    public static int CARBUNCLE_IGNIS_002_REVO { get { return 1048; } }

    public static int CARBUNCLE_AQUA_002_REVO { get { return 1049; } }

    public static int CARBUNCLE_ALBOS_002_REVO { get { return 1050; } }

    public static int CARBUNCLE_LUX_002_REVO { get { return 1051; } }

    public static int CARBUNCLE_NOX_002_REVO { get { return 1052; } }

    public static int CARBUNCLE_IGNIS_003_REVO { get { return 1053; } }

    public static int CARBUNCLE_AQUA_003_REVO { get { return 1054; } }

    public static int CARBUNCLE_ALBOS_003_REVO { get { return 1055; } }

    public static int CARBUNCLE_LUX_003_REVO { get { return 1056; } }

    public static int CARBUNCLE_NOX_003_REVO { get { return 1057; } }

    public static int CARBUNCLE_IGNIS_004_REVO { get { return 1058; } }

    public static int CARBUNCLE_AQUA_004_REVO { get { return 1059; } }

    public static int CARBUNCLE_ALBOS_004_REVO { get { return 1060; } }

    public static int CARBUNCLE_LUX_004_REVO { get { return 1061; } }

    public static int CARBUNCLE_NOX_004_REVO { get { return 1062; } }

    /// <summary>
    /// FEVNIR uses the same variant-first layout as CARBUNCLE, starting at 1063, so value = 1063 +
    /// 5 × variant + suffix position. For example, FEVNIR_AQUA_002 is 1063 + 10 + 1 = 1074. The 25
    /// entries end at 1087.
    /// </summary>
    public static int FEVNIR_IGNIS_000_REVO { get { return 1063; } }

    public static int FEVNIR_AQUA_000_REVO { get { return 1064; } }

    public static int FEVNIR_ALBOS_000_REVO { get { return 1065; } }

    public static int FEVNIR_LUX_000_REVO { get { return 1066; } }

    public static int FEVNIR_NOX_000_REVO { get { return 1067; } }

    public static int FEVNIR_IGNIS_001_REVO { get { return 1068; } }

    public static int FEVNIR_AQUA_001_REVO { get { return 1069; } }

    public static int FEVNIR_ALBOS_001_REVO { get { return 1070; } }

    public static int FEVNIR_LUX_001_REVO { get { return 1071; } }

    public static int FEVNIR_NOX_001_REVO { get { return 1072; } }

    public static int FEVNIR_IGNIS_002_REVO { get { return 1073; } }

    public static int FEVNIR_AQUA_002_REVO { get { return 1074; } }

    public static int FEVNIR_ALBOS_002_REVO { get { return 1075; } }

    public static int FEVNIR_LUX_002_REVO { get { return 1076; } }

    public static int FEVNIR_NOX_002_REVO { get { return 1077; } }

    public static int FEVNIR_IGNIS_003_REVO { get { return 1078; } }

    public static int FEVNIR_AQUA_003_REVO { get { return 1079; } }

    public static int FEVNIR_ALBOS_003_REVO { get { return 1080; } }

    public static int FEVNIR_LUX_003_REVO { get { return 1081; } }

    public static int FEVNIR_NOX_003_REVO { get { return 1082; } }

    public static int FEVNIR_IGNIS_004_REVO { get { return 1083; } }

    public static int FEVNIR_AQUA_004_REVO { get { return 1084; } }

    public static int FEVNIR_ALBOS_004_REVO { get { return 1085; } }

    public static int FEVNIR_LUX_004_REVO { get { return 1086; } }

    public static int FEVNIR_NOX_004_REVO { get { return 1087; } }

    /// <summary>
    /// STOLAS repeats the same 5 × 5 variant-first layout, starting at 1088. For example,
    /// STOLAS_NOX_004 is 1088 + 20 + 4 = 1112, the last of its 25 entries.
    /// </summary>
    public static int STOLAS_IGNIS_000_REVO { get { return 1088; } }

    public static int STOLAS_AQUA_000_REVO { get { return 1089; } }

    public static int STOLAS_ALBOS_000_REVO { get { return 1090; } }

    public static int STOLAS_LUX_000_REVO { get { return 1091; } }

    public static int STOLAS_NOX_000_REVO { get { return 1092; } }

    public static int STOLAS_IGNIS_001_REVO { get { return 1093; } }

    public static int STOLAS_AQUA_001_REVO { get { return 1094; } }

    public static int STOLAS_ALBOS_001_REVO { get { return 1095; } }

    public static int STOLAS_LUX_001_REVO { get { return 1096; } }

    public static int STOLAS_NOX_001_REVO { get { return 1097; } }

    public static int STOLAS_IGNIS_002_REVO { get { return 1098; } }

    public static int STOLAS_AQUA_002_REVO { get { return 1099; } }

    public static int STOLAS_ALBOS_002_REVO { get { return 1100; } }

    public static int STOLAS_LUX_002_REVO { get { return 1101; } }

    public static int STOLAS_NOX_002_REVO { get { return 1102; } }

    public static int STOLAS_IGNIS_003_REVO { get { return 1103; } }

    public static int STOLAS_AQUA_003_REVO { get { return 1104; } }

    public static int STOLAS_ALBOS_003_REVO { get { return 1105; } }

    public static int STOLAS_LUX_003_REVO { get { return 1106; } }

    public static int STOLAS_NOX_003_REVO { get { return 1107; } }

    public static int STOLAS_IGNIS_004_REVO { get { return 1108; } }

    public static int STOLAS_AQUA_004_REVO { get { return 1109; } }

    public static int STOLAS_ALBOS_004_REVO { get { return 1110; } }

    public static int STOLAS_LUX_004_REVO { get { return 1111; } }

    public static int STOLAS_NOX_004_REVO { get { return 1112; } }

    /// <summary>
    /// From 1113 to 1132, single-suffix pairs return. Two rounds of the IGNIS-to-NOX cycle give ten
    /// names, each with adjacent _000 and _001 values.
    /// </summary>
    public static int BALROG_IGNIS_000_REVO { get { return 1113; } }

    public static int BALROG_IGNIS_001_REVO { get { return 1114; } }

    public static int SCYLLA_AQUA_000_REVO { get { return 1115; } }

    public static int SCYLLA_AQUA_001_REVO { get { return 1116; } }

    public static int DRYAS_ALBOS_000_REVO { get { return 1117; } }

    public static int DRYAS_ALBOS_001_REVO { get { return 1118; } }

    public static int ANUBIS_LUX_000_REVO { get { return 1119; } }

    public static int ANUBIS_LUX_001_REVO { get { return 1120; } }

    public static int ARACHNE_NOX_000_REVO { get { return 1121; } }

    public static int ARACHNE_NOX_001_REVO { get { return 1122; } }

    public static int BARONG_IGNIS_000_REVO { get { return 1123; } }

    public static int BARONG_IGNIS_001_REVO { get { return 1124; } }

    public static int MEDOUSA_AQUA_000_REVO { get { return 1125; } }

    public static int MEDOUSA_AQUA_001_REVO { get { return 1126; } }

    public static int ALRAUNE_ALBOS_000_REVO { get { return 1127; } }

    public static int ALRAUNE_ALBOS_001_REVO { get { return 1128; } }

    public static int BASTET_LUX_000_REVO { get { return 1129; } }

    public static int BASTET_LUX_001_REVO { get { return 1130; } }

    public static int LILITH_NOX_000_REVO { get { return 1131; } }

    public static int LILITH_NOX_001_REVO { get { return 1132; } }

    /// <summary>
    /// RANGDA is a second NOX pair directly after another NOX pair. The suffix cycle of the
    /// preceding pairs therefore does not carry on here, and later values cannot be found by
    /// continuing that cycle.
    /// </summary>
    public static int RANGDA_NOX_000_REVO { get { return 1133; } }

    public static int RANGDA_NOX_001_REVO { get { return 1134; } }

    public static int LEVIATHAN_AQUA_000_REVO { get { return 1135; } }

    public static int LEVIATHAN_AQUA_001_REVO { get { return 1136; } }

    /// <summary>
    /// An AROUSAL entry is a third entry after a name's _000 and _001 pair and takes the next
    /// number, here 1137. Everything after it is one higher than a pairs-only layout would give, so
    /// BEHEMOTH_IGNIS_000 lands on 1138.
    /// </summary>
    public static int LEVIATHAN_AQUA_AROUSAL_REVO { get { return 1137; } }

    public static int BEHEMOTH_IGNIS_000_REVO { get { return 1138; } }

    public static int BEHEMOTH_IGNIS_001_REVO { get { return 1139; } }

    /// <summary>
    /// The HUMAN_ pairs from 1140 to 1149 follow the IGNIS-to-NOX cycle once: five names with two
    /// adjacent variants each.
    /// </summary>
    public static int HUMAN_CYNTHIA_IGNIS_000_REVO { get { return 1140; } }

    public static int HUMAN_CYNTHIA_IGNIS_001_REVO { get { return 1141; } }

    public static int HUMAN_GERBERA_AQUA_000_REVO { get { return 1142; } }

    public static int HUMAN_GERBERA_AQUA_001_REVO { get { return 1143; } }

    public static int HUMAN_TRINITIA_ALBOS_000_REVO { get { return 1144; } }

    public static int HUMAN_TRINITIA_ALBOS_001_REVO { get { return 1145; } }

    public static int HUMAN_TOKITOH_LUX_000_REVO { get { return 1146; } }

    public static int HUMAN_TOKITOH_LUX_001_REVO { get { return 1147; } }

    public static int HUMAN_GRANZOTT_NOX_000_REVO { get { return 1148; } }

    public static int HUMAN_GRANZOTT_NOX_001_REVO { get { return 1149; } }

    /// <summary>
    /// From 1150 to 1209, fifteen names each have four adjacent variants, _000 to _003, grouped by
    /// name. The base of the k-th name (starting at 0) is 1150 + 4k, and a variant adds its number.
    /// For example, VAMPIRESS is k = 4, so its base is 1166 and VAMPIRESS_NOX_002 is 1168. A name
    /// containing _to_ follows the same rule as any other identifier.
    /// </summary>
    public static int ORTHRUS_to_CERBERUS_IGNIS_000_REVO { get { return 1150; } }

    public static int ORTHRUS_to_CERBERUS_IGNIS_001_REVO { get { return 1151; } }

    public static int ORTHRUS_to_CERBERUS_IGNIS_002_REVO { get { return 1152; } }

    public static int ORTHRUS_to_CERBERUS_IGNIS_003_REVO { get { return 1153; } }

    public static int LINDWURM_AQUA_000_REVO { get { return 1154; } }

    public static int LINDWURM_AQUA_001_REVO { get { return 1155; } }

    public static int LINDWURM_AQUA_002_REVO { get { return 1156; } }

    public static int LINDWURM_AQUA_003_REVO { get { return 1157; } }

    public static int CYCLOPS_ALBOS_000_REVO { get { return 1158; } }

    public static int CYCLOPS_ALBOS_001_REVO { get { return 1159; } }

    public static int CYCLOPS_ALBOS_002_REVO { get { return 1160; } }

    public static int CYCLOPS_ALBOS_003_REVO { get { return 1161; } }

    public static int UNICORNUUS_to_BICORNUUS_LUX_000_REVO { get { return 1162; } }

    public static int UNICORNUUS_to_BICORNUUS_LUX_001_REVO { get { return 1163; } }

    public static int UNICORNUUS_to_BICORNUUS_LUX_002_REVO { get { return 1164; } }

    public static int UNICORNUUS_to_BICORNUUS_LUX_003_REVO { get { return 1165; } }

    public static int VAMPIRESS_NOX_000_REVO { get { return 1166; } }

    public static int VAMPIRESS_NOX_001_REVO { get { return 1167; } }

    public static int VAMPIRESS_NOX_002_REVO { get { return 1168; } }

    public static int VAMPIRESS_NOX_003_REVO { get { return 1169; } }

    public static int HUMAN_ARDELIUS_IGNIS_000_REVO { get { return 1170; } }

    public static int HUMAN_ARDELIUS_IGNIS_001_REVO { get { return 1171; } }

    public static int HUMAN_ARDELIUS_IGNIS_002_REVO { get { return 1172; } }

    public static int HUMAN_ARDELIUS_IGNIS_003_REVO { get { return 1173; } }

    public static int HUMAN_LILAMILLS_AQUA_000_REVO { get { return 1174; } }

    public static int HUMAN_LILAMILLS_AQUA_001_REVO { get { return 1175; } }

    public static int HUMAN_LILAMILLS_AQUA_002_REVO { get { return 1176; } }

    public static int HUMAN_LILAMILLS_AQUA_003_REVO { get { return 1177; } }

    public static int HUMAN_MINEVA_ALBOS_000_REVO { get { return 1178; } }

    public static int HUMAN_MINEVA_ALBOS_001_REVO { get { return 1179; } }

    public static int HUMAN_MINEVA_ALBOS_002_REVO { get { return 1180; } }

    public static int HUMAN_MINEVA_ALBOS_003_REVO { get { return 1181; } }

    public static int HUMAN_RYNXAO_LUX_000_REVO { get { return 1182; } }

    public static int HUMAN_RYNXAO_LUX_001_REVO { get { return 1183; } }

    public static int HUMAN_RYNXAO_LUX_002_REVO { get { return 1184; } }

    public static int HUMAN_RYNXAO_LUX_003_REVO { get { return 1185; } }

    public static int HUMAN_CIALIOR_NOX_000_REVO { get { return 1186; } }

    public static int HUMAN_CIALIOR_NOX_001_REVO { get { return 1187; } }

    public static int HUMAN_CIALIOR_NOX_002_REVO { get { return 1188; } }

    public static int HUMAN_CIALIOR_NOX_003_REVO { get { return 1189; } }

    /// <summary>
    /// In the four-variant HUMAN_ groups from 1190, the suffix order is IGNIS, ALBOS, AQUA, LUX,
    /// NOX, so the ALBOS group (1194) comes before the AQUA group (1198). A value therefore cannot
    /// be worked out from the IGNIS-to-NOX order used elsewhere. Read the literal instead.
    /// </summary>
    public static int HUMAN_CHRISTINE_IGNIS_000_REVO { get { return 1190; } }

    public static int HUMAN_CHRISTINE_IGNIS_001_REVO { get { return 1191; } }

    public static int HUMAN_CHRISTINE_IGNIS_002_REVO { get { return 1192; } }

    public static int HUMAN_CHRISTINE_IGNIS_003_REVO { get { return 1193; } }

    public static int HUMAN_KUREHA_ALBOS_000_REVO { get { return 1194; } }

    public static int HUMAN_KUREHA_ALBOS_001_REVO { get { return 1195; } }

    public static int HUMAN_KUREHA_ALBOS_002_REVO { get { return 1196; } }

    public static int HUMAN_KUREHA_ALBOS_003_REVO { get { return 1197; } }

    public static int HUMAN_GHELHART_AQUA_000_REVO { get { return 1198; } }

    public static int HUMAN_GHELHART_AQUA_001_REVO { get { return 1199; } }

    public static int HUMAN_GHELHART_AQUA_002_REVO { get { return 1200; } }

    public static int HUMAN_GHELHART_AQUA_003_REVO { get { return 1201; } }

    public static int HUMAN_FREDERIK_LUX_000_REVO { get { return 1202; } }

    public static int HUMAN_FREDERIK_LUX_001_REVO { get { return 1203; } }

    public static int HUMAN_FREDERIK_LUX_002_REVO { get { return 1204; } }

    public static int HUMAN_FREDERIK_LUX_003_REVO { get { return 1205; } }

    public static int HUMAN_ROSEMARIA_NOX_000_REVO { get { return 1206; } }

    public static int HUMAN_ROSEMARIA_NOX_001_REVO { get { return 1207; } }

    public static int HUMAN_ROSEMARIA_NOX_002_REVO { get { return 1208; } }

    public static int HUMAN_ROSEMARIA_NOX_003_REVO { get { return 1209; } }

    /// <summary>
    /// From 1210 to 1219, five names each take one suffix in IGNIS-to-NOX order, with two adjacent
    /// variants per name.
    /// </summary>
    public static int JORMUNGANDR_IGNIS_000_REVO { get { return 1210; } }

    public static int JORMUNGANDR_IGNIS_001_REVO { get { return 1211; } }

    public static int ECHIDNA_AQUA_000_REVO { get { return 1212; } }

    public static int ECHIDNA_AQUA_001_REVO { get { return 1213; } }

    public static int HECATONCHEIR_ALBOS_000_REVO { get { return 1214; } }

    public static int HECATONCHEIR_ALBOS_001_REVO { get { return 1215; } }

    public static int BRYNHILDR_LUX_000_REVO { get { return 1216; } }

    public static int BRYNHILDR_LUX_001_REVO { get { return 1217; } }

    public static int SUCCUBUS_NOX_000_REVO { get { return 1218; } }

    public static int SUCCUBUS_NOX_001_REVO { get { return 1219; } }

    /// <summary>
    /// The HUMAN_ pairs from 1220 run one full suffix cycle up to 1229. Two more pairs, an ALBOS
    /// pair and a LUX pair, follow at 1230–1233 before the split ANGEL and DAIMON variants resume.
    /// </summary>
    public static int HUMAN_CANDICE_IGNIS_000_REVO { get { return 1220; } }

    public static int HUMAN_CANDICE_IGNIS_001_REVO { get { return 1221; } }

    public static int HUMAN_ELVANO_AQUA_000_REVO { get { return 1222; } }

    public static int HUMAN_ELVANO_AQUA_001_REVO { get { return 1223; } }

    public static int HUMAN_ETRANGER_ALBOS_000_REVO { get { return 1224; } }

    public static int HUMAN_ETRANGER_ALBOS_001_REVO { get { return 1225; } }

    public static int HUMAN_VALERIAN_LUX_000_REVO { get { return 1226; } }

    public static int HUMAN_VALERIAN_LUX_001_REVO { get { return 1227; } }

    public static int HUMAN_LYUDMILA_NOX_000_REVO { get { return 1228; } }

    public static int HUMAN_LYUDMILA_NOX_001_REVO { get { return 1229; } }

    public static int HUMAN_ANGELA_ALBOS_000_REVO { get { return 1230; } }

    public static int HUMAN_ANGELA_ALBOS_001_REVO { get { return 1231; } }

    public static int HUMAN_SERGIUS_LUX_000_REVO { get { return 1232; } }

    public static int HUMAN_SERGIUS_LUX_001_REVO { get { return 1233; } }

    /// <summary>
    /// This continues the ANGEL_to_ARCH_ANGEL_LUX variants begun at 994. The full set of its values
    /// is 994, 995, 1234 and 1235.
    /// </summary>
    public static int ANGEL_to_ARCH_ANGEL_LUX_002_REVO { get { return 1234; } }

    public static int ANGEL_to_ARCH_ANGEL_LUX_003_REVO { get { return 1235; } }

    public static int DAIMON_to_ARCH_DAIMON_NOX_002_REVO { get { return 1236; } }

    public static int DAIMON_to_ARCH_DAIMON_NOX_003_REVO { get { return 1237; } }

    public static int SALAMANDER_IGNIS_000_REVO { get { return 1238; } }

    public static int SALAMANDER_IGNIS_001_REVO { get { return 1239; } }

    public static int VODJANOJ_AQUA_000_REVO { get { return 1240; } }

    public static int VODJANOJ_AQUA_001_REVO { get { return 1241; } }

    public static int MIMIC_ALBOS_000_REVO { get { return 1242; } }

    public static int MIMIC_ALBOS_001_REVO { get { return 1243; } }

    public static int CENTAURUS_LUX_000_REVO { get { return 1244; } }

    public static int CENTAURUS_LUX_001_REVO { get { return 1245; } }

    public static int DEATH_NOX_000_REVO { get { return 1246; } }

    public static int DEATH_NOX_001_REVO { get { return 1247; } }

    /// <summary>
    /// CHIMAERA, THUNDERBIRD and WEREWOLF each have an AROUSAL entry directly after their _001. ENT
    /// between them has only a pair, so the names in this stretch begin at 1248, 1251, 1253 and
    /// 1256 rather than at even steps of two.
    /// </summary>
    public static int CHIMAERA_IGNIS_000_REVO { get { return 1248; } }

    public static int CHIMAERA_IGNIS_001_REVO { get { return 1249; } }

    public static int CHIMAERA_IGNIS_AROUSAL_REVO { get { return 1250; } }

    public static int ENT_ALBOS_000_REVO { get { return 1251; } }

    public static int ENT_ALBOS_001_REVO { get { return 1252; } }

    public static int THUNDERBIRD_LUX_000_REVO { get { return 1253; } }

    public static int THUNDERBIRD_LUX_001_REVO { get { return 1254; } }

    public static int THUNDERBIRD_LUX_AROUSAL_REVO { get { return 1255; } }

    public static int WEREWOLF_NOX_000_REVO { get { return 1256; } }

    public static int WEREWOLF_NOX_001_REVO { get { return 1257; } }

    public static int WEREWOLF_NOX_AROUSAL_REVO { get { return 1258; } }

    /// <summary>
    /// From 1259 onward, the pairs follow the IGNIS-to-NOX suffix order again, two adjacent
    /// variants per name.
    /// </summary>
    public static int ASURA_IGNIS_000_REVO { get { return 1259; } }

    public static int ASURA_IGNIS_001_REVO { get { return 1260; } }

    public static int CETUS_AQUA_000_REVO { get { return 1261; } }

    public static int CETUS_AQUA_001_REVO { get { return 1262; } }

    public static int GOLEM_ALBOS_000_REVO { get { return 1263; } }

    public static int GOLEM_ALBOS_001_REVO { get { return 1264; } }

    /// <summary>
    /// 1265 is the highest value in this file. A new property after it must be given its number by
    /// hand, because every value here is a literal. If two properties return the same number, the
    /// compiler reports no error, and the two names become indistinguishable by value.
    /// </summary>
    public static int KIRIN_LUX_000_REVO { get { return 1265; } }
}
}
