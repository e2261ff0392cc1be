/*
 * Maps each name ENEMYTABLEk, for k from 803 through 1192, to the integer k + 1. The 390 read-only
 * static properties here therefore yield the consecutive values 804 through 1193, with none
 * repeated. Each getter returns a literal. There is no field, no shared state and no
 * initialization step, so the properties may be read in any order, any number of times, without an
 * instance of eEnemyTable. To go from a name to its value, add one to the suffix; to go from a
 * value to its name, subtract one.
 */
namespace Table
{
	public sealed partial class eEnemyTable
	{
		/// <summary>
		/// The one-up shift starts here: ENEMYTABLE803 yields 804, not 803, and every property
		/// below keeps the same shift. Code that builds a name from a value v has to use v - 1, and
		/// code that reads a value from a name's digits k has to use k + 1. Using the digits
		/// unchanged lands one entry off: treating 804 as ENEMYTABLE804 reads the entry whose value
		/// is 805.
		/// </summary>
		public static int ENEMYTABLE803
		{
			get
			{
				// The getter returns a literal rather than reading a field, so nothing can change
				// the value at run time and two reads always agree.
				return 804;
			}
		}

		/// <summary>
		/// Being static and parameterless, it is read as eEnemyTable.ENEMYTABLE804 with no object,
		/// and each read gives 805.
		/// </summary>
		public static int ENEMYTABLE804
		{
			get
			{
				return 805;
			}
		}

		public static int ENEMYTABLE805
		{
			get
			{
				return 806;
			}
		}

		/// <summary>
		/// These are properties, not const fields, so none of them can serve as a case label in a
		/// switch statement or as an attribute argument, because C# requires compile-time constants
		/// there. Callers compare them with if/else or look them up at run time instead; here
		/// ENEMYTABLE806 compares as 807.
		/// </summary>
		public static int ENEMYTABLE806
		{
			get
			{
				return 807;
			}
		}

		public static int ENEMYTABLE807
		{
			get
			{
				return 808;
			}
		}

		public static int ENEMYTABLE808
		{
			get
			{
				return 809;
			}
		}

		public static int ENEMYTABLE809
		{
			get
			{
				return 810;
			}
		}

		public static int ENEMYTABLE810
		{
			get
			{
				return 811;
			}
		}

		public static int ENEMYTABLE811
		{
			get
			{
				return 812;
			}
		}

		public static int ENEMYTABLE812
		{
			get
			{
				return 813;
			}
		}

		public static int ENEMYTABLE813
		{
			get
			{
				return 814;
			}
		}

		public static int ENEMYTABLE814
		{
			get
			{
				return 815;
			}
		}

		public static int ENEMYTABLE815
		{
			get
			{
				return 816;
			}
		}

		public static int ENEMYTABLE816
		{
			get
			{
				return 817;
			}
		}

		public static int ENEMYTABLE817
		{
			get
			{
				return 818;
			}
		}

		public static int ENEMYTABLE818
		{
			get
			{
				return 819;
			}
		}

		public static int ENEMYTABLE819
		{
			get
			{
				return 820;
			}
		}

		public static int ENEMYTABLE820
		{
			get
			{
				return 821;
			}
		}

		public static int ENEMYTABLE821
		{
			get
			{
				return 822;
			}
		}

		public static int ENEMYTABLE822
		{
			get
			{
				return 823;
			}
		}

		/// <summary>
		/// A compiled caller calls the getter rather than copying a constant into its own code.
		/// Editing a literal here, such as the 824 below, changes what already-built callers
		/// receive once this assembly is replaced, without rebuilding them.
		/// </summary>
		public static int ENEMYTABLE823
		{
			get
			{
				return 824;
			}
		}

		public static int ENEMYTABLE824
		{
			get
			{
				return 825;
			}
		}

		public static int ENEMYTABLE825
		{
			get
			{
				return 826;
			}
		}

		public static int ENEMYTABLE826
		{
			get
			{
				return 827;
			}
		}

		public static int ENEMYTABLE827
		{
			get
			{
				return 828;
			}
		}

		public static int ENEMYTABLE828
		{
			get
			{
				return 829;
			}
		}

		public static int ENEMYTABLE829
		{
			get
			{
				return 830;
			}
		}

		public static int ENEMYTABLE830
		{
			get
			{
				return 831;
			}
		}

		public static int ENEMYTABLE831
		{
			get
			{
				return 832;
			}
		}

		public static int ENEMYTABLE832
		{
			get
			{
				return 833;
			}
		}

		public static int ENEMYTABLE833
		{
			get
			{
				return 834;
			}
		}

		public static int ENEMYTABLE834
		{
			get
			{
				return 835;
			}
		}

		public static int ENEMYTABLE835
		{
			get
			{
				return 836;
			}
		}

		public static int ENEMYTABLE836
		{
			get
			{
				return 837;
			}
		}

		public static int ENEMYTABLE837
		{
			get
			{
				return 838;
			}
		}

		public static int ENEMYTABLE838
		{
			get
			{
				return 839;
			}
		}

