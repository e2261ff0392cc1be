/*
 * Holds 390 read-only static int properties on eBattleRewardTable, running in ascending order.
 * Each returns a fixed number equal to the numeric suffix of its name plus one, so together they
 * cover the values 803 through 1192. They keep no state, and their getters do not depend on one
 * another, so no call order is needed and every call returns the same value. Because they are
 * properties and not const fields, callers read the values at run time. For the same reason the
 * values cannot stand where C# demands a compile-time constant.
 */
namespace Table {
    public sealed partial class eBattleRewardTable {
        /// <summary>
        /// The block starts here with suffix 802, which returns 803. Throughout, the number in a
        /// name sits exactly one below the value it returns. To map a stored value back to its
        /// property, subtract one (803 − 1 = 802); to go from a name to its value, add one.
        /// </summary>
        public static int BattleRewardTable_802 { get { return 803; } }
        /// <summary>
        /// Each getter returns exactly one more than the one before it, with no gaps and no
        /// repeats. So the 390 properties cover every integer from 803 to 1192, and each of those
        /// values belongs to exactly one name in this block.
        /// </summary>
        public static int BattleRewardTable_803 { get { return 804; } }
        /// <summary>
        /// Each getter body is a bare literal return: no backing field, no computation and no
        /// failure path. Since the result is an int, it can never be null.
        /// </summary>
        public static int BattleRewardTable_804 { get { return 805; } }
        public static int BattleRewardTable_805 { get { return 806; } }
        public static int BattleRewardTable_806 { get { return 807; } }
        public static int BattleRewardTable_807 { get { return 808; } }
        /// <summary>
        /// Callers in other assemblies reach these values through the getter at run time. Unlike a
        /// const, a changed literal here is not baked into callers that are already compiled. For
        /// the same reason, these values cannot appear in a switch case label, an attribute
        /// argument or an optional-parameter default.
        /// </summary>
        public static int BattleRewardTable_808 { get { return 809; } }
        public static int BattleRewardTable_809 { get { return 810; } }
        public static int BattleRewardTable_810 { get { return 811; } }
        public static int BattleRewardTable_811 { get { return 812; } }
        public static int BattleRewardTable_812 { get { return 813; } }
        public static int BattleRewardTable_813 { get { return 814; } }
        public static int BattleRewardTable_814 { get { return 815; } }
        public static int BattleRewardTable_815 { get { return 816; } }
        public static int BattleRewardTable_816 { get { return 817; } }
        public static int BattleRewardTable_817 { get { return 818; } }
        /// <summary>
        /// Members are static on a sealed class, so they are reached through the type name with no
        /// instance to create. For example, eBattleRewardTable.BattleRewardTable_818 yields 819.
        /// </summary>
        public static int BattleRewardTable_818 { get { return 819; } }
        public static int BattleRewardTable_819 { get { return 820; } }
        public static int BattleRewardTable_820 { get { return 821; } }
        public static int BattleRewardTable_821 { get { return 822; } }
        public static int BattleRewardTable_822 { get { return 823; } }
        public static int BattleRewardTable_823 { get { return 824; } }
        public static int BattleRewardTable_824 { get { return 825; } }
        public static int BattleRewardTable_825 { get { return 826; } }
        public static int BattleRewardTable_826 { get { return 827; } }
        public static int BattleRewardTable_827 { get { return 828; } }
        public static int BattleRewardTable_828 { get { return 829; } }
        public static int BattleRewardTable_829 { get { return 830; } }
        public static int BattleRewardTable_830 { get { return 831; } }
        public static int BattleRewardTable_831 { get { return 832; } }
        public static int BattleRewardTable_832 { get { return 833; } }
        public static int BattleRewardTable_833 { get { return 834; } }
        public static int BattleRewardTable_834 { get { return 835; } }
        public static int BattleRewardTable_835 { get { return 836; } }
        public static int BattleRewardTable_836 { get { return 837; } }
        public static int BattleRewardTable_837 { get { return 838; } }
        public static int BattleRewardTable_838 { get { return 839; } }
        public static int BattleRewardTable_839 { get { return 840; } }
        public static int BattleRewardTable_840 { get { return 841; } }
        public static int BattleRewardTable_841 { get { return 842; } }
        public static int BattleRewardTable_842 { get { return 843; } }
        public static int BattleRewardTable_843 { get { return 844; } }
        public static int BattleRewardTable_844 { get { return 845; } }
        public static int BattleRewardTable_845 { get { return 846; } }
        public static int BattleRewardTable_846 { get { return 847; } }
        public static int BattleRewardTable_847 { get { return 848; } }
        /// <summary>
        /// A property's zero-based position in this block is its value − 803. BattleRewardTable_848
        /// returns 849, and 849 − 803 = 46, so it is the forty-seventh property counting the one
        /// named 802 as the first.
        /// </summary>
        public static int BattleRewardTable_848 { get { return 849; } }
        public static int BattleRewardTable_849 { get { return 850; } }
        public static int BattleRewardTable_850 { get { return 851; } }
        public static int BattleRewardTable_851 { get { return 852; } }
        public static int BattleRewardTable_852 { get { return 853; } }
        public static int BattleRewardTable_853 { get { return 854; } }
        public static int BattleRewardTable_854 { get { return 855; } }
        public static int BattleRewardTable_855 { get { return 856; } }
        public static int BattleRewardTable_856 { get { return 857; } }
        public static int BattleRewardTable_857 { get { return 858; } }
        public static int BattleRewardTable_858 { get { return 859; } }
        public static int BattleRewardTable_859 { get { return 860; } }
        public static int BattleRewardTable_860 { get { return 861; } }
        public static int BattleRewardTable_861 { get { return 862; } }
        public static int BattleRewardTable_862 { get { return 863; } }
        public static int BattleRewardTable_863 { get { return 864; } }
        public static int BattleRewardTable_864 { get { return 865; } }
        public static int BattleRewardTable_865 { get { return 866; } }
        public static int BattleRewardTable_866 { get { return 867; } }
        public static int BattleRewardTable_867 { get { return 868; } }
        public static int BattleRewardTable_868 { get { return 869; } }
        public static int BattleRewardTable_869 { get { return 870; } }
        public static int BattleRewardTable_870 { get { return 871; } }
        public static int BattleRewardTable_871 { get { return 872; } }
        public static int BattleRewardTable_872 { get { return 873; } }
        /// <summary>
        /// A value of 874 found elsewhere maps back to this getter: 874 − 1 = 873, which is the
        /// number in its name.
        /// </summary>
        public static int BattleRewardTable_873 { get { return 874; } }
        public static int BattleRewardTable_874 { get { return 875; } }
        public static int BattleRewardTable_875 { get { return 876; } }
        public static int BattleRewardTable_876 { get { return 877; } }
        public static int BattleRewardTable_877 { get { return 878; } }
        public static int BattleRewardTable_878 { get { return 879; } }
        public static int BattleRewardTable_879 { get { return 880; } }
        public static int BattleRewardTable_880 { get { return 881; } }
        public static int BattleRewardTable_881 { get { return 882; } }
        public static int BattleRewardTable_882 { get { return 883; } }
        public static int BattleRewardTable_883 { get { return 884; } }
        public static int BattleRewardTable_884 { get { return 885; } }
        public static int BattleRewardTable_885 { get { return 886; } }
        public static int BattleRewardTable_886 { get { return 887; } }
        public static int BattleRewardTable_887 { get { return 888; } }
        public static int BattleRewardTable_888 { get { return 889; } }
        public static int BattleRewardTable_889 { get { return 890; } }
        public static int BattleRewardTable_890 { get { return 891; } }
        public static int BattleRewardTable_891 { get { return 892; } }
        public static int BattleRewardTable_892 { get { return 893; } }
        public static int BattleRewardTable_893 { get { return 894; } }
        public static int BattleRewardTable_894 { get { return 895; } }
        public static int BattleRewardTable_895 { get { return 896; } }
        public static int BattleRewardTable_896 { get { return 897; } }
        public static int BattleRewardTable_897 { get { return 898; } }
        public static int BattleRewardTable_898 { get { return 899; } }
        /// <summary>
        /// At round numbers the offset misleads. This getter, named with 899, is the one that
        /// returns 900, while the property whose name ends in 900 returns 901. Searching for a
        /// literal 900 therefore finds this name, not _900.
        /// </summary>
        public static int BattleRewardTable_899 { get { return 900; } }
        public static int BattleRewardTable_900 { get { return 901; } }
        public static int BattleRewardTable_901 { get { return 902; } }
        public static int BattleRewardTable_902 { get { return 903; } }
        public static int BattleRewardTable_903 { get { return 904; } }
        public static int BattleRewardTable_904 { get { return 905; } }
        public static int BattleRewardTable_905 { get { return 906; } }
        public static int BattleRewardTable_906 { get { return 907; } }
        public static int BattleRewardTable_907 { get { return 908; } }
        public static int BattleRewardTable_908 { get { return 909; } }
        public static int BattleRewardTable_909 { get { return 910; } }
        public static int BattleRewardTable_910 { get { return 911; } }
        public static int BattleRewardTable_911 { get { return 912; } }
        public static int BattleRewardTable_912 { get { return 913; } }
        public static int BattleRewardTable_913 { get { return 914; } }
        public static int BattleRewardTable_914 { get { return 915; } }
        public static int BattleRewardTable_915 { get { return 916; } }
        public static int BattleRewardTable_916 { get { return 917; } }
        public static int BattleRewardTable_917 { get { return 918; } }
        public static int BattleRewardTable_918 { get { return 919; } }
        public static int BattleRewardTable_919 { get { return 920; } }
        public static int BattleRewardTable_920 { get { return 921; } }
        public static int BattleRewardTable_921 { get { return 922; } }
        public static int BattleRewardTable_922 { get { return 923; } }
        public static int BattleRewardTable_923 { get { return 924; } }
        public static int BattleRewardTable_924 { get { return 925; } }
        public static int BattleRewardTable_925 { get { return 926; } }
        public static int BattleRewardTable_926 { get { return 927; } }
        public static int BattleRewardTable_927 { get { return 928; } }
        public static int BattleRewardTable_928 { get { return 929; } }
        public static int BattleRewardTable_929 { get { return 930; } }
        public static int BattleRewardTable_930 { get { return 931; } }
        public static int BattleRewardTable_931 { get { return 932; } }
        public static int BattleRewardTable_932 { get { return 933; } }
        public static int BattleRewardTable_933 { get { return 934; } }
        public static int BattleRewardTable_934 { get { return 935; } }
        public static int BattleRewardTable_935 { get { return 936; } }
        public static int BattleRewardTable_936 { get { return 937; } }
        public static int BattleRewardTable_937 { get { return 938; } }
        public static int BattleRewardTable_938 { get { return 939; } }
        public static int BattleRewardTable_939 { get { return 940; } }
        public static int BattleRewardTable_940 { get { return 941; } }
        public static int BattleRewardTable_941 { get { return 942; } }
        public static int BattleRewardTable_942 { get { return 943; } }
        public static int BattleRewardTable_943 { get { return 944; } }
        public static int BattleRewardTable_944 { get { return 945; } }
        public static int BattleRewardTable_945 { get { return 946; } }
        public static int BattleRewardTable_946 { get { return 947; } }
        public static int BattleRewardTable_947 { get { return 948; } }
        public static int BattleRewardTable_948 { get { return 949; } }
        /// <summary>
        /// Worked check of position and count: _949 returns 950, and 950 − 803 = 147, so this is
        /// the 148th property. The block's last value is 1192, and 1192 − 803 + 1 = 390, which
        /// matches the number of getters.
        /// </summary>
        public static int BattleRewardTable_949 { get { return 950; } }
        public static int BattleRewardTable_950 { get { return 951; } }
        public static int BattleRewardTable_951 { get { return 952; } }
        public static int BattleRewardTable_952 { get { return 953; } }
        public static int BattleRewardTable_953 { get { return 954; } }
        public static int BattleRewardTable_954 { get { return 955; } }
        public static int BattleRewardTable_955 { get { return 956; } }
        public static int BattleRewardTable_956 { get { return 957; } }
        public static int BattleRewardTable_957 { get { return 958; } }
        public static int BattleRewardTable_958 { get { return 959; } }
        public static int BattleRewardTable_959 { get { return 960; } }
        public static int BattleRewardTable_960 { get { return 961; } }
        public static int BattleRewardTable_961 { get { return 962; } }
        public static int BattleRewardTable_962 { get { return 963; } }
        public static int BattleRewardTable_963 { get { return 964; } }
        public static int BattleRewardTable_964 { get { return 965; } }
        public static int BattleRewardTable_965 { get { return 966; } }
        public static int BattleRewardTable_966 { get { return 967; } }
        public static int BattleRewardTable_967 { get { return 968; } }
        public static int BattleRewardTable_968 { get { return 969; } }
        public static int BattleRewardTable_969 { get { return 970; } }
        public static int BattleRewardTable_970 { get { return 971; } }
        public static int BattleRewardTable_971 { get { return 972; } }
        public static int BattleRewardTable_972 { get { return 973; } }
        /// <summary>
        /// The suffixes never skip a number either: every one from 802 through 1191 appears exactly
        /// once. So for any value from 803 to 1192, a name exists in this block, formed as
        /// BattleRewardTable_ followed by value − 1.
        /// </summary>
        public static int BattleRewardTable_973 { get { return 974; } }
        public static int BattleRewardTable_974 { get { return 975; } }
        public static int BattleRewardTable_975 { get { return 976; } }
        public static int BattleRewardTable_976 { get { return 977; } }
        public static int BattleRewardTable_977 { get { return 978; } }
        public static int BattleRewardTable_978 { get { return 979; } }
        public static int BattleRewardTable_979 { get { return 980; } }
        public static int BattleRewardTable_980 { get { return 981; } }
        public static int BattleRewardTable_981 { get { return 982; } }
        public static int BattleRewardTable_982 { get { return 983; } }
        public static int BattleRewardTable_983 { get { return 984; } }
        public static int BattleRewardTable_984 { get { return 985; } }
        public static int BattleRewardTable_985 { get { return 986; } }
        public static int BattleRewardTable_986 { get { return 987; } }
        public static int BattleRewardTable_987 { get { return 988; } }
        public static int BattleRewardTable_988 { get { return 989; } }
        public static int BattleRewardTable_989 { get { return 990; } }
        public static int BattleRewardTable_990 { get { return 991; } }
        public static int BattleRewardTable_991 { get { return 992; } }
        public static int BattleRewardTable_992 { get { return 993; } }
        public static int BattleRewardTable_993 { get { return 994; } }
        public static int BattleRewardTable_994 { get { return 995; } }
        public static int BattleRewardTable_995 { get { return 996; } }
        public static int BattleRewardTable_996 { get { return 997; } }
        public static int BattleRewardTable_997 { get { return 998; } }
        public static int BattleRewardTable_998 { get { return 999; } }
        /// <summary>
        /// Here the value gains a fourth digit one step before the name does. _999 returns 1000,
        /// while the first four-digit name, _1000, returns 1001. Code that pads or parses these
        /// numbers by width meets the change at different entries for names and for values.
        /// </summary>
        public static int BattleRewardTable_999 { get { return 1000; } }
        public static int BattleRewardTable_1000 { get { return 1001; } }
        public static int BattleRewardTable_1001 { get { return 1002; } }
        public static int BattleRewardTable_1002 { get { return 1003; } }
        public static int BattleRewardTable_1003 { get { return 1004; } }
        public static int BattleRewardTable_1004 { get { return 1005; } }
        public static int BattleRewardTable_1005 { get { return 1006; } }
        public static int BattleRewardTable_1006 { get { return 1007; } }
        public static int BattleRewardTable_1007 { get { return 1008; } }
        public static int BattleRewardTable_1008 { get { return 1009; } }
        public static int BattleRewardTable_1009 { get { return 1010; } }
        public static int BattleRewardTable_1010 { get { return 1011; } }
        public static int BattleRewardTable_1011 { get { return 1012; } }
        public static int BattleRewardTable_1012 { get { return 1013; } }
        public static int BattleRewardTable_1013 { get { return 1014; } }
        public static int BattleRewardTable_1014 { get { return 1015; } }
        public static int BattleRewardTable_1015 { get { return 1016; } }
        public static int BattleRewardTable_1016 { get { return 1017; } }
        public static int BattleRewardTable_1017 { get { return 1018; } }
        public static int BattleRewardTable_1018 { get { return 1019; } }
        public static int BattleRewardTable_1019 { get { return 1020; } }
        public static int BattleRewardTable_1020 { get { return 1021; } }
        public static int BattleRewardTable_1021 { get { return 1022; } }
        public static int BattleRewardTable_1022 { get { return 1023; } }
        /// <summary>
        /// From here to the end of the block, names and values are both four digits wide, and the
        /// offset of one holds unchanged; for example, 1023 + 1 = 1024.
        /// </summary>
        public static int BattleRewardTable_1023 { get { return 1024; } }
        public static int BattleRewardTable_1024 { get { return 1025; } }
        public static int BattleRewardTable_1025 { get { return 1026; } }
        public static int BattleRewardTable_1026 { get { return 1027; } }
        public static int BattleRewardTable_1027 { get { return 1028; } }
        public static int BattleRewardTable_1028 { get { return 1029; } }
        public static int BattleRewardTable_1029 { get { return 1030; } }
        public static int BattleRewardTable_1030 { get { return 1031; } }
        public static int BattleRewardTable_1031 { get { return 1032; } }
        public static int BattleRewardTable_1032 { get { return 1033; } }
        public static int BattleRewardTable_1033 { get { return 1034; } }
        public static int BattleRewardTable_1034 { get { return 1035; } }
        public static int BattleRewardTable_1035 { get { return 1036; } }
        public static int BattleRewardTable_1036 { get { return 1037; } }
        public static int BattleRewardTable_1037 { get { return 1038; } }
        public static int BattleRewardTable_1038 { get { return 1039; } }
        public static int BattleRewardTable_1039 { get { return 1040; } }
        public static int BattleRewardTable_1040 { get { return 1041; } }
        public static int BattleRewardTable_1041 { get { return 1042; } }
        public static int BattleRewardTable_1042 { get { return 1043; } }
        public static int BattleRewardTable_1043 { get { return 1044; } }
        public static int BattleRewardTable_1044 { get { return 1045; } }
        public static int BattleRewardTable_1045 { get { return 1046; } }
        public static int BattleRewardTable_1046 { get { return 1047; } }
        public static int BattleRewardTable_1047 { get { return 1048; } }
        public static int BattleRewardTable_1048 { get { return 1049; } }
        /// <summary>
        /// Every value here sits far below int.MaxValue, so arithmetic such as value − 1 to recover
        /// a suffix, or value − 803 to get a position, cannot overflow. The largest number involved
        /// is 1192.
        /// </summary>
        public static int BattleRewardTable_1049 { get { return 1050; } }
        public static int BattleRewardTable_1050 { get { return 1051; } }
        public static int BattleRewardTable_1051 { get { return 1052; } }
        public static int BattleRewardTable_1052 { get { return 1053; } }
        public static int BattleRewardTable_1053 { get { return 1054; } }
        public static int BattleRewardTable_1054 { get { return 1055; } }
        public static int BattleRewardTable_1055 { get { return 1056; } }
        public static int BattleRewardTable_1056 { get { return 1057; } }
        public static int BattleRewardTable_1057 { get { return 1058; } }
        public static int BattleRewardTable_1058 { get { return 1059; } }
        public static int BattleRewardTable_1059 { get { return 1060; } }
        public static int BattleRewardTable_1060 { get { return 1061; } }
        public static int BattleRewardTable_1061 { get { return 1062; } }
        public static int BattleRewardTable_1062 { get { return 1063; } }
        public static int BattleRewardTable_1063 { get { return 1064; } }
        public static int BattleRewardTable_1064 { get { return 1065; } }
        public static int BattleRewardTable_1065 { get { return 1066; } }
        public static int BattleRewardTable_1066 { get { return 1067; } }
        public static int BattleRewardTable_1067 { get { return 1068; } }
        public static int BattleRewardTable_1068 { get { return 1069; } }
        public static int BattleRewardTable_1069 { get { return 1070; } }
        public static int BattleRewardTable_1070 { get { return 1071; } }
        public static int BattleRewardTable_1071 { get { return 1072; } }
        public static int BattleRewardTable_1072 { get { return 1073; } }
        /// <summary>
        /// The range 0803-1192 in the file path matches the returned values. The suffixes of the
        /// names run one lower, from 802 to 1191.
        /// </summary>
        public static int BattleRewardTable_1073 { get { return 1074; } }
        public static int BattleRewardTable_1074 { get { return 1075; } }
        public static int BattleRewardTable_1075 { get { return 1076; } }
        public static int BattleRewardTable_1076 { get { return 1077; } }
        public static int BattleRewardTable_1077 { get { return 1078; } }
        public static int BattleRewardTable_1078 { get { return 1079; } }
        public static int BattleRewardTable_1079 { get { return 1080; } }
        public static int BattleRewardTable_1080 { get { return 1081; } }
        public static int BattleRewardTable_1081 { get { return 1082; } }
        public static int BattleRewardTable_1082 { get { return 1083; } }
        public static int BattleRewardTable_1083 { get { return 1084; } }
        public static int BattleRewardTable_1084 { get { return 1085; } }
        public static int BattleRewardTable_1085 { get { return 1086; } }
        public static int BattleRewardTable_1086 { get { return 1087; } }
        public static int BattleRewardTable_1087 { get { return 1088; } }
        public static int BattleRewardTable_1088 { get { return 1089; } }
        public static int BattleRewardTable_1089 { get { return 1090; } }
        public static int BattleRewardTable_1090 { get { return 1091; } }
        public static int BattleRewardTable_1091 { get { return 1092; } }
        public static int BattleRewardTable_1092 { get { return 1093; } }
        public static int BattleRewardTable_1093 { get { return 1094; } }
        public static int BattleRewardTable_1094 { get { return 1095; } }
        public static int BattleRewardTable_1095 { get { return 1096; } }
        public static int BattleRewardTable_1096 { get { return 1097; } }
        public static int BattleRewardTable_1097 { get { return 1098; } }
        public static int BattleRewardTable_1098 { get { return 1099; } }
        /// <summary>
        /// The hundred boundary falls the same way here: _1099 returns 1100 and _1100 returns 1101.
        /// The round value again appears one property before the round name.
        /// </summary>
        public static int BattleRewardTable_1099 { get { return 1100; } }
        public static int BattleRewardTable_1100 { get { return 1101; } }
        public static int BattleRewardTable_1101 { get { return 1102; } }
        public static int BattleRewardTable_1102 { get { return 1103; } }
        public static int BattleRewardTable_1103 { get { return 1104; } }
        public static int BattleRewardTable_1104 { get { return 1105; } }
        public static int BattleRewardTable_1105 { get { return 1106; } }
        public static int BattleRewardTable_1106 { get { return 1107; } }
        public static int BattleRewardTable_1107 { get { return 1108; } }
        public static int BattleRewardTable_1108 { get { return 1109; } }
        public static int BattleRewardTable_1109 { get { return 1110; } }
        public static int BattleRewardTable_1110 { get { return 1111; } }
        public static int BattleRewardTable_1111 { get { return 1112; } }
        public static int BattleRewardTable_1112 { get { return 1113; } }
        public static int BattleRewardTable_1113 { get { return 1114; } }
        public static int BattleRewardTable_1114 { get { return 1115; } }
        public static int BattleRewardTable_1115 { get { return 1116; } }
        public static int BattleRewardTable_1116 { get { return 1117; } }
        public static int BattleRewardTable_1117 { get { return 1118; } }
        public static int BattleRewardTable_1118 { get { return 1119; } }
        public static int BattleRewardTable_1119 { get { return 1120; } }
        public static int BattleRewardTable_1120 { get { return 1121; } }
        public static int BattleRewardTable_1121 { get { return 1122; } }
        public static int BattleRewardTable_1122 { get { return 1123; } }
        public static int BattleRewardTable_1123 { get { return 1124; } }
        public static int BattleRewardTable_1124 { get { return 1125; } }
        public static int BattleRewardTable_1125 { get { return 1126; } }
        public static int BattleRewardTable_1126 { get { return 1127; } }
        public static int BattleRewardTable_1127 { get { return 1128; } }
        /// <summary>
        /// Reading any getter has no side effects and returns the same literal each time. Calls can
        /// be repeated, reordered, or stored by the caller without changing any result.
        /// </summary>
        public static int BattleRewardTable_1128 { get { return 1129; } }
        public static int BattleRewardTable_1129 { get { return 1130; } }
        public static int BattleRewardTable_1130 { get { return 1131; } }
        public static int BattleRewardTable_1131 { get { return 1132; } }
        public static int BattleRewardTable_1132 { get { return 1133; } }
        public static int BattleRewardTable_1133 { get { return 1134; } }
        public static int BattleRewardTable_1134 { get { return 1135; } }
        public static int BattleRewardTable_1135 { get { return 1136; } }
        public static int BattleRewardTable_1136 { get { return 1137; } }
        public static int BattleRewardTable_1137 { get { return 1138; } }
        public static int BattleRewardTable_1138 { get { return 1139; } }
        public static int BattleRewardTable_1139 { get { return 1140; } }
        public static int BattleRewardTable_1140 { get { return 1141; } }
        public static int BattleRewardTable_1141 { get { return 1142; } }
        public static int BattleRewardTable_1142 { get { return 1143; } }
        public static int BattleRewardTable_1143 { get { return 1144; } }
        public static int BattleRewardTable_1144 { get { return 1145; } }
        public static int BattleRewardTable_1145 { get { return 1146; } }
        public static int BattleRewardTable_1146 { get { return 1147; } }
        public static int BattleRewardTable_1147 { get { return 1148; } }
        public static int BattleRewardTable_1148 { get { return 1149; } }
        /// <summary>
        /// Position example near the end: _1149 returns 1150, and 1150 − 803 = 347, making this the
        /// 348th property. That leaves 42 more after it up to the 390th.
        /// </summary>
        public static int BattleRewardTable_1149 { get { return 1150; } }
        public static int BattleRewardTable_1150 { get { return 1151; } }
        public static int BattleRewardTable_1151 { get { return 1152; } }
        public static int BattleRewardTable_1152 { get { return 1153; } }
        public static int BattleRewardTable_1153 { get { return 1154; } }
        public static int BattleRewardTable_1154 { get { return 1155; } }
        public static int BattleRewardTable_1155 { get { return 1156; } }
        public static int BattleRewardTable_1156 { get { return 1157; } }
        public static int BattleRewardTable_1157 { get { return 1158; } }
        public static int BattleRewardTable_1158 { get { return 1159; } }
        public static int BattleRewardTable_1159 { get { return 1160; } }
        public static int BattleRewardTable_1160 { get { return 1161; } }
        public static int BattleRewardTable_1161 { get { return 1162; } }
        public static int BattleRewardTable_1162 { get { return 1163; } }
        public static int BattleRewardTable_1163 { get { return 1164; } }
        public static int BattleRewardTable_1164 { get { return 1165; } }
        public static int BattleRewardTable_1165 { get { return 1166; } }
        public static int BattleRewardTable_1166 { get { return 1167; } }
        public static int BattleRewardTable_1167 { get { return 1168; } }
        public static int BattleRewardTable_1168 { get { return 1169; } }
        public static int BattleRewardTable_1169 { get { return 1170; } }
        public static int BattleRewardTable_1170 { get { return 1171; } }
        public static int BattleRewardTable_1171 { get { return 1172; } }
        public static int BattleRewardTable_1172 { get { return 1173; } }
        public static int BattleRewardTable_1173 { get { return 1174; } }
        public static int BattleRewardTable_1174 { get { return 1175; } }
        public static int BattleRewardTable_1175 { get { return 1176; } }
        public static int BattleRewardTable_1176 { get { return 1177; } }
        public static int BattleRewardTable_1177 { get { return 1178; } }
        public static int BattleRewardTable_1178 { get { return 1179; } }
        public static int BattleRewardTable_1179 { get { return 1180; } }
        public static int BattleRewardTable_1180 { get { return 1181; } }
        public static int BattleRewardTable_1181 { get { return 1182; } }
        public static int BattleRewardTable_1182 { get { return 1183; } }
        public static int BattleRewardTable_1183 { get { return 1184; } }
        public static int BattleRewardTable_1184 { get { return 1185; } }
        public static int BattleRewardTable_1185 { get { return 1186; } }
        public static int BattleRewardTable_1186 { get { return 1187; } }
        public static int BattleRewardTable_1187 { get { return 1188; } }
        public static int BattleRewardTable_1188 { get { return 1189; } }
        public static int BattleRewardTable_1189 { get { return 1190; } }
        public static int BattleRewardTable_1190 { get { return 1191; } }
        /// <summary>
        /// The last entry in the block: suffix 1191 returns 1192, the highest value here and the
        /// upper bound named in the file path. The largest suffix is 1191, not 1192, so no property
        /// in this block is named BattleRewardTable_1192.
        /// </summary>
        public static int BattleRewardTable_1191 { get { return 1192; } }
    }
}