		public static int ENEMYTABLE839
		{
			get
			{
				return 840;
			}
		}

		public static int ENEMYTABLE840
		{
			get
			{
				return 841;
			}
		}

		public static int ENEMYTABLE841
		{
			get
			{
				return 842;
			}
		}

		public static int ENEMYTABLE842
		{
			get
			{
				return 843;
			}
		}

		public static int ENEMYTABLE843
		{
			get
			{
				return 844;
			}
		}

		public static int ENEMYTABLE844
		{
			get
			{
				return 845;
			}
		}

		public static int ENEMYTABLE845
		{
			get
			{
				return 846;
			}
		}

		public static int ENEMYTABLE846
		{
			get
			{
				return 847;
			}
		}

		public static int ENEMYTABLE847
		{
			get
			{
				return 848;
			}
		}

		public static int ENEMYTABLE848
		{
			get
			{
				return 849;
			}
		}

		public static int ENEMYTABLE849
		{
			get
			{
				return 850;
			}
		}

		/// <summary>
		/// Differences between entries match differences between suffixes: ENEMYTABLE850 -
		/// ENEMYTABLE803 = 851 - 804 = 47. A caller can therefore step through the run by adding to
		/// a value, without naming each property.
		/// </summary>
		public static int ENEMYTABLE850
		{
			get
			{
				return 851;
			}
		}

		public static int ENEMYTABLE851
		{
			get
			{
				return 852;
			}
		}

		public static int ENEMYTABLE852
		{
			get
			{
				return 853;
			}
		}

		public static int ENEMYTABLE853
		{
			get
			{
				return 854;
			}
		}

		public static int ENEMYTABLE854
		{
			get
			{
				return 855;
			}
		}

		public static int ENEMYTABLE855
		{
			get
			{
				return 856;
			}
		}

		public static int ENEMYTABLE856
		{
			get
			{
				return 857;
			}
		}

		public static int ENEMYTABLE857
		{
			get
			{
				return 858;
			}
		}

		public static int ENEMYTABLE858
		{
			get
			{
				return 859;
			}
		}

		public static int ENEMYTABLE859
		{
			get
			{
				return 860;
			}
		}

		public static int ENEMYTABLE860
		{
			get
			{
				return 861;
			}
		}

		public static int ENEMYTABLE861
		{
			get
			{
				return 862;
			}
		}

		public static int ENEMYTABLE862
		{
			get
			{
				return 863;
			}
		}

		public static int ENEMYTABLE863
		{
			get
			{
				return 864;
			}
		}

		public static int ENEMYTABLE864
		{
			get
			{
				return 865;
			}
		}

		public static int ENEMYTABLE865
		{
			get
			{
				return 866;
			}
		}

		public static int ENEMYTABLE866
		{
			get
			{
				return 867;
			}
		}

		public static int ENEMYTABLE867
		{
			get
			{
				return 868;
			}
		}

		public static int ENEMYTABLE868
		{
			get
			{
				return 869;
			}
		}

		public static int ENEMYTABLE869
		{
			get
			{
				return 870;
			}
		}

		public static int ENEMYTABLE870
		{
			get
			{
				return 871;
			}
		}

		public static int ENEMYTABLE871
		{
			get
			{
				return 872;
			}
		}

		public static int ENEMYTABLE872
		{
			get
			{
				return 873;
			}
		}

		public static int ENEMYTABLE873
		{
			get
			{
				return 874;
			}
		}

		public static int ENEMYTABLE874
		{
			get
			{
				return 875;
			}
		}

		public static int ENEMYTABLE875
		{
			get
			{
				return 876;
			}
		}

		public static int ENEMYTABLE876
		{
			get
			{
				return 877;
			}
		}

		public static int ENEMYTABLE877
		{
			get
			{
				return 878;
			}
		}

		public static int ENEMYTABLE878
		{
			get
			{
				return 879;
			}
		}

		public static int ENEMYTABLE879
		{
			get
			{
				return 880;
			}
		}

		public static int ENEMYTABLE880
		{
			get
			{
				return 881;
			}
		}

		public static int ENEMYTABLE881
		{
			get
			{
				return 882;
			}
		}

		public static int ENEMYTABLE882
		{
			get
			{
				return 883;
			}
		}

		public static int ENEMYTABLE883
		{
			get
			{
				return 884;
			}
		}

		public static int ENEMYTABLE884
		{
			get
			{
				return 885;
			}
		}

		public static int ENEMYTABLE885
		{
			get
			{
				return 886;
			}
		}

		public static int ENEMYTABLE886
		{
			get
			{
				return 887;
			}
		}

		public static int ENEMYTABLE887
		{
			get
			{
				return 888;
			}
		}

		public static int ENEMYTABLE888
		{
			get
			{
				return 889;
			}
		}

		public static int ENEMYTABLE889
		{
			get
			{
				return 890;
			}
		}

		public static int ENEMYTABLE890
		{
			get
			{
				return 891;
			}
		}

		public static int ENEMYTABLE891
		{
			get
			{
				return 892;
			}
		}

		public static int ENEMYTABLE892
		{
			get
			{
				return 893;
			}
		}

		public static int ENEMYTABLE893
		{
			get
			{
				return 894;
			}
		}

		public static int ENEMYTABLE894
		{
			get
			{
				return 895;
			}
		}

		public static int ENEMYTABLE895
		{
			get
			{
				return 896;
			}
		}

		public static int ENEMYTABLE896
		{
			get
			{
				return 897;
			}
		}

		public static int ENEMYTABLE897
		{
			get
			{
				return 898;
			}
		}

		public static int ENEMYTABLE898
		{
			get
			{
				return 899;
			}
		}

		/// <summary>
		/// The round value 900 belongs to the name ending in 899. Searching the source for the name
		/// ENEMYTABLE900 finds the entry that returns 901.
		/// </summary>
		public static int ENEMYTABLE899
		{
			get
			{
				return 900;
			}
		}

		public static int ENEMYTABLE900
		{
			get
			{
				return 901;
			}
		}

		public static int ENEMYTABLE901
		{
			get
			{
				return 902;
			}
		}

		public static int ENEMYTABLE902
		{
			get
			{
				return 903;
			}
		}

		public static int ENEMYTABLE903
		{
			get
			{
				return 904;
			}
		}

		public static int ENEMYTABLE904
		{
			get
			{
				return 905;
			}
		}

		public static int ENEMYTABLE905
		{
			get
			{
				return 906;
			}
		}

		public static int ENEMYTABLE906
		{
			get
			{
				return 907;
			}
		}

		public static int ENEMYTABLE907
		{
			get
			{
				return 908;
			}
		}

		public static int ENEMYTABLE908
		{
			get
			{
				return 909;
			}
		}

		public static int ENEMYTABLE909
		{
			get
			{
				return 910;
			}
		}

		public static int ENEMYTABLE910
		{
			get
			{
				return 911;
			}
		}

		public static int ENEMYTABLE911
		{
			get
			{
				return 912;
			}
		}

		public static int ENEMYTABLE912
		{
			get
			{
				return 913;
			}
		}

		public static int ENEMYTABLE913
		{
			get
			{
				return 914;
			}
		}

		public static int ENEMYTABLE914
		{
			get
			{
				return 915;
			}
		}

		public static int ENEMYTABLE915
		{
			get
			{
				return 916;
			}
		}

		public static int ENEMYTABLE916
		{
			get
			{
				return 917;
			}
		}

		public static int ENEMYTABLE917
		{
			get
			{
				return 918;
			}
		}

		public static int ENEMYTABLE918
		{
			get
			{
				return 919;
			}
		}

		public static int ENEMYTABLE919
		{
			get
			{
				return 920;
			}
		}

		public static int ENEMYTABLE920
		{
			get
			{
				return 921;
			}
		}

		public static int ENEMYTABLE921
		{
			get
			{
				return 922;
			}
		}

		public static int ENEMYTABLE922
		{
			get
			{
				return 923;
			}
		}

		public static int ENEMYTABLE923
		{
			get
			{
				return 924;
			}
		}

		public static int ENEMYTABLE924
		{
			get
			{
				return 925;
			}
		}

		public static int ENEMYTABLE925
		{
			get
			{
				return 926;
			}
		}

		public static int ENEMYTABLE926
		{
			get
			{
				return 927;
			}
		}

		public static int ENEMYTABLE927
		{
			get
			{
				return 928;
			}
		}

		public static int ENEMYTABLE928
		{
			get
			{
				return 929;
			}
		}

		public static int ENEMYTABLE929
		{
			get
			{
				return 930;
			}
		}

		public static int ENEMYTABLE930
		{
			get
			{
				return 931;
			}
		}

		public static int ENEMYTABLE931
		{
			get
			{
				return 932;
			}
		}

		public static int ENEMYTABLE932
		{
			get
			{
				return 933;
			}
		}

		public static int ENEMYTABLE933
		{
			get
			{
				return 934;
			}
		}

		public static int ENEMYTABLE934
		{
			get
			{
				return 935;
			}
		}

		public static int ENEMYTABLE935
		{
			get
			{
				return 936;
			}
		}

		public static int ENEMYTABLE936
		{
			get
			{
				return 937;
			}
		}

		public static int ENEMYTABLE937
		{
			get
			{
				return 938;
			}
		}

		public static int ENEMYTABLE938
		{
			get
			{
				return 939;
			}
		}

		public static int ENEMYTABLE939
		{
			get
			{
				return 940;
			}
		}

		public static int ENEMYTABLE940
		{
			get
			{
				return 941;
			}
		}

		public static int ENEMYTABLE941
		{
			get
			{
				return 942;
			}
		}

		public static int ENEMYTABLE942
		{
			get
			{
				return 943;
			}
		}

		public static int ENEMYTABLE943
		{
			get
			{
				return 944;
			}
		}

		public static int ENEMYTABLE944
		{
			get
			{
				return 945;
			}
		}

		public static int ENEMYTABLE945
		{
			get
			{
				return 946;
			}
		}

		public static int ENEMYTABLE946
		{
			get
			{
				return 947;
			}
		}

		public static int ENEMYTABLE947
		{
			get
			{
				return 948;
			}
		}

		public static int ENEMYTABLE948
		{
			get
			{
				return 949;
			}
		}

		/// <summary>
		/// No two properties in this run share a value, so any of them can key a dictionary or
		/// lookup without colliding with another name here; this one supplies 950.
		/// </summary>
		public static int ENEMYTABLE949
		{
			get
			{
				return 950;
			}
		}

		public static int ENEMYTABLE950
		{
			get
			{
				return 951;
			}
		}

		public static int ENEMYTABLE951
		{
			get
			{
				return 952;
			}
		}

		public static int ENEMYTABLE952
		{
			get
			{
				return 953;
			}
		}

		public static int ENEMYTABLE953
		{
			get
			{
				return 954;
			}
		}

		public static int ENEMYTABLE954
		{
			get
			{
				return 955;
			}
		}

		public static int ENEMYTABLE955
		{
			get
			{
				return 956;
			}
		}

		public static int ENEMYTABLE956
		{
			get
			{
				return 957;
			}
		}

		public static int ENEMYTABLE957
		{
			get
			{
				return 958;
			}
		}

		public static int ENEMYTABLE958
		{
			get
			{
				return 959;
			}
		}

		public static int ENEMYTABLE959
		{
			get
			{
				return 960;
			}
		}

		public static int ENEMYTABLE960
		{
			get
			{
				return 961;
			}
		}

		public static int ENEMYTABLE961
		{
			get
			{
				return 962;
			}
		}

		public static int ENEMYTABLE962
		{
			get
			{
				return 963;
			}
		}

		public static int ENEMYTABLE963
		{
			get
			{
				return 964;
			}
		}

		public static int ENEMYTABLE964
		{
			get
			{
				return 965;
			}
		}

		public static int ENEMYTABLE965
		{
			get
			{
				return 966;
			}
		}

		public static int ENEMYTABLE966
		{
			get
			{
				return 967;
			}
		}

		public static int ENEMYTABLE967
		{
			get
			{
				return 968;
			}
		}

		public static int ENEMYTABLE968
		{
			get
			{
				return 969;
			}
		}

		public static int ENEMYTABLE969
		{
			get
			{
				return 970;
			}
		}

		public static int ENEMYTABLE970
		{
			get
			{
				return 971;
			}
		}

		public static int ENEMYTABLE971
		{
			get
			{
				return 972;
			}
		}

		public static int ENEMYTABLE972
		{
			get
			{
				return 973;
			}
		}

		public static int ENEMYTABLE973
		{
			get
			{
				return 974;
			}
		}

		public static int ENEMYTABLE974
		{
			get
			{
				return 975;
			}
		}

		public static int ENEMYTABLE975
		{
			get
			{
				return 976;
			}
		}

		public static int ENEMYTABLE976
		{
			get
			{
				return 977;
			}
		}

		public static int ENEMYTABLE977
		{
			get
			{
				return 978;
			}
		}

		public static int ENEMYTABLE978
		{
			get
			{
				return 979;
			}
		}

		public static int ENEMYTABLE979
		{
			get
			{
				return 980;
			}
		}

		public static int ENEMYTABLE980
		{
			get
			{
				return 981;
			}
		}

		public static int ENEMYTABLE981
		{
			get
			{
				return 982;
			}
		}

		public static int ENEMYTABLE982
		{
			get
			{
				return 983;
			}
		}

		public static int ENEMYTABLE983
		{
			get
			{
				return 984;
			}
		}

		public static int ENEMYTABLE984
		{
			get
			{
				return 985;
			}
		}

		public static int ENEMYTABLE985
		{
			get
			{
				return 986;
			}
		}

		public static int ENEMYTABLE986
		{
			get
			{
				return 987;
			}
		}

		public static int ENEMYTABLE987
		{
			get
			{
				return 988;
			}
		}

		public static int ENEMYTABLE988
		{
			get
			{
				return 989;
			}
		}

		public static int ENEMYTABLE989
		{
			get
			{
				return 990;
			}
		}

		public static int ENEMYTABLE990
		{
			get
			{
				return 991;
			}
		}

		public static int ENEMYTABLE991
		{
			get
			{
				return 992;
			}
		}

		public static int ENEMYTABLE992
		{
			get
			{
				return 993;
			}
		}

		public static int ENEMYTABLE993
		{
			get
			{
				return 994;
			}
		}

		public static int ENEMYTABLE994
		{
			get
			{
				return 995;
			}
		}

		public static int ENEMYTABLE995
		{
			get
			{
				return 996;
			}
		}

		public static int ENEMYTABLE996
		{
			get
			{
				return 997;
			}
		}

		public static int ENEMYTABLE997
		{
			get
			{
				return 998;
			}
		}

		public static int ENEMYTABLE998
		{
			get
			{
				return 999;
			}
		}

		/// <summary>
		/// Returns 1000, the first four-digit value, while its name still has a three-digit suffix.
		/// Four-digit suffixes begin with the next entry.
		/// </summary>
		public static int ENEMYTABLE999
		{
			get
			{
				return 1000;
			}
		}

		/// <summary>
		/// When names are sorted as strings, ENEMYTABLE1000 comes before ENEMYTABLE803 because the
		/// character 1 precedes 8, so an alphabetical member list does not follow value order.
		/// Ordering by the returned value, 1001 here, does follow it.
		/// </summary>
		public static int ENEMYTABLE1000
		{
			get
			{
				return 1001;
			}
		}

		public static int ENEMYTABLE1001
		{
			get
			{
				return 1002;
			}
		}

		public static int ENEMYTABLE1002
		{
			get
			{
				return 1003;
			}
		}

		public static int ENEMYTABLE1003
		{
			get
			{
				return 1004;
			}
		}

		public static int ENEMYTABLE1004
		{
			get
			{
				return 1005;
			}
		}

		public static int ENEMYTABLE1005
		{
			get
			{
				return 1006;
			}
		}

		public static int ENEMYTABLE1006
		{
			get
			{
				return 1007;
			}
		}

		public static int ENEMYTABLE1007
		{
			get
			{
				return 1008;
			}
		}

		public static int ENEMYTABLE1008
		{
			get
			{
				return 1009;
			}
		}

		public static int ENEMYTABLE1009
		{
			get
			{
				return 1010;
			}
		}

		public static int ENEMYTABLE1010
		{
			get
			{
				return 1011;
			}
		}

		public static int ENEMYTABLE1011
		{
			get
			{
				return 1012;
			}
		}

		public static int ENEMYTABLE1012
		{
			get
			{
				return 1013;
			}
		}

		public static int ENEMYTABLE1013
		{
			get
			{
				return 1014;
			}
		}

		public static int ENEMYTABLE1014
		{
			get
			{
				return 1015;
			}
		}

		public static int ENEMYTABLE1015
		{
			get
			{
				return 1016;
			}
		}

		public static int ENEMYTABLE1016
		{
			get
			{
				return 1017;
			}
		}

		public static int ENEMYTABLE1017
		{
			get
			{
				return 1018;
			}
		}

		public static int ENEMYTABLE1018
		{
			get
			{
				return 1019;
			}
		}

		public static int ENEMYTABLE1019
		{
			get
			{
				return 1020;
			}
		}

		public static int ENEMYTABLE1020
		{
			get
			{
				return 1021;
			}
		}

		public static int ENEMYTABLE1021
		{
			get
			{
				return 1022;
			}
		}

		public static int ENEMYTABLE1022
		{
			get
			{
				return 1023;
			}
		}

		/// <summary>
		/// Value-to-name trace: a caller holding 1024 subtracts one and arrives at ENEMYTABLE1023,
		/// the property below.
		/// </summary>
		public static int ENEMYTABLE1023
		{
			get
			{
				return 1024;
			}
		}

		public static int ENEMYTABLE1024
		{
			get
			{
				return 1025;
			}
		}

		public static int ENEMYTABLE1025
		{
			get
			{
				return 1026;
			}
		}

		public static int ENEMYTABLE1026
		{
			get
			{
				return 1027;
			}
		}

		public static int ENEMYTABLE1027
		{
			get
			{
				return 1028;
			}
		}

		public static int ENEMYTABLE1028
		{
			get
			{
				return 1029;
			}
		}

		public static int ENEMYTABLE1029
		{
			get
			{
				return 1030;
			}
		}

		public static int ENEMYTABLE1030
		{
			get
			{
				return 1031;
			}
		}

		public static int ENEMYTABLE1031
		{
			get
			{
				return 1032;
			}
		}

		public static int ENEMYTABLE1032
		{
			get
			{
				return 1033;
			}
		}

		public static int ENEMYTABLE1033
		{
			get
			{
				return 1034;
			}
		}

		public static int ENEMYTABLE1034
		{
			get
			{
				return 1035;
			}
		}

		public static int ENEMYTABLE1035
		{
			get
			{
				return 1036;
			}
		}

		public static int ENEMYTABLE1036
		{
			get
			{
				return 1037;
			}
		}

		public static int ENEMYTABLE1037
		{
			get
			{
				return 1038;
			}
		}

		public static int ENEMYTABLE1038
		{
			get
			{
				return 1039;
			}
		}

		public static int ENEMYTABLE1039
		{
			get
			{
				return 1040;
			}
		}

		public static int ENEMYTABLE1040
		{
			get
			{
				return 1041;
			}
		}

		public static int ENEMYTABLE1041
		{
			get
			{
				return 1042;
			}
		}

		public static int ENEMYTABLE1042
		{
			get
			{
				return 1043;
			}
		}

		public static int ENEMYTABLE1043
		{
			get
			{
				return 1044;
			}
		}

		public static int ENEMYTABLE1044
		{
			get
			{
				return 1045;
			}
		}

		public static int ENEMYTABLE1045
		{
			get
			{
				return 1046;
			}
		}

		public static int ENEMYTABLE1046
		{
			get
			{
				return 1047;
			}
		}

		public static int ENEMYTABLE1047
		{
			get
			{
				return 1048;
			}
		}

		public static int ENEMYTABLE1048
		{
			get
			{
				return 1049;
			}
		}

		public static int ENEMYTABLE1049
		{
			get
			{
				return 1050;
			}
		}

		public static int ENEMYTABLE1050
		{
			get
			{
				return 1051;
			}
		}

		public static int ENEMYTABLE1051
		{
			get
			{
				return 1052;
			}
		}

		public static int ENEMYTABLE1052
		{
			get
			{
				return 1053;
			}
		}

		public static int ENEMYTABLE1053
		{
			get
			{
				return 1054;
			}
		}

		public static int ENEMYTABLE1054
		{
			get
			{
				return 1055;
			}
		}

		public static int ENEMYTABLE1055
		{
			get
			{
				return 1056;
			}
		}

		public static int ENEMYTABLE1056
		{
			get
			{
				return 1057;
			}
		}

		public static int ENEMYTABLE1057
		{
			get
			{
				return 1058;
			}
		}

		public static int ENEMYTABLE1058
		{
			get
			{
				return 1059;
			}
		}

		public static int ENEMYTABLE1059
		{
			get
			{
				return 1060;
			}
		}

		public static int ENEMYTABLE1060
		{
			get
			{
				return 1061;
			}
		}

		public static int ENEMYTABLE1061
		{
			get
			{
				return 1062;
			}
		}

		public static int ENEMYTABLE1062
		{
			get
			{
				return 1063;
			}
		}

		public static int ENEMYTABLE1063
		{
			get
			{
				return 1064;
			}
		}

		public static int ENEMYTABLE1064
		{
			get
			{
				return 1065;
			}
		}

		public static int ENEMYTABLE1065
		{
			get
			{
				return 1066;
			}
		}

		public static int ENEMYTABLE1066
		{
			get
			{
				return 1067;
			}
		}

		public static int ENEMYTABLE1067
		{
			get
			{
				return 1068;
			}
		}

		public static int ENEMYTABLE1068
		{
			get
			{
				return 1069;
			}
		}

		public static int ENEMYTABLE1069
		{
			get
			{
				return 1070;
			}
		}

		public static int ENEMYTABLE1070
		{
			get
			{
				return 1071;
			}
		}

		public static int ENEMYTABLE1071
		{
			get
			{
				return 1072;
			}
		}

		public static int ENEMYTABLE1072
		{
			get
			{
				return 1073;
			}
		}

		public static int ENEMYTABLE1073
		{
			get
			{
				return 1074;
			}
		}

		public static int ENEMYTABLE1074
		{
			get
			{
				return 1075;
			}
		}

		public static int ENEMYTABLE1075
		{
			get
			{
				return 1076;
			}
		}

		public static int ENEMYTABLE1076
		{
			get
			{
				return 1077;
			}
		}

		public static int ENEMYTABLE1077
		{
			get
			{
				return 1078;
			}
		}

		public static int ENEMYTABLE1078
		{
			get
			{
				return 1079;
			}
		}

		public static int ENEMYTABLE1079
		{
			get
			{
				return 1080;
			}
		}

		public static int ENEMYTABLE1080
		{
			get
			{
				return 1081;
			}
		}

		public static int ENEMYTABLE1081
		{
			get
			{
				return 1082;
			}
		}

		public static int ENEMYTABLE1082
		{
			get
			{
				return 1083;
			}
		}

		public static int ENEMYTABLE1083
		{
			get
			{
				return 1084;
			}
		}

		public static int ENEMYTABLE1084
		{
			get
			{
				return 1085;
			}
		}

		public static int ENEMYTABLE1085
		{
			get
			{
				return 1086;
			}
		}

		public static int ENEMYTABLE1086
		{
			get
			{
				return 1087;
			}
		}

		public static int ENEMYTABLE1087
		{
			get
			{
				return 1088;
			}
		}

		public static int ENEMYTABLE1088
		{
			get
			{
				return 1089;
			}
		}

		public static int ENEMYTABLE1089
		{
			get
			{
				return 1090;
			}
		}

		public static int ENEMYTABLE1090
		{
			get
			{
				return 1091;
			}
		}

		public static int ENEMYTABLE1091
		{
			get
			{
				return 1092;
			}
		}

		public static int ENEMYTABLE1092
		{
			get
			{
				return 1093;
			}
		}

		public static int ENEMYTABLE1093
		{
			get
			{
				return 1094;
			}
		}

		public static int ENEMYTABLE1094
		{
			get
			{
				return 1095;
			}
		}

		public static int ENEMYTABLE1095
		{
			get
			{
				return 1096;
			}
		}

		public static int ENEMYTABLE1096
		{
			get
			{
				return 1097;
			}
		}

		public static int ENEMYTABLE1097
		{
			get
			{
				return 1098;
			}
		}

		public static int ENEMYTABLE1098
		{
			get
			{
				return 1099;
			}
		}

		public static int ENEMYTABLE1099
		{
			get
			{
				return 1100;
			}
		}

		/// <summary>
		/// Span example: from ENEMYTABLE900 (901) to ENEMYTABLE1100 (1101) the run covers 1101 -
		/// 901 + 1 = 201 values, counting both ends.
		/// </summary>
		public static int ENEMYTABLE1100
		{
			get
			{
				return 1101;
			}
		}

		public static int ENEMYTABLE1101
		{
			get
			{
				return 1102;
			}
		}

		public static int ENEMYTABLE1102
		{
			get
			{
				return 1103;
			}
		}

		public static int ENEMYTABLE1103
		{
			get
			{
				return 1104;
			}
		}

		public static int ENEMYTABLE1104
		{
			get
			{
				return 1105;
			}
		}

		public static int ENEMYTABLE1105
		{
			get
			{
				return 1106;
			}
		}

		public static int ENEMYTABLE1106
		{
			get
			{
				return 1107;
			}
		}

		public static int ENEMYTABLE1107
		{
			get
			{
				return 1108;
			}
		}

		public static int ENEMYTABLE1108
		{
			get
			{
				return 1109;
			}
		}

		public static int ENEMYTABLE1109
		{
			get
			{
				return 1110;
			}
		}

		public static int ENEMYTABLE1110
		{
			get
			{
				return 1111;
			}
		}

		public static int ENEMYTABLE1111
		{
			get
			{
				return 1112;
			}
		}

		public static int ENEMYTABLE1112
		{
			get
			{
				return 1113;
			}
		}

		public static int ENEMYTABLE1113
		{
			get
			{
				return 1114;
			}
		}

		public static int ENEMYTABLE1114
		{
			get
			{
				return 1115;
			}
		}

		public static int ENEMYTABLE1115
		{
			get
			{
				return 1116;
			}
		}

		public static int ENEMYTABLE1116
		{
			get
			{
				return 1117;
			}
		}

		public static int ENEMYTABLE1117
		{
			get
			{
				return 1118;
			}
		}

		public static int ENEMYTABLE1118
		{
			get
			{
				return 1119;
			}
		}

		public static int ENEMYTABLE1119
		{
			get
			{
				return 1120;
			}
		}

		public static int ENEMYTABLE1120
		{
			get
			{
				return 1121;
			}
		}

		public static int ENEMYTABLE1121
		{
			get
			{
				return 1122;
			}
		}

		public static int ENEMYTABLE1122
		{
			get
			{
				return 1123;
			}
		}

		public static int ENEMYTABLE1123
		{
			get
			{
				return 1124;
			}
		}

		public static int ENEMYTABLE1124
		{
			get
			{
				return 1125;
			}
		}

		public static int ENEMYTABLE1125
		{
			get
			{
				return 1126;
			}
		}

		public static int ENEMYTABLE1126
		{
			get
			{
				return 1127;
			}
		}

		public static int ENEMYTABLE1127
		{
			get
			{
				return 1128;
			}
		}

		public static int ENEMYTABLE1128
		{
			get
			{
				return 1129;
			}
		}

		public static int ENEMYTABLE1129
		{
			get
			{
				return 1130;
			}
		}

		public static int ENEMYTABLE1130
		{
			get
			{
				return 1131;
			}
		}

		public static int ENEMYTABLE1131
		{
			get
			{
				return 1132;
			}
		}

		public static int ENEMYTABLE1132
		{
			get
			{
				return 1133;
			}
		}

		public static int ENEMYTABLE1133
		{
			get
			{
				return 1134;
			}
		}

		public static int ENEMYTABLE1134
		{
			get
			{
				return 1135;
			}
		}

		public static int ENEMYTABLE1135
		{
			get
			{
				return 1136;
			}
		}

		public static int ENEMYTABLE1136
		{
			get
			{
				return 1137;
			}
		}

		public static int ENEMYTABLE1137
		{
			get
			{
				return 1138;
			}
		}

		public static int ENEMYTABLE1138
		{
			get
			{
				return 1139;
			}
		}

		public static int ENEMYTABLE1139
		{
			get
			{
				return 1140;
			}
		}

		public static int ENEMYTABLE1140
		{
			get
			{
				return 1141;
			}
		}

		public static int ENEMYTABLE1141
		{
			get
			{
				return 1142;
			}
		}

		public static int ENEMYTABLE1142
		{
			get
			{
				return 1143;
			}
		}

		public static int ENEMYTABLE1143
		{
			get
			{
				return 1144;
			}
		}

		public static int ENEMYTABLE1144
		{
			get
			{
				return 1145;
			}
		}

		public static int ENEMYTABLE1145
		{
			get
			{
				return 1146;
			}
		}

		public static int ENEMYTABLE1146
		{
			get
			{
				return 1147;
			}
		}

		public static int ENEMYTABLE1147
		{
			get
			{
				return 1148;
			}
		}

		public static int ENEMYTABLE1148
		{
			get
			{
				return 1149;
			}
		}

		public static int ENEMYTABLE1149
		{
			get
			{
				return 1150;
			}
		}

		/// <summary>
		/// The suffix and the value differ by exactly one throughout the run; 1150 yields 1151.
		/// Comparing any single entry against that rule is enough to check its literal.
		/// </summary>
		public static int ENEMYTABLE1150
		{
			get
			{
				return 1151;
			}
		}

		public static int ENEMYTABLE1151
		{
			get
			{
				return 1152;
			}
		}

		public static int ENEMYTABLE1152
		{
			get
			{
				return 1153;
			}
		}

		public static int ENEMYTABLE1153
		{
			get
			{
				return 1154;
			}
		}

		public static int ENEMYTABLE1154
		{
			get
			{
				return 1155;
			}
		}

		public static int ENEMYTABLE1155
		{
			get
			{
				return 1156;
			}
		}

		public static int ENEMYTABLE1156
		{
			get
			{
				return 1157;
			}
		}

		public static int ENEMYTABLE1157
		{
			get
			{
				return 1158;
			}
		}

		public static int ENEMYTABLE1158
		{
			get
			{
				return 1159;
			}
		}

		public static int ENEMYTABLE1159
		{
			get
			{
				return 1160;
			}
		}

		public static int ENEMYTABLE1160
		{
			get
			{
				return 1161;
			}
		}

		public static int ENEMYTABLE1161
		{
			get
			{
				return 1162;
			}
		}

		public static int ENEMYTABLE1162
		{
			get
			{
				return 1163;
			}
		}

		public static int ENEMYTABLE1163
		{
			get
			{
				return 1164;
			}
		}

		public static int ENEMYTABLE1164
		{
			get
			{
				return 1165;
			}
		}

		public static int ENEMYTABLE1165
		{
			get
			{
				return 1166;
			}
		}

		public static int ENEMYTABLE1166
		{
			get
			{
				return 1167;
			}
		}

		public static int ENEMYTABLE1167
		{
			get
			{
				return 1168;
			}
		}

		public static int ENEMYTABLE1168
		{
			get
			{
				return 1169;
			}
		}

		public static int ENEMYTABLE1169
		{
			get
			{
				return 1170;
			}
		}

		public static int ENEMYTABLE1170
		{
			get
			{
				return 1171;
			}
		}

		public static int ENEMYTABLE1171
		{
			get
			{
				return 1172;
			}
		}

		public static int ENEMYTABLE1172
		{
			get
			{
				return 1173;
			}
		}

		public static int ENEMYTABLE1173
		{
			get
			{
				return 1174;
			}
		}

		public static int ENEMYTABLE1174
		{
			get
			{
				return 1175;
			}
		}

		public static int ENEMYTABLE1175
		{
			get
			{
				return 1176;
			}
		}

		public static int ENEMYTABLE1176
		{
			get
			{
				return 1177;
			}
		}

		public static int ENEMYTABLE1177
		{
			get
			{
				return 1178;
			}
		}

		public static int ENEMYTABLE1178
		{
			get
			{
				return 1179;
			}
		}

		public static int ENEMYTABLE1179
		{
			get
			{
				return 1180;
			}
		}

		public static int ENEMYTABLE1180
		{
			get
			{
				return 1181;
			}
		}

		public static int ENEMYTABLE1181
		{
			get
			{
				return 1182;
			}
		}

		public static int ENEMYTABLE1182
		{
			get
			{
				return 1183;
			}
		}

		public static int ENEMYTABLE1183
		{
			get
			{
				return 1184;
			}
		}

		public static int ENEMYTABLE1184
		{
			get
			{
				return 1185;
			}
		}

		public static int ENEMYTABLE1185
		{
			get
			{
				return 1186;
			}
		}

		public static int ENEMYTABLE1186
		{
			get
			{
				return 1187;
			}
		}

		public static int ENEMYTABLE1187
		{
			get
			{
				return 1188;
			}
		}

		public static int ENEMYTABLE1188
		{
			get
			{
				return 1189;
			}
		}

		public static int ENEMYTABLE1189
		{
			get
			{
				return 1190;
			}
		}

		public static int ENEMYTABLE1190
		{
			get
			{
				return 1191;
			}
		}

		public static int ENEMYTABLE1191
		{
			get
			{
				return 1192;
			}
		}

		/// <summary>
		/// Last entry and highest value, 1193. A value v belongs to this run exactly when 804 &lt;=
		/// v &lt;= 1193, so 803 and 1194 fall outside it. An added entry that returned a value
		/// already used here would give two names the same value, and the one-to-one mapping
		/// between names and values would no longer hold.
		/// </summary>
		public static int ENEMYTABLE1192
		{
			get
			{
				return 1193;
			}
		}
	}
}
